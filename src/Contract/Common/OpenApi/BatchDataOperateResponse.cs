namespace SCM.Contract.Common.OpenApi;

/// <summary>
/// Result of a batch operation on pending messages.
/// </summary>
public class BatchDataOperateResponse
{
}
