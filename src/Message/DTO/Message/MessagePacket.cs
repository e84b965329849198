namespace SCM.Message.DTO.Message;

/// <summary>
/// The check and notice messages fetched in one packet.
/// </summary>
public class MessagePacket
{
}
