namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A user group for editing.
/// </summary>
public class UserGroupEditDTO
{
}
