namespace SCM.Message.DTO.EventSubscribe;

/// <summary>
/// An interface that an event subscription notifies.
/// </summary>
public class DTOQueryCurlTemplate
{
}
