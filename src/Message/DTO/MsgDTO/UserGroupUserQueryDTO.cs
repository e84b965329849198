namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group user row.
/// </summary>
public class UserGroupUserQueryDTO
{
}
