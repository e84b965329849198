namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// An SMS template row.
/// </summary>
public class DTOQueryTemplate
{
}
