// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System.Collections.Generic;

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

/// <summary>
/// The conditions of a search, all of which a row must meet.
/// </summary>
public class QueryModel
{
    public List<ConditionItem> Items { get; set; } = new();
}
