using System;

using VirtualInfrastructure;

using Vmomi.Host;

namespace  Vmomi {

   /// <summary>
   /// This data managed object type encapsulates a managed object representing a host system
   /// or <code>HostAgent</code>.
   /// </summary>
   public class HostSystem : ManagedEntity {

      /// <summary>
      /// This enumerated type defines constants representing the connection state of
      /// a managed entity to its containing host.
      /// </summary>
      public enum ConnectionState {
         /// <summary>
         /// Indicates that the host is connected.
         /// </summary>
         Connected,

         /// <summary>
         /// Indicates that VirtualCenter is not receiving heartbeats from the host.
         /// </summary>
         NotResponding,

         /// <summary>
         /// Indicates that the host is disconnected.
         /// </summary>
         Disconnected
      }

      /// <summary>
      /// Typed view over ArrayObject for ConnectionState values; elements are stored boxed and
      /// unboxed on read.
      /// </summary>
      public class ConnectionStateArray : ArrayObject {
         public ConnectionStateArray () {}

         public ConnectionState this [int index] {
            get {
               // The cast unboxes the stored element, so an element that is not a boxed
               // ConnectionState throws InvalidCastException.
               return (ConnectionState)GetElement (index);
            }
         }

         // Add and remove an item from the array
         public void Append (ConnectionState item) {
            // The cast to Object is required. Without it, overload resolution would pick this same
            // method and recurse until the stack overflows. With it, the base overload that takes
            // an object is chosen.
            Append ((Object) item);
         }

         /// <summary>
         /// Removal compares boxed values, so any element equal to item's enum value can match.
         /// </summary>
         public void Remove (ConnectionState item) {
            // The Object cast has the same purpose as in Append: it keeps this call from resolving
            // back to this method.
            Remove ((Object) item);
         }
      }

      /// <summary>
      /// An unset optional is represented by a null reference, not by a special enum value. For
      /// that reason, the == operator below checks for null before reading mValue.
      /// </summary>
      public class ConnectionStateOptional : OptionalValue {
         /// <summary>
         /// Conversion from an optional enumer value to its given enum type.
         /// </summary>
         /// <param name="obj">An optional enum value.</param>
         /// <returns>The enum value.</returns>
         public static implicit operator ConnectionState(ConnectionStateOptional obj) {
            // A null obj throws NullReferenceException here, because mValue is read without a
            // check. Test against null before relying on this conversion.
            return (ConnectionState) obj.mValue;
         }

         /// <summary>
         /// Implicitly converts an enum value into an optional enum value.
         /// </summary>
         /// <param name="val">An enum value.</param>
         /// <returns>The optional enum value.</returns>
         public static implicit operator ConnectionStateOptional(ConnectionState val) {
            // Every conversion from an enum creates a new, always-set wrapper; the private
            // constructor is the only way to build one with a value.
            return new ConnectionStateOptional(val);
         }

         /// <summary>
         /// Compares this optional value to an enum value.
         /// </summary>
         /// <param name="obj">The optional enum value.</param>
         /// <param name="val">The enum value.</param>
         /// <returns>True if the optional value is set and its value is equal to the enum
         /// value, false otherwise.</returns>
         public static bool operator ==(ConnectionStateOptional obj, ConnectionState val) {
            // A null optional never equals any enum value. For example, a null
            // ConnectionStateOptional compared with Connected gives false, and != gives true.
            return (obj != null) && object.Equals(obj.mValue, val);
         }

         /// <summary>
         /// Compares this optional value to an enum value.
         /// </summary>
         /// <param name="obj">The optional enum value.</param>
         /// <param name="val">The enum value.</param>
         /// <returns>True if the optional value is not set or its value is unequal to
         /// the enum, false otherwise.</returns>
         public static bool operator !=(ConnectionStateOptional obj, ConnectionState val) {
            // Defined through == so the two operators can never disagree, including for a null
            // optional.
            return !(obj == val);
         }

         /// <summary>
         /// <see>Object.Equals()</see>
         /// </summary>
         public override bool Equals(object other) {
            // Compares the wrapped value directly with other. A ConnectionState argument equal to
            // mValue returns true.
            return object.Equals(mValue, other);
         }

         /// <summary>
         /// <see>Object.GetHashCode()</see>
         /// </summary>
         public override int GetHashCode() {
            // If mValue is null, this throws instead of returning a hash.
            return mValue.GetHashCode();
         }

         /// <summary>
         /// Internal so that only this library, typically its deserializer, can create an instance
         /// without a value.
         /// </summary>
         internal ConnectionStateOptional() {}

         private ConnectionStateOptional(ConnectionState val) : base (val) {}
      }

