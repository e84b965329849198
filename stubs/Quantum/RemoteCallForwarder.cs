// Stands in for the Quantum framework, which can't be had here: only what this project uses.

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client;

/// <summary>
/// A client of a contract: forwards each call, by operation name and parameter types, to the contract's service.
/// </summary>
public class RemoteCallForwarder : DispatchProxy
{
    public Type Contract { get; set; } = typeof(object);

    public object? Service { get; set; }

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var operation = targetMethod!.Name;
        var parameterTypes = targetMethod.GetParameters().Select(parameter => parameter.ParameterType).ToArray();
        var method = Service?.GetType().GetMethod(operation, parameterTypes)
            ?? throw new InvalidOperationException($"The remote call {Contract.Name}.{operation} was refused: no service answers it.");
        try
        {
            // Invoke writes ref arguments back into args, and DispatchProxy hands them to the caller.
            return method.Invoke(Service, args);
        }
        catch (TargetInvocationException e) when (e.InnerException != null)
        {
            ExceptionDispatchInfo.Throw(e.InnerException);
            throw;
        }
    }
}
