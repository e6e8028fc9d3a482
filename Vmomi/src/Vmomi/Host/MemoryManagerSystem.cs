/*
 * Client-side access to the host's reservation settings for the service console.
 * GetConsoleReservationInfo reads the current reservation as a ServiceConsoleReservationInfo.
 * ReconfigureServiceConsoleReservation sends a new configured size in bytes. Both have a blocking
 * overload and an [Async] overload that takes a handler and returns a MethodInvocation.
 */
namespace Vmomi.Host {
  using VirtualInfrastructure;
  using Vmomi;
  using Vmomi.Vm;

  public class MemoryManagerSystem : ManagedObject {

    /// <summary>
    /// Read-only snapshot with three long figures; it has no setters, so callers can only read
    /// these values.
    /// </summary>
    public class ServiceConsoleReservationInfo : DynamicData {
      public static new ServiceConsoleReservationInfo NewInstance() {
        return (ServiceConsoleReservationInfo) VirtualInfrastructure.DataObject.New(typeof(ServiceConsoleReservationInfo));
      }

      [FilteredAs("serviceConsoleReservedCfg")] 
      public long ServiceConsoleReservedCfg {
        get { return mServiceConsoleReservedCfg; }
      }
      [FilteredAs("serviceConsoleReserved")] 
      public long ServiceConsoleReserved {
        get { return mServiceConsoleReserved; }
      }
      [FilteredAs("unreserved")] 
      public long Unreserved {
        get { return mUnreserved; }
      }
      /// <summary>
      /// All three start at -1 until the fields are filled.
      /// </summary>
      protected long mServiceConsoleReservedCfg = -1;
      protected long mServiceConsoleReserved = -1;
      protected long mUnreserved = -1;
    }
    public class ServiceConsoleReservationInfoArray : ArrayObject {

      public new ServiceConsoleReservationInfo this[int index] {
        get { return (ServiceConsoleReservationInfo) GetElement(index); }
      }
      public void Append(ServiceConsoleReservationInfo item) {
        base.Append((object) item);
      }
      public void Remove(ServiceConsoleReservationInfo item) {
        base.Remove((object) item);
      }
    }

    internal MemoryManagerSystem() {
    }

    /// <summary>
    /// Reads the consoleReservationInfo property through a method call; [Optional] allows the
    /// result to be null.
    /// </summary>
    [PropertyAccessor("consoleReservationInfo")] 
    [Optional()] 
    public ServiceConsoleReservationInfo GetConsoleReservationInfo() {
      object[] args;
      object ret;
      
      // The array is empty because the property read takes no arguments.
      args = new object[] {
      };
      
      ret = InvokeMethod("GetConsoleReservationInfo", args);
      
      return (ServiceConsoleReservationInfo) ret;
    }

    [PropertyAccessor("consoleReservationInfo")] 
    [Async()] 
    [Optional()] 
    public MethodInvocation GetConsoleReservationInfo(MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
      };
      
      return InvokeMethod(h, "GetConsoleReservationInfo", args);
      
    }

    /// <summary>
    /// cfgBytes is a byte count sent as a long, matching the type of ServiceConsoleReservedCfg.
    /// </summary>
    [RequiresPrivilege("Host.Config.Memory")] 
    public void ReconfigureServiceConsoleReservation(long cfgBytes) {
      object[] args;
      
      args = new object[] {
        cfgBytes,
      };
      
      InvokeMethod("ReconfigureServiceConsoleReservation", args);

    }

    /// <summary>
    /// Same call as the blocking overload, with the handler h passed through to InvokeMethod.
    /// </summary>
    [RequiresPrivilege("Host.Config.Memory")] 
    [Async()] 
    public MethodInvocation ReconfigureServiceConsoleReservation(long cfgBytes, MethodInvocationReturnHandler h) {
      object[] args;
      
      args = new object[] {
        cfgBytes,
      };
      
      return InvokeMethod(h, "ReconfigureServiceConsoleReservation", args);
      
    }

  }
  /// <summary>
  /// Typed array of these managers over ArrayObject.
  /// </summary>
  public class MemoryManagerSystemArray : ArrayObject {
    public new MemoryManagerSystem this[int index] {
      get { return (MemoryManagerSystem) GetElement(index); }
    }
    public void Append(MemoryManagerSystem item) {
      base.Append((object) item);
    }
    public void Remove(MemoryManagerSystem item) {
      base.Remove((object) item);
    }
  }
}
