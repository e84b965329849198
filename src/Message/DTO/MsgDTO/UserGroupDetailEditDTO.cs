namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group detail for editing.
/// </summary>
public class UserGroupDetailEditDTO
{
}
