namespace SCM.Message.DTO.Message;

/// <summary>
/// An announcement row.
/// </summary>
public class MessageQueryDTO
{
}
