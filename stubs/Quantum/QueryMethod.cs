// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

/// <summary>
/// How a search condition compares a column with its value.
/// </summary>
public enum QueryMethod
{
    Equal,
    In,
}
