// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.EFEx;

/// <summary>
/// How a save treats its entity.
/// </summary>
public enum SaveAction
{
    Edit,
}
