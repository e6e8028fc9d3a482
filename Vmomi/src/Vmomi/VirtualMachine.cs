/*
 * Wraps a virtual machine managed entity so that every property read and every operation becomes a
 * call to InvokeMethod through the object's Invocable view, passing the operation name and an
 * argument array in declaration order. Each operation comes as a pair: a blocking form that casts
 * the returned object to the declared type (or drops it for void operations), and an asynchronous
 * form that takes a MethodInvocationReturnHandler and hands back the MethodInvocation. The class
 * holds no state of its own. Nested enums give power, connection and move-priority states, each
 * with an Optional wrapper for nullable use and an Array type for typed lists, and MksTicket is
 * the read-only data object that AcquireMksTicket returns.
 */
using System;
using Vmomi.Vm;
using Vmomi.Vm.Customization;
using VirtualInfrastructure;
namespace Vmomi {
/// <summary>
/// Adds no fields to ManagedEntity; each value below comes from InvokeMethod at the moment it is
/// called.
/// </summary>
public class VirtualMachine
   : ManagedEntity {
   /// <summary>
   /// Internal, so code outside this assembly cannot construct a VirtualMachine directly and must
   /// obtain one from the library.
   /// </summary>
   internal VirtualMachine() : base() {}

   /// <summary>
   /// Nullable holder for a PowerState built on OptionalValue, used where a power state may be
   /// omitted, as in the state argument of Migrate; the value lives in the inherited mValue.
   /// </summary>
   public class PowerStateOptional
      : OptionalValue {
      /// <summary>
      /// Implicit, so a plain assignment to PowerState runs this cast silently; a null obj throws
      /// when mValue is read, so test the wrapper for null before assigning it.
      /// </summary>
      public static implicit operator
         VirtualMachine.PowerState
         (VirtualMachine.PowerStateOptional obj) {
         return (VirtualMachine.PowerState) obj.mValue;
      }
      /// <summary>
      /// Each conversion builds a new wrapper through the private constructor, so
      /// PowerState.PoweredOn can be passed wherever a PowerStateOptional is expected.
      /// </summary>
      public static implicit operator
         VirtualMachine.PowerStateOptional
         (VirtualMachine.PowerState val) {
         return new PowerStateOptional(val);
      }
      /// <summary>
      /// True only when obj exists and holds a boxed value equal to val: a wrapper holding
      /// PoweredOn (1) compared with PoweredOn gives true, compared with Suspended gives false, and
      /// a null wrapper gives false.
      /// </summary>
      public static
         bool operator == (
          VirtualMachine.PowerStateOptional obj
         ,
          VirtualMachine.PowerState val
         ) {
         // The null literal cannot convert to PowerState, so obj != null does not bind to the !=
         // operator below and cannot recurse into it. object.Equals boxes val and compares by type
         // and value, so a stored int 1 would not equal PoweredOn.
         return obj != null && object.Equals(obj.mValue, val);
      }
      /// <summary>
      /// Plain negation of ==, so a null wrapper is unequal to every PowerState.
      /// </summary>
      public static
         bool operator != (
          VirtualMachine.PowerStateOptional obj
         ,
          VirtualMachine.PowerState val
         ) {
         return !(obj == val);
      }
      /// <summary>
      /// Compares the stored value with other directly, so equality holds when other is a boxed
      /// PowerState with the same value; another wrapper is passed to object.Equals as-is rather
      /// than unwrapped.
      /// </summary>
      public override bool
         Equals(object other) {
         return object.Equals(mValue, other);
      }
      /// <summary>
      /// Hashes the stored value, matching Equals, which also compares by the stored value.
      /// </summary>
      public override int
         GetHashCode() {
         return mValue.GetHashCode();
      }
      /// <summary>
      /// Internal empty constructor, used inside the assembly when no value has been set.
      /// </summary>
      internal PowerStateOptional() : base() {}
      /// <summary>
      /// Private, so outside the class a wrapper holding a value comes from the implicit conversion
      /// above.
      /// </summary>
      private PowerStateOptional(
          VirtualMachine.PowerState val
         )
         : base(val) {}
   }
   /// <summary>
   /// Typed view over ArrayObject for PowerState elements.
   /// </summary>
   public class PowerStateArray
      : ArrayObject {
      /// <summary>
      /// Hides the base indexer with a read-only typed one; the cast throws InvalidCastException if
      /// the element at index is not a PowerState.
      /// </summary>
      public new VirtualMachine.PowerState
         this[int index] {
         get {
            return (VirtualMachine.PowerState)
               GetElement(index);
         }
      }
      /// <summary>
      /// Typed entry point for adding a state to the list.
      /// </summary>
      public void Append(
          VirtualMachine.PowerState item
         ) {
         // The (object) cast selects the base overload taking object; without it this call would
         // resolve to this same method and recurse without end.
         Append((object) item);
      }
      /// <summary>
      /// Typed entry point for removing a state from the list.
      /// </summary>
      public void Remove(
          VirtualMachine.PowerState item
         ) {
         // Cast to object for the same reason as in Append: it routes the call to the base Remove
         // instead of back into this method.
         Remove((object) item);
      }
   }
   /// <summary>
   /// Same nullable-holder pattern as PowerStateOptional, applied to ConnectionState.
   /// </summary>
   public class ConnectionStateOptional
      : OptionalValue {
      /// <summary>
      /// Implicit unwrap; a null wrapper throws when mValue is read.
      /// </summary>
      public static implicit operator
         VirtualMachine.ConnectionState
         (VirtualMachine.ConnectionStateOptional obj) {
         return (VirtualMachine.ConnectionState) obj.mValue;
      }
      /// <summary>
      /// Wraps a ConnectionState in a new holder through the private constructor.
      /// </summary>
      public static implicit operator
         VirtualMachine.ConnectionStateOptional
         (VirtualMachine.ConnectionState val) {
         return new ConnectionStateOptional(val);
      }
      /// <summary>
      /// True only for a non-null wrapper whose boxed value equals val, e.g. a stored Orphaned (2)
      /// matches Orphaned but not Inaccessible (3).
      /// </summary>
      public static
         bool operator == (
          VirtualMachine.ConnectionStateOptional obj
         ,
          VirtualMachine.ConnectionState val
         ) {
         // The null test cannot bind to the != operator declared below, since null has no
         // conversion to ConnectionState.
         return obj != null && object.Equals(obj.mValue, val);
      }
      public static
         bool operator != (
          VirtualMachine.ConnectionStateOptional obj
         ,
          VirtualMachine.ConnectionState val
         ) {
         // Negation of ==; a null wrapper is unequal to every state.
         return !(obj == val);
      }
      /// <summary>
      /// Compares the stored value with other directly, so only a boxed ConnectionState of the same
      /// value matches.
      /// </summary>
      public override bool
         Equals(object other) {
         return object.Equals(mValue, other);
      }
      /// <summary>
      /// Hash of the stored value, in line with Equals.
      /// </summary>
      public override int
         GetHashCode() {
         return mValue.GetHashCode();
      }
      /// <summary>
      /// Internal constructor for a holder created without a value.
      /// </summary>
      internal ConnectionStateOptional() : base() {}
      /// <summary>
      /// Private, reached from the implicit conversion from ConnectionState.
      /// </summary>
      private ConnectionStateOptional(
          VirtualMachine.ConnectionState val
         )
         : base(val) {}
   }
   /// <summary>
   /// Typed list of ConnectionState values over ArrayObject.
   /// </summary>
   public class ConnectionStateArray
      : ArrayObject {
      /// <summary>
      /// Read-only typed indexer that hides the base one; a non-ConnectionState element makes the
      /// cast throw.
      /// </summary>
      public new VirtualMachine.ConnectionState
         this[int index] {
         get {
            return (VirtualMachine.ConnectionState)
               GetElement(index);
         }
      }
      public void Append(
          VirtualMachine.ConnectionState item
         ) {
         // Casting to object picks the base Append and avoids recursing into this overload.
         Append((object) item);
      }
      public void Remove(
          VirtualMachine.ConnectionState item
         ) {
         // Same cast reasoning as Append, routing to the base Remove.
         Remove((object) item);
      }
   }
   /// <summary>
   /// Nullable holder for a MovePriority, following the same pattern as PowerStateOptional.
   /// </summary>
   public class MovePriorityOptional
      : OptionalValue {
      /// <summary>
      /// Implicit unwrap; reading mValue through a null wrapper throws.
      /// </summary>
      public static implicit operator
         VirtualMachine.MovePriority
         (VirtualMachine.MovePriorityOptional obj) {
         return (VirtualMachine.MovePriority) obj.mValue;
      }
      /// <summary>
      /// Builds a new holder for each MovePriority converted.
      /// </summary>
      public static implicit operator
         VirtualMachine.MovePriorityOptional
         (VirtualMachine.MovePriority val) {
         return new MovePriorityOptional(val);
      }
      /// <summary>
      /// True only for a non-null wrapper holding the same priority, e.g. a stored HighPriority (1)
      /// matches HighPriority but not DefaultPriority (2).
      /// </summary>
      public static
         bool operator == (
          VirtualMachine.MovePriorityOptional obj
         ,
          VirtualMachine.MovePriority val
         ) {
         // The null comparison here is a null test, not a call to the != below, since null has no
         // conversion to MovePriority.
         return obj != null && object.Equals(obj.mValue, val);
      }
      public static
         bool operator != (
          VirtualMachine.MovePriorityOptional obj
         ,
          VirtualMachine.MovePriority val
         ) {
         // Negation of ==, so a null wrapper compares unequal to every priority.
         return !(obj == val);
      }
      /// <summary>
      /// Equal only when other is a boxed MovePriority matching the stored value.
      /// </summary>
      public override bool
         Equals(object other) {
         return object.Equals(mValue, other);
      }
      /// <summary>
      /// Hash of the stored value, keeping it in step with Equals.
      /// </summary>
      public override int
         GetHashCode() {
         return mValue.GetHashCode();
      }
      /// <summary>
      /// Internal constructor for an empty holder.
      /// </summary>
      internal MovePriorityOptional() : base() {}
      /// <summary>
      /// Private, used by the implicit conversion from MovePriority.
      /// </summary>
      private MovePriorityOptional(
          VirtualMachine.MovePriority val
         )
         : base(val) {}
   }
   /// <summary>
   /// Typed list of MovePriority values over ArrayObject.
   /// </summary>
   public class MovePriorityArray
      : ArrayObject {
      /// <summary>
      /// Read-only typed indexer; the cast throws if the stored element is not a MovePriority.
      /// </summary>
      public new VirtualMachine.MovePriority
         this[int index] {
         get {
            return (VirtualMachine.MovePriority)
               GetElement(index);
         }
      }
      public void Append(
          VirtualMachine.MovePriority item
         ) {
         // The object cast sends the call to the base Append rather than back into this method.
         Append((object) item);
      }
      public void Remove(
          VirtualMachine.MovePriority item
         ) {
         // Cast to object so the base Remove runs instead of this overload.
         Remove((object) item);
      }
   }
   /// <summary>
   /// Read-only data object returned by AcquireMksTicket; its four values can only be read from
   /// outside, since the fields are protected and the properties have no setters.
   /// </summary>
   public class MksTicket
      : DynamicData {
      /// <summary>
      /// Hides the base NewInstance and creates the object through DataObject.New with this exact
      /// type, casting the result back to MksTicket.
      /// </summary>
      new public static VirtualMachine.MksTicket
         NewInstance() {
         return (VirtualMachine.MksTicket)
            DataObject.New(typeof(VirtualMachine.MksTicket));
      }
      /// <summary>
      /// The required string fields start as empty strings, so reading Ticket or CfgFile on an
      /// unfilled object gives "" rather than null.
      /// </summary>
      protected string mTicket = "";
      /// <summary>
      /// Each property carries a FilteredAs attribute with its lower-camel name next to the
      /// Pascal-case property name.
      /// </summary>
      [FilteredAs("ticket")]
      public string Ticket {
         get {
            return mTicket;
         }
      }
      protected string mCfgFile = "";
      [FilteredAs("cfgFile")]
      public string CfgFile {
         get {
            return mCfgFile;
         }
      }
      /// <summary>
      /// Marked Optional and starting at null, unlike the required strings above, so a null Host
      /// means no value was supplied.
      /// </summary>
      protected string mHost = null;
      [FilteredAs("host")]
      [Optional]
      public string Host {
         get {
            return mHost;
         }
      }
      /// <summary>
      /// The port is an IntOptional rather than an int so that it can be absent; it starts as null.
      /// </summary>
      protected IntOptional mPort = null;
      [FilteredAs("port")]
      [Optional]
      public IntOptional Port {
         get {
            return mPort;
         }
      }
   }
   /// <summary>
   /// Typed list of MksTicket objects over ArrayObject.
   /// </summary>
   public class MksTicketArray
      : ArrayObject {
      /// <summary>
      /// Read-only typed indexer; the cast throws if the element is not an MksTicket.
      /// </summary>
      public new VirtualMachine.MksTicket
         this[int index] {
         get {
            return (VirtualMachine.MksTicket)
               GetElement(index);
         }
      }
      public void Append(
          VirtualMachine.MksTicket item
         ) {
         // MksTicket is a reference type, so no boxing cast is needed; the base prefix is what
         // keeps the call from binding back to this Append(MksTicket).
         base.Append(item);
      }
      public void Remove(
          VirtualMachine.MksTicket item
         ) {
         // The base prefix routes the call to ArrayObject.Remove instead of recursing into this
         // method.
         base.Remove(item);
      }
   }

   /// <summary>
   /// Explicit numbers fix each member's value, which the Optional and Array casts above rely on
   /// when they turn stored values back into enums.
   /// </summary>
   public enum ConnectionState {
      Connected = 0
    , Disconnected = 1
    , Orphaned = 2
    , Inaccessible = 3
    , Invalid = 4
    }
   /// <summary>
   /// Values used as the priority argument of Migrate, directly or through MovePriorityOptional.
   /// </summary>
   public enum MovePriority {
      LowPriority = 0
    , HighPriority = 1
    , DefaultPriority = 2
    }
   /// <summary>
   /// PowerState values; Migrate accepts one optionally through PowerStateOptional.
   /// </summary>
   public enum PowerState {
      PoweredOff = 0
    , PoweredOn = 1
    , Suspended = 2
    }

   /// <summary>
   /// Blocking read of the capability property: calls InvokeMethod with the name and an empty
   /// argument array, then casts the result.
   /// </summary>
   [PropertyAccessor("capability")]
   public Vmomi.Vm.Capability
      GetCapability() {
      // Calling through an Invocable variable reaches the interface's InvokeMethod even where that
      // interface is implemented explicitly.
      Invocable c = this;
      object r = c.InvokeMethod("GetCapability",
         new object[] {
         });
      // A result of another type makes this cast throw InvalidCastException; a null result passes
      // through as null.
      return (Vmomi.Vm.Capability) r;
   }
   /// <summary>
   /// Asynchronous twin: passes the handler h ahead of the name and returns the MethodInvocation
   /// uncast, leaving the result to the handler.
   /// </summary>
   [PropertyAccessor("capability")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetCapability(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetCapability"
        , new object[] {
         });
   }
   /// <summary>
   /// Marked Optional, so the returned ConfigInfo may be null and callers should check before use.
   /// </summary>
   [PropertyAccessor("config")]
   [Optional]
   public Vmomi.Vm.ConfigInfo
      GetConfig() {
      Invocable c = this;
      object r = c.InvokeMethod("GetConfig",
         new object[] {
         });
      // A null result casts to a null ConfigInfo without error.
      return (Vmomi.Vm.ConfigInfo) r;
   }
   /// <summary>
   /// Asynchronous config read; the handler receives the result, which may be absent.
   /// </summary>
   [PropertyAccessor("config")]
   [Async]
   [Optional]
   public VirtualInfrastructure.MethodInvocation
      GetConfig(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetConfig"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional layout read; the cast result may be null.
   /// </summary>
   [PropertyAccessor("layout")]
   [Optional]
   public Vmomi.Vm.FileLayout
      GetLayout() {
      Invocable c = this;
      object r = c.InvokeMethod("GetLayout",
         new object[] {
         });
      return (Vmomi.Vm.FileLayout) r;
   }
   /// <summary>
   /// Asynchronous layout read through the handler.
   /// </summary>
   [PropertyAccessor("layout")]
   [Async]
   [Optional]
   public VirtualInfrastructure.MethodInvocation
      GetLayout(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetLayout"
        , new object[] {
         });
   }
   /// <summary>
   /// Returns the environment browser object, cast from the InvokeMethod result; not marked
   /// Optional.
   /// </summary>
   [PropertyAccessor("environmentBrowser")]
   public Vmomi.EnvironmentBrowser
      GetEnvironmentBrowser() {
      Invocable c = this;
      object r = c.InvokeMethod("GetEnvironmentBrowser",
         new object[] {
         });
      return (Vmomi.EnvironmentBrowser) r;
   }
   /// <summary>
   /// Asynchronous environment browser read.
   /// </summary>
   [PropertyAccessor("environmentBrowser")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetEnvironmentBrowser(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetEnvironmentBrowser"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional resource pool read; a null result comes back as a null ResourcePool.
   /// </summary>
   [PropertyAccessor("resourcePool")]
   [Optional]
   public Vmomi.ResourcePool
      GetResourcePool() {
      Invocable c = this;
      object r = c.InvokeMethod("GetResourcePool",
         new object[] {
         });
      return (Vmomi.ResourcePool) r;
   }
   /// <summary>
   /// Asynchronous resource pool read.
   /// </summary>
   [PropertyAccessor("resourcePool")]
   [Async]
   [Optional]
   public VirtualInfrastructure.MethodInvocation
      GetResourcePool(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetResourcePool"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional resource configuration read, cast to ResourceConfigSpec.
   /// </summary>
   [PropertyAccessor("resourceConfig")]
   [Optional]
   public Vmomi.ResourceConfigSpec
      GetResourceConfig() {
      Invocable c = this;
      object r = c.InvokeMethod("GetResourceConfig",
         new object[] {
         });
      return (Vmomi.ResourceConfigSpec) r;
   }
   /// <summary>
   /// Asynchronous resource configuration read.
   /// </summary>
   [PropertyAccessor("resourceConfig")]
   [Optional]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetResourceConfig(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetResourceConfig"
        , new object[] {
         });
   }
   /// <summary>
   /// Runtime information read, not marked Optional.
   /// </summary>
   [PropertyAccessor("runtime")]
   public Vmomi.Vm.RuntimeInfo
      GetRuntime() {
      Invocable c = this;
      object r = c.InvokeMethod("GetRuntime",
         new object[] {
         });
      return (Vmomi.Vm.RuntimeInfo) r;
   }
   /// <summary>
   /// Asynchronous runtime read.
   /// </summary>
   [PropertyAccessor("runtime")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetRuntime(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetRuntime"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional guest information read; may be null.
   /// </summary>
   [PropertyAccessor("guest")]
   [Optional]
   public Vmomi.Vm.GuestInfo
      GetGuest() {
      Invocable c = this;
      object r = c.InvokeMethod("GetGuest",
         new object[] {
         });
      return (Vmomi.Vm.GuestInfo) r;
   }
   /// <summary>
   /// Asynchronous guest information read.
   /// </summary>
   [PropertyAccessor("guest")]
   [Optional]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetGuest(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetGuest"
        , new object[] {
         });
   }
   /// <summary>
   /// Summary read, not marked Optional.
   /// </summary>
   [PropertyAccessor("summary")]
   public Vmomi.Vm.Summary
      GetSummary() {
      Invocable c = this;
      object r = c.InvokeMethod("GetSummary",
         new object[] {
         });
      return (Vmomi.Vm.Summary) r;
   }
   /// <summary>
   /// Asynchronous summary read.
   /// </summary>
   [PropertyAccessor("summary")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetSummary(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetSummary"
        , new object[] {
         });
   }
   /// <summary>
   /// Returns the datastores as a typed DatastoreArray; marked Optional, so a null array is
   /// possible rather than an empty one.
   /// </summary>
   [PropertyAccessor("datastore")]
   [Optional]
   public Vmomi.DatastoreArray
      GetDatastore() {
      Invocable c = this;
      object r = c.InvokeMethod("GetDatastore",
         new object[] {
         });
      return (Vmomi.DatastoreArray) r;
   }
   /// <summary>
   /// Asynchronous datastore read.
   /// </summary>
   [PropertyAccessor("datastore")]
   [Optional]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetDatastore(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetDatastore"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional network list read, cast to NetworkArray.
   /// </summary>
   [PropertyAccessor("network")]
   [Optional]
   public Vmomi.NetworkArray
      GetNetwork() {
      Invocable c = this;
      object r = c.InvokeMethod("GetNetwork",
         new object[] {
         });
      return (Vmomi.NetworkArray) r;
   }
   /// <summary>
   /// Asynchronous network read.
   /// </summary>
   [PropertyAccessor("network")]
   [Optional]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetNetwork(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetNetwork"
        , new object[] {
         });
   }
   /// <summary>
   /// Optional snapshot information read; null when none is returned.
   /// </summary>
   [PropertyAccessor("snapshot")]
   [Optional]
   public Vmomi.Vm.SnapshotInfo
      GetSnapshot() {
      Invocable c = this;
      object r = c.InvokeMethod("GetSnapshot",
         new object[] {
         });
      return (Vmomi.Vm.SnapshotInfo) r;
   }
   /// <summary>
   /// Asynchronous snapshot read.
   /// </summary>
   [PropertyAccessor("snapshot")]
   [Async]
   [Optional]
   public VirtualInfrastructure.MethodInvocation
      GetSnapshot(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetSnapshot"
        , new object[] {
         });
   }
   /// <summary>
   /// Reads the heartbeat status as ManagedEntity.Status, the same status type as ManagedEntity.
   /// </summary>
   [PropertyAccessor("guestHeartbeatStatus")]
   public Vmomi.ManagedEntity.Status
      GetGuestHeartbeatStatus() {
      Invocable c = this;
      object r = c.InvokeMethod("GetGuestHeartbeatStatus",
         new object[] {
         });
      return (Vmomi.ManagedEntity.Status) r;
   }
   /// <summary>
   /// Asynchronous heartbeat status read.
   /// </summary>
   [PropertyAccessor("guestHeartbeatStatus")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      GetGuestHeartbeatStatus(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "GetGuestHeartbeatStatus"
        , new object[] {
         });
   }
   /// <summary>
   /// Arguments go into the array in declaration order (name, description, memory, quiesce); the
   /// optional description is sent even when null so the later positions do not shift. The bool
   /// flags are boxed into the array.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.CreateSnapshot")]
   public Vmomi.Task
      CreateSnapshot(
          string name
         , [Optional] string description
         , bool memory
         , bool quiesce
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("CreateSnapshot",
         new object[] {
            name
          , description
          , memory
          , quiesce
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous snapshot creation; h comes last in the parameter list but first in the
   /// InvokeMethod call.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.CreateSnapshot")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      CreateSnapshot(
          string name
         , [Optional] string description
         , bool memory
         , bool quiesce
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "CreateSnapshot"
        , new object[] {
            name
          , description
          , memory
          , quiesce
         });
   }
   /// <summary>
   /// The optional host is sent even when null, keeping a one-element argument array.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.RevertToSnapshot")]
   public Vmomi.Task
      RevertToCurrentSnapshot(
         [Optional] Vmomi.HostSystem host
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("RevertToCurrentSnapshot",
         new object[] {
            host
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous revert; same argument handling as the blocking form.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.RevertToSnapshot")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      RevertToCurrentSnapshot(
         [Optional] Vmomi.HostSystem host
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "RevertToCurrentSnapshot"
        , new object[] {
            host
         });
   }
   /// <summary>
   /// Takes no arguments and returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.RemoveSnapshot")]
   public Vmomi.Task
      RemoveAllSnapshots() {
      Invocable c = this;
      object r = c.InvokeMethod("RemoveAllSnapshots",
         new object[] {
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous removal of all snapshots.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.State.RemoveSnapshot")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      RemoveAllSnapshots(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "RemoveAllSnapshots"
        , new object[] {
         });
   }
   /// <summary>
   /// Unlike most operations here, carries no RequiresPrivilege attribute; the spec is passed as
   /// the only argument.
   /// </summary>
   public Vmomi.Task
      Reconfigure(
          Vmomi.Vm.ConfigSpec spec
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("Reconfigure",
         new object[] {
            spec
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous reconfigure, likewise without a privilege attribute.
   /// </summary>
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Reconfigure(
          Vmomi.Vm.ConfigSpec spec
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Reconfigure"
        , new object[] {
            spec
         });
   }
   /// <summary>
   /// The optional version string is sent as the single argument, null included.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Config.UpgradeVirtualHardware")]
   public Vmomi.Task
      UpgradeVirtualHardware(
         [Optional] string version
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("UpgradeVirtualHardware",
         new object[] {
            version
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous hardware upgrade.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Config.UpgradeVirtualHardware")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      UpgradeVirtualHardware(
         [Optional] string version
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "UpgradeVirtualHardware"
        , new object[] {
            version
         });
   }
   /// <summary>
   /// Optional host argument; null is still placed in the array.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOn")]
   public Vmomi.Task
      PowerOn(
         [Optional] Vmomi.HostSystem host
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("PowerOn",
         new object[] {
            host
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous power-on.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOn")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      PowerOn(
         [Optional] Vmomi.HostSystem host
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "PowerOn"
        , new object[] {
            host
         });
   }
   /// <summary>
   /// Returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOff")]
   public Vmomi.Task
      PowerOff() {
      Invocable c = this;
      object r = c.InvokeMethod("PowerOff",
         new object[] {
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous power-off.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOff")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      PowerOff(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "PowerOff"
        , new object[] {
         });
   }
   /// <summary>
   /// Returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Suspend")]
   public Vmomi.Task
      Suspend() {
      Invocable c = this;
      object r = c.InvokeMethod("Suspend",
         new object[] {
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous suspend.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Suspend")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Suspend(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Suspend"
        , new object[] {
         });
   }
   /// <summary>
   /// Returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Reset")]
   public Vmomi.Task
      Reset() {
      Invocable c = this;
      object r = c.InvokeMethod("Reset",
         new object[] {
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous reset.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Reset")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Reset(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Reset"
        , new object[] {
         });
   }
   /// <summary>
   /// Shares the PowerOff privilege but is void: the InvokeMethod result is discarded, so the
   /// blocking caller gets no Task to follow.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOff")]
   public void
      ShutdownGuest() {
      Invocable c = this;
      c.InvokeMethod("ShutdownGuest",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous guest shutdown; the MethodInvocation is the only handle the caller gets.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.PowerOff")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      ShutdownGuest(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "ShutdownGuest"
        , new object[] {
         });
   }
   /// <summary>
   /// Uses the Reset privilege and discards the InvokeMethod result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Reset")]
   public void
      RebootGuest() {
      Invocable c = this;
      c.InvokeMethod("RebootGuest",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous guest reboot.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Reset")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      RebootGuest(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "RebootGuest"
        , new object[] {
         });
   }
   /// <summary>
   /// Uses the Suspend privilege and returns nothing to the caller.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Suspend")]
   public void
      StandbyGuest() {
      Invocable c = this;
      c.InvokeMethod("StandbyGuest",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous guest standby.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.Suspend")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      StandbyGuest(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "StandbyGuest"
        , new object[] {
         });
   }
   /// <summary>
   /// Sends questionId then answerChoice; swapping the two would pass them in the wrong positions,
   /// since they share the string type and the compiler cannot catch it.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.AnswerQuestion")]
   public void
      Answer(
          string questionId
         , string answerChoice
         ) {
      Invocable c = this;
      c.InvokeMethod("Answer",
         new object[] {
            questionId
          , answerChoice
         });
   }
   /// <summary>
   /// Asynchronous answer, same argument order.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.AnswerQuestion")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Answer(
          string questionId
         , string answerChoice
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Answer"
        , new object[] {
            questionId
          , answerChoice
         });
   }
   /// <summary>
   /// Sends the customization specification and returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.Customize")]
   public Vmomi.Task
      Customize(
          Vmomi.Vm.Customization.Specification spec
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("Customize",
         new object[] {
            spec
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous customize.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.Customize")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Customize(
          Vmomi.Vm.Customization.Specification spec
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Customize"
        , new object[] {
            spec
         });
   }
   /// <summary>
   /// Same privilege and argument as Customize but void, so the blocking form returns nothing.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.Customize")]
   public void
      CheckCustomizationSpec(
          Vmomi.Vm.Customization.Specification spec
         ) {
      Invocable c = this;
      c.InvokeMethod("CheckCustomizationSpec",
         new object[] {
            spec
         });
   }
   /// <summary>
   /// Asynchronous specification check.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.Customize")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      CheckCustomizationSpec(
          Vmomi.Vm.Customization.Specification spec
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "CheckCustomizationSpec"
        , new object[] {
            spec
         });
   }
   /// <summary>
   /// The privilege attribute sits on the pool parameter rather than on the method. All four
   /// arguments go in order, with priority boxed as its enum value and state passed as the
   /// PowerStateOptional wrapper or null.
   /// </summary>
   public Vmomi.Task
      Migrate(
          [RequiresPrivilege("Resource.AssignVMToPool")]
          [Optional] Vmomi.ResourcePool pool
         , [Optional] Vmomi.HostSystem host
         , Vmomi.VirtualMachine.MovePriority priority
         , [Optional] Vmomi.VirtualMachine.PowerStateOptional state
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("Migrate",
         new object[] {
            pool
          , host
          , priority
          , state
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous migrate with the same argument order; here the attributes on pool are listed in
   /// the other order.
   /// </summary>
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Migrate(
          [Optional]
          [RequiresPrivilege("Resource.AssignVMToPool")] Vmomi.ResourcePool pool
         , [Optional] Vmomi.HostSystem host
         , Vmomi.VirtualMachine.MovePriority priority
         , [Optional] Vmomi.VirtualMachine.PowerStateOptional state
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Migrate"
        , new object[] {
            pool
          , host
          , priority
          , state
         });
   }
   /// <summary>
   /// Single spec argument; returns the Task cast from the result.
   /// </summary>
   [RequiresPrivilege("Resource.ColdMigrate")]
   public Vmomi.Task
      Relocate(
          Vmomi.Vm.RelocateSpec spec
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("Relocate",
         new object[] {
            spec
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous relocate.
   /// </summary>
   [RequiresPrivilege("Resource.ColdMigrate")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Relocate(
          Vmomi.Vm.RelocateSpec spec
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Relocate"
        , new object[] {
            spec
         });
   }
   /// <summary>
   /// The privilege attribute is on the folder parameter; folder, name and spec are sent in that
   /// order.
   /// </summary>
   public Vmomi.Task
      Clone(
          [RequiresPrivilege("VirtualMachine.Inventory.Create")]
          Vmomi.Folder folder
         , string name
         , Vmomi.Vm.CloneSpec spec
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("Clone",
         new object[] {
            folder
          , name
          , spec
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous clone, same argument order.
   /// </summary>
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Clone(
          [RequiresPrivilege("VirtualMachine.Inventory.Create")]
          Vmomi.Folder folder
         , string name
         , Vmomi.Vm.CloneSpec spec
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Clone"
        , new object[] {
            folder
          , name
          , spec
         });
   }
   /// <summary>
   /// Void and argument-free; the result is dropped.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.MarkAsTemplate")]
   public void
      MarkAsTemplate() {
      Invocable c = this;
      c.InvokeMethod("MarkAsTemplate",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous mark-as-template.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.MarkAsTemplate")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      MarkAsTemplate(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "MarkAsTemplate"
        , new object[] {
         });
   }
   /// <summary>
   /// Pool carries its own privilege attribute and is not marked Optional, while host may be null;
   /// both go into the array in that order.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.MarkAsVM")]
   public void
      MarkAsVirtualMachine(
          [RequiresPrivilege("Resource.AssignVMToPool")] Vmomi.ResourcePool pool
         , [Optional] Vmomi.HostSystem host
         ) {
      Invocable c = this;
      c.InvokeMethod("MarkAsVirtualMachine",
         new object[] {
            pool
          , host
         });
   }
   /// <summary>
   /// Asynchronous form with the same pool and host handling.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Provisioning.MarkAsVM")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      MarkAsVirtualMachine(
          [RequiresPrivilege("Resource.AssignVMToPool")] Vmomi.ResourcePool pool
         , [Optional] Vmomi.HostSystem host
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "MarkAsVirtualMachine"
        , new object[] {
            pool
          , host
         });
   }
   /// <summary>
   /// Void, argument-free; the result is dropped.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Inventory.Delete")]
   public void
      Unregister() {
      Invocable c = this;
      c.InvokeMethod("Unregister",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous unregister.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Inventory.Delete")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      Unregister(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "Unregister"
        , new object[] {
         });
   }
   /// <summary>
   /// Void, argument-free reset of guest information.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Config.ResetGuestInfo")]
   public void
      ResetGuestInformation() {
      Invocable c = this;
      c.InvokeMethod("ResetGuestInformation",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous form.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Config.ResetGuestInfo")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      ResetGuestInformation(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "ResetGuestInformation"
        , new object[] {
         });
   }
   /// <summary>
   /// Void; shares its privilege with UnmountToolsInstaller and UpgradeTools.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   public void
      MountToolsInstaller() {
      Invocable c = this;
      c.InvokeMethod("MountToolsInstaller",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous mount.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      MountToolsInstaller(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "MountToolsInstaller"
        , new object[] {
         });
   }
   /// <summary>
   /// Void counterpart to MountToolsInstaller under the same privilege.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   public void
      UnmountToolsInstaller() {
      Invocable c = this;
      c.InvokeMethod("UnmountToolsInstaller",
         new object[] {
         });
   }
   /// <summary>
   /// Asynchronous unmount.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      UnmountToolsInstaller(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "UnmountToolsInstaller"
        , new object[] {
         });
   }
   /// <summary>
   /// The optional installer options string is sent even when null; returns the Task cast from the
   /// result.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   public Vmomi.Task
      UpgradeTools(
         [Optional] string installerOptions
         ) {
      Invocable c = this;
      object r = c.InvokeMethod("UpgradeTools",
         new object[] {
            installerOptions
         });
      return (Vmomi.Task) r;
   }
   /// <summary>
   /// Asynchronous tools upgrade.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ToolsInstall")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      UpgradeTools(
         [Optional] string installerOptions
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "UpgradeTools"
        , new object[] {
            installerOptions
         });
   }
   /// <summary>
   /// Returns the result cast to the nested MksTicket type described above.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ConsoleInteract")]
   public Vmomi.VirtualMachine.MksTicket
      AcquireMksTicket() {
      Invocable c = this;
      object r = c.InvokeMethod("AcquireMksTicket",
         new object[] {
         });
      return (Vmomi.VirtualMachine.MksTicket) r;
   }
   /// <summary>
   /// Asynchronous ticket request; the handler receives the ticket.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ConsoleInteract")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      AcquireMksTicket(
       VirtualInfrastructure.MethodInvocationReturnHandler h
      ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "AcquireMksTicket"
        , new object[] {
         });
   }
   /// <summary>
   /// Width and height are boxed ints placed in that order.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ConsoleInteract")]
   public void
      SetScreenResolution(
          int width
         , int height
         ) {
      Invocable c = this;
      c.InvokeMethod("SetScreenResolution",
         new object[] {
            width
          , height
         });
   }
   /// <summary>
   /// Asynchronous resolution change, same argument order.
   /// </summary>
   [RequiresPrivilege("VirtualMachine.Interact.ConsoleInteract")]
   [Async]
   public VirtualInfrastructure.MethodInvocation
      SetScreenResolution(
          int width
         , int height
         , VirtualInfrastructure.MethodInvocationReturnHandler h
         ) {
      Invocable c = this;
      return c.InvokeMethod(h
        , "SetScreenResolution"
        , new object[] {
            width
          , height
         });
   }
}
}
