namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// The result of the pending-message list queries.
/// </summary>
public class PendingMessageListResultDTO
{
}
