// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System.Collections.Generic;

namespace Quantum.FrameWorkCore.WebUI.AttributeTool;

/// <summary>
/// A value converter: the framework's converter tool asks it for its value-to-text dictionary.
/// </summary>
public interface IConvertValue
{
    Dictionary<string, string> GetConvertDictionary(string param);
}
