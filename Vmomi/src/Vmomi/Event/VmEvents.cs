/*
 * Declares the data types that describe events about one virtual machine. Each derives from
 * VmEvent, except two that derive from VmPoweredOnEvent or VmPoweredOffEvent. An event object is
 * made through its static NewInstance, which passes the class's own Type to DataObject.New and
 * casts the result back. Its payload is exposed through properties that read protected fields and
 * carry a FilteredAs key. Each event class but the last is followed by an ArrayObject subclass
 * whose indexer, Append and Remove only narrow the element type. Storage itself is left to the
 * base class through GetElement, Append and Remove.
 */
namespace Vmomi.Event {
    using VirtualInfrastructure;
    using Vmomi.Vm;

    
    /// <summary>
    /// Typed collection of VmResourceReallocatedEvent. The elements live in the ArrayObject base;
    /// this class only adds compile-time typing to reads and writes.
    /// </summary>
    public class VmResourceReallocatedEventArray : ArrayObject {
        /// <summary>
        /// Reads the element at index through GetElement and casts it to the event type. An element
        /// of another type raises InvalidCastException here, while a null element passes the cast
        /// and comes back as null. No bounds check is made in this class, so an out-of-range index
        /// gets whatever GetElement does.
        /// </summary>
        public VmResourceReallocatedEvent this[int index] {
            get {
                return ((VmResourceReallocatedEvent)(this.GetElement(index)));
            }
        }
        
        /// <summary>
        /// Taking the concrete event type lets the compiler reject other types at calls that bind
        /// to this overload. base.Append targets the ArrayObject member, not this method, so the
        /// call does not recurse.
        /// </summary>
        public void Append(VmResourceReallocatedEvent item) {
            base.Append(item);
        }
        
