namespace SCM.Contract.Common.SignalR;

/// <summary>
/// A list result of T as the pending-message service returns it.
/// </summary>
public class SignalRListResultDTO<T>
{
}
