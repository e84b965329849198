/*
 * Static entry point that returns the IMsgService client from RemoteProxy, used by the lookups and
 * the tenant email settings manager.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Message.Service.IService;

namespace SCM.Contract.Message.IService.Proxy;

/// <summary>
/// 消息服务代理
/// </summary>
public static class MsgServiceProxy
{
    public static IMsgService GetInstance()
    {
        return RemoteProxy.GetInstance<IMsgService>();
    }
} //class end
