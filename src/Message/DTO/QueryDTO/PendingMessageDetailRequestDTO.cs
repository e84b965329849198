namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// A request for one pending message's detail.
/// </summary>
public class PendingMessageDetailRequestDTO
{
}
