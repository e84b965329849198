// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.BaseClass;

/// <summary>
/// A plain JSON reply.
/// </summary>
public class SimpleJsonData
{
}
