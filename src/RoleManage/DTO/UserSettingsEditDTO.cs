namespace SCM.RoleManage.DTO;

/// <summary>
/// A user's settings, among them the switch for adding user tags by AI.
/// </summary>
public class UserSettingsEditDTO
{
}
