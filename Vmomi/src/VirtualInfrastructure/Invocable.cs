using System;

namespace VirtualInfrastructure
{
    /// <summary>
    /// Remote method calls of a managed object, by operation name.
    /// </summary>
    public interface Invocable
    {
        object InvokeMethod(string opName, object[] pars);

        MethodInvocation InvokeMethod(MethodInvocationReturnHandler h, string methodName, object[] pars);
    }
}
