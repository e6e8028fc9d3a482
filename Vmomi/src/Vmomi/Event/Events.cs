/*
 * Defines typed event records for permission, role, datastore, task, license, migration and
 * cluster activity, each paired with a list wrapper typed to that event. Every event class offers
 * a static NewInstance that passes its own Type to the inherited New and casts the result back, so
 * callers get a correctly typed object without casting themselves. Event data sits in protected
 * fields that start at null, empty string or false and is read through getters tagged with
 * FilteredAs names; only four properties also have setters. Each list wrapper derives from
 * ArrayObject, casts elements on the way out of GetElement, and forwards Append and Remove to the
 * base list. The event classes form a hierarchy under Event, AuthorizationEvent, PermissionEvent
 * and VmEvent, while the list wrappers all derive directly from ArrayObject and not from one
 * another.
 */
namespace Vmomi.Event
{
    using VirtualInfrastructure;
    
    // ------------------------------------------------------------
    // PermissionUpdatedEvent : PermissionEvent { 
    // ------------------------------------------------------------
    public class PermissionUpdatedEvent : PermissionEvent
    {
        // ------------------------------------------------------------
        // PermissionUpdatedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static PermissionUpdatedEvent NewInstance()
        {
            // Passes typeof(PermissionUpdatedEvent) explicitly instead of relying on the calling
            // class, so New is asked for this exact type. The explicit cast throws
            // InvalidCastException if New returns an object of an incompatible type, and lets a
            // null result through as null. Because the method is declared with new, a call written
            // as PermissionEvent.NewInstance() reaches the base version and not this one.
            return (PermissionUpdatedEvent) PermissionUpdatedEvent.New(typeof(PermissionUpdatedEvent));
        }
        
        // ------------------------------------------------------------
        // Property PermissionUpdatedEvent.Role
        // ------------------------------------------------------------
        [FilteredAs("role")]
        public RoleEventArgument Role
        {
            get
            {
                // Returns the stored reference as is. No setter is declared, so code outside this
                // class and its subclasses cannot change the value, and a fresh instance reports
                // null here.
                return this.mRole;
            }
        }
        /// <summary>
        /// Starts as null. Readers of Role must handle null whenever nothing has written this
        /// protected field.
        /// </summary>
        protected RoleEventArgument mRole = null;
        
        // ------------------------------------------------------------
        // Property PermissionUpdatedEvent.Propagate
        // ------------------------------------------------------------
        [FilteredAs("propagate")]
        public bool Propagate
        {
            get
            {
                // Returns the flag directly. A fresh instance reports false, so a caller cannot
                // tell a flag that was never written from one explicitly set to false.
                return this.mPropagate;
            }
        }
        /// <summary>
        /// Defaults to false because it is a value type. Unlike the reference-typed fields in this
        /// document, it can never be null.
        /// </summary>
        protected bool mPropagate = false;
    }
    
    // ------------------------------------------------------------
    // PermissionUpdatedEventArray
    // ------------------------------------------------------------
    public class PermissionUpdatedEventArray : ArrayObject
    {
        new public PermissionUpdatedEvent this[int index]
        {
            // Fetches the element through GetElement and casts it to PermissionUpdatedEvent. For
            // example, if slot 2 holds a PermissionRemovedEvent, reading this[2] throws
            // InvalidCastException, because the two are sibling types; a null slot comes back as
            // null.
            get { return (PermissionUpdatedEvent)this.GetElement(index); }
        }
        
        new public void Append(PermissionUpdatedEvent item)
        {
            // Goes through base explicitly. An unqualified Append(item) with an argument of this
            // type would bind back to this overload and recurse until the stack overflowed.
            base.Append(item);
        }
        
