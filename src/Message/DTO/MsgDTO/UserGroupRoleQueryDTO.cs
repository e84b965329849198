namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group role row.
/// </summary>
public class UserGroupRoleQueryDTO
{
}
