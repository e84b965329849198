namespace SCM.Message.DTO.AsyncJob;

/// <summary>
/// An asynchronous job to submit.
/// </summary>
public class SaveAsyncJobDTO
{
}
