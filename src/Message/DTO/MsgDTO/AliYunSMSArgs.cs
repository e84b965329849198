namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// The arguments of a plain SMS send.
/// </summary>
public class AliYunSMSArgs
{
}
