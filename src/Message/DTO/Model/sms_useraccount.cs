namespace SCM.Message.DTO.Model;

/// <summary>
/// A user's SMS account with the messages left.
/// </summary>
public class sms_useraccount
{
}
