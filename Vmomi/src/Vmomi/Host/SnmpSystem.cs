/*
 * A ManagedObject wrapper in which each method packs its parameters into an object array and
 * passes them, with the operation name, to InvokeMethod. Every operation has a plain overload and
 * an Async overload that takes a MethodInvocationReturnHandler and returns the MethodInvocation.
 * GetSnmpConfig and CheckIfMasterSnmpAgentRunning return values, and UpdateSnmpConfig sends a
 * whole SnmpConfig object.
 */
namespace Vmomi.Host
{
    using VirtualInfrastructure;

public class SnmpSystem : VirtualInfrastructure.ManagedObject
{
    [VirtualInfrastructure.PropertyAccessor("snmpConfig")]
  public Vmomi.Host.SnmpConfig GetSnmpConfig() {
    
    object[] args;
    object ret;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    // A null result casts to a null SnmpConfig, but a result of any other type throws
    // InvalidCastException.
    ret = InvokeMethod("GetSnmpConfig", args);
    return (Vmomi.Host.SnmpConfig)ret;;
  }
  [VirtualInfrastructure.PropertyAccessor("snmpConfig")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation GetSnmpConfig(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    return InvokeMethod(h, "GetSnmpConfig", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("System.Read")]
  public bool CheckIfMasterSnmpAgentRunning() {
    
    object[] args;
    object ret;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    ret = InvokeMethod("CheckIfMasterSnmpAgentRunning", args);
    // Unboxing to bool throws NullReferenceException if ret is null, and InvalidCastException if
    // ret is not a boxed bool. As a result, this call cannot report a missing answer as false.
    return (bool)ret;;
  }
  [VirtualInfrastructure.RequiresPrivilege("System.Read")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation CheckIfMasterSnmpAgentRunning(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    return InvokeMethod(h, "CheckIfMasterSnmpAgentRunning", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  public void UpdateSnmpConfig(Vmomi.Host.SnmpConfig config) {
    
    object[] args;
    
    // This method neither copies nor checks the config object, so BoolOptional members left null
    // are passed as null.
    object[] tempArgs = {
       config, 
    };
    args = tempArgs;
    InvokeMethod("UpdateSnmpConfig", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation UpdateSnmpConfig(Vmomi.Host.SnmpConfig config, VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
       config, 
    };
    args = tempArgs;
    return InvokeMethod(h, "UpdateSnmpConfig", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  public void RestartMasterSnmpAgent() {
    
    object[] args;
    
    // RestartMasterSnmpAgent and StopMasterSnmpAgent take no arguments and pass an empty array.
    object[] tempArgs = {
    };
    args = tempArgs;
    InvokeMethod("RestartMasterSnmpAgent", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation RestartMasterSnmpAgent(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    return InvokeMethod(h, "RestartMasterSnmpAgent", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  public void StopMasterSnmpAgent() {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    InvokeMethod("StopMasterSnmpAgent", args);;
  }
  [VirtualInfrastructure.RequiresPrivilege("Host.Config.Snmp")]
  [VirtualInfrastructure.Async]
  public VirtualInfrastructure.MethodInvocation StopMasterSnmpAgent(VirtualInfrastructure.MethodInvocationReturnHandler h)
  {
    
    object[] args;
    
    object[] tempArgs = {
    };
    args = tempArgs;
    return InvokeMethod(h, "StopMasterSnmpAgent", args);;
  }
  /// <summary>
  /// The constructor is internal, so instances cannot be created with new outside this assembly.
  /// </summary>
  internal SnmpSystem() {}
}

}
