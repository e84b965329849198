namespace SCM.Message.DTO.Message;

/// <summary>
/// A message for editing.
/// </summary>
public class MessageEditDTO
{
}
