namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// An SMS recharge order row.
/// </summary>
public class DTOQueryOrderRecharge
{
}
