// Stands in for the Quantum framework, which can't be had here: only what this project uses.
// This is the sign-in stand-in: the host signs a user in; nothing is checked.

using System;
using System.Threading;

namespace Quantum.FrameWorkCore.UserSession;

/// <summary>
/// The user signed in on the current async flow.
/// </summary>
public static class UserContext
{
    private static readonly AsyncLocal<LoginUser?> Current = new();

    public static void Login(LoginUser user)
    {
        Current.Value = user;
    }

    public static void Logout()
    {
        Current.Value = null;
    }

    public static bool IsLogin()
    {
        return Current.Value != null;
    }

    public static LoginUser GetLoginUser()
    {
        return Current.Value ?? throw new InvalidOperationException("No user is signed in.");
    }
}
