namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// Pending message statistics.
/// </summary>
public class PendingMessageStatResultDTO
{
}
