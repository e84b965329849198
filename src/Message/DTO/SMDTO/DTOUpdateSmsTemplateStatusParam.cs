namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// The arguments of an SMS template status query.
/// </summary>
public class DTOUpdateSmsTemplateStatusParam
{
}
