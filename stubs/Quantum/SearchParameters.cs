// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch;

/// <summary>
/// A dynamic search: the conditions to meet and the page to return.
/// </summary>
public class SearchParameters
{
    public PageInfo PageInfo { get; set; } = new();

    public QueryModel QueryModel { get; set; } = new();
}
