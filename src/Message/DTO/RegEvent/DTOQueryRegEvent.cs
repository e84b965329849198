namespace SCM.Message.DTO.RegEvent;

/// <summary>
/// A registered event row, as the message service's event query returns it.
/// </summary>
public class DTOQueryRegEvent
{
    public string SYS_ID { get; set; } = string.Empty;

    public string EVENT_CODE { get; set; } = string.Empty;

    public string EVENT_NAME { get; set; } = string.Empty;

    public string IS_SYS { get; set; } = string.Empty;

    public string IS_BEGIN_EXCUTE { get; set; } = string.Empty;

    public string TT_ID { get; set; } = string.Empty;
}
