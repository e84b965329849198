// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.CommonModels.ApiRequest;

/// <summary>
/// The result of an API call.
/// </summary>
public class ApiResult
{
}
