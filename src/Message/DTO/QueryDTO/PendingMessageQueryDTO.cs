namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// A pending message row.
/// </summary>
public class PendingMessageQueryDTO
{
}
