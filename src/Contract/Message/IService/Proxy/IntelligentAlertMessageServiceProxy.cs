/*
 * Hands out the remote IIntelligentAlertMessageService client from RemoteProxy; the class is
 * marked Obsolete in favour of PendingMessageServiceProxy.
 */
using System;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Message.Service.IService;

namespace SCM.Contract.Message.IService.Proxy;

/// <summary>
/// 消息服务代理
/// </summary>
[Obsolete("已废弃,由PendingMessageServiceProxy进行代替")]
public static class IntelligentAlertMessageServiceProxy
{
    public static IIntelligentAlertMessageService GetInstance()
    {
        return RemoteProxy.GetInstance<IIntelligentAlertMessageService>();
    }
} //class end
