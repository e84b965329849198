namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// A batch request naming the intelligent alert messages to operate on.
/// </summary>
public class IntelligentMessageBatchOperateDTO
{
}
