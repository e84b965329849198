namespace SCM.Message.Service.Tools;

/// <summary>
/// The reply of a Umeng push.
/// </summary>
public class ReturnJsonClass
{
}
