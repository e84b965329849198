// Stands in for the Quantum framework, which can't be had here: only what this project uses.

namespace Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;

/// <summary>
/// How a client-side cached result expires.
/// </summary>
public enum WcfApiLocalCachePolicy
{
    Absolute,
}
