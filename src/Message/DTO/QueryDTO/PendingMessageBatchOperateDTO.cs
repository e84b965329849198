namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// A batch request naming the pending messages to operate on.
/// </summary>
public class PendingMessageBatchOperateDTO
{
}
