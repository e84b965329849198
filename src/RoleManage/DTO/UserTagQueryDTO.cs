namespace SCM.RoleManage.DTO;

/// <summary>
/// A user tag row of the tag statistics and enabled tag list.
/// </summary>
public class UserTagQueryDTO
{
}
