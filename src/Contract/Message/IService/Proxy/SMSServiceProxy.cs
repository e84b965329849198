/*
 * Static entry point that returns the ISMSService client from RemoteProxy for SMS operations.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Message.Service.IService;

namespace SCM.Contract.Message.IService.Proxy;

/// <summary>
/// 消息服务代理
/// </summary>
public static class SMSServiceProxy
{
    public static ISMSService GetInstance()
    {
        return RemoteProxy.GetInstance<ISMSService>();
    }
} //class end
