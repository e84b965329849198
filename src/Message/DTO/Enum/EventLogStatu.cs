namespace SCM.Message.DTO.Enum;

/// <summary>
/// The status of an event log, declared as a known type of the message and SMS services.
/// </summary>
public enum EventLogStatu
{
}
