namespace SCM.Message.DTO.EventLog;

/// <summary>
/// An event log row.
/// </summary>
public class DTOQueryEventLog
{
}
