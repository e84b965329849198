// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

/// <summary>
/// The page of a search to return; CurrentPage counts from 1.
/// </summary>
public class PageInfo
{
    public int CurrentPage { get; set; }

    public int PageSize { get; set; }
}
