namespace SCM.Message.DTO.EventSubscribe;

/// <summary>
/// A subscribed event code of a subsystem and tenant.
/// </summary>
public class DTOSubscribeInfo
{
}
