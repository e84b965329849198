namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// The SMS settings.
/// </summary>
public class DTOEditSMSSetting
{
}
