namespace SCM.Message.DTO.AsyncJob;

/// <summary>
/// An asynchronous job row.
/// </summary>
public class QueryAsyncJobDTO
{
}
