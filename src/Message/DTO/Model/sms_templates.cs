namespace SCM.Message.DTO.Model;

/// <summary>
/// An SMS template row.
/// </summary>
public class sms_templates
{
}
