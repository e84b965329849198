namespace SCM.Message.DTO.SMDTO;

/// <summary>
/// The arguments of a basic templated SMS send.
/// </summary>
public class SendBasicTemplatedSmsParam
{
}
