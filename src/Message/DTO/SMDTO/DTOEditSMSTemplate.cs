namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// An SMS template for editing.
/// </summary>
public class DTOEditSMSTemplate
{
}
