namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// The data tags to save on a pending message.
/// </summary>
public class PendingMessageDataTagEditDTO
{
}
