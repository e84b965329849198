// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.CommonModels;

/// <summary>
/// A page of T with its paging data.
/// </summary>
public class PageResult<T>
{
}
