namespace SCM.Message.DTO.MsgDTO;

/// <summary>
/// A send log row.
/// </summary>
public class DTOQuerySendLog
{
}
