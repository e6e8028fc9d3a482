/*
 * Defines data classes for host, datastore and virtual machine events, each paired with a typed
 * array wrapper over ArrayObject. Most event classes derive from HostEvent; VmEvent derives from
 * Event, and the four VM state classes at the end derive from VmEvent. Each event exposes
 * read-only properties backed by protected fields with fixed defaults, tagged with FilteredAs and
 * a lowercase-first name string. Instances come from a static NewInstance that passes the class's
 * own type to DataObject.New and downcasts the result. The array wrappers keep their elements in
 * ArrayObject storage and add only compile-time typing on input and a cast on every read.
 */
using VirtualInfrastructure;
using System.Xml.Serialization;

namespace Vmomi.Event
{
   /// <summary>
   /// Typed wrapper for HostCnxFailedNoAccessEvent items that adds no storage of its own. The
   /// element list lives entirely in the base class, and these members only narrow what callers
   /// pass in and get back.
   /// </summary>
   public class HostCnxFailedNoAccessEventArray : ArrayObject
   {
      /// <summary>
      /// `new` hides the base indexer rather than overriding it, so the static type of the
      /// reference decides which one runs. Through an ArrayObject-typed variable the untyped base
      /// indexer is used and no cast happens here. There is no setter, so changes go through Append
      /// and Remove.
      /// </summary>
      public new HostCnxFailedNoAccessEvent this[int index]
      {
        // Bounds and lookup are left to GetElement. The cast then passes a null element through as
        // null and throws InvalidCastException for any element that is not this type or a
        // subclass, for example an object added through the base Append.
        get{ return (HostCnxFailedNoAccessEvent) GetElement(index); }
      }

      /// <summary>
      /// Upcasting to object binds the call to the base object-typed Append. The typed parameter
      /// only rejects other event types at compile time and adds no runtime check.
      /// </summary>
      public void Append(HostCnxFailedNoAccessEvent item) { base.Append((object) item); }

