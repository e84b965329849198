// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.FrameWorkCore.UserSession;

/// <summary>
/// The signed-in user, with the tenant that the user belongs to.
/// </summary>
public class LoginUser
{
    public string TTID { get; set; } = string.Empty;
}
