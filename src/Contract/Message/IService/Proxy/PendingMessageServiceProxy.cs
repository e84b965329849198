/*
 * Static entry point that returns the IPendingMessageService client from RemoteProxy, replacing
 * the obsolete intelligent alert proxy.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Message.Service.IService;

namespace SCM.Contract.Message.IService.Proxy;

/// <summary>
/// 待办智能提醒消息服务代理
/// </summary>
public static class PendingMessageServiceProxy
{
    public static IPendingMessageService GetInstance()
    {
        return RemoteProxy.GetInstance<IPendingMessageService>();
    }
} //class end