      /// <summary>
      /// Instances are created only inside this library; callers obtain hosts from the service
      /// rather than constructing them.
      /// </summary>
      internal HostSystem() {}

      /// <summary>
      /// Get the current runtime info about this host.
      /// </summary>
      /// <returns>(RuntimeInfo) RuntimeInfo for host.</returns>
      [PropertyAccessor("runtime")]
      public RuntimeInfo GetRuntime () {
         // The string passed to InvokeMethod names the remote operation and must stay exactly as
         // it is. The cast assumes the reply is a RuntimeInfo; any other type throws
         // InvalidCastException.
         return (RuntimeInfo)InvokeMethod(
            "GetRuntime",
            new Object [] {}
         );
      }

      /// <summary>
      /// Asynchronous form. It returns a MethodInvocation at once and hands h to InvokeMethod. The
      /// handler is not part of the argument array.
      /// </summary>
      [Async]
      [PropertyAccessor ("runtime")]
      public MethodInvocation GetRuntime(MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h,
            "GetRuntime",
            new Object[] {}
         );
      }

      /// <summary>
      /// Get the current configuration information about this host.
      /// </summary>
      /// <returns>(Summary) ConfigInfo for host.</returns>
      [PropertyAccessor("summary")]
      public Summary GetSummary () {
         // The method name and the empty argument array must match the remote signature: this call
         // takes no arguments.
         return (Summary)InvokeMethod(
            "GetSummary",
            new Object [] {}
         );
      }

