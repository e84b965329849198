// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System;

namespace Quantum.Framework.BaseClass.Attributes;

/// <summary>
/// Marks an operation whose calls don't renew the user's login time.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class IgnoreLoginTimeSetAttribute : Attribute
{
}