      /// <summary>
      /// Matching of the item to remove is done entirely by the base Remove; a null argument is
      /// passed straight through to it.
      /// </summary>
      public void Remove(HostCnxFailedNoAccessEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Host event that carries a text reason. Like the other event classes here, its data has no
   /// public setter and is held in a protected field.
   /// </summary>
   public class HostShutdownEvent : HostEvent
   {
      /// <summary>
      /// The attribute string is separate from the C# name, so renaming the property leaves the tag
      /// "reason" unchanged. Every tagged property below follows the same pattern of the property
      /// name with its first letter lowered.
      /// </summary>
      [FilteredAs("reason")]
      public string Reason
      {
         // The getter returns whatever mReason holds, which is "" on a fresh object unless
         // something writes the field.
         get{ return mReason; }
      }
      /// <summary>
      /// Because the method is static, HostShutdownEvent.NewInstance() is bound at compile time.
      /// The downcast passes null through and throws InvalidCastException if DataObject.New returns
      /// an object of an unrelated type.
      /// </summary>
      public static HostShutdownEvent NewInstance()
      {
        return (HostShutdownEvent) DataObject.New(typeof(HostShutdownEvent));
      }

      /// <summary>
      /// The empty-string initializer means readers of Reason get "" rather than null until the
      /// field is assigned. The field is protected, so subclasses can write it.
      /// </summary>
      protected string mReason = "";
   }

   /// <summary>
   /// Same typed-wrapper pattern for HostShutdownEvent. Append and Remove accept only this type at
   /// compile time, while the indexer casts on every read.
   /// </summary>
   public class HostShutdownEventArray : ArrayObject
   {
      public new HostShutdownEvent this[int index]
      {
        // If element 0 holds a HostShutdownEvent, this[0] returns it typed. If it holds a
        // HostAddedEvent, the cast throws InvalidCastException, because the two are sibling
        // classes under HostEvent.
        get{ return (HostShutdownEvent) GetElement(index); }
      }

      public void Append(HostShutdownEvent item) { base.Append((object) item); }

      public void Remove(HostShutdownEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Carries no fields beyond HostEvent. Its only difference from HostEvent is its runtime type,
   /// which NewInstance passes to DataObject.New and which the matching array indexer casts to.
   /// </summary>
   public class HostCnxFailedNotFoundEvent : HostEvent
   {
      public static HostCnxFailedNotFoundEvent NewInstance()
      {
        return (HostCnxFailedNotFoundEvent) DataObject.New(typeof(HostCnxFailedNotFoundEvent));
      }
   }

   /// <summary>
   /// Wrapper whose indexer returns HostCnxFailedNotFoundEvent; a null slot reads back as null, not
   /// as an exception.
   /// </summary>
   public class HostCnxFailedNotFoundEventArray : ArrayObject
   {
      public new HostCnxFailedNotFoundEvent this[int index]
      {
        get{ return (HostCnxFailedNotFoundEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedNotFoundEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedNotFoundEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Another field-less HostEvent subclass that is distinguished only by its type.
   /// </summary>
   public class HostCnxFailedTimeoutEvent : HostEvent
   {
      public static HostCnxFailedTimeoutEvent NewInstance()
      {
        return (HostCnxFailedTimeoutEvent) DataObject.New(typeof(HostCnxFailedTimeoutEvent));
      }
   }

   /// <summary>
   /// Typed array for timeout events. Reads through an ArrayObject reference skip the cast in this
   /// indexer.
   /// </summary>
   public class HostCnxFailedTimeoutEventArray : ArrayObject
   {
      public new HostCnxFailedTimeoutEvent this[int index]
      {
        get{ return (HostCnxFailedTimeoutEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedTimeoutEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedTimeoutEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass; any data it carries comes from HostEvent.
   /// </summary>
   public class HostUpgradeFailedEvent : HostEvent
   {
      public static HostUpgradeFailedEvent NewInstance()
      {
        return (HostUpgradeFailedEvent) DataObject.New(typeof(HostUpgradeFailedEvent));
      }
   }

   /// <summary>
   /// Same wrapper pattern; Remove on an item not in the list is handled however the base Remove
   /// handles it.
   /// </summary>
   public class HostUpgradeFailedEventArray : ArrayObject
   {
      public new HostUpgradeFailedEvent this[int index]
      {
        get{ return (HostUpgradeFailedEvent) GetElement(index); }
      }

      public void Append(HostUpgradeFailedEvent item) { base.Append((object) item); }

      public void Remove(HostUpgradeFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass. It is a separate type from the Entered and Exit classes below,
   /// so a cast between them throws.
   /// </summary>
   public class EnteringMaintenanceModeEvent : HostEvent
   {
      public static EnteringMaintenanceModeEvent NewInstance()
      {
        return (EnteringMaintenanceModeEvent) DataObject.New(typeof(EnteringMaintenanceModeEvent));
      }
   }

   public class EnteringMaintenanceModeEventArray : ArrayObject
   {
      public new EnteringMaintenanceModeEvent this[int index]
      {
        get{ return (EnteringMaintenanceModeEvent) GetElement(index); }
      }

      public void Append(EnteringMaintenanceModeEvent item) { base.Append((object) item); }

      public void Remove(EnteringMaintenanceModeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass with its own runtime type for casts and for DataObject.New.
   /// </summary>
   public class EnteredMaintenanceModeEvent : HostEvent
   {
      public static EnteredMaintenanceModeEvent NewInstance()
      {
        return (EnteredMaintenanceModeEvent) DataObject.New(typeof(EnteredMaintenanceModeEvent));
      }
   }

   public class EnteredMaintenanceModeEventArray : ArrayObject
   {
      public new EnteredMaintenanceModeEvent this[int index]
      {
        get{ return (EnteredMaintenanceModeEvent) GetElement(index); }
      }

      public void Append(EnteredMaintenanceModeEvent item) { base.Append((object) item); }

      public void Remove(EnteredMaintenanceModeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass, created only through its own NewInstance in the code shown
   /// here.
   /// </summary>
   public class ExitMaintenanceModeEvent : HostEvent
   {
      public static ExitMaintenanceModeEvent NewInstance()
      {
        return (ExitMaintenanceModeEvent) DataObject.New(typeof(ExitMaintenanceModeEvent));
      }
   }

   public class ExitMaintenanceModeEventArray : ArrayObject
   {
      public new ExitMaintenanceModeEvent this[int index]
      {
        get{ return (ExitMaintenanceModeEvent) GetElement(index); }
      }

      public void Append(ExitMaintenanceModeEvent item) { base.Append((object) item); }

      public void Remove(ExitMaintenanceModeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass; its distinct type is all that separates it from a plain
   /// HostEvent.
   /// </summary>
   public class CanceledHostOperationEvent : HostEvent
   {
      public static CanceledHostOperationEvent NewInstance()
      {
        return (CanceledHostOperationEvent) DataObject.New(typeof(CanceledHostOperationEvent));
      }
   }

   public class CanceledHostOperationEventArray : ArrayObject
   {
      public new CanceledHostOperationEvent this[int index]
      {
        get{ return (CanceledHostOperationEvent) GetElement(index); }
      }

      public void Append(CanceledHostOperationEvent item) { base.Append((object) item); }

      public void Remove(CanceledHostOperationEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass; the typed array below accepts nothing else at compile time.
   /// </summary>
   public class TimedOutHostOperationEvent : HostEvent
   {
      public static TimedOutHostOperationEvent NewInstance()
      {
        return (TimedOutHostOperationEvent) DataObject.New(typeof(TimedOutHostOperationEvent));
      }
   }

   public class TimedOutHostOperationEventArray : ArrayObject
   {
      public new TimedOutHostOperationEvent this[int index]
      {
        get{ return (TimedOutHostOperationEvent) GetElement(index); }
      }

      public void Append(TimedOutHostOperationEvent item) { base.Append((object) item); }

      public void Remove(TimedOutHostOperationEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The enabled, disabled, enabling, disabling, error and ok classes that follow are all
   /// field-less siblings under HostEvent. Code that needs to tell them apart must test the runtime
   /// type.
   /// </summary>
   public class HostDasEnabledEvent : HostEvent
   {
      public static HostDasEnabledEvent NewInstance()
      {
        return (HostDasEnabledEvent) DataObject.New(typeof(HostDasEnabledEvent));
      }
   }

   public class HostDasEnabledEventArray : ArrayObject
   {
      public new HostDasEnabledEvent this[int index]
      {
        get{ return (HostDasEnabledEvent) GetElement(index); }
      }

      public void Append(HostDasEnabledEvent item) { base.Append((object) item); }

      public void Remove(HostDasEnabledEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less sibling of HostDasEnabledEvent; neither class derives from the other.
   /// </summary>
   public class HostDasDisabledEvent : HostEvent
   {
      public static HostDasDisabledEvent NewInstance()
      {
        return (HostDasDisabledEvent) DataObject.New(typeof(HostDasDisabledEvent));
      }
   }

   public class HostDasDisabledEventArray : ArrayObject
   {
      public new HostDasDisabledEvent this[int index]
      {
        get{ return (HostDasDisabledEvent) GetElement(index); }
      }

      public void Append(HostDasDisabledEvent item) { base.Append((object) item); }

      public void Remove(HostDasDisabledEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass in the same sibling group.
   /// </summary>
   public class HostDasEnablingEvent : HostEvent
   {
      public static HostDasEnablingEvent NewInstance()
      {
        return (HostDasEnablingEvent) DataObject.New(typeof(HostDasEnablingEvent));
      }
   }

   public class HostDasEnablingEventArray : ArrayObject
   {
      public new HostDasEnablingEvent this[int index]
      {
        get{ return (HostDasEnablingEvent) GetElement(index); }
      }

      public void Append(HostDasEnablingEvent item) { base.Append((object) item); }

      public void Remove(HostDasEnablingEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass in the same sibling group.
   /// </summary>
   public class HostDasDisablingEvent : HostEvent
   {
      public static HostDasDisablingEvent NewInstance()
      {
        return (HostDasDisablingEvent) DataObject.New(typeof(HostDasDisablingEvent));
      }
   }

   public class HostDasDisablingEventArray : ArrayObject
   {
      public new HostDasDisablingEvent this[int index]
      {
        get{ return (HostDasDisablingEvent) GetElement(index); }
      }

      public void Append(HostDasDisablingEvent item) { base.Append((object) item); }

      public void Remove(HostDasDisablingEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Carries no error detail of its own; any detail present comes from HostEvent fields.
   /// </summary>
   public class HostDasErrorEvent : HostEvent
   {
      public static HostDasErrorEvent NewInstance()
      {
        return (HostDasErrorEvent) DataObject.New(typeof(HostDasErrorEvent));
      }
   }

   public class HostDasErrorEventArray : ArrayObject
   {
      public new HostDasErrorEvent this[int index]
      {
        get{ return (HostDasErrorEvent) GetElement(index); }
      }

      public void Append(HostDasErrorEvent item) { base.Append((object) item); }

      public void Remove(HostDasErrorEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass that closes this sibling group.
   /// </summary>
   public class HostDasOkEvent : HostEvent
   {
      public static HostDasOkEvent NewInstance()
      {
        return (HostDasOkEvent) DataObject.New(typeof(HostDasOkEvent));
      }
   }

   /// <summary>
   /// Typed array for HostDasOkEvent; reading an element of another sibling type through it throws
   /// InvalidCastException.
   /// </summary>
   public class HostDasOkEventArray : ArrayObject
   {
      public new HostDasOkEvent this[int index]
      {
        get{ return (HostDasOkEvent) GetElement(index); }
      }

      public void Append(HostDasOkEvent item) { base.Append((object) item); }

      public void Remove(HostDasOkEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass.
   /// </summary>
   public class VcAgentUpgradedEvent : HostEvent
   {
      public static VcAgentUpgradedEvent NewInstance()
      {
        return (VcAgentUpgradedEvent) DataObject.New(typeof(VcAgentUpgradedEvent));
      }
   }

   public class VcAgentUpgradedEventArray : ArrayObject
   {
      public new VcAgentUpgradedEvent this[int index]
      {
        get{ return (VcAgentUpgradedEvent) GetElement(index); }
      }

      public void Append(VcAgentUpgradedEvent item) { base.Append((object) item); }

      public void Remove(VcAgentUpgradedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass; unlike DrsResourceConfigureFailedEvent below, it holds no
   /// fault object.
   /// </summary>
   public class VcAgentUpgradeFailedEvent : HostEvent
   {
      public static VcAgentUpgradeFailedEvent NewInstance()
      {
        return (VcAgentUpgradeFailedEvent) DataObject.New(typeof(VcAgentUpgradeFailedEvent));
      }
   }

   public class VcAgentUpgradeFailedEventArray : ArrayObject
   {
      public new VcAgentUpgradeFailedEvent this[int index]
      {
        get{ return (VcAgentUpgradeFailedEvent) GetElement(index); }
      }

      public void Append(VcAgentUpgradeFailedEvent item) { base.Append((object) item); }

      public void Remove(VcAgentUpgradeFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass.
   /// </summary>
   public class HostAddedEvent : HostEvent
   {
      public static HostAddedEvent NewInstance()
      {
        return (HostAddedEvent) DataObject.New(typeof(HostAddedEvent));
      }
   }

   public class HostAddedEventArray : ArrayObject
   {
      public new HostAddedEvent this[int index]
      {
        get{ return (HostAddedEvent) GetElement(index); }
      }

      public void Append(HostAddedEvent item) { base.Append((object) item); }

      public void Remove(HostAddedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Unlike HostAddedEvent, this class carries the host name as text.
   /// </summary>
   public class HostAddFailedEvent : HostEvent
   {
      [FilteredAs("hostname")]
      public string Hostname
      {
         // Returns "" on an instance whose field was never assigned, so an empty value does not
         // tell a missing name apart from an unset one.
         get{ return mHostname; }
      }
      public static HostAddFailedEvent NewInstance()
      {
        return (HostAddFailedEvent) DataObject.New(typeof(HostAddFailedEvent));
      }

      /// <summary>
      /// Protected with an empty-string default, matching the other string fields in this file.
      /// </summary>
      protected string mHostname = "";
   }

   public class HostAddFailedEventArray : ArrayObject
   {
      public new HostAddFailedEvent this[int index]
      {
        get{ return (HostAddFailedEvent) GetElement(index); }
      }

      public void Append(HostAddFailedEvent item) { base.Append((object) item); }

      public void Remove(HostAddFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Event holding an account name and a flag. The flag defaults to false, so a fresh instance
   /// reads as Group == false.
   /// </summary>
   public class AccountRemovedEvent : HostEvent
   {
      /// name of the user or group 
      [FilteredAs("account")]
      public string Account
      {
         get{ return mAccount; }
      }
      /// <summary>
      /// This "group" tag is a bool here, while UserAssignedToGroup and UserUnassignedFromGroup use
      /// the same tag for a string. Code that reads values by tag must handle both types.
      /// </summary>
      [FilteredAs("group")]
      public bool Group
      {
         get{ return mGroup; }
      }
      public static AccountRemovedEvent NewInstance()
      {
        return (AccountRemovedEvent) DataObject.New(typeof(AccountRemovedEvent));
      }

      protected string mAccount = "";
      /// <summary>
      /// C# would also zero a bool field without this initializer, so the explicit false only makes
      /// the default visible.
      /// </summary>
      protected bool mGroup = false;
   }

   public class AccountRemovedEventArray : ArrayObject
   {
      public new AccountRemovedEvent this[int index]
      {
        get{ return (AccountRemovedEvent) GetElement(index); }
      }

      public void Append(AccountRemovedEvent item) { base.Append((object) item); }

      public void Remove(AccountRemovedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The type name has no Event suffix, and the array class below follows it as
   /// UserPasswordChangedArray.
   /// </summary>
   public class UserPasswordChanged : HostEvent
   {
      [FilteredAs("userLogin")]
      public string UserLogin
      {
         get{ return mUserLogin; }
      }
      public static UserPasswordChanged NewInstance()
      {
        return (UserPasswordChanged) DataObject.New(typeof(UserPasswordChanged));
      }

      /// <summary>
      /// Empty string by default; nothing shown here writes it.
      /// </summary>
      protected string mUserLogin = "";
   }

   public class UserPasswordChangedArray : ArrayObject
   {
      public new UserPasswordChanged this[int index]
      {
        get{ return (UserPasswordChanged) GetElement(index); }
      }

      public void Append(UserPasswordChanged item) { base.Append((object) item); }

      public void Remove(UserPasswordChanged item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Holds the login and the group as two strings, both defaulting to "".
   /// </summary>
   public class UserAssignedToGroup : HostEvent
   {
      [FilteredAs("userLogin")]
      public string UserLogin
      {
         get{ return mUserLogin; }
      }
      [FilteredAs("group")]
      public string Group
      {
         get{ return mGroup; }
      }
      public static UserAssignedToGroup NewInstance()
      {
        return (UserAssignedToGroup) DataObject.New(typeof(UserAssignedToGroup));
      }

      /// <summary>
      /// Both fields start as "", so an event read before assignment reports an empty login and an
      /// empty group rather than null.
      /// </summary>
      protected string mUserLogin = "";
      protected string mGroup = "";
   }

   public class UserAssignedToGroupArray : ArrayObject
   {
      public new UserAssignedToGroup this[int index]
      {
        get{ return (UserAssignedToGroup) GetElement(index); }
      }

      public void Append(UserAssignedToGroup item) { base.Append((object) item); }

      public void Remove(UserAssignedToGroup item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Same two string properties as UserAssignedToGroup, but the classes are siblings under
   /// HostEvent, so one cannot be cast to the other.
   /// </summary>
   public class UserUnassignedFromGroup : HostEvent
   {
      [FilteredAs("userLogin")]
      public string UserLogin
      {
         get{ return mUserLogin; }
      }
      [FilteredAs("group")]
      public string Group
      {
         get{ return mGroup; }
      }
      public static UserUnassignedFromGroup NewInstance()
      {
        return (UserUnassignedFromGroup) DataObject.New(typeof(UserUnassignedFromGroup));
      }

      protected string mUserLogin = "";
      protected string mGroup = "";
   }

   public class UserUnassignedFromGroupArray : ArrayObject
   {
      public new UserUnassignedFromGroup this[int index]
      {
        get{ return (UserUnassignedFromGroup) GetElement(index); }
      }

      public void Append(UserUnassignedFromGroup item) { base.Append((object) item); }

      public void Remove(UserUnassignedFromGroup item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Carries one string that defaults to "".
   /// </summary>
   public class DatastorePrincipalConfigured : HostEvent
   {
      [FilteredAs("datastorePrincipal")]
      public string DatastorePrincipal
      {
         get{ return mDatastorePrincipal; }
      }
      public static DatastorePrincipalConfigured NewInstance()
      {
        return (DatastorePrincipalConfigured) DataObject.New(typeof(DatastorePrincipalConfigured));
      }

      protected string mDatastorePrincipal = "";
   }

   public class DatastorePrincipalConfiguredArray : ArrayObject
   {
      public new DatastorePrincipalConfigured this[int index]
      {
        get{ return (DatastorePrincipalConfigured) GetElement(index); }
      }

      public void Append(DatastorePrincipalConfigured item) { base.Append((object) item); }

      public void Remove(DatastorePrincipalConfigured item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The datastore is an object reference that defaults to null. Code reading Datastore must
   /// null-check it before using its members, or a fresh instance throws NullReferenceException.
   /// </summary>
   public class VMFSDatastoreCreatedEvent : HostEvent
   {
      [FilteredAs("datastore")]
      public DatastoreEventArgument Datastore
      {
         get{ return mDatastore; }
      }
      public static VMFSDatastoreCreatedEvent NewInstance()
      {
        return (VMFSDatastoreCreatedEvent) DataObject.New(typeof(VMFSDatastoreCreatedEvent));
      }

      /// <summary>
      /// A null default, unlike the "" used for the string fields.
      /// </summary>
      protected DatastoreEventArgument mDatastore = null;
   }

   public class VMFSDatastoreCreatedEventArray : ArrayObject
   {
      public new VMFSDatastoreCreatedEvent this[int index]
      {
        get{ return (VMFSDatastoreCreatedEvent) GetElement(index); }
      }

      public void Append(VMFSDatastoreCreatedEvent item) { base.Append((object) item); }

      public void Remove(VMFSDatastoreCreatedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Same shape as VMFSDatastoreCreatedEvent, but a separate sibling type, so each kind needs its
   /// own array wrapper.
   /// </summary>
   public class NASDatastoreCreatedEvent : HostEvent
   {
      [FilteredAs("datastore")]
      public DatastoreEventArgument Datastore
      {
         get{ return mDatastore; }
      }
      public static NASDatastoreCreatedEvent NewInstance()
      {
        return (NASDatastoreCreatedEvent) DataObject.New(typeof(NASDatastoreCreatedEvent));
      }

      protected DatastoreEventArgument mDatastore = null;
   }

   public class NASDatastoreCreatedEventArray : ArrayObject
   {
      public new NASDatastoreCreatedEvent this[int index]
      {
        get{ return (NASDatastoreCreatedEvent) GetElement(index); }
      }

      public void Append(NASDatastoreCreatedEvent item) { base.Append((object) item); }

      public void Remove(NASDatastoreCreatedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Third datastore-created variant, with the same null-defaulting Datastore property.
   /// </summary>
   public class LocalDatastoreCreatedEvent : HostEvent
   {
      [FilteredAs("datastore")]
      public DatastoreEventArgument Datastore
      {
         get{ return mDatastore; }
      }
      public static LocalDatastoreCreatedEvent NewInstance()
      {
        return (LocalDatastoreCreatedEvent) DataObject.New(typeof(LocalDatastoreCreatedEvent));
      }

      protected DatastoreEventArgument mDatastore = null;
   }

   public class LocalDatastoreCreatedEventArray : ArrayObject
   {
      public new LocalDatastoreCreatedEvent this[int index]
      {
        get{ return (LocalDatastoreCreatedEvent) GetElement(index); }
      }

      public void Append(LocalDatastoreCreatedEvent item) { base.Append((object) item); }

      public void Remove(LocalDatastoreCreatedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Holds the removed datastore as a DatastoreEventArgument, which is null until assigned.
   /// </summary>
   public class DatastoreRemovedOnHostEvent : HostEvent
   {
      [FilteredAs("datastore")]
      public DatastoreEventArgument Datastore
      {
         get{ return mDatastore; }
      }
      public static DatastoreRemovedOnHostEvent NewInstance()
      {
        return (DatastoreRemovedOnHostEvent) DataObject.New(typeof(DatastoreRemovedOnHostEvent));
      }

      protected DatastoreEventArgument mDatastore = null;
   }

   public class DatastoreRemovedOnHostEventArray : ArrayObject
   {
      public new DatastoreRemovedOnHostEvent this[int index]
      {
        get{ return (DatastoreRemovedOnHostEvent) GetElement(index); }
      }

      public void Append(DatastoreRemovedOnHostEvent item) { base.Append((object) item); }

      public void Remove(DatastoreRemovedOnHostEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Records a rename as two strings. Both default to "", so on an unassigned instance OldName
   /// equals NewName.
   /// </summary>
   public class DatastoreRenamedOnHostEvent : HostEvent
   {
      [FilteredAs("oldName")]
      public string OldName
      {
         get{ return mOldName; }
      }
      [FilteredAs("newName")]
      public string NewName
      {
         get{ return mNewName; }
      }
      public static DatastoreRenamedOnHostEvent NewInstance()
      {
        return (DatastoreRenamedOnHostEvent) DataObject.New(typeof(DatastoreRenamedOnHostEvent));
      }

      protected string mOldName = "";
      protected string mNewName = "";
   }

   public class DatastoreRenamedOnHostEventArray : ArrayObject
   {
      public new DatastoreRenamedOnHostEvent this[int index]
      {
        get{ return (DatastoreRenamedOnHostEvent) GetElement(index); }
      }

      public void Append(DatastoreRenamedOnHostEvent item) { base.Append((object) item); }

      public void Remove(DatastoreRenamedOnHostEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Same single DatastoreEventArgument property as the created and removed events, with a null
   /// default.
   /// </summary>
   public class DatastoreDiscoveredEvent : HostEvent
   {
      [FilteredAs("datastore")]
      public DatastoreEventArgument Datastore
      {
         get{ return mDatastore; }
      }
      public static DatastoreDiscoveredEvent NewInstance()
      {
        return (DatastoreDiscoveredEvent) DataObject.New(typeof(DatastoreDiscoveredEvent));
      }

      protected DatastoreEventArgument mDatastore = null;
   }

   public class DatastoreDiscoveredEventArray : ArrayObject
   {
      public new DatastoreDiscoveredEvent this[int index]
      {
        get{ return (DatastoreDiscoveredEvent) GetElement(index); }
      }

      public void Append(DatastoreDiscoveredEvent item) { base.Append((object) item); }

      public void Remove(DatastoreDiscoveredEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Here Reason is a MethodFault object rather than the string used by HostShutdownEvent,
   /// although both carry the tag "reason".
   /// </summary>
   public class DrsResourceConfigureFailedEvent : HostEvent
   {
      [FilteredAs("reason")]
      public VirtualInfrastructure.MethodFault Reason
      {
         get{ return mReason; }
      }
      public static DrsResourceConfigureFailedEvent NewInstance()
      {
        return (DrsResourceConfigureFailedEvent) DataObject.New(typeof(DrsResourceConfigureFailedEvent));
      }

      /// <summary>
      /// Defaults to null; callers must check for null before reading any member of the fault.
      /// </summary>
      protected VirtualInfrastructure.MethodFault mReason = null;
   }

   public class DrsResourceConfigureFailedEventArray : ArrayObject
   {
      public new DrsResourceConfigureFailedEvent this[int index]
      {
        get{ return (DrsResourceConfigureFailedEvent) GetElement(index); }
      }

      public void Append(DrsResourceConfigureFailedEvent item) { base.Append((object) item); }

      public void Remove(DrsResourceConfigureFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less HostEvent subclass with no fault property, unlike the failed variant above.
   /// </summary>
   public class DrsResourceConfigureSyncedEvent : HostEvent
   {
      public static DrsResourceConfigureSyncedEvent NewInstance()
      {
        return (DrsResourceConfigureSyncedEvent) DataObject.New(typeof(DrsResourceConfigureSyncedEvent));
      }
   }

   public class DrsResourceConfigureSyncedEventArray : ArrayObject
   {
      public new DrsResourceConfigureSyncedEvent this[int index]
      {
        get{ return (DrsResourceConfigureSyncedEvent) GetElement(index); }
      }

      public void Append(DrsResourceConfigureSyncedEvent item) { base.Append((object) item); }

      public void Remove(DrsResourceConfigureSyncedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Derives from Event, not HostEvent, so a VmEvent cannot be held in a HostEvent-typed
   /// reference. It is the base of the four VM state classes below, which inherit Template.
   /// </summary>
   public class VmEvent : Event
   {
      [FilteredAs("template")]
      public bool Template
      {
         // Read-only; it returns false on any instance whose mTemplate was never set.
         get{ return mTemplate; }
      }
      /// <summary>
      /// Creates a plain VmEvent. Each subclass hides this method with its own `static new`
      /// version, and the type named in the call decides which one runs.
      /// </summary>
      public static VmEvent NewInstance()
      {
        return (VmEvent) DataObject.New(typeof(VmEvent));
      }

      protected bool mTemplate = false;
   }

   /// <summary>
   /// The cast to VmEvent also succeeds for elements of any VmEvent subclass. For example, an
   /// element that is a VmPoweredOnEvent reads back without error here, unlike in the leaf arrays.
   /// </summary>
   public class VmEventArray : ArrayObject
   {
      public new VmEvent this[int index]
      {
        get{ return (VmEvent) GetElement(index); }
      }

      public void Append(VmEvent item) { base.Append((object) item); }

      public void Remove(VmEvent item) { base.Remove((object) item); }
   }

   public class VmPoweredOffEvent : VmEvent
   {
      /// <summary>
      /// `new` is needed because VmEvent declares a static NewInstance with the same signature;
      /// without it the code still compiles but with warning CS0108.
      /// VmPoweredOffEvent.NewInstance() builds this type, while VmEvent.NewInstance() still builds
      /// a plain VmEvent.
      /// </summary>
      public static new VmPoweredOffEvent NewInstance()
      {
        return (VmPoweredOffEvent) DataObject.New(typeof(VmPoweredOffEvent));
      }
   }

   /// <summary>
   /// Accepts only VmPoweredOffEvent at compile time, even though VmEventArray would accept it as
   /// well.
   /// </summary>
   public class VmPoweredOffEventArray : ArrayObject
   {
      public new VmPoweredOffEvent this[int index]
      {
        get{ return (VmPoweredOffEvent) GetElement(index); }
      }

      public void Append(VmPoweredOffEvent item) { base.Append((object) item); }

      public void Remove(VmPoweredOffEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less VmEvent subclass; it inherits Template, so a fresh instance reports Template ==
   /// false.
   /// </summary>
   public class VmPoweredOnEvent : VmEvent
   {
      public static new VmPoweredOnEvent NewInstance()
      {
        return (VmPoweredOnEvent) DataObject.New(typeof(VmPoweredOnEvent));
      }
   }

   public class VmPoweredOnEventArray : ArrayObject
   {
      public new VmPoweredOnEvent this[int index]
      {
        get{ return (VmPoweredOnEvent) GetElement(index); }
      }

      public void Append(VmPoweredOnEvent item) { base.Append((object) item); }

      public void Remove(VmPoweredOnEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Field-less VmEvent subclass whose NewInstance hides VmEvent's in the same way.
   /// </summary>
   public class VmSuspendedEvent : VmEvent
   {
      public static new VmSuspendedEvent NewInstance()
      {
        return (VmSuspendedEvent) DataObject.New(typeof(VmSuspendedEvent));
      }
   }

   public class VmSuspendedEventArray : ArrayObject
   {
      public new VmSuspendedEvent this[int index]
      {
        get{ return (VmSuspendedEvent) GetElement(index); }
      }

      public void Append(VmSuspendedEvent item) { base.Append((object) item); }

      public void Remove(VmSuspendedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Last VmEvent subclass here; like its siblings, it adds no data and hides NewInstance.
   /// </summary>
   public class VmStartingEvent : VmEvent
   {
      public static new VmStartingEvent NewInstance()
      {
        return (VmStartingEvent) DataObject.New(typeof(VmStartingEvent));
      }
   }

   /// <summary>
   /// Typed wrapper for VmStartingEvent. A VmPoweredOnEvent placed in its storage through the base
   /// Append would make this indexer throw on read.
   /// </summary>
   public class VmStartingEventArray : ArrayObject
   {
      public new VmStartingEvent this[int index]
      {
        get{ return (VmStartingEvent) GetElement(index); }
      }

      public void Append(VmStartingEvent item) { base.Append((object) item); }

      public void Remove(VmStartingEvent item) { base.Remove((object) item); }
   }
}
