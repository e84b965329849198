// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System;

namespace Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;

/// <summary>
/// Marks an operation whose results the client caches for TimeOut under Policy.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class WcfApiLocalCacheAttribute : Attribute
{
    public WcfApiLocalCachePolicy Policy { get; set; }

    public int TimeOut { get; set; }
}
