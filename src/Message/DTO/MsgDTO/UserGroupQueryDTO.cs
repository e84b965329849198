namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group row.
/// </summary>
public class UserGroupQueryDTO
{
}
