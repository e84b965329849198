namespace SCM.Message.DTO.PersonMsg.Umeng;

/// <summary>
/// A push message to send through Umeng.
/// </summary>
public class UmengMsgSendDTO
{
}
