using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.Message;

/// <summary>
/// The value converter of event codes to event names.
/// </summary>
public interface IConvertEventCode : IConvertValue
{
}