        /// <summary>
        /// Same narrowing for removal. How the item is matched, and what happens when it is absent
        /// or stored twice, is decided by ArrayObject.Remove.
        /// </summary>
        public void Remove(VmResourceReallocatedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Records a rename of a virtual machine as two strings, old and new, on top of whatever
    /// VmEvent already carries.
    /// </summary>
    public class VmRenamedEvent : VmEvent {
        
        /// <summary>
        /// Starts as an empty string rather than null, so OldName returns "" on an object whose
        /// field was never filled.
        /// </summary>
        protected string mOldName = "";
        
        /// <summary>
        /// Same empty default as mOldName. Nothing in this class compares the two names or requires
        /// them to differ.
        /// </summary>
        protected string mNewName = "";
        
        /// <summary>
        /// Factory used in place of a constructor. DataObject.New gets typeof(VmRenamedEvent) and
        /// its result is cast back with a hard cast. If it ever returned another type, the cast
        /// would throw InvalidCastException instead of yielding null. Every NewInstance in this
        /// file follows this shape with its own type.
        /// </summary>
        public static VmRenamedEvent NewInstance() {
            return ((VmRenamedEvent)(DataObject.New(typeof(VmRenamedEvent))));
        }
        
        /// <summary>
        /// The attribute labels the property with the key "oldName", the lower-camel form of the
        /// property name. Every FilteredAs key in this file follows the same rule, so a new
        /// property should keep key and name in step.
        /// </summary>
        [FilteredAs("oldName")]
        public string OldName {
            // Getter only, so callers cannot assign the name through this property. The value sits
            // in the protected field, which only this class or a subclass can write directly.
            get {
                return this.mOldName;
            }
        }
        
        /// <summary>
        /// NewName is read-only in the same way as OldName. Its key "newName" is the one paired
        /// with it.
        /// </summary>
        [FilteredAs("newName")]
        public string NewName {
            get {
                return this.mNewName;
            }
        }
    }
    
    /// <summary>
    /// Collection of VmRenamedEvent, built like the other array classes: a cast on read, and typed
    /// Append and Remove that forward to ArrayObject.
    /// </summary>
    public class VmRenamedEventArray : ArrayObject {
        public VmRenamedEvent this[int index] {
            get {
                // The cast result is the only type guarantee on reads; the base stores the
                // elements without this class checking them.
                return ((VmRenamedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmRenamedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmRenamedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Has no fields of its own. Everything it reports comes from VmEvent, and the concrete type
    /// alone identifies what happened.
    /// </summary>
    public class VmDateRolledBackEvent : VmEvent {
        
        public static VmDateRolledBackEvent NewInstance() {
            return ((VmDateRolledBackEvent)(DataObject.New(typeof(VmDateRolledBackEvent))));
        }
    }
    
    /// <summary>
    /// Typed wrapper over ArrayObject for VmDateRolledBackEvent values; it holds no storage or
    /// state of its own.
    /// </summary>
    public class VmDateRolledBackEventArray : ArrayObject {
        public VmDateRolledBackEvent this[int index] {
            get {
                return ((VmDateRolledBackEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmDateRolledBackEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmDateRolledBackEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Carries one host reference, the destination host, as a HostEventArgument rather than a plain
    /// string.
    /// </summary>
    public class VmNoNetworkAccessEvent : VmEvent {
        
        /// <summary>
        /// Has no initializer, so unlike the string fields in this file this reference starts as
        /// null when the object is constructed. DestHost returns null until the field is filled.
        /// </summary>
        protected HostEventArgument mDestHost;
        
        public static VmNoNetworkAccessEvent NewInstance() {
            return ((VmNoNetworkAccessEvent)(DataObject.New(typeof(VmNoNetworkAccessEvent))));
        }
        
        /// <summary>
        /// Exposed under the key "destHost"; the property is read-only, like most in this file.
        /// </summary>
        [FilteredAs("destHost")]
        public HostEventArgument DestHost {
            get {
                return this.mDestHost;
            }
        }
    }
    
    /// <summary>
    /// Narrowed collection for VmNoNetworkAccessEvent; element typing is enforced only by the cast
    /// in the indexer and the parameter types below.
    /// </summary>
    public class VmNoNetworkAccessEventArray : ArrayObject {
        public VmNoNetworkAccessEvent this[int index] {
            get {
                return ((VmNoNetworkAccessEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmNoNetworkAccessEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmNoNetworkAccessEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Pairs a disk identifier string with a MethodFault that holds the failure cause.
    /// </summary>
    public class VmDiskFailedEvent : VmEvent {
        
        /// <summary>
        /// Empty-string default, so Disk is "" rather than null when the field was never set.
        /// </summary>
        protected string mDisk = "";
        
        /// <summary>
        /// Reference field with no initializer: Reason is null until filled. Callers reading both
        /// properties should expect Disk as "" and Reason as null on a bare object.
        /// </summary>
        protected MethodFault mReason;
        
        public static VmDiskFailedEvent NewInstance() {
            return ((VmDiskFailedEvent)(DataObject.New(typeof(VmDiskFailedEvent))));
        }
        
        [FilteredAs("disk")]
        public string Disk {
            get {
                return this.mDisk;
            }
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Collection of VmDiskFailedEvent with typed indexer, Append and Remove over ArrayObject.
    /// </summary>
    public class VmDiskFailedEventArray : ArrayObject {
        public VmDiskFailedEvent this[int index] {
            get {
                return ((VmDiskFailedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmDiskFailedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmDiskFailedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// First of a run of failure events that share one shape: a single MethodFault reason behind a
    /// read-only property. The run covers power on, power off, suspend, reset, guest shutdown,
    /// guest reboot and guest standby.
    /// </summary>
    public class VmFailedToPowerOnEvent : VmEvent {
        
        /// <summary>
        /// Null by default. Only this class or a subclass can store the fault, because the field is
        /// protected and the property has no setter.
        /// </summary>
        protected MethodFault mReason;
        
        public static VmFailedToPowerOnEvent NewInstance() {
            return ((VmFailedToPowerOnEvent)(DataObject.New(typeof(VmFailedToPowerOnEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToPowerOnEvent.
    /// </summary>
    public class VmFailedToPowerOnEventArray : ArrayObject {
        public VmFailedToPowerOnEvent this[int index] {
            get {
                return ((VmFailedToPowerOnEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToPowerOnEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToPowerOnEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Same reason-only shape as VmFailedToPowerOnEvent. Only the concrete type tells a power-off
    /// failure apart from a power-on one.
    /// </summary>
    public class VmFailedToPowerOffEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToPowerOffEvent NewInstance() {
            return ((VmFailedToPowerOffEvent)(DataObject.New(typeof(VmFailedToPowerOffEvent))));
        }
        
        /// <summary>
        /// Key "reason", the same key the other failure events in this file use for their fault.
        /// </summary>
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Collection narrowed to VmFailedToPowerOffEvent.
    /// </summary>
    public class VmFailedToPowerOffEventArray : ArrayObject {
        public VmFailedToPowerOffEvent this[int index] {
            get {
                return ((VmFailedToPowerOffEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToPowerOffEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToPowerOffEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Suspend failure, carrying one MethodFault that stays null until set.
    /// </summary>
    public class VmFailedToSuspendEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToSuspendEvent NewInstance() {
            return ((VmFailedToSuspendEvent)(DataObject.New(typeof(VmFailedToSuspendEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToSuspendEvent.
    /// </summary>
    public class VmFailedToSuspendEventArray : ArrayObject {
        public VmFailedToSuspendEvent this[int index] {
            get {
                return ((VmFailedToSuspendEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToSuspendEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToSuspendEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Reset failure, with the same single nullable Reason as the other failure events.
    /// </summary>
    public class VmFailedToResetEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToResetEvent NewInstance() {
            return ((VmFailedToResetEvent)(DataObject.New(typeof(VmFailedToResetEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToResetEvent.
    /// </summary>
    public class VmFailedToResetEventArray : ArrayObject {
        public VmFailedToResetEvent this[int index] {
            get {
                return ((VmFailedToResetEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToResetEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToResetEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Guest shutdown failure. Reason is a MethodFault, not a string, so callers receive a fault
    /// object.
    /// </summary>
    public class VmFailedToShutdownGuestEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToShutdownGuestEvent NewInstance() {
            return ((VmFailedToShutdownGuestEvent)(DataObject.New(typeof(VmFailedToShutdownGuestEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToShutdownGuestEvent.
    /// </summary>
    public class VmFailedToShutdownGuestEventArray : ArrayObject {
        public VmFailedToShutdownGuestEvent this[int index] {
            get {
                return ((VmFailedToShutdownGuestEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToShutdownGuestEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToShutdownGuestEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Guest reboot failure, with the same layout as the shutdown failure above.
    /// </summary>
    public class VmFailedToRebootGuestEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToRebootGuestEvent NewInstance() {
            return ((VmFailedToRebootGuestEvent)(DataObject.New(typeof(VmFailedToRebootGuestEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToRebootGuestEvent.
    /// </summary>
    public class VmFailedToRebootGuestEventArray : ArrayObject {
        public VmFailedToRebootGuestEvent this[int index] {
            get {
                return ((VmFailedToRebootGuestEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToRebootGuestEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToRebootGuestEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Guest standby failure, the last of the reason-only failure events in this run.
    /// </summary>
    public class VmFailedToStandbyGuestEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedToStandbyGuestEvent NewInstance() {
            return ((VmFailedToStandbyGuestEvent)(DataObject.New(typeof(VmFailedToStandbyGuestEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedToStandbyGuestEvent.
    /// </summary>
    public class VmFailedToStandbyGuestEventArray : ArrayObject {
        public VmFailedToStandbyGuestEvent this[int index] {
            get {
                return ((VmFailedToStandbyGuestEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedToStandbyGuestEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedToStandbyGuestEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Carries no payload beyond VmEvent; the type itself is the whole message.
    /// </summary>
    public class VmRemovedEvent : VmEvent {
        
        public static VmRemovedEvent NewInstance() {
            return ((VmRemovedEvent)(DataObject.New(typeof(VmRemovedEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmRemovedEvent.
    /// </summary>
    public class VmRemovedEventArray : ArrayObject {
        public VmRemovedEvent this[int index] {
            get {
                return ((VmRemovedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmRemovedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmRemovedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Guest shutdown event with no Reason field. It is distinguished from
    /// VmFailedToShutdownGuestEvent by type and by lacking a fault.
    /// </summary>
    public class VmGuestShutdownEvent : VmEvent {
        
        public static VmGuestShutdownEvent NewInstance() {
            return ((VmGuestShutdownEvent)(DataObject.New(typeof(VmGuestShutdownEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmGuestShutdownEvent.
    /// </summary>
    public class VmGuestShutdownEventArray : ArrayObject {
        public VmGuestShutdownEvent this[int index] {
            get {
                return ((VmGuestShutdownEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmGuestShutdownEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmGuestShutdownEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less counterpart to VmFailedToRebootGuestEvent.
    /// </summary>
    public class VmGuestRebootEvent : VmEvent {
        
        public static VmGuestRebootEvent NewInstance() {
            return ((VmGuestRebootEvent)(DataObject.New(typeof(VmGuestRebootEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmGuestRebootEvent.
    /// </summary>
    public class VmGuestRebootEventArray : ArrayObject {
        public VmGuestRebootEvent this[int index] {
            get {
                return ((VmGuestRebootEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmGuestRebootEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmGuestRebootEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less counterpart to VmFailedToStandbyGuestEvent.
    /// </summary>
    public class VmGuestStandbyEvent : VmEvent {
        
        public static VmGuestStandbyEvent NewInstance() {
            return ((VmGuestStandbyEvent)(DataObject.New(typeof(VmGuestStandbyEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmGuestStandbyEvent.
    /// </summary>
    public class VmGuestStandbyEventArray : ArrayObject {
        public VmGuestStandbyEvent this[int index] {
            get {
                return ((VmGuestStandbyEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmGuestStandbyEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmGuestStandbyEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Carries a single version string.
    /// </summary>
    public class VmUpgradingEvent : VmEvent {
        
        /// <summary>
        /// Defaults to "", so Version is never null on a fresh object unless null is later written
        /// to the field.
        /// </summary>
        protected string mVersion = "";
        
        public static VmUpgradingEvent NewInstance() {
            return ((VmUpgradingEvent)(DataObject.New(typeof(VmUpgradingEvent))));
        }
        
        [FilteredAs("version")]
        public string Version {
            get {
                return this.mVersion;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmUpgradingEvent.
    /// </summary>
    public class VmUpgradingEventArray : ArrayObject {
        public VmUpgradingEvent this[int index] {
            get {
                return ((VmUpgradingEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmUpgradingEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmUpgradingEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Same field, key and default as VmUpgradingEvent; only the concrete type separates the two.
    /// </summary>
    public class VmUpgradeCompleteEvent : VmEvent {
        
        protected string mVersion = "";
        
        public static VmUpgradeCompleteEvent NewInstance() {
            return ((VmUpgradeCompleteEvent)(DataObject.New(typeof(VmUpgradeCompleteEvent))));
        }
        
        [FilteredAs("version")]
        public string Version {
            get {
                return this.mVersion;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmUpgradeCompleteEvent.
    /// </summary>
    public class VmUpgradeCompleteEventArray : ArrayObject {
        public VmUpgradeCompleteEvent this[int index] {
            get {
                return ((VmUpgradeCompleteEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmUpgradeCompleteEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmUpgradeCompleteEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Holds neither a version nor a reason, unlike the two upgrade events before it.
    /// </summary>
    public class VmUpgradeFailedEvent : VmEvent {
        
        public static VmUpgradeFailedEvent NewInstance() {
            return ((VmUpgradeFailedEvent)(DataObject.New(typeof(VmUpgradeFailedEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmUpgradeFailedEvent.
    /// </summary>
    public class VmUpgradeFailedEventArray : ArrayObject {
        public VmUpgradeFailedEvent this[int index] {
            get {
                return ((VmUpgradeFailedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmUpgradeFailedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmUpgradeFailedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Derives from VmPoweredOnEvent rather than VmEvent, so code that accepts a VmPoweredOnEvent
    /// also accepts this type. It adds the host the machine came from.
    /// </summary>
    public class VmRestartedOnAlternateHostEvent : VmPoweredOnEvent {
        
        /// <summary>
        /// Null until assigned, through the setter below or by a subclass.
        /// </summary>
        protected HostEventArgument mSourceHost;
        
        public static VmRestartedOnAlternateHostEvent NewInstance() {
            return ((VmRestartedOnAlternateHostEvent)(DataObject.New(typeof(VmRestartedOnAlternateHostEvent))));
        }
        
        [FilteredAs("sourceHost")]
        public HostEventArgument SourceHost {
            get {
                return this.mSourceHost;
            }
            // One of only two setters in this file, so callers can fill the source host after
            // NewInstance. The value is stored as given, with no check, and null is accepted.
            set {
                this.mSourceHost = value;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmRestartedOnAlternateHostEvent.
    /// </summary>
    public class VmRestartedOnAlternateHostEventArray : ArrayObject {
        public VmRestartedOnAlternateHostEvent this[int index] {
            get {
                return ((VmRestartedOnAlternateHostEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmRestartedOnAlternateHostEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmRestartedOnAlternateHostEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Holds the ConfigSpec used in a reconfiguration. ConfigSpec comes from the Vmomi.Vm namespace
    /// imported at the top.
    /// </summary>
    public class VmReconfiguredEvent : VmEvent {
        
        /// <summary>
        /// Null until filled. The getter returns the stored reference, so callers share whatever
        /// object the field points to.
        /// </summary>
        protected ConfigSpec mConfigSpec;
        
        public static VmReconfiguredEvent NewInstance() {
            return ((VmReconfiguredEvent)(DataObject.New(typeof(VmReconfiguredEvent))));
        }
        
        /// <summary>
        /// The property has the same name as its type, which C# allows. Inside this class the name
        /// refers to the member or the type according to context.
        /// </summary>
        [FilteredAs("configSpec")]
        public ConfigSpec ConfigSpec {
            get {
                return this.mConfigSpec;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmReconfiguredEvent.
    /// </summary>
    public class VmReconfiguredEventArray : ArrayObject {
        public VmReconfiguredEvent this[int index] {
            get {
                return ((VmReconfiguredEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmReconfiguredEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmReconfiguredEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Carries one free-form message string under the key "message".
    /// </summary>
    public class VmMessageEvent : VmEvent {
        
        /// <summary>
        /// Empty-string default, the same as the other string fields in this file.
        /// </summary>
        protected string mMessage = "";
        
        public static VmMessageEvent NewInstance() {
            return ((VmMessageEvent)(DataObject.New(typeof(VmMessageEvent))));
        }
        
        [FilteredAs("message")]
        public string Message {
            get {
                return this.mMessage;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmMessageEvent.
    /// </summary>
    public class VmMessageEventArray : ArrayObject {
        public VmMessageEvent this[int index] {
            get {
                return ((VmMessageEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmMessageEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmMessageEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less event; its type alone reports the condition.
    /// </summary>
    public class VmConfigMissingEvent : VmEvent {
        
        public static VmConfigMissingEvent NewInstance() {
            return ((VmConfigMissingEvent)(DataObject.New(typeof(VmConfigMissingEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmConfigMissingEvent.
    /// </summary>
    public class VmConfigMissingEventArray : ArrayObject {
        public VmConfigMissingEvent this[int index] {
            get {
                return ((VmConfigMissingEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmConfigMissingEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmConfigMissingEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Derives from VmPoweredOffEvent, so it can be handled anywhere a VmPoweredOffEvent is. It
    /// adds the isolated host.
    /// </summary>
    public class VmPowerOffOnIsolationEvent : VmPoweredOffEvent {
        
        /// <summary>
        /// Null until a caller sets IsolatedHost or a subclass writes the field.
        /// </summary>
        protected HostEventArgument mIsolatedHost;
        
        public static VmPowerOffOnIsolationEvent NewInstance() {
            return ((VmPowerOffOnIsolationEvent)(DataObject.New(typeof(VmPowerOffOnIsolationEvent))));
        }
        
        [FilteredAs("isolatedHost")]
        public HostEventArgument IsolatedHost {
            get {
                return this.mIsolatedHost;
            }
            // Public setter, as on SourceHost above. Any value, including null, is stored
            // unchanged.
            set {
                this.mIsolatedHost = value;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmPowerOffOnIsolationEvent.
    /// </summary>
    public class VmPowerOffOnIsolationEventArray : ArrayObject {
        public VmPowerOffOnIsolationEvent this[int index] {
            get {
                return ((VmPowerOffOnIsolationEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmPowerOffOnIsolationEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmPowerOffOnIsolationEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Its name does not end in Event, but it derives from VmEvent and has the same field-less
    /// shape as its neighbours.
    /// </summary>
    public class VmFailoverFailed : VmEvent {
        
        public static VmFailoverFailed NewInstance() {
            return ((VmFailoverFailed)(DataObject.New(typeof(VmFailoverFailed))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailoverFailed; the name is formed by adding Array to the element type
    /// name, as elsewhere in this file.
    /// </summary>
    public class VmFailoverFailedArray : ArrayObject {
        public VmFailoverFailed this[int index] {
            get {
                return ((VmFailoverFailed)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailoverFailed item) {
            base.Append(item);
        }
        
        public void Remove(VmFailoverFailed item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less event derived from VmEvent; nothing beyond the base data states which resources
    /// were short.
    /// </summary>
    public class NotEnoughResourcesToStartVmEvent : VmEvent {
        
        public static NotEnoughResourcesToStartVmEvent NewInstance() {
            return ((NotEnoughResourcesToStartVmEvent)(DataObject.New(typeof(NotEnoughResourcesToStartVmEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of NotEnoughResourcesToStartVmEvent.
    /// </summary>
    public class NotEnoughResourcesToStartVmEventArray : ArrayObject {
        public NotEnoughResourcesToStartVmEvent this[int index] {
            get {
                return ((NotEnoughResourcesToStartVmEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(NotEnoughResourcesToStartVmEvent item) {
            base.Append(item);
        }
        
        public void Remove(NotEnoughResourcesToStartVmEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Carries the assigned identifier as a plain string. Nothing here parses or checks its format.
    /// </summary>
    public class VmUuidAssignedEvent : VmEvent {
        
        /// <summary>
        /// Defaults to "", so an unfilled event reports an empty identifier rather than null.
        /// </summary>
        protected string mUuid = "";
        
        public static VmUuidAssignedEvent NewInstance() {
            return ((VmUuidAssignedEvent)(DataObject.New(typeof(VmUuidAssignedEvent))));
        }
        
        [FilteredAs("uuid")]
        public string Uuid {
            get {
                return this.mUuid;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmUuidAssignedEvent.
    /// </summary>
    public class VmUuidAssignedEventArray : ArrayObject {
        public VmUuidAssignedEvent this[int index] {
            get {
                return ((VmUuidAssignedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmUuidAssignedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmUuidAssignedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Same two-string shape as VmRenamedEvent, here for an old and a new identifier, each
    /// defaulting to "".
    /// </summary>
    public class VmUuidChangedEvent : VmEvent {
        
        protected string mOldUuid = "";
        
        protected string mNewUuid = "";
        
        public static VmUuidChangedEvent NewInstance() {
            return ((VmUuidChangedEvent)(DataObject.New(typeof(VmUuidChangedEvent))));
        }
        
        /// <summary>
        /// Key "oldUuid". Nothing in this class checks that OldUuid and NewUuid differ.
        /// </summary>
        [FilteredAs("oldUuid")]
        public string OldUuid {
            get {
                return this.mOldUuid;
            }
        }
        
        [FilteredAs("newUuid")]
        public string NewUuid {
            get {
                return this.mNewUuid;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmUuidChangedEvent.
    /// </summary>
    public class VmUuidChangedEventArray : ArrayObject {
        public VmUuidChangedEvent this[int index] {
            get {
                return ((VmUuidChangedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmUuidChangedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmUuidChangedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less event derived from VmEvent; unlike VmFailedRelayoutEvent below it carries no
    /// fault.
    /// </summary>
    public class VmFailedRelayoutOnVmfs2DatastoreEvent : VmEvent {
        
        public static VmFailedRelayoutOnVmfs2DatastoreEvent NewInstance() {
            return ((VmFailedRelayoutOnVmfs2DatastoreEvent)(DataObject.New(typeof(VmFailedRelayoutOnVmfs2DatastoreEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedRelayoutOnVmfs2DatastoreEvent.
    /// </summary>
    public class VmFailedRelayoutOnVmfs2DatastoreEventArray : ArrayObject {
        public VmFailedRelayoutOnVmfs2DatastoreEvent this[int index] {
            get {
                return ((VmFailedRelayoutOnVmfs2DatastoreEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedRelayoutOnVmfs2DatastoreEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedRelayoutOnVmfs2DatastoreEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Relayout failure carrying one MethodFault, in the same shape as the power-operation failures
    /// above.
    /// </summary>
    public class VmFailedRelayoutEvent : VmEvent {
        
        protected MethodFault mReason;
        
        public static VmFailedRelayoutEvent NewInstance() {
            return ((VmFailedRelayoutEvent)(DataObject.New(typeof(VmFailedRelayoutEvent))));
        }
        
        [FilteredAs("reason")]
        public MethodFault Reason {
            get {
                return this.mReason;
            }
        }
    }
    
    /// <summary>
    /// Typed collection of VmFailedRelayoutEvent.
    /// </summary>
    public class VmFailedRelayoutEventArray : ArrayObject {
        public VmFailedRelayoutEvent this[int index] {
            get {
                return ((VmFailedRelayoutEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmFailedRelayoutEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmFailedRelayoutEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less success counterpart to VmFailedRelayoutEvent.
    /// </summary>
    public class VmRelayoutSuccessfulEvent : VmEvent {
        
        public static VmRelayoutSuccessfulEvent NewInstance() {
            return ((VmRelayoutSuccessfulEvent)(DataObject.New(typeof(VmRelayoutSuccessfulEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmRelayoutSuccessfulEvent.
    /// </summary>
    public class VmRelayoutSuccessfulEventArray : ArrayObject {
        public VmRelayoutSuccessfulEvent this[int index] {
            get {
                return ((VmRelayoutSuccessfulEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmRelayoutSuccessfulEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmRelayoutSuccessfulEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Another field-less relayout outcome, told apart from success and failure only by its type.
    /// </summary>
    public class VmRelayoutUpToDateEvent : VmEvent {
        
        public static VmRelayoutUpToDateEvent NewInstance() {
            return ((VmRelayoutUpToDateEvent)(DataObject.New(typeof(VmRelayoutUpToDateEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmRelayoutUpToDateEvent.
    /// </summary>
    public class VmRelayoutUpToDateEventArray : ArrayObject {
        public VmRelayoutUpToDateEvent this[int index] {
            get {
                return ((VmRelayoutUpToDateEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmRelayoutUpToDateEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmRelayoutUpToDateEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less event derived from VmEvent.
    /// </summary>
    public class VmConnectedEvent : VmEvent {
        
        public static VmConnectedEvent NewInstance() {
            return ((VmConnectedEvent)(DataObject.New(typeof(VmConnectedEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmConnectedEvent.
    /// </summary>
    public class VmConnectedEventArray : ArrayObject {
        public VmConnectedEvent this[int index] {
            get {
                return ((VmConnectedEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmConnectedEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmConnectedEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less error event; it holds no Reason, so any detail must come from the VmEvent base.
    /// </summary>
    public class VmDasUpdateErrorEvent : VmEvent {
        
        public static VmDasUpdateErrorEvent NewInstance() {
            return ((VmDasUpdateErrorEvent)(DataObject.New(typeof(VmDasUpdateErrorEvent))));
        }
    }
    
    /// <summary>
    /// Typed collection of VmDasUpdateErrorEvent.
    /// </summary>
    public class VmDasUpdateErrorEventArray : ArrayObject {
        public VmDasUpdateErrorEvent this[int index] {
            get {
                return ((VmDasUpdateErrorEvent)(this.GetElement(index)));
            }
        }
        
        public void Append(VmDasUpdateErrorEvent item) {
            base.Append(item);
        }
        
        public void Remove(VmDasUpdateErrorEvent item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Derives from VmEvent and adds no fields; the type name is used as it stands throughout.
    /// </summary>
    public class NoMaintenanceModeDrsRecommendationForVM : VmEvent {
        
        public static NoMaintenanceModeDrsRecommendationForVM NewInstance() {
            return ((NoMaintenanceModeDrsRecommendationForVM)(DataObject.New(typeof(NoMaintenanceModeDrsRecommendationForVM))));
        }
    }
    
    /// <summary>
    /// Typed collection of NoMaintenanceModeDrsRecommendationForVM.
    /// </summary>
    public class NoMaintenanceModeDrsRecommendationForVMArray : ArrayObject {
        public NoMaintenanceModeDrsRecommendationForVM this[int index] {
            get {
                return ((NoMaintenanceModeDrsRecommendationForVM)(this.GetElement(index)));
            }
        }
        
        public void Append(NoMaintenanceModeDrsRecommendationForVM item) {
            base.Append(item);
        }
        
        public void Remove(NoMaintenanceModeDrsRecommendationForVM item) {
            base.Remove(item);
        }
    }
    
    /// <summary>
    /// Field-less counterpart to VmDasUpdateErrorEvent. Its NewInstance uses the same hard cast, so
    /// a wrong type returned from DataObject.New throws instead of yielding null.
    /// </summary>
    public class VmDasUpdateOkEvent : VmEvent {
        
        public static VmDasUpdateOkEvent NewInstance() {
            return ((VmDasUpdateOkEvent)(DataObject.New(typeof(VmDasUpdateOkEvent))));
        }
    }
}
