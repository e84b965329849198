// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

/// <summary>
/// One search condition: the column it names, how it compares, and the value it compares with.
/// </summary>
public class ConditionItem
{
    public ConditionItem(string field, QueryMethod method, object value)
    {
        Field = field;
        Method = method;
        Value = value;
    }

    public string Field { get; }

    public QueryMethod Method { get; }

    public object Value { get; }
}
