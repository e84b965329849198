// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.ExceptionEx;

/// <summary>
/// A fault whose message may be shown to the user.
/// </summary>
public class UserFriendlyError
{
}
