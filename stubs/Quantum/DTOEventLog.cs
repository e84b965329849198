// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.CommonModels.QueueModel;

/// <summary>
/// An event message put on the queue.
/// </summary>
public class DTOEventLog
{
}
