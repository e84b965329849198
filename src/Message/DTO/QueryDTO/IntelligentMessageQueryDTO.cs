namespace SCM.Message.DTO.QueryDTO;

/// <summary>
/// An intelligent alert message row of the current tenant.
/// </summary>
public class IntelligentMessageQueryDTO
{
}
