/*
 * Client-side wrappers for low-level creation and deletion of a virtual machine from its
 * configuration. CreateVm takes a Vm.ConfigSpec and DeleteVm takes a Vm.ConfigInfo. Each one's
 * blocking overload casts the InvokeMethod result to Task. Each one's [Async] overload passes a
 * handler and returns the MethodInvocation instead.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class LowLevelProvisioningManager : ManagedObject {

    internal LowLevelProvisioningManager() {
    }

    /// <summary>
    /// Needs the Host.Local.CreateVM privilege, while DeleteVm needs Host.Local.DeleteVM.
    /// </summary>
    [RequiresPrivilege("Host.Local.CreateVM")] 
    public Task CreateVm(Vmomi.Vm.ConfigSpec configSpec) {
      object[] args;
      object ret;
      
      args = new object[] {
        configSpec,
      };
      
      ret = InvokeMethod("CreateVm", args);
      
      // A result of another type throws InvalidCastException here; a null result is returned as
      // null.
      return (Task) ret;
    }

    [RequiresPrivilege("Host.Local.CreateVM")] 
    [Async()] 
    public MethodInvocation CreateVm(Vmomi.Vm.ConfigSpec configSpec, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        configSpec,
      };
      
      return InvokeMethod(h, "CreateVm", args);
      
    }

    /// <summary>
    /// Deletion is driven by a ConfigInfo, not by a ConfigSpec like creation.
    /// </summary>
    [RequiresPrivilege("Host.Local.DeleteVM")] 
    public Task DeleteVm(Vmomi.Vm.ConfigInfo configInfo) {
      object[] args;
      object ret;
      
      args = new object[] {
        configInfo,
      };
      
      ret = InvokeMethod("DeleteVm", args);
      
      return (Task) ret;
    }

    [RequiresPrivilege("Host.Local.DeleteVM")] 
    [Async()] 
    public MethodInvocation DeleteVm(Vmomi.Vm.ConfigInfo configInfo, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        configInfo,
      };
      
      return InvokeMethod(h, "DeleteVm", args);
      
    }

  }
  /// <summary>
  /// Typed array of these managers over ArrayObject.
  /// </summary>
  public class LowLevelProvisioningManagerArray : ArrayObject {
    public new LowLevelProvisioningManager this[int index] {
      get { return (LowLevelProvisioningManager) GetElement(index); }
    }
    public void Append(LowLevelProvisioningManager item) {
      base.Append((object) item);
    }
    public void Remove(LowLevelProvisioningManager item) {
      base.Remove((object) item);
    }
  }
}
