// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client;

/// <summary>
/// Gives clients of remote service contracts; each call goes to the service that the host pointed the contract at.
/// </summary>
public static class RemoteProxy
{
    private static readonly ConcurrentDictionary<Type, object> Services = new();

    /// <summary>
    /// Points contract T at a service object, which needs only the operations that are called.
    /// </summary>
    public static void Register<T>(object service) where T : class
    {
        Services[typeof(T)] = service;
    }

    public static T GetInstance<T>() where T : class
    {
        var client = DispatchProxy.Create<T, RemoteCallForwarder>();
        var forwarder = (RemoteCallForwarder)(object)client;
        forwarder.Contract = typeof(T);
        forwarder.Service = Services.GetValueOrDefault(typeof(T));
        return client;
    }
}