      [Async]
      [PropertyAccessor("summary")]
      public MethodInvocation GetSummary(MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h,
            "GetSummary",
            new Object[] {}
         );
      }

      /// <summary>
      /// Describes the capabilities of a HostSystem.
      /// </summary>
      [PropertyAccessor("hardware"), Optional]
      public HardwareInfo GetHardware () {
         // Marked Optional, so the host may report no hardware info. Expect a null return and
         // check for it before use.
         return (HardwareInfo)InvokeMethod (
            "GetHardware",
            new Object [] {}
         );
      }
      /// <summary>
      /// Async counterpart. It must keep the same attributes as the synchronous form so both
      /// describe the same "hardware" property.
      /// </summary>
      [PropertyAccessor("hardware"), Async, Optional]
      public MethodInvocation GetHardware (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetHardware",
            new Object [] {}
         );
      }

      /// <summary>
      /// The type is fully qualified because ServiceInstance also exposes a Capability type.
      /// Vmomi.Host.Capability keeps this host-level type unambiguous.
      /// </summary>
      [PropertyAccessor("capability"), Optional]
      public Vmomi.Host.Capability GetCapability () {
         // The cast uses the same fully qualified type; changing it to the unqualified name could
         // bind to a different Capability.
         return (Vmomi.Host.Capability)InvokeMethod (
            "GetCapability",
            new Object [] {}
         );
      }
      [PropertyAccessor("capability"), Async, Optional]
      public MethodInvocation GetCapability (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetCapability",
            new Object [] {}
         );
      }

      /// <summary>
      /// Returns the configuration manager.
      /// </summary>
      /// <returns> Returns the configuration manager.</returns>
      [PropertyAccessor("configManager")]
      public ConfigManager GetConfigManager () {
         // Not marked Optional, unlike hardware and config, so callers may rely on a non-null
         // manager.
         return (ConfigManager)InvokeMethod (
            "GetConfigManager",
            new Object [] {}
         );
      }
      [PropertyAccessor("configManager"), Async]
      public MethodInvocation GetConfigManager (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetConfigManager",
            new Object [] {}
         );
      }

      /// <summary>
      /// <p><code>config</code> is an extension property of this implementation, it is
      /// not defined in any deployed VI specification.</p>
      /// <p><code>ConfigInfo</code> provides the execution environment configuration of Host
      /// and the infrastructure services provided by the <code>HostAgent</code>.
      /// This configuration information constitutes the difference between two same products running on two hosts.  </p>
      /// </summary>
      /// <returns> Host configuration information.</returns>
      [PropertyAccessor("config"), Optional]
      public ConfigInfo GetConfig () {
         // Optional: a host may return no configuration, so callers must handle null.
         return (ConfigInfo)InvokeMethod (
            "GetConfig",
            new Object [] {}
         );
      }
      [PropertyAccessor("config"), Async, Optional]
      public MethodInvocation GetConfig (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetConfig",
            new Object [] {}
         );
      }

      /// <summary>
      /// Returns the VirtualMachine managed objects associated with this host.
      /// </summary>
      /// <returns> A list of VirtualMachine managed objects associated with this host.</returns>
      [PropertyAccessor("vm"), Optional]
      public VirtualMachineArray GetVm () {
         // May be null when the host reports no virtual machines property. Treat null and an empty
         // array alike.
         return (VirtualMachineArray)InvokeMethod (
            "GetVm",
            new Object [] {}
         );
      }

      [PropertyAccessor("vm"), Async, Optional]
      public MethodInvocation GetVm (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetVm",
            new Object [] {}
         );
      }

      /// <summary>
      /// The list of Datastore managed objects that are available to this host.
      /// </summary>
      /// <returns> (DatastoreArray) The list of datastores associated with this host.</returns>
      [PropertyAccessor("datastore"), Optional]
      public DatastoreArray GetDatastore ()
      {
         // Optional, like vm and network. A null result means no datastore list was returned.
         return (DatastoreArray)InvokeMethod (
            "GetDatastore",
            new Object [] {}
         );
      }

      [PropertyAccessor("datastore"), Async, Optional]
      public MethodInvocation GetDatastore (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetDatastore",
            new Object [] {}
         );
      }

      /// <summary>
      /// The list of Network managed objects that are available to this host.
      /// </summary>
      /// <returns> (NetworkArray) The list of networks associated with this host.</returns>
      [PropertyAccessor("network"), Optional]
      public NetworkArray GetNetwork ()
      {
         // Optional. A null result means no network list was returned.
         return (NetworkArray)InvokeMethod (
            "GetNetwork",
            new Object [] {}
         );
      }

      [PropertyAccessor("network"), Async, Optional]
      public MethodInvocation GetNetwork (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetNetwork",
            new Object [] {}
         );
      }

      /// <summary>
      /// <p><code>datastoreBrowser</code> is an extension property of this implementation,
      /// it is not defined in any deployed VI specification. It is a major object
      /// associated with HostSystem.</p>
      /// </summary>
      /// <returns> Host datastore browser.</returns>
      [PropertyAccessor("datastoreBrowser")]
      public DatastoreBrowser GetDatastoreBrowser ()
      {
         // Not marked Optional, so a browser is expected whenever the call succeeds.
         return (DatastoreBrowser)InvokeMethod (
            "GetDatastoreBrowser",
            new Object [] {}
         );
      }

      [PropertyAccessor("datastoreBrowser"), Async]
      public MethodInvocation GetDatastoreBrowser (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetDatastoreBrowser",
            new Object [] {}
         );
      }

      /// <summary>
      /// Resource configuration of the service console.
      /// </summary>
      [PropertyAccessor("systemResources"), Optional]
      public SystemResourceInfo GetSystemResources ()
      {
         // Optional, so the returned resource info may be null.
         return (SystemResourceInfo)InvokeMethod (
            "GetSystemResources",
            new Object [] {}
         );
      }

      [PropertyAccessor("systemResources"), Async, Optional]
      public MethodInvocation GetSystemResources (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "GetSystemResources",
            new Object [] {}
         );
      }

      /// <summary>
      /// Retrieve current connection information for the host.
      /// </summary>
      /// <returns>
      /// ConnectInfo: Connection info for host.
      /// </returns>
      [RequiresPrivilege ("System.Read")]
      public ConnectInfo QueryConnectionInfo ()
      {
         // Needs the System.Read privilege. A session without it is rejected by the service, not
         // by this client.
         return (ConnectInfo)InvokeMethod (
            "QueryConnectionInfo",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("System.Read"), Async]
      public MethodInvocation QueryConnectionInfo (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "QueryConnectionInfo",
            new Object [] {}
         );
      }

      /// <summary>
      /// Update the configuration of the service console.
      /// </summary>
      /// <param name="resourceInfo">The configuration information for the service console.</param>
      /// <returns>void.</returns>
      [RequiresPrivilege ("Host.Config.Resources")]
      public void UpdateSystemResources (
         SystemResourceInfo resourceInfo
      )
      {
         // The trailing comma inside the initializer is legal C# and adds no element; the array
         // still holds exactly one argument.
         InvokeMethod("UpdateSystemResources",
            new Object[] {
               resourceInfo,
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Resources"), Async]
      public MethodInvocation UpdateSystemResources (
         SystemResourceInfo resourceInfo, MethodInvocationReturnHandler h
      )
      {
         // Same single-element argument array as the synchronous form. h is passed separately.
         return InvokeMethod(h,"UpdateSystemResources",
            new Object[] {
               resourceInfo,
            }
         );
      }

      /// <summary>
      /// Reconnect with host.
      /// </summary>
      [RequiresPrivilege ("Host.Config.Connection")]
      public Task Reconnect (
         [Optional]ConnectSpec cnxSpec // cnxSpec - Connect specification, if supplied VirtualCenter configures host according to the specification.
      )
      {
         // cnxSpec is Optional and may be null. The null is still sent as the first array element
         // so positions stay aligned with the remote parameters.
         return (Task)InvokeMethod(
            "Reconnect",
            new Object[] {
               cnxSpec // cnxSpec - Connect specification, if supplied VirtualCenter configures host according to the specification.
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Connection"), Async]
      public MethodInvocation Reconnect (
         [Optional] ConnectSpec cnxSpec, MethodInvocationReturnHandler h // cnxSpec - Connect specification, if supplied VirtualCenter configures host according to the specification.
      )
      {
         // Keeps cnxSpec at index 0 even when null, matching the synchronous form.
         return InvokeMethod(h,
            "Reconnect",
            new Object[] {
               cnxSpec // cnxSpec - Connect specification, if supplied VirtualCenter configures host according to the specification.
            }
         );
      }

      /// <summary>
      /// Disconnect from the host.
      /// </summary>
      /// <returns> true if host is disconnected.</returns>
      [RequiresPrivilege ("Host.Config.Connection")]
      public Task Disconnect ()
      {
         // Returns a Task immediately; the disconnect itself completes later on the server, so
         // inspect the Task for the outcome.
         return (Task)InvokeMethod(
            "Disconnect",
            new Object [] {}
         );
      }

      [RequiresPrivilege ("Host.Config.Connection"), Async]
      public MethodInvocation Disconnect (MethodInvocationReturnHandler h)
      {
         return InvokeMethod (h,
            "Disconnect",
            new Object [] {}
         );
      }

      /// <summary>
      /// Put the host in maintenance mode.
      /// </summary>
      /// <param name="timeout">The time to wait for the task to be completed in seconds. If the task
      /// is not completed within this time, then the task will be marked as failed. The
      /// task may still continue to run.</param>
      /// <returns> true if host is in maintenance mode.</returns>
      [RequiresPrivilege("Host.Config.Maintenance")]
      public Task EnterMaintenanceMode (
         int timeout
      )
      {
         // timeout is in seconds. If the task times out it is marked failed, but the work may
         // continue on the host; a failed Task does not prove the host is still outside
         // maintenance mode.
         return (Task)InvokeMethod(
            "EnterMaintenanceMode",
            new Object[] {
               timeout
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Maintenance"), Async]
      public MethodInvocation EnterMaintenanceMode (
         int timeout, MethodInvocationReturnHandler h
      )
      {
         // Same single timeout argument in position 0, followed by the separate handler.
         return InvokeMethod(h,
            "EnterMaintenanceMode",
            new Object[] {
               timeout
            }
         );
      }

      /// <summary>
      /// Take the host out of maintenance mode.
      /// </summary>
      /// <param name="timeout">The time to wait for the task to be completed in seconds. If the task
      /// is not completed within this time, then the task will be marked as failed. The
      /// task may still continue to run.</param>
      /// <returns> true if host is out of maintenance mode.</returns>
      [RequiresPrivilege ("Host.Config.Maintenance")]
      public Task ExitMaintenanceMode (
         int timeout // timeout - The time to wait for the task to be completed in seconds. If the task is not completed within this time, then the task will be marked as failed. The task may still continue to run.
      )
      {
         // The same timeout rule applies: a failed task may still finish leaving maintenance mode.
         return (Task)InvokeMethod(
            "ExitMaintenanceMode",
            new Object [] {
               timeout // timeout - The time to wait for the task to be completed in seconds. If the task is not completed within this time, then the task will be marked as failed. The task may still continue to run.
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Maintenance"), Async]
      public MethodInvocation ExitMaintenanceMode (
         int timeout,
         MethodInvocationReturnHandler h        // timeout - The time to wait for the task to be completed in seconds. If the task is not completed within this time, then the task will be marked as failed. The task may still continue to run.
      )
      {
         return InvokeMethod (h,
            "ExitMaintenanceMode",
            new Object [] {
               timeout // timeout - The time to wait for the task to be completed in seconds. If the task is not completed within this time, then the task will be marked as failed. The task may still continue to run.
            }
         );
      }

      /// <summary>
      /// Reboot the host.
      /// </summary>
      /// <param name="force">Ignore warnings and a suspend the virtual machines. Useful for virtual
      /// machines that have disks in undo-mode.
      /// </param>
      /// <returns>Boolean Task</returns>
      [RequiresPrivilege ("Host.Config.Maintenance")]
      public Task Reboot (
         bool force
      )
      {
         // The force flag goes as a boxed bool in position 0. Reboot shares the
         // Host.Config.Maintenance privilege with shutdown and the maintenance calls.
         return (Task)InvokeMethod(
            "Reboot",
            new Object [] {
               force // force - Ignore warnings and a suspend the virtual machines. Useful for virtual machines that have disks in undo-mode.
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Maintenance"), Async]
      public MethodInvocation Reboot (
         bool force, MethodInvocationReturnHandler h
      )
      {
         return InvokeMethod (h,
            "Reboot",
            new Object [] {
               force // force - Ignore warnings and a suspend the virtual machines. Useful for virtual machines that have disks in undo-mode.
            }
         );
      }

      /// <summary>
      /// Shutdown the host.
      /// </summary>
      /// <param name="force">Ignore warnings and a suspend the virtual machines. Useful for virtual
      /// machines that have disks in undo-mode.
      /// </param>
      /// <returns>Boolean Task</returns>
      [RequiresPrivilege ("Host.Config.Maintenance")]
      public Task Shutdown (
         bool force
      )
      {
         // Like Reboot, this returns a Task, so completion of this call does not mean the host is
         // already down.
         return (Task)InvokeMethod(
            "Shutdown",
            new Object [] {
               force // force - Ignore warnings and a suspend the virtual machines. Useful for virtual machines that have disks in undo-mode.
            }
         );
      }

      [RequiresPrivilege ("Host.Config.Maintenance"), Async]
      public MethodInvocation Shutdown (
         bool force, MethodInvocationReturnHandler h
      )
      {
         return InvokeMethod (h,
            "Shutdown",
            new Object [] {
               force // force - Ignore warnings and a suspend the virtual machines. Useful for virtual machines that have disks in undo-mode.
            }
         );
      }

      /// <summary>
      /// Return how much extra memory that a VM will need when running.
      /// </summary>
      /// <param name="memorySize">Amount of RAM the virtual machine is configured to have.</param>
      /// <param name="videoRamSize">Amount of video RAM virtual machine is configured to have.</param>
      /// <param name="numVcpus">Number of virtual cpus for this virtual machine.</param>
      /// <returns>Long int</returns>
      [RequiresPrivilege ("System.Read")]
      public long QueryOverhead (
         long memorySize,
         [Optional] IntOptional videoRamSize,
         int numVcpus
      )
      {
         // Arguments must stay in the order memorySize, videoRamSize, numVcpus. Because
         // videoRamSize sits between two required values, a null is sent in its slot instead of
         // being dropped. The cast to long unboxes the reply and throws if the reply is boxed as
         // any other numeric type.
         return (long)InvokeMethod(
            "QueryOverhead",
            new Object [] {
               memorySize,
               videoRamSize,
               numVcpus
            }
         );
      }

      [RequiresPrivilege ("System.Read"), Async]
      public MethodInvocation QueryOverhead (
         long memorySize,
         [Optional] IntOptional videoRamSize,
         int numVcpus,
         MethodInvocationReturnHandler h
      )
      {
         // The argument order is the same as in the synchronous form.
         return InvokeMethod(h,
            "QueryOverhead",
            new Object [] {
               memorySize,
               videoRamSize,
               numVcpus
            }
         );
      }

      /// <summary>
      /// Reconfigures DAS to current configuration settings.
      /// </summary>
      /// <returns>Void</returns>
      [RequiresPrivilege ("Host.Config.Connection")]
      public Task ReconfigureDAS ()
      {
         // Privilege Host.Config.Connection is required. The result is a Task, and the
         // reconfiguration finishes later on the server.
         return (Task)InvokeMethod(
            "ReconfigureDAS",
            new Object[] {}
         );
      }

      [RequiresPrivilege ("Host.Config.Connection"), Async]
      public MethodInvocation ReconfigureDAS (MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h,
            "ReconfigureDAS",
            new Object[] {}
         );
      }
   }

   /// <summary>
   /// Typed array of hosts. Append and Remove hide the ArrayObject members by calling base
   /// explicitly, which avoids self-recursion.
   /// </summary>
   public class HostSystemArray : ArrayObject {
      public HostSystemArray () {}

      public HostSystem this [int index] {
         get {
            // The cast throws InvalidCastException if the element is not a HostSystem.
            return (HostSystem)GetElement (index);
         }
      }

      /// <summary>
      /// new hides the base Append only for calls made through a HostSystemArray reference. A call
      /// made through ArrayObject accepts any object.
      /// </summary>
      public new void Append (HostSystem item) {
         base.Append (item);
      }

      public new void Remove (HostSystem item) {
         base.Remove (item);
      }
   }
}
