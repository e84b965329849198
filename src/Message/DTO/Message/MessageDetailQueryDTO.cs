namespace SCM.Message.DTO.Message;

/// <summary>
/// A message row of the signed-in user.
/// </summary>
public class MessageDetailQueryDTO
{
}
