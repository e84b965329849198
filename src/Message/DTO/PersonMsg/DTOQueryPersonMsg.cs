namespace SCM.Message.DTO.PersonMsg;

/// <summary>
/// A personal message row.
/// </summary>
public class DTOQueryPersonMsg
{
}
