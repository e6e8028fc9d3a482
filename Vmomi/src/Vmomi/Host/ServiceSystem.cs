/*
 * A ManagedObject wrapper whose every method packs its parameters into an object array and passes
 * that array, together with the operation name as a string, to the inherited InvokeMethod. Each
 * operation comes in two overloads. One returns what InvokeMethod returns. The other is tagged
 * Async, takes an extra MethodInvocationReturnHandler and returns the MethodInvocation that
 * InvokeMethod gives back. Only GetServiceInfo yields a value; the rest return void. No state is
 * kept here beyond what ManagedObject holds.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class ServiceSystem : VirtualInfrastructure.ManagedObject
{
    [VirtualInfrastructure.PropertyAccessor("serviceInfo")]
  public Vmomi.Host.ServiceInfo GetServiceInfo() {
    
    object[] args;
    object ret;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    // The string, not the C# method name, selects the operation, so renaming this method leaves
    // the call unchanged.
    ret = InvokeMethod("GetServiceInfo", args);
    // A null result casts to null, but any object that is not a ServiceInfo throws
    // InvalidCastException here.
    return (Vmomi.Host.ServiceInfo)ret;;
  }
  [VirtualInfrastructure.PropertyAccessor("serviceInfo")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation GetServiceInfo(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    // This overload casts nothing; it only returns the MethodInvocation that InvokeMethod
    // produces.
    return InvokeMethod(h, "GetServiceInfo", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void UpdatePolicy(string id, string policy) {
    
    object[] args;
    
    // Arguments are positional: id goes first and policy second, and swapping them would put each
    // value in the other's slot.
    object[] tempArgs = {
       id, 
  policy, 
    };
    args = tempArgs;
    InvokeMethod("UpdatePolicy", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation UpdatePolicy(string id, string policy, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
  policy, 
    };
    args = tempArgs;
    return InvokeMethod(h, "UpdatePolicy", args);;
  }
  /// <summary>
  /// Start, Stop, Restart and Uninstall all share this shape, passing id as the single element of
  /// the argument array.
  /// </summary>
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void Start(string id) {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    InvokeMethod("Start", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation Start(string id, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    return InvokeMethod(h, "Start", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void Stop(string id) {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    InvokeMethod("Stop", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation Stop(string id, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    return InvokeMethod(h, "Stop", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void Restart(string id) {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    InvokeMethod("Restart", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation Restart(string id, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    return InvokeMethod(h, "Restart", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void Uninstall(string id) {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    InvokeMethod("Uninstall", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation Uninstall(string id, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       id, 
    };
    args = tempArgs;
    return InvokeMethod(h, "Uninstall", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  public void Refresh() {
    
    object[] args;
    
    // When an operation takes no arguments, an empty array is passed, not null.
    object[] tempArgs = {
    };
    args = tempArgs;
    InvokeMethod("Refresh", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.NetService")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation Refresh(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    return InvokeMethod(h, "Refresh", args);;
  }
  /// <summary>
  /// The constructor is internal, so code outside this assembly cannot create a ServiceSystem with
  /// new.
  /// </summary>
  internal ServiceSystem() {}
}

}
