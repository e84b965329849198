namespace SCM.Message.DTO.Model;

/// <summary>
/// A personal message row.
/// </summary>
public class person_msg
{
}
