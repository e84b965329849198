namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group detail row.
/// </summary>
public class UserGroupDetailQueryDTO
{
}