        new public void Remove(PermissionUpdatedEvent item)
        {
            // Delegates to the base list's Remove unchanged. Whatever the base does with a missing
            // or null item also happens here, because this wrapper adds no checks of its own.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // PermissionRemovedEvent : PermissionEvent { 
    // ------------------------------------------------------------
    public class PermissionRemovedEvent : PermissionEvent
    {
        // ------------------------------------------------------------
        // PermissionRemovedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static PermissionRemovedEvent NewInstance()
        {
            // Adds no fields, so a PermissionRemovedEvent carries only what PermissionEvent
            // provides. The distinct runtime type is what sets it apart from other permission
            // events.
            return (PermissionRemovedEvent) PermissionRemovedEvent.New(typeof(PermissionRemovedEvent));
        }
    }
    
    // ------------------------------------------------------------
    // PermissionRemovedEventArray
    // ------------------------------------------------------------
    public class PermissionRemovedEventArray : ArrayObject
    {
        new public PermissionRemovedEvent this[int index]
        {
            // The cast succeeds for PermissionRemovedEvent and for any subclass of it, but fails
            // for sibling permission events such as PermissionUpdatedEvent stored in the same
            // underlying list.
            get { return (PermissionRemovedEvent)this.GetElement(index); }
        }
        
        new public void Append(PermissionRemovedEvent item)
        {
            // Calls the base Append through base. Calling Append(item) here would pick this same
            // overload again, because the argument already has the narrow type.
            base.Append(item);
        }
        
        new public void Remove(PermissionRemovedEvent item)
        {
            // Pure forwarding, so this wrapper keeps no count or index of its own that could fall
            // out of step with the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // RoleEvent : AuthorizationEvent { 
    // ------------------------------------------------------------
    public class RoleEvent : AuthorizationEvent
    {
        // ------------------------------------------------------------
        // RoleEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static RoleEvent NewInstance()
        {
            // RoleEvent is the common parent of RoleAddedEvent, RoleUpdatedEvent and
            // RoleRemovedEvent, and each of them inherits the Role property declared below. Each
            // subclass still needs its own NewInstance, because this one always asks New for a
            // plain RoleEvent.
            return (RoleEvent) RoleEvent.New(typeof(RoleEvent));
        }
        
        // ------------------------------------------------------------
        // Property RoleEvent.Role
        // ------------------------------------------------------------
        [FilteredAs("role")]
        public RoleEventArgument Role
        {
            get
            {
                // Inherited unchanged by every role event subclass in this document. A
                // RoleRemovedEvent therefore exposes its role through this same getter and backing
                // field.
                return this.mRole;
            }
        }
        /// <summary>
        /// This field is distinct from PermissionUpdatedEvent.mRole. The two classes sit in
        /// different branches under AuthorizationEvent, so neither inherits the other's Role.
        /// </summary>
        protected RoleEventArgument mRole = null;
    }
    
    // ------------------------------------------------------------
    // RoleEventArray
    // ------------------------------------------------------------
    public class RoleEventArray : ArrayObject
    {
        new public RoleEvent this[int index]
        {
            // Accepts any role event subclass. For example, if GetElement(0) returns a
            // RoleAddedEvent and GetElement(1) returns a RoleRemovedEvent, both indexes succeed
            // and come back typed as RoleEvent.
            get { return (RoleEvent)this.GetElement(index); }
        }
        
        new public void Append(RoleEvent item)
        {
            // Accepts RoleAddedEvent, RoleUpdatedEvent and RoleRemovedEvent arguments as well,
            // since each converts implicitly to RoleEvent.
            base.Append(item);
        }
        
        new public void Remove(RoleEvent item)
        {
            // Forwards to the base list, so the base decides how the item is matched for removal.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // RoleAddedEvent : RoleEvent { 
    // ------------------------------------------------------------
    public class RoleAddedEvent : RoleEvent
    {
        // ------------------------------------------------------------
        // RoleAddedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static RoleAddedEvent NewInstance()
        {
            // Asks New for a RoleAddedEvent. The result still carries the inherited Role from
            // RoleEvent alongside the PrivilegeList declared here.
            return (RoleAddedEvent) RoleAddedEvent.New(typeof(RoleAddedEvent));
        }
        
        // ------------------------------------------------------------
        // Property RoleAddedEvent.PrivilegeList
        // ------------------------------------------------------------
        [Optional]
        [FilteredAs("privilegeList")]
        public StringArray PrivilegeList
        {
            get
            {
                // Hands back the StringArray reference itself, so a caller that appends to or
                // removes from the returned list changes the list this event holds.
                return this.mPrivilegeList;
            }
        }
        /// <summary>
        /// Starts as null rather than as an empty StringArray. Code that reads PrivilegeList has to
        /// treat null and an empty list as separate cases.
        /// </summary>
        protected StringArray mPrivilegeList = null;
    }
    
    // ------------------------------------------------------------
    // RoleAddedEventArray
    // ------------------------------------------------------------
    public class RoleAddedEventArray : ArrayObject
    {
        new public RoleAddedEvent this[int index]
        {
            // RoleAddedEventArray derives from ArrayObject and not from RoleEventArray. A
            // RoleAddedEventArray cannot be passed where a RoleEventArray is expected, even though
            // its elements are role events.
            get { return (RoleAddedEvent)this.GetElement(index); }
        }
        
        new public void Append(RoleAddedEvent item)
        {
            // Only the RoleAddedEvent overload is declared here, so an argument typed as a plain
            // RoleEvent does not match this method.
            base.Append(item);
        }
        
        new public void Remove(RoleAddedEvent item)
        {
            // Hands the item to the base list without first checking whether it is present.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // RoleUpdatedEvent : RoleEvent { 
    // ------------------------------------------------------------
    public class RoleUpdatedEvent : RoleEvent
    {
        // ------------------------------------------------------------
        // RoleUpdatedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static RoleUpdatedEvent NewInstance()
        {
            // RoleUpdatedEvent extends RoleEvent with its own PrivilegeList. The result of
            // NewInstance is otherwise identical in shape to a RoleAddedEvent, but the two types
            // are not interchangeable.
            return (RoleUpdatedEvent) RoleUpdatedEvent.New(typeof(RoleUpdatedEvent));
        }
        
        // ------------------------------------------------------------
        // Property RoleUpdatedEvent.PrivilegeList
        // ------------------------------------------------------------
        [Optional]
        [FilteredAs("privilegeList")]
        public StringArray PrivilegeList
        {
            get
            {
                // Reads this class's own mPrivilegeList. Because RoleAddedEvent and
                // RoleUpdatedEvent are siblings, each keeps a separate field under the same name.
                return this.mPrivilegeList;
            }
        }
        /// <summary>
        /// Starts as null, just like RoleAddedEvent.mPrivilegeList. Changing the type or default
        /// here does not affect the sibling class.
        /// </summary>
        protected StringArray mPrivilegeList = null;
    }
    
    // ------------------------------------------------------------
    // RoleUpdatedEventArray
    // ------------------------------------------------------------
    public class RoleUpdatedEventArray : ArrayObject
    {
        new public RoleUpdatedEvent this[int index]
        {
            // A RoleAddedEvent stored in the same underlying list fails this cast, even though it
            // declares an identical PrivilegeList.
            get { return (RoleUpdatedEvent)this.GetElement(index); }
        }
        
        new public void Append(RoleUpdatedEvent item)
        {
            // Uses base so the call reaches ArrayObject's Append and does not re-enter this
            // overload.
            base.Append(item);
        }
        
        new public void Remove(RoleUpdatedEvent item)
        {
            // Removal is left entirely to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // RoleRemovedEvent : RoleEvent { 
    // ------------------------------------------------------------
    public class RoleRemovedEvent : RoleEvent
    {
        // ------------------------------------------------------------
        // RoleRemovedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static RoleRemovedEvent NewInstance()
        {
            // Asks New for a RoleRemovedEvent. This type adds nothing beyond the Role inherited
            // from RoleEvent.
            return (RoleRemovedEvent) RoleRemovedEvent.New(typeof(RoleRemovedEvent));
        }
    }
    
    // ------------------------------------------------------------
    // RoleRemovedEventArray
    // ------------------------------------------------------------
    public class RoleRemovedEventArray : ArrayObject
    {
        new public RoleRemovedEvent this[int index]
        {
            // Casts to RoleRemovedEvent. An index that GetElement rejects fails there, before the
            // cast runs.
            get { return (RoleRemovedEvent)this.GetElement(index); }
        }
        
        new public void Append(RoleRemovedEvent item)
        {
            // The argument type keeps callers of this overload to RoleRemovedEvent values at
            // compile time; the call itself simply forwards.
            base.Append(item);
        }
        
        new public void Remove(RoleRemovedEvent item)
        {
            // Forwards without any type check at run time beyond what the parameter type already
            // enforces.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreEvent : Event { 
    // ------------------------------------------------------------
    public class DatastoreEvent : Event
    {
        // ------------------------------------------------------------
        // DatastoreEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DatastoreEvent NewInstance()
        {
            // DatastoreEvent derives directly from Event and is the parent of the destroyed,
            // renamed and duplicated datastore events. Each of those inherits the Datastore
            // property declared here.
            return (DatastoreEvent) DatastoreEvent.New(typeof(DatastoreEvent));
        }
        
        // ------------------------------------------------------------
        // Property DatastoreEvent.Datastore
        // ------------------------------------------------------------
        [Optional]
        [FilteredAs("datastore")]
        public DatastoreEventArgument Datastore
        {
            get
            {
                // Returns whatever DatastoreEventArgument reference is stored, which is null on a
                // new instance.
                return this.mDatastore;
            }
        }
        /// <summary>
        /// Marked Optional and starts as null, so every datastore event, including a renamed one,
        /// may report no datastore argument.
        /// </summary>
        protected DatastoreEventArgument mDatastore = null;
    }
    
    // ------------------------------------------------------------
    // DatastoreEventArray
    // ------------------------------------------------------------
    public class DatastoreEventArray : ArrayObject
    {
        new public DatastoreEvent this[int index]
        {
            // Accepts DatastoreDestroyedEvent, DatastoreRenamedEvent and DatastoreDuplicatedEvent
            // elements, since all three derive from DatastoreEvent.
            get { return (DatastoreEvent)this.GetElement(index); }
        }
        
        new public void Append(DatastoreEvent item)
        {
            // Forwards to the base list. Any DatastoreEvent subclass also matches this overload.
            base.Append(item);
        }
        
        new public void Remove(DatastoreEvent item)
        {
            // Uses base to avoid calling itself.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreDestroyedEvent : DatastoreEvent { 
    // ------------------------------------------------------------
    public class DatastoreDestroyedEvent : DatastoreEvent
    {
        // ------------------------------------------------------------
        // DatastoreDestroyedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DatastoreDestroyedEvent NewInstance()
        {
            // DatastoreDestroyedEvent has no members of its own. Asking New for this type is what
            // marks the event as a destroy rather than a rename or duplicate.
            return (DatastoreDestroyedEvent) DatastoreDestroyedEvent.New(typeof(DatastoreDestroyedEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreDestroyedEventArray
    // ------------------------------------------------------------
    public class DatastoreDestroyedEventArray : ArrayObject
    {
        new public DatastoreDestroyedEvent this[int index]
        {
            // A DatastoreRenamedEvent in the same underlying list makes this cast throw, because
            // the renamed and destroyed datastore events are siblings.
            get { return (DatastoreDestroyedEvent)this.GetElement(index); }
        }
        
        new public void Append(DatastoreDestroyedEvent item)
        {
            // Keeps the strongly typed entry point while storage stays in ArrayObject.
            base.Append(item);
        }
        
        new public void Remove(DatastoreDestroyedEvent item)
        {
            // Delegates removal to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreRenamedEvent : DatastoreEvent { 
    // ------------------------------------------------------------
    public class DatastoreRenamedEvent : DatastoreEvent
    {
        // ------------------------------------------------------------
        // DatastoreRenamedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DatastoreRenamedEvent NewInstance()
        {
            // The object returned carries the old and new names declared below, plus the Datastore
            // inherited from DatastoreEvent.
            return (DatastoreRenamedEvent) DatastoreRenamedEvent.New(typeof(DatastoreRenamedEvent));
        }
        
        // ------------------------------------------------------------
        // Property DatastoreRenamedEvent.OldName
        // ------------------------------------------------------------
        [FilteredAs("oldName")]
        public string OldName
        {
            get
            {
                // Returns the string unchanged. A new instance yields an empty string here, not
                // null.
                return this.mOldName;
            }
        }
        /// <summary>
        /// Initialized to an empty string, so calling OldName.Length on a fresh instance does not
        /// throw, unlike reading members of the null reference fields elsewhere in this document.
        /// </summary>
        protected string mOldName = "";
        
        // ------------------------------------------------------------
        // Property DatastoreRenamedEvent.NewName
        // ------------------------------------------------------------
        [FilteredAs("newName")]
        public string NewName
        {
            get
            {
                // Getter only, like OldName. Both names are fixed at their initial values unless a
                // subclass writes the protected fields.
                return this.mNewName;
            }
        }
        /// <summary>
        /// Also starts as an empty string. On a new instance, OldName and NewName therefore compare
        /// equal.
        /// </summary>
        protected string mNewName = "";
    }
    
    // ------------------------------------------------------------
    // DatastoreRenamedEventArray
    // ------------------------------------------------------------
    public class DatastoreRenamedEventArray : ArrayObject
    {
        new public DatastoreRenamedEvent this[int index]
        {
            // Elements are returned typed as DatastoreRenamedEvent, so OldName and NewName are
            // reachable without a further cast.
            get { return (DatastoreRenamedEvent)this.GetElement(index); }
        }
        
        new public void Append(DatastoreRenamedEvent item)
        {
            // Calls into the base through base. Writing Append(item) here would bind to this
            // overload and recurse.
            base.Append(item);
        }
        
        new public void Remove(DatastoreRenamedEvent item)
        {
            // Leaves removal and its behavior on a missing item to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreDuplicatedEvent : DatastoreEvent { 
    // ------------------------------------------------------------
    public class DatastoreDuplicatedEvent : DatastoreEvent
    {
        // ------------------------------------------------------------
        // DatastoreDuplicatedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DatastoreDuplicatedEvent NewInstance()
        {
            // DatastoreDuplicatedEvent adds no members to DatastoreEvent. Only its runtime type
            // distinguishes it.
            return (DatastoreDuplicatedEvent) DatastoreDuplicatedEvent.New(typeof(DatastoreDuplicatedEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DatastoreDuplicatedEventArray
    // ------------------------------------------------------------
    public class DatastoreDuplicatedEventArray : ArrayObject
    {
        new public DatastoreDuplicatedEvent this[int index]
        {
            // Casts to DatastoreDuplicatedEvent. A null element passes through as null rather than
            // throwing.
            get { return (DatastoreDuplicatedEvent)this.GetElement(index); }
        }
        
        new public void Append(DatastoreDuplicatedEvent item)
        {
            // Forwards the item to the base list.
            base.Append(item);
        }
        
        new public void Remove(DatastoreDuplicatedEvent item)
        {
            // Forwards removal to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // TaskEvent : Event { 
    // ------------------------------------------------------------
    public class TaskEvent : Event
    {
        // ------------------------------------------------------------
        // TaskEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static TaskEvent NewInstance()
        {
            // TaskEvent derives directly from Event. It is one of four classes in this document
            // whose property can be assigned from outside.
            return (TaskEvent) TaskEvent.New(typeof(TaskEvent));
        }
        
        // ------------------------------------------------------------
        // Property TaskEvent.Info
        // ------------------------------------------------------------
        [FilteredAs("info")]
        public TaskInfo Info
        {
            get
            {
                // Returns the current TaskInfo reference, which is null until the setter has been
                // called.
                return this.mInfo;
            }
            set
            {
                // Stores the reference without a null check or copy. Later changes to the TaskInfo
                // object show through Info, and assigning null clears it.
                this.mInfo = value;
            }
        }
        /// <summary>
        /// Starts as null and is the only state this class adds to Event.
        /// </summary>
        protected TaskInfo mInfo = null;
    }
    
    // ------------------------------------------------------------
    // TaskEventArray
    // ------------------------------------------------------------
    public class TaskEventArray : ArrayObject
    {
        new public TaskEvent this[int index]
        {
            // The result is typed as TaskEvent, so Info can be read or assigned directly on it.
            get { return (TaskEvent)this.GetElement(index); }
        }
        
        new public void Append(TaskEvent item)
        {
            // Forwards through base so this overload cannot call itself.
            base.Append(item);
        }
        
        new public void Remove(TaskEvent item)
        {
            // Removal is delegated unchanged.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // LicenseEvent : Event { 
    // ------------------------------------------------------------
    public class LicenseEvent : Event
    {
        // ------------------------------------------------------------
        // LicenseEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static LicenseEvent NewInstance()
        {
            // LicenseEvent is the parent of the server, host, VMotion, no-license and
            // license-server events below. It adds no members of its own.
            return (LicenseEvent) LicenseEvent.New(typeof(LicenseEvent));
        }
    }
    
    // ------------------------------------------------------------
    // LicenseEventArray
    // ------------------------------------------------------------
    public class LicenseEventArray : ArrayObject
    {
        new public LicenseEvent this[int index]
        {
            // Any LicenseEvent subclass defined here passes this cast. LicenseExpiredEvent fails
            // it, because that class derives from Event instead.
            get { return (LicenseEvent)this.GetElement(index); }
        }
        
        new public void Append(LicenseEvent item)
        {
            // Only LicenseEvent and its subclasses match this parameter.
            base.Append(item);
        }
        
        new public void Remove(LicenseEvent item)
        {
            // Forwards to the base Remove.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // ServerLicenseExpiredEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class ServerLicenseExpiredEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // ServerLicenseExpiredEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static ServerLicenseExpiredEvent NewInstance()
        {
            // Asks New for a ServerLicenseExpiredEvent. The only data this type adds is the
            // Product string.
            return (ServerLicenseExpiredEvent) ServerLicenseExpiredEvent.New(typeof(ServerLicenseExpiredEvent));
        }
        
        // ------------------------------------------------------------
        // Property ServerLicenseExpiredEvent.Product
        // ------------------------------------------------------------
        [FilteredAs("product")]
        public string Product
        {
            get
            {
                // Returns the stored string; a new instance reports an empty string.
                return this.mProduct;
            }
        }
        /// <summary>
        /// Defaults to an empty string rather than null, matching the other string fields in this
        /// document.
        /// </summary>
        protected string mProduct = "";
    }
    
    // ------------------------------------------------------------
    // ServerLicenseExpiredEventArray
    // ------------------------------------------------------------
    public class ServerLicenseExpiredEventArray : ArrayObject
    {
        new public ServerLicenseExpiredEvent this[int index]
        {
            // Throws InvalidCastException on an element that is some other license event, such as
            // HostLicenseExpiredEvent.
            get { return (ServerLicenseExpiredEvent)this.GetElement(index); }
        }
        
        new public void Append(ServerLicenseExpiredEvent item)
        {
            // Calls the base implementation explicitly to avoid re-entering this method.
            base.Append(item);
        }
        
        new public void Remove(ServerLicenseExpiredEvent item)
        {
            // Delegates to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // HostLicenseExpiredEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class HostLicenseExpiredEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // HostLicenseExpiredEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static HostLicenseExpiredEvent NewInstance()
        {
            // HostLicenseExpiredEvent carries no data beyond LicenseEvent. Unlike
            // ServerLicenseExpiredEvent, it has no Product field.
            return (HostLicenseExpiredEvent) HostLicenseExpiredEvent.New(typeof(HostLicenseExpiredEvent));
        }
    }
    
    // ------------------------------------------------------------
    // HostLicenseExpiredEventArray
    // ------------------------------------------------------------
    public class HostLicenseExpiredEventArray : ArrayObject
    {
        new public HostLicenseExpiredEvent this[int index]
        {
            // Returns the element at index typed as HostLicenseExpiredEvent, or null if the stored
            // element is null.
            get { return (HostLicenseExpiredEvent)this.GetElement(index); }
        }
        
        new public void Append(HostLicenseExpiredEvent item)
        {
            // Forwards to the base list.
            base.Append(item);
        }
        
        new public void Remove(HostLicenseExpiredEvent item)
        {
            // Forwards to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // VMotionLicenseExpiredEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class VMotionLicenseExpiredEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // VMotionLicenseExpiredEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static VMotionLicenseExpiredEvent NewInstance()
        {
            // VMotionLicenseExpiredEvent adds no members. Code tells it apart from the other
            // expiry events only by its runtime type.
            return (VMotionLicenseExpiredEvent) VMotionLicenseExpiredEvent.New(typeof(VMotionLicenseExpiredEvent));
        }
    }
    
    // ------------------------------------------------------------
    // VMotionLicenseExpiredEventArray
    // ------------------------------------------------------------
    public class VMotionLicenseExpiredEventArray : ArrayObject
    {
        new public VMotionLicenseExpiredEvent this[int index]
        {
            // Casts the base element to VMotionLicenseExpiredEvent.
            get { return (VMotionLicenseExpiredEvent)this.GetElement(index); }
        }
        
        new public void Append(VMotionLicenseExpiredEvent item)
        {
            // Uses base explicitly so the call does not bind back to this overload.
            base.Append(item);
        }
        
        new public void Remove(VMotionLicenseExpiredEvent item)
        {
            // No checks are added before removal.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // NoLicenseEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class NoLicenseEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // NoLicenseEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static NoLicenseEvent NewInstance()
        {
            // The object returned exposes Feature, the only field NoLicenseEvent adds to
            // LicenseEvent.
            return (NoLicenseEvent) NoLicenseEvent.New(typeof(NoLicenseEvent));
        }
        
        // ------------------------------------------------------------
        // Property NoLicenseEvent.Feature
        // ------------------------------------------------------------
        [FilteredAs("feature")]
        public LicenseManager.FeatureInfo Feature
        {
            get
            {
                // Returns the FeatureInfo reference, which is null on a new instance.
                return this.mFeature;
            }
        }
        /// <summary>
        /// Typed as the nested LicenseManager.FeatureInfo. It is a separate field from
        /// LicenseExpiredEvent.mFeature, which has the same type and name.
        /// </summary>
        protected LicenseManager.FeatureInfo mFeature = null;
    }
    
    // ------------------------------------------------------------
    // NoLicenseEventArray
    // ------------------------------------------------------------
    public class NoLicenseEventArray : ArrayObject
    {
        new public NoLicenseEvent this[int index]
        {
            // Typed access to NoLicenseEvent elements, so Feature is reachable without a cast.
            get { return (NoLicenseEvent)this.GetElement(index); }
        }
        
        new public void Append(NoLicenseEvent item)
        {
            // Forwards to the base Append.
            base.Append(item);
        }
        
        new public void Remove(NoLicenseEvent item)
        {
            // Forwards to the base Remove.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // LicenseServerUnavailableEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class LicenseServerUnavailableEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // LicenseServerUnavailableEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static LicenseServerUnavailableEvent NewInstance()
        {
            // LicenseServerUnavailableEvent holds the server as a plain string, not as an event
            // argument object.
            return (LicenseServerUnavailableEvent) LicenseServerUnavailableEvent.New(typeof(LicenseServerUnavailableEvent));
        }
        
        // ------------------------------------------------------------
        // Property LicenseServerUnavailableEvent.LicenseServer
        // ------------------------------------------------------------
        [FilteredAs("licenseServer")]
        public string LicenseServer
        {
            get
            {
                // Returns the stored string, which is empty on a new instance.
                return this.mLicenseServer;
            }
        }
        /// <summary>
        /// Empty by default. It is kept separately from the same-named field in
        /// LicenseServerAvailableEvent.
        /// </summary>
        protected string mLicenseServer = "";
    }
    
    // ------------------------------------------------------------
    // LicenseServerUnavailableEventArray
    // ------------------------------------------------------------
    public class LicenseServerUnavailableEventArray : ArrayObject
    {
        new public LicenseServerUnavailableEvent this[int index]
        {
            // An element that is a LicenseServerAvailableEvent fails this cast, despite having the
            // same LicenseServer property.
            get { return (LicenseServerUnavailableEvent)this.GetElement(index); }
        }
        
        new public void Append(LicenseServerUnavailableEvent item)
        {
            // Delegates through base to avoid recursion.
            base.Append(item);
        }
        
        new public void Remove(LicenseServerUnavailableEvent item)
        {
            // Leaves removal to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // LicenseServerAvailableEvent : LicenseEvent { 
    // ------------------------------------------------------------
    public class LicenseServerAvailableEvent : LicenseEvent
    {
        // ------------------------------------------------------------
        // LicenseServerAvailableEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static LicenseServerAvailableEvent NewInstance()
        {
            // LicenseServerAvailableEvent mirrors the unavailable event, with an identical
            // LicenseServer string property.
            return (LicenseServerAvailableEvent) LicenseServerAvailableEvent.New(typeof(LicenseServerAvailableEvent));
        }
        
        // ------------------------------------------------------------
        // Property LicenseServerAvailableEvent.LicenseServer
        // ------------------------------------------------------------
        [FilteredAs("licenseServer")]
        public string LicenseServer
        {
            get
            {
                // Reads this class's own field; no value is shared with
                // LicenseServerUnavailableEvent.
                return this.mLicenseServer;
            }
        }
        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        protected string mLicenseServer = "";
    }
    
    // ------------------------------------------------------------
    // LicenseServerAvailableEventArray
    // ------------------------------------------------------------
    public class LicenseServerAvailableEventArray : ArrayObject
    {
        new public LicenseServerAvailableEvent this[int index]
        {
            // Casts each element to LicenseServerAvailableEvent.
            get { return (LicenseServerAvailableEvent)this.GetElement(index); }
        }
        
        new public void Append(LicenseServerAvailableEvent item)
        {
            // Forwards the append to ArrayObject.
            base.Append(item);
        }
        
        new public void Remove(LicenseServerAvailableEvent item)
        {
            // Forwards the remove to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // LicenseExpiredEvent : Event { 
    // ------------------------------------------------------------
    public class LicenseExpiredEvent : Event
    {
        // ------------------------------------------------------------
        // LicenseExpiredEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static LicenseExpiredEvent NewInstance()
        {
            // LicenseExpiredEvent derives from Event, not from LicenseEvent. A test such as `e is
            // LicenseEvent` is false for it, and LicenseEventArray's indexer cannot return it.
            return (LicenseExpiredEvent) LicenseExpiredEvent.New(typeof(LicenseExpiredEvent));
        }
        
        // ------------------------------------------------------------
        // Property LicenseExpiredEvent.Feature
        // ------------------------------------------------------------
        [FilteredAs("feature")]
        public LicenseManager.FeatureInfo Feature
        {
            get
            {
                // Returns the stored FeatureInfo, which is null on a new instance.
                return this.mFeature;
            }
        }
        /// <summary>
        /// Same type and name as NoLicenseEvent.mFeature, but a separate field in a separate branch
        /// of the hierarchy.
        /// </summary>
        protected LicenseManager.FeatureInfo mFeature = null;
    }
    
    // ------------------------------------------------------------
    // LicenseExpiredEventArray
    // ------------------------------------------------------------
    public class LicenseExpiredEventArray : ArrayObject
    {
        new public LicenseExpiredEvent this[int index]
        {
            // Elements come back typed as LicenseExpiredEvent. The list is unrelated to
            // LicenseEventArray.
            get { return (LicenseExpiredEvent)this.GetElement(index); }
        }
        
        new public void Append(LicenseExpiredEvent item)
        {
            // Calls the base Append directly.
            base.Append(item);
        }
        
        new public void Remove(LicenseExpiredEvent item)
        {
            // Calls the base Remove directly.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationEvent : VmEvent { 
    // ------------------------------------------------------------
    public class MigrationEvent : VmEvent
    {
        // ------------------------------------------------------------
        // MigrationEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationEvent NewInstance()
        {
            // MigrationEvent derives from VmEvent and is the parent of every migration warning and
            // error class below. Each of those inherits the assignable Fault property.
            return (MigrationEvent) MigrationEvent.New(typeof(MigrationEvent));
        }
        
        // ------------------------------------------------------------
        // Property MigrationEvent.Fault
        // ------------------------------------------------------------
        [FilteredAs("fault")]
        public MethodFault Fault
        {
            get
            {
                // Returns the MethodFault reference, which is null until it is assigned.
                return this.mFault;
            }
            set
            {
                // Assigns the reference with no validation. Because every migration subclass
                // inherits this setter, Fault can be changed on any of them.
                this.mFault = value;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected MethodFault mFault = null;
    }
    
    // ------------------------------------------------------------
    // MigrationEventArray
    // ------------------------------------------------------------
    public class MigrationEventArray : ArrayObject
    {
        new public MigrationEvent this[int index]
        {
            // Casts to MigrationEvent, so any of the migration warning or error subclasses is
            // accepted.
            get { return (MigrationEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationEvent item)
        {
            // Uses base. An unqualified call would bind back here and recurse.
            base.Append(item);
        }
        
        new public void Remove(MigrationEvent item)
        {
            // Forwards removal.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationWarningEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationWarningEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationWarningEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationWarningEvent NewInstance()
        {
            // MigrationWarningEvent adds nothing to MigrationEvent. Its runtime type is what
            // separates a warning from an error.
            return (MigrationWarningEvent) MigrationWarningEvent.New(typeof(MigrationWarningEvent));
        }
    }
    
    // ------------------------------------------------------------
    // MigrationWarningEventArray
    // ------------------------------------------------------------
    public class MigrationWarningEventArray : ArrayObject
    {
        new public MigrationWarningEvent this[int index]
        {
            // A MigrationErrorEvent element throws on this cast, because the warning and error
            // classes are siblings.
            get { return (MigrationWarningEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationWarningEvent item)
        {
            // Forwards to ArrayObject.
            base.Append(item);
        }
        
        new public void Remove(MigrationWarningEvent item)
        {
            // Forwards to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationErrorEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationErrorEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationErrorEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationErrorEvent NewInstance()
        {
            // MigrationErrorEvent is the plain error counterpart of MigrationWarningEvent, with no
            // members of its own.
            return (MigrationErrorEvent) MigrationErrorEvent.New(typeof(MigrationErrorEvent));
        }
    }
    
    // ------------------------------------------------------------
    // MigrationErrorEventArray
    // ------------------------------------------------------------
    public class MigrationErrorEventArray : ArrayObject
    {
        new public MigrationErrorEvent this[int index]
        {
            // Returns the element cast to MigrationErrorEvent.
            get { return (MigrationErrorEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationErrorEvent item)
        {
            // Forwards to the base Append.
            base.Append(item);
        }
        
        new public void Remove(MigrationErrorEvent item)
        {
            // Forwards to the base Remove.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationHostWarningEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationHostWarningEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationHostWarningEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationHostWarningEvent NewInstance()
        {
            // Adds the destination host to the inherited Fault. The host warning and host error
            // classes are siblings, and each declares its own DstHost field.
            return (MigrationHostWarningEvent) MigrationHostWarningEvent.New(typeof(MigrationHostWarningEvent));
        }
        
        // ------------------------------------------------------------
        // Property MigrationHostWarningEvent.DstHost
        // ------------------------------------------------------------
        [FilteredAs("dstHost")]
        public HostEventArgument DstHost
        {
            get
            {
                // Read-only, so DstHost stays null on a new instance. Fault, which is inherited,
                // can still be set.
                return this.mDstHost;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected HostEventArgument mDstHost = null;
    }
    
    // ------------------------------------------------------------
    // MigrationHostWarningEventArray
    // ------------------------------------------------------------
    public class MigrationHostWarningEventArray : ArrayObject
    {
        new public MigrationHostWarningEvent this[int index]
        {
            // Casts to MigrationHostWarningEvent, so DstHost is available on the result.
            get { return (MigrationHostWarningEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationHostWarningEvent item)
        {
            // Uses base to avoid self-recursion.
            base.Append(item);
        }
        
        new public void Remove(MigrationHostWarningEvent item)
        {
            // Leaves removal to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationHostErrorEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationHostErrorEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationHostErrorEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationHostErrorEvent NewInstance()
        {
            // Same shape as MigrationHostWarningEvent, with a DstHost declared separately in this
            // class.
            return (MigrationHostErrorEvent) MigrationHostErrorEvent.New(typeof(MigrationHostErrorEvent));
        }
        
        // ------------------------------------------------------------
        // Property MigrationHostErrorEvent.DstHost
        // ------------------------------------------------------------
        [FilteredAs("dstHost")]
        public HostEventArgument DstHost
        {
            get
            {
                // Returns this class's own mDstHost.
                return this.mDstHost;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected HostEventArgument mDstHost = null;
    }
    
    // ------------------------------------------------------------
    // MigrationHostErrorEventArray
    // ------------------------------------------------------------
    public class MigrationHostErrorEventArray : ArrayObject
    {
        new public MigrationHostErrorEvent this[int index]
        {
            // Rejects MigrationHostWarningEvent elements, because the two classes are siblings
            // under MigrationEvent.
            get { return (MigrationHostErrorEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationHostErrorEvent item)
        {
            // Forwards the append.
            base.Append(item);
        }
        
        new public void Remove(MigrationHostErrorEvent item)
        {
            // Forwards the remove.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationResourceWarningEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationResourceWarningEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationResourceWarningEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationResourceWarningEvent NewInstance()
        {
            // Carries both a destination resource pool and a destination host, in addition to the
            // inherited Fault.
            return (MigrationResourceWarningEvent) MigrationResourceWarningEvent.New(typeof(MigrationResourceWarningEvent));
        }
        
        // ------------------------------------------------------------
        // Property MigrationResourceWarningEvent.DstPool
        // ------------------------------------------------------------
        [FilteredAs("dstPool")]
        public ResourcePoolEventArgument DstPool
        {
            get
            {
                // Returns the ResourcePoolEventArgument, which is null on a new instance.
                return this.mDstPool;
            }
        }
        /// <summary>
        /// Independent of mDstHost below, so either one can be null while the other is set.
        /// </summary>
        protected ResourcePoolEventArgument mDstPool = null;
        
        // ------------------------------------------------------------
        // Property MigrationResourceWarningEvent.DstHost
        // ------------------------------------------------------------
        [FilteredAs("dstHost")]
        public HostEventArgument DstHost
        {
            get
            {
                // Read-only, like DstPool.
                return this.mDstHost;
            }
        }
        /// <summary>
        /// This DstHost is separate from the one in MigrationHostWarningEvent; the resource and
        /// host warning classes share no fields.
        /// </summary>
        protected HostEventArgument mDstHost = null;
    }
    
    // ------------------------------------------------------------
    // MigrationResourceWarningEventArray
    // ------------------------------------------------------------
    public class MigrationResourceWarningEventArray : ArrayObject
    {
        new public MigrationResourceWarningEvent this[int index]
        {
            // Returns elements typed as MigrationResourceWarningEvent, so DstPool and DstHost are
            // reachable without a cast.
            get { return (MigrationResourceWarningEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationResourceWarningEvent item)
        {
            // Forwards through base.
            base.Append(item);
        }
        
        new public void Remove(MigrationResourceWarningEvent item)
        {
            // Forwards through base.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // MigrationResourceErrorEvent : MigrationEvent { 
    // ------------------------------------------------------------
    public class MigrationResourceErrorEvent : MigrationEvent
    {
        // ------------------------------------------------------------
        // MigrationResourceErrorEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static MigrationResourceErrorEvent NewInstance()
        {
            // The error counterpart of MigrationResourceWarningEvent, with the same pair of
            // destination properties.
            return (MigrationResourceErrorEvent) MigrationResourceErrorEvent.New(typeof(MigrationResourceErrorEvent));
        }
        
        // ------------------------------------------------------------
        // Property MigrationResourceErrorEvent.DstPool
        // ------------------------------------------------------------
        [FilteredAs("dstPool")]
        public ResourcePoolEventArgument DstPool
        {
            get
            {
                // Returns the stored pool argument, or null.
                return this.mDstPool;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected ResourcePoolEventArgument mDstPool = null;
        
        // ------------------------------------------------------------
        // Property MigrationResourceErrorEvent.DstHost
        // ------------------------------------------------------------
        [FilteredAs("dstHost")]
        public HostEventArgument DstHost
        {
            get
            {
                // Returns the stored host argument, or null.
                return this.mDstHost;
            }
        }
        /// <summary>
        /// Starts as null, independently of mDstPool.
        /// </summary>
        protected HostEventArgument mDstHost = null;
    }
    
    // ------------------------------------------------------------
    // MigrationResourceErrorEventArray
    // ------------------------------------------------------------
    public class MigrationResourceErrorEventArray : ArrayObject
    {
        new public MigrationResourceErrorEvent this[int index]
        {
            // Casts to MigrationResourceErrorEvent. A resource warning element stored in the same
            // underlying list fails the cast.
            get { return (MigrationResourceErrorEvent)this.GetElement(index); }
        }
        
        new public void Append(MigrationResourceErrorEvent item)
        {
            // Delegates to the base list.
            base.Append(item);
        }
        
        new public void Remove(MigrationResourceErrorEvent item)
        {
            // Delegates to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // ClusterEvent : Event { 
    // ------------------------------------------------------------
    public class ClusterEvent : Event
    {
        // ------------------------------------------------------------
        // ClusterEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static ClusterEvent NewInstance()
        {
            // ClusterEvent derives directly from Event and adds no members. Every Das,
            // failover-resource and FailoverLevelRestored class below derives from it.
            return (ClusterEvent) ClusterEvent.New(typeof(ClusterEvent));
        }
    }
    
    // ------------------------------------------------------------
    // ClusterEventArray
    // ------------------------------------------------------------
    public class ClusterEventArray : ArrayObject
    {
        new public ClusterEvent this[int index]
        {
            // Casts to ClusterEvent, so every cluster subclass below is accepted at any index.
            get { return (ClusterEvent)this.GetElement(index); }
        }
        
        new public void Append(ClusterEvent item)
        {
            // Any ClusterEvent subclass matches this parameter.
            base.Append(item);
        }
        
        new public void Remove(ClusterEvent item)
        {
            // Forwards to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasEnabledEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasEnabledEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasEnabledEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasEnabledEvent NewInstance()
        {
            // DasEnabledEvent has no data of its own; its runtime type is the entire message.
            return (DasEnabledEvent) DasEnabledEvent.New(typeof(DasEnabledEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasEnabledEventArray
    // ------------------------------------------------------------
    public class DasEnabledEventArray : ArrayObject
    {
        new public DasEnabledEvent this[int index]
        {
            // Throws InvalidCastException if the stored element is, for example, a
            // DasDisabledEvent.
            get { return (DasEnabledEvent)this.GetElement(index); }
        }
        
        new public void Append(DasEnabledEvent item)
        {
            // Uses base to avoid recursion.
            base.Append(item);
        }
        
        new public void Remove(DasEnabledEvent item)
        {
            // Forwards removal.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasDisabledEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasDisabledEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasDisabledEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasDisabledEvent NewInstance()
        {
            // DasDisabledEvent is the memberless counterpart of DasEnabledEvent.
            return (DasDisabledEvent) DasDisabledEvent.New(typeof(DasDisabledEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasDisabledEventArray
    // ------------------------------------------------------------
    public class DasDisabledEventArray : ArrayObject
    {
        new public DasDisabledEvent this[int index]
        {
            // Casts to DasDisabledEvent.
            get { return (DasDisabledEvent)this.GetElement(index); }
        }
        
        new public void Append(DasDisabledEvent item)
        {
            // Forwards to ArrayObject.
            base.Append(item);
        }
        
        new public void Remove(DasDisabledEvent item)
        {
            // Forwards to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasAdmissionControlDisabledEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasAdmissionControlDisabledEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasAdmissionControlDisabledEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasAdmissionControlDisabledEvent NewInstance()
        {
            // DasAdmissionControlDisabledEvent derives from ClusterEvent, not from
            // DasDisabledEvent, so a check for DasDisabledEvent does not match it.
            return (DasAdmissionControlDisabledEvent) DasAdmissionControlDisabledEvent.New(typeof(DasAdmissionControlDisabledEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasAdmissionControlDisabledEventArray
    // ------------------------------------------------------------
    public class DasAdmissionControlDisabledEventArray : ArrayObject
    {
        new public DasAdmissionControlDisabledEvent this[int index]
        {
            // Casts to DasAdmissionControlDisabledEvent.
            get { return (DasAdmissionControlDisabledEvent)this.GetElement(index); }
        }
        
        new public void Append(DasAdmissionControlDisabledEvent item)
        {
            // Forwards the append.
            base.Append(item);
        }
        
        new public void Remove(DasAdmissionControlDisabledEvent item)
        {
            // Forwards the remove.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasAdmissionControlEnabledEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasAdmissionControlEnabledEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasAdmissionControlEnabledEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasAdmissionControlEnabledEvent NewInstance()
        {
            // DasAdmissionControlEnabledEvent is likewise a direct child of ClusterEvent, with no
            // members.
            return (DasAdmissionControlEnabledEvent) DasAdmissionControlEnabledEvent.New(typeof(DasAdmissionControlEnabledEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasAdmissionControlEnabledEventArray
    // ------------------------------------------------------------
    public class DasAdmissionControlEnabledEventArray : ArrayObject
    {
        new public DasAdmissionControlEnabledEvent this[int index]
        {
            // Casts each element to DasAdmissionControlEnabledEvent.
            get { return (DasAdmissionControlEnabledEvent)this.GetElement(index); }
        }
        
        new public void Append(DasAdmissionControlEnabledEvent item)
        {
            // Delegates through base.
            base.Append(item);
        }
        
        new public void Remove(DasAdmissionControlEnabledEvent item)
        {
            // Delegates through base.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasHostFailedEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasHostFailedEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasHostFailedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasHostFailedEvent NewInstance()
        {
            // The object returned exposes FailedHost, which can be both read and assigned.
            return (DasHostFailedEvent) DasHostFailedEvent.New(typeof(DasHostFailedEvent));
        }
        
        // ------------------------------------------------------------
        // Property DasHostFailedEvent.FailedHost
        // ------------------------------------------------------------
        [FilteredAs("failedHost")]
        public HostEventArgument FailedHost
        {
            get
            {
                // Returns the stored host argument, which is null until it is set.
                return this.mFailedHost;
            }
            set
            {
                // Stores the reference as given, with no null check. Assigning null clears the
                // failed host.
                this.mFailedHost = value;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected HostEventArgument mFailedHost = null;
    }
    
    // ------------------------------------------------------------
    // DasHostFailedEventArray
    // ------------------------------------------------------------
    public class DasHostFailedEventArray : ArrayObject
    {
        new public DasHostFailedEvent this[int index]
        {
            // Elements are returned typed as DasHostFailedEvent, so FailedHost can be reached
            // without a cast.
            get { return (DasHostFailedEvent)this.GetElement(index); }
        }
        
        new public void Append(DasHostFailedEvent item)
        {
            // Calls the base Append explicitly.
            base.Append(item);
        }
        
        new public void Remove(DasHostFailedEvent item)
        {
            // Calls the base Remove explicitly.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasHostIsolatedEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasHostIsolatedEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasHostIsolatedEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasHostIsolatedEvent NewInstance()
        {
            // Like DasHostFailedEvent, this class carries a single assignable host argument, but
            // in its own field.
            return (DasHostIsolatedEvent) DasHostIsolatedEvent.New(typeof(DasHostIsolatedEvent));
        }
        
        // ------------------------------------------------------------
        // Property DasHostIsolatedEvent.IsolatedHost
        // ------------------------------------------------------------
        [FilteredAs("isolatedHost")]
        public HostEventArgument IsolatedHost
        {
            get
            {
                // Returns the stored isolated-host argument, or null.
                return this.mIsolatedHost;
            }
            set
            {
                // Assigns without validation. The value is independent of any FailedHost on a
                // DasHostFailedEvent.
                this.mIsolatedHost = value;
            }
        }
        /// <summary>
        /// Starts as null.
        /// </summary>
        protected HostEventArgument mIsolatedHost = null;
    }
    
    // ------------------------------------------------------------
    // DasHostIsolatedEventArray
    // ------------------------------------------------------------
    public class DasHostIsolatedEventArray : ArrayObject
    {
        new public DasHostIsolatedEvent this[int index]
        {
            // Casts to DasHostIsolatedEvent. A DasHostFailedEvent element throws here.
            get { return (DasHostIsolatedEvent)this.GetElement(index); }
        }
        
        new public void Append(DasHostIsolatedEvent item)
        {
            // Forwards through base.
            base.Append(item);
        }
        
        new public void Remove(DasHostIsolatedEvent item)
        {
            // Forwards through base.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasAgentUnavailableEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasAgentUnavailableEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasAgentUnavailableEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasAgentUnavailableEvent NewInstance()
        {
            // DasAgentUnavailableEvent carries no data beyond ClusterEvent.
            return (DasAgentUnavailableEvent) DasAgentUnavailableEvent.New(typeof(DasAgentUnavailableEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasAgentUnavailableEventArray
    // ------------------------------------------------------------
    public class DasAgentUnavailableEventArray : ArrayObject
    {
        new public DasAgentUnavailableEvent this[int index]
        {
            // Casts each element to DasAgentUnavailableEvent.
            get { return (DasAgentUnavailableEvent)this.GetElement(index); }
        }
        
        new public void Append(DasAgentUnavailableEvent item)
        {
            // Forwards to the base list.
            base.Append(item);
        }
        
        new public void Remove(DasAgentUnavailableEvent item)
        {
            // Forwards to the base list.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // DasAgentFoundEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class DasAgentFoundEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // DasAgentFoundEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static DasAgentFoundEvent NewInstance()
        {
            // DasAgentFoundEvent is the memberless counterpart of DasAgentUnavailableEvent.
            return (DasAgentFoundEvent) DasAgentFoundEvent.New(typeof(DasAgentFoundEvent));
        }
    }
    
    // ------------------------------------------------------------
    // DasAgentFoundEventArray
    // ------------------------------------------------------------
    public class DasAgentFoundEventArray : ArrayObject
    {
        new public DasAgentFoundEvent this[int index]
        {
            // Casts to DasAgentFoundEvent.
            get { return (DasAgentFoundEvent)this.GetElement(index); }
        }
        
        new public void Append(DasAgentFoundEvent item)
        {
            // Forwards to ArrayObject.
            base.Append(item);
        }
        
        new public void Remove(DasAgentFoundEvent item)
        {
            // Forwards to ArrayObject.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // InsufficientFailoverResourcesEvent : ClusterEvent { 
    // ------------------------------------------------------------
    public class InsufficientFailoverResourcesEvent : ClusterEvent
    {
        // ------------------------------------------------------------
        // InsufficientFailoverResourcesEvent.NewInstance : static function
        // ------------------------------------------------------------
        new public static InsufficientFailoverResourcesEvent NewInstance()
        {
            // InsufficientFailoverResourcesEvent adds no fields, so nothing about which resources
            // fell short is carried on the event itself.
            return (InsufficientFailoverResourcesEvent) InsufficientFailoverResourcesEvent.New(typeof(InsufficientFailoverResourcesEvent));
        }
    }
    
    // ------------------------------------------------------------
    // InsufficientFailoverResourcesEventArray
    // ------------------------------------------------------------
    public class InsufficientFailoverResourcesEventArray : ArrayObject
    {
        new public InsufficientFailoverResourcesEvent this[int index]
        {
            // Casts to InsufficientFailoverResourcesEvent.
            get { return (InsufficientFailoverResourcesEvent)this.GetElement(index); }
        }
        
        new public void Append(InsufficientFailoverResourcesEvent item)
        {
            // Delegates through base.
            base.Append(item);
        }
        
        new public void Remove(InsufficientFailoverResourcesEvent item)
        {
            // Delegates through base.
            base.Remove(item);
        }
    }
    
    // ------------------------------------------------------------
    // FailoverLevelRestored : ClusterEvent { 
    // ------------------------------------------------------------
    public class FailoverLevelRestored : ClusterEvent
    {
        // ------------------------------------------------------------
        // FailoverLevelRestored.NewInstance : static function
        // ------------------------------------------------------------
        new public static FailoverLevelRestored NewInstance()
        {
            // FailoverLevelRestored, named without the Event suffix, still derives from
            // ClusterEvent, so it is a ClusterEvent for type checks and for ClusterEventArray.
            return (FailoverLevelRestored) FailoverLevelRestored.New(typeof(FailoverLevelRestored));
        }
    }
    
    // ------------------------------------------------------------
    // FailoverLevelRestoredArray
    // ------------------------------------------------------------
    public class FailoverLevelRestoredArray : ArrayObject
    {
        new public FailoverLevelRestored this[int index]
        {
            // Casts each element to FailoverLevelRestored.
            get { return (FailoverLevelRestored)this.GetElement(index); }
        }
        
        new public void Append(FailoverLevelRestored item)
        {
            // Calls the base Append so this overload does not recurse.
            base.Append(item);
        }
        
        new public void Remove(FailoverLevelRestored item)
        {
            // Hands removal to the base list unchanged.
            base.Remove(item);
        }
    }
}
