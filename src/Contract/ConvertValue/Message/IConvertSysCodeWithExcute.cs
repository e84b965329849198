using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.Message;

/// <summary>
/// The value converter of subsystem IDs with events that begin execution.
/// </summary>
public interface IConvertSysCodeWithExcute : IConvertValue
{
}
