using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.Message;

/// <summary>
/// The value converter of subsystem IDs of registered events.
/// </summary>
public interface IConvertSysID : IConvertValue
{
}
