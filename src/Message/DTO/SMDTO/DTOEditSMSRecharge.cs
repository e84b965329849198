namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// An SMS recharge order for editing.
/// </summary>
public class DTOEditSMSRecharge
{
}
