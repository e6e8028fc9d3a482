/*
 * Defines data shapes for cluster, resource pool, template upgrade and virtual machine pool-move
 * events, plus the argument objects those events carry to name a folder, host, pool or other
 * entity. Each event or argument type has a static NewInstance that passes its own Type to the
 * inherited New and casts the result back. Each also has a companion Array class that wraps
 * ArrayObject with a typed indexer, Append and Remove. Event state sits in protected fields with
 * initializers, read through FilteredAs-tagged properties that mostly lack setters, so a fresh
 * instance reports empty strings, null references or -1. Argument types chain from EventArgument
 * to EntityEventArgument, which adds a Name, and then to one subclass per kind of referenced
 * object.
 */
using System;
using VirtualInfrastructure;
namespace Vmomi.Event {
   /// <summary>
   /// Adds no members, so an instance carries only what ClusterEvent provides and its runtime type
   /// is the whole payload.
   /// </summary>
   public class ClusterOvercommittedEvent : ClusterEvent {
   /// <summary>
   /// Hands the exact Type to the inherited New and downcasts the result; if New returned an object
   /// of an unrelated type the cast would throw InvalidCastException, while a null result passes
   /// through as null.
   /// </summary>
   public static ClusterOvercommittedEvent NewInstance() {
   return (ClusterOvercommittedEvent)New(typeof(ClusterOvercommittedEvent));}
   
   }
   /// <summary>
   /// Typed view over ArrayObject; every Array class in this file repeats this shape with a
   /// different element type, and none of them inherit from one another.
   /// </summary>
   public class ClusterOvercommittedEventArray : ArrayObject {
   /// <summary>
   /// Declared with new, so it hides rather than overrides the base indexer: code holding the array
   /// as an ArrayObject reaches the base indexer and gets the uncast element. The cast here throws
   /// InvalidCastException if a stored element is of another type.
   /// </summary>
   new public ClusterOvercommittedEvent this[int index] {
      get{ return (ClusterOvercommittedEvent)GetElement(index);}
   }
   /// <summary>
   /// Only narrows the argument type at compile time and forwards to the base, so subclasses of the
   /// element type are accepted too.
   /// </summary>
   public void
   Append(ClusterOvercommittedEvent item) { base.Append(item);}
   /// <summary>
   /// Forwards to the base Remove; this overload adds no check of its own on what gets removed.
   /// </summary>
   public void
   Remove(ClusterOvercommittedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Records both the previous and the new status as free-form strings; nothing here requires them
   /// to differ or limits their values.
   /// </summary>
   public class ClusterStatusChangedEvent : ClusterEvent {
   public static ClusterStatusChangedEvent NewInstance() {
   return (ClusterStatusChangedEvent)New(typeof(ClusterStatusChangedEvent));}
   
   /// <summary>
   /// The key passed to FilteredAs is the property name with a lowercase first letter, as on every
   /// tagged property in this file; keep the two in step when renaming.
   /// </summary>
   [FilteredAs("oldStatus")]
   public string OldStatus {
      get {return mOldStatus;}
   }
   [FilteredAs("newStatus")]
   public string NewStatus {
      get {return mNewStatus;}
   }
   /// <summary>
   /// Both start as empty strings rather than null, so on a fresh instance readers get "" and
   /// cannot tell an unset status from an empty one.
   /// </summary>
   protected string mOldStatus = "";
   protected string mNewStatus = "";
   }
   public class ClusterStatusChangedEventArray : ArrayObject {
   new public ClusterStatusChangedEvent this[int index] {
      get{ return (ClusterStatusChangedEvent)GetElement(index);}
   }
   public void
   Append(ClusterStatusChangedEvent item) { base.Append(item);}
   public void
   Remove(ClusterStatusChangedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Its Parent is a FolderEventArgument, whereas ResourcePoolCreatedEvent further down has a
   /// Parent of type ResourcePoolEventArgument; code that reads Parent across event types must
   /// handle the two types separately.
   /// </summary>
   public class ClusterCreatedEvent : ClusterEvent {
   public static ClusterCreatedEvent NewInstance() {
   return (ClusterCreatedEvent)New(typeof(ClusterCreatedEvent));}
   
   [FilteredAs("parent")]
   public FolderEventArgument Parent {
      get {return mParent;}
   }
   /// <summary>
   /// Stays null until something with access to this protected field assigns it, so callers should
   /// check Parent for null.
   /// </summary>
   protected FolderEventArgument mParent = null;
   }
   public class ClusterCreatedEventArray : ArrayObject {
   new public ClusterCreatedEvent this[int index] {
      get{ return (ClusterCreatedEvent)GetElement(index);}
   }
   public void
   Append(ClusterCreatedEvent item) { base.Append(item);}
   public void
   Remove(ClusterCreatedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Like the overcommitted event, adds nothing beyond ClusterEvent.
   /// </summary>
   public class ClusterDestroyedEvent : ClusterEvent {
   public static ClusterDestroyedEvent NewInstance() {
   return (ClusterDestroyedEvent)New(typeof(ClusterDestroyedEvent));}
   
   }
   public class ClusterDestroyedEventArray : ArrayObject {
   new public ClusterDestroyedEvent this[int index] {
      get{ return (ClusterDestroyedEvent)GetElement(index);}
   }
   public void
   Append(ClusterDestroyedEvent item) { base.Append(item);}
   public void
   Remove(ClusterDestroyedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Behavior is a plain string, not an enumeration, so no value is rejected at this level.
   /// </summary>
   public class DrsEnabledEvent : ClusterEvent {
   public static DrsEnabledEvent NewInstance() {
   return (DrsEnabledEvent)New(typeof(DrsEnabledEvent));}
   
   [FilteredAs("behavior")]
   public string Behavior {
      get {return mBehavior;}
   }
   /// <summary>
   /// Defaults to an empty string on a fresh instance.
   /// </summary>
   protected string mBehavior = "";
   }
   public class DrsEnabledEventArray : ArrayObject {
   new public DrsEnabledEvent this[int index] {
      get{ return (DrsEnabledEvent)GetElement(index);}
   }
   public void
   Append(DrsEnabledEvent item) { base.Append(item);}
   public void
   Remove(DrsEnabledEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Carries no behavior field, unlike DrsEnabledEvent; only the enabled case records one.
   /// </summary>
   public class DrsDisabledEvent : ClusterEvent {
   public static DrsDisabledEvent NewInstance() {
   return (DrsDisabledEvent)New(typeof(DrsDisabledEvent));}
   
   }
   public class DrsDisabledEventArray : ArrayObject {
   new public DrsDisabledEvent this[int index] {
      get{ return (DrsDisabledEvent)GetElement(index);}
   }
   public void
   Append(DrsDisabledEvent item) { base.Append(item);}
   public void
   Remove(DrsDisabledEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// No fields describe what changed; the event type alone signals the reconfiguration.
   /// </summary>
   public class ClusterReconfiguredEvent : ClusterEvent {
   public static ClusterReconfiguredEvent NewInstance() {
   return (ClusterReconfiguredEvent)New(typeof(ClusterReconfiguredEvent));}
   
   }
   public class ClusterReconfiguredEventArray : ArrayObject {
   new public ClusterReconfiguredEvent this[int index] {
      get{ return (ClusterReconfiguredEvent)GetElement(index);}
   }
   public void
   Append(ClusterReconfiguredEvent item) { base.Append(item);}
   public void
   Remove(ClusterReconfiguredEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Derives from Event directly rather than ClusterEvent, and is the base of every resource pool
   /// event type in this file, each of which inherits this ResourcePool argument.
   /// </summary>
   public class ResourcePoolEvent : Event {
   public static ResourcePoolEvent NewInstance() {
   return (ResourcePoolEvent)New(typeof(ResourcePoolEvent));}
   
   [FilteredAs("resourcePool")]
   public ResourcePoolEventArgument ResourcePool {
      get {return mResourcePool;}
   }
   /// <summary>
   /// Null on a fresh instance; subclasses that add parent arguments leave this one to refer to the
   /// pool itself.
   /// </summary>
   protected ResourcePoolEventArgument mResourcePool = null;
   }
   /// <summary>
   /// Because Append takes ResourcePoolEvent, any subclass can be stored. For example, appending a
   /// ResourcePoolMovedEvent compiles, and reading it back through this indexer yields a
   /// ResourcePoolEvent that must be downcast to reach OldParent or NewParent.
   /// </summary>
   public class ResourcePoolEventArray : ArrayObject {
   new public ResourcePoolEvent this[int index] {
      get{ return (ResourcePoolEvent)GetElement(index);}
   }
   public void
   Append(ResourcePoolEvent item) { base.Append(item);}
   public void
   Remove(ResourcePoolEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Carries two pool arguments: the inherited ResourcePool for the new pool and Parent for the
   /// pool it was created under.
   /// </summary>
   public class ResourcePoolCreatedEvent : ResourcePoolEvent {
   public static ResourcePoolCreatedEvent NewInstance() {
   return (ResourcePoolCreatedEvent)New(typeof(ResourcePoolCreatedEvent));}
   
   [FilteredAs("parent")]
   public ResourcePoolEventArgument Parent {
      get {return mParent;}
   }
   /// <summary>
   /// Null on a fresh instance, independent of the inherited mResourcePool.
   /// </summary>
   protected ResourcePoolEventArgument mParent = null;
   }
   public class ResourcePoolCreatedEventArray : ArrayObject {
   new public ResourcePoolCreatedEvent this[int index] {
      get{ return (ResourcePoolCreatedEvent)GetElement(index);}
   }
   public void
   Append(ResourcePoolCreatedEvent item) { base.Append(item);}
   public void
   Remove(ResourcePoolCreatedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Adds nothing beyond the inherited ResourcePool argument.
   /// </summary>
   public class ResourcePoolDestroyedEvent : ResourcePoolEvent {
   public static ResourcePoolDestroyedEvent NewInstance() {
   return (ResourcePoolDestroyedEvent)New(typeof(ResourcePoolDestroyedEvent));}
   
   }
   public class ResourcePoolDestroyedEventArray : ArrayObject {
   new public ResourcePoolDestroyedEvent this[int index] {
      get{ return (ResourcePoolDestroyedEvent)GetElement(index);}
   }
   public void
   Append(ResourcePoolDestroyedEvent item) { base.Append(item);}
   public void
   Remove(ResourcePoolDestroyedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Carries three pool arguments in total: the inherited ResourcePool that moved, plus OldParent
   /// and NewParent.
   /// </summary>
   public class ResourcePoolMovedEvent : ResourcePoolEvent {
   public static ResourcePoolMovedEvent NewInstance() {
   return (ResourcePoolMovedEvent)New(typeof(ResourcePoolMovedEvent));}
   
   [FilteredAs("oldParent")]
   public ResourcePoolEventArgument OldParent {
      get {return mOldParent;}
   }
   [FilteredAs("newParent")]
   public ResourcePoolEventArgument NewParent {
      get {return mNewParent;}
   }
   /// <summary>
   /// Both parents start null; nothing here ties them together or requires them to differ.
   /// </summary>
   protected ResourcePoolEventArgument mOldParent = null;
   protected ResourcePoolEventArgument mNewParent = null;
   }
   public class ResourcePoolMovedEventArray : ArrayObject {
   new public ResourcePoolMovedEvent this[int index] {
      get{ return (ResourcePoolMovedEvent)GetElement(index);}
   }
   public void
   Append(ResourcePoolMovedEvent item) { base.Append(item);}
   public void
   Remove(ResourcePoolMovedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Holds no record of what changed, only the inherited ResourcePool.
   /// </summary>
   public class ResourcePoolReconfiguredEvent : ResourcePoolEvent {
   public static ResourcePoolReconfiguredEvent NewInstance() {
   return (ResourcePoolReconfiguredEvent)New(typeof(ResourcePoolReconfiguredEvent));}
   
   }
   public class ResourcePoolReconfiguredEventArray : ArrayObject {
   new public ResourcePoolReconfiguredEvent this[int index] {
      get{ return (ResourcePoolReconfiguredEvent)GetElement(index);}
   }
   public void
   Append(ResourcePoolReconfiguredEvent item) { base.Append(item);}
   public void
   Remove(ResourcePoolReconfiguredEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Despite the shorter name it is a ResourcePoolEvent, so it inherits the ResourcePool argument
   /// and can be stored in a ResourcePoolEventArray.
   /// </summary>
   public class ResourceViolatedEvent : ResourcePoolEvent {
   public static ResourceViolatedEvent NewInstance() {
   return (ResourceViolatedEvent)New(typeof(ResourceViolatedEvent));}
   
   }
   public class ResourceViolatedEventArray : ArrayObject {
   new public ResourceViolatedEvent this[int index] {
      get{ return (ResourceViolatedEvent)GetElement(index);}
   }
   public void
   Append(ResourceViolatedEvent item) { base.Append(item);}
   public void
   Remove(ResourceViolatedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Has the same OldParent and NewParent pair as ResourcePoolMovedEvent but derives from VmEvent,
   /// so the two share no base type here and code handling both must branch on each type.
   /// </summary>
   public class VmResourcePoolMovedEvent : VmEvent {
   public static VmResourcePoolMovedEvent NewInstance() {
   return (VmResourcePoolMovedEvent)New(typeof(VmResourcePoolMovedEvent));}
   
   [FilteredAs("oldParent")]
   public ResourcePoolEventArgument OldParent {
      get {return mOldParent;}
   }
   [FilteredAs("newParent")]
   public ResourcePoolEventArgument NewParent {
      get {return mNewParent;}
   }
   /// <summary>
   /// Both parents start null on a fresh instance.
   /// </summary>
   protected ResourcePoolEventArgument mOldParent = null;
   protected ResourcePoolEventArgument mNewParent = null;
   }
   public class VmResourcePoolMovedEventArray : ArrayObject {
   new public VmResourcePoolMovedEvent this[int index] {
      get{ return (VmResourcePoolMovedEvent)GetElement(index);}
   }
   public void
   Append(VmResourcePoolMovedEvent item) { base.Append(item);}
   public void
   Remove(VmResourcePoolMovedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Derives from Event directly and is the base of the three template upgrade events that follow,
   /// which share LegacyTemplate.
   /// </summary>
   public class TemplateUpgradeEvent : Event {
   public static TemplateUpgradeEvent NewInstance() {
   return (TemplateUpgradeEvent)New(typeof(TemplateUpgradeEvent));}
   
   /// <summary>
   /// The only property in this file with a setter, so LegacyTemplate can be filled in by callers
   /// after NewInstance without subclass access.
   /// </summary>
   [FilteredAs("legacyTemplate")]
   public String LegacyTemplate {
      get {return mLegacyTemplate;}
      set {mLegacyTemplate=value;}
   }
   /// <summary>
   /// Starts as an empty string; String and string name the same type, so this field behaves like
   /// the other string fields here.
   /// </summary>
   protected String mLegacyTemplate = "";
   }
   public class TemplateUpgradeEventArray : ArrayObject {
   new public TemplateUpgradeEvent this[int index] {
      get{ return (TemplateUpgradeEvent)GetElement(index);}
   }
   public void
   Append(TemplateUpgradeEvent item) { base.Append(item);}
   public void
   Remove(TemplateUpgradeEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Adds nothing beyond the inherited LegacyTemplate.
   /// </summary>
   public class TemplateBeingUpgradedEvent : TemplateUpgradeEvent {
   public static TemplateBeingUpgradedEvent NewInstance() {
   return (TemplateBeingUpgradedEvent)New(typeof(TemplateBeingUpgradedEvent));}
   
   }
   public class TemplateBeingUpgradedEventArray : ArrayObject {
   new public TemplateBeingUpgradedEvent this[int index] {
      get{ return (TemplateBeingUpgradedEvent)GetElement(index);}
   }
   public void
   Append(TemplateBeingUpgradedEvent item) { base.Append(item);}
   public void
   Remove(TemplateBeingUpgradedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Adds Reason on top of the inherited LegacyTemplate; Reason has no setter, unlike
   /// LegacyTemplate.
   /// </summary>
   public class TemplateUpgradeFailedEvent : TemplateUpgradeEvent {
   public static TemplateUpgradeFailedEvent NewInstance() {
   return (TemplateUpgradeFailedEvent)New(typeof(TemplateUpgradeFailedEvent));}
   
   [FilteredAs("reason")]
   public VirtualInfrastructure.MethodFault Reason {
      get {return mReason;}
   }
   /// <summary>
   /// Null on a fresh instance, so readers should check it before inspecting the fault.
   /// </summary>
   protected VirtualInfrastructure.MethodFault mReason = null;
   }
   public class TemplateUpgradeFailedEventArray : ArrayObject {
   new public TemplateUpgradeFailedEvent this[int index] {
      get{ return (TemplateUpgradeFailedEvent)GetElement(index);}
   }
   public void
   Append(TemplateUpgradeFailedEvent item) { base.Append(item);}
   public void
   Remove(TemplateUpgradeFailedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Adds nothing beyond LegacyTemplate, so success and the in-progress case differ only by type.
   /// </summary>
   public class TemplateUpgradedEvent : TemplateUpgradeEvent {
   public static TemplateUpgradedEvent NewInstance() {
   return (TemplateUpgradedEvent)New(typeof(TemplateUpgradedEvent));}
   
   }
   public class TemplateUpgradedEventArray : ArrayObject {
   new public TemplateUpgradedEvent this[int index] {
      get{ return (TemplateUpgradedEvent)GetElement(index);}
   }
   public void
   Append(TemplateUpgradedEvent item) { base.Append(item);}
   public void
   Remove(TemplateUpgradedEvent item) { base.Remove(item);}
   }
   /// <summary>
   /// Root of the argument hierarchy; it derives from DynamicData rather than Event and declares no
   /// fields of its own.
   /// </summary>
   public class EventArgument : DynamicData {
   public static EventArgument NewInstance() {
   return (EventArgument)New(typeof(EventArgument));}
   
   }
   public class EventArgumentArray : ArrayObject {
   new public EventArgument this[int index] {
      get{ return (EventArgument)GetElement(index);}
   }
   public void
   Append(EventArgument item) { base.Append(item);}
   public void
   Remove(EventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Derives from EventArgument directly, not EntityEventArgument, so its Name is a separate field
   /// and a role argument cannot be stored in an EntityEventArgumentArray.
   /// </summary>
   public class RoleEventArgument : EventArgument {
   public static RoleEventArgument NewInstance() {
   return (RoleEventArgument)New(typeof(RoleEventArgument));}
   
   [FilteredAs("roleId")]
   public Int32 RoleId {
      get {return mRoleId;}
   }
   [FilteredAs("name")]
   public String Name {
      get {return mName;}
   }
   /// <summary>
   /// A fresh instance reports RoleId -1 rather than 0, and an empty Name.
   /// </summary>
   protected Int32 mRoleId = -1;
   protected String mName = "";
   }
   public class RoleEventArgumentArray : ArrayObject {
   new public RoleEventArgument this[int index] {
      get{ return (RoleEventArgument)GetElement(index);}
   }
   public void
   Append(RoleEventArgument item) { base.Append(item);}
   public void
   Remove(RoleEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Supplies the Name shared by every entity argument subclass below; each subclass pairs it with
   /// one typed reference, and nothing here checks that the name and the reference agree.
   /// </summary>
   public class EntityEventArgument : EventArgument {
   public static EntityEventArgument NewInstance() {
   return (EntityEventArgument)New(typeof(EntityEventArgument));}
   
   [FilteredAs("name")]
   public String Name {
      get {return mName;}
   }
   /// <summary>
   /// Empty on a fresh instance, like the other string fields.
   /// </summary>
   protected String mName = "";
   }
   public class EntityEventArgumentArray : ArrayObject {
   new public EntityEventArgument this[int index] {
      get{ return (EntityEventArgument)GetElement(index);}
   }
   public void
   Append(EntityEventArgument item) { base.Append(item);}
   public void
   Remove(EntityEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Holds a ManagedEntity reference, the most general reference type among the entity arguments
   /// here.
   /// </summary>
   public class ManagedEntityEventArgument : EntityEventArgument {
   public static ManagedEntityEventArgument NewInstance() {
   return (ManagedEntityEventArgument)New(typeof(ManagedEntityEventArgument));}
   
   [FilteredAs("entity")]
   public ManagedEntity Entity {
      get {return mEntity;}
   }
   protected ManagedEntity mEntity = null;
   }
   public class ManagedEntityEventArgumentArray : ArrayObject {
   new public ManagedEntityEventArgument this[int index] {
      get{ return (ManagedEntityEventArgument)GetElement(index);}
   }
   public void
   Append(ManagedEntityEventArgument item) { base.Append(item);}
   public void
   Remove(ManagedEntityEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Used as the Parent of ClusterCreatedEvent; its Folder reference starts null.
   /// </summary>
   public class FolderEventArgument : EntityEventArgument {
   public static FolderEventArgument NewInstance() {
   return (FolderEventArgument)New(typeof(FolderEventArgument));}
   
   [FilteredAs("folder")]
   public Folder Folder {
      get {return mFolder;}
   }
   protected Folder mFolder = null;
   }
   public class FolderEventArgumentArray : ArrayObject {
   new public FolderEventArgument this[int index] {
      get{ return (FolderEventArgument)GetElement(index);}
   }
   public void
   Append(FolderEventArgument item) { base.Append(item);}
   public void
   Remove(FolderEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a Datacenter reference that starts null.
   /// </summary>
   public class DatacenterEventArgument : EntityEventArgument {
   public static DatacenterEventArgument NewInstance() {
   return (DatacenterEventArgument)New(typeof(DatacenterEventArgument));}
   
   [FilteredAs("datacenter")]
   public Datacenter Datacenter {
      get {return mDatacenter;}
   }
   protected Datacenter mDatacenter = null;
   }
   public class DatacenterEventArgumentArray : ArrayObject {
   new public DatacenterEventArgument this[int index] {
      get{ return (DatacenterEventArgument)GetElement(index);}
   }
   public void
   Append(DatacenterEventArgument item) { base.Append(item);}
   public void
   Remove(DatacenterEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a ComputeResource reference that starts null.
   /// </summary>
   public class ComputeResourceEventArgument : EntityEventArgument {
   public static ComputeResourceEventArgument NewInstance() {
   return (ComputeResourceEventArgument)New(typeof(ComputeResourceEventArgument));}
   
   [FilteredAs("computeResource")]
   public ComputeResource ComputeResource {
      get {return mComputeResource;}
   }
   protected ComputeResource mComputeResource = null;
   }
   public class ComputeResourceEventArgumentArray : ArrayObject {
   new public ComputeResourceEventArgument this[int index] {
      get{ return (ComputeResourceEventArgument)GetElement(index);}
   }
   public void
   Append(ComputeResourceEventArgument item) { base.Append(item);}
   public void
   Remove(ComputeResourceEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// The argument type used for every pool reference in the events above, including the parents in
   /// both moved events.
   /// </summary>
   public class ResourcePoolEventArgument : EntityEventArgument {
   public static ResourcePoolEventArgument NewInstance() {
   return (ResourcePoolEventArgument)New(typeof(ResourcePoolEventArgument));}
   
   [FilteredAs("resourcePool")]
   public ResourcePool ResourcePool {
      get {return mResourcePool;}
   }
   protected ResourcePool mResourcePool = null;
   }
   public class ResourcePoolEventArgumentArray : ArrayObject {
   new public ResourcePoolEventArgument this[int index] {
      get{ return (ResourcePoolEventArgument)GetElement(index);}
   }
   public void
   Append(ResourcePoolEventArgument item) { base.Append(item);}
   public void
   Remove(ResourcePoolEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a HostSystem reference that starts null.
   /// </summary>
   public class HostEventArgument : EntityEventArgument {
   public static HostEventArgument NewInstance() {
   return (HostEventArgument)New(typeof(HostEventArgument));}
   
   [FilteredAs("host")]
   public HostSystem Host {
      get {return mHost;}
   }
   protected HostSystem mHost = null;
   }
   public class HostEventArgumentArray : ArrayObject {
   new public HostEventArgument this[int index] {
      get{ return (HostEventArgument)GetElement(index);}
   }
   public void
   Append(HostEventArgument item) { base.Append(item);}
   public void
   Remove(HostEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a VirtualMachine reference that starts null.
   /// </summary>
   public class VmEventArgument : EntityEventArgument {
   public static VmEventArgument NewInstance() {
   return (VmEventArgument)New(typeof(VmEventArgument));}
   
   [FilteredAs("vm")]
   public VirtualMachine Vm {
      get {return mVm;}
   }
   protected VirtualMachine mVm = null;
   }
   public class VmEventArgumentArray : ArrayObject {
   new public VmEventArgument this[int index] {
      get{ return (VmEventArgument)GetElement(index);}
   }
   public void
   Append(VmEventArgument item) { base.Append(item);}
   public void
   Remove(VmEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a Datastore reference that starts null.
   /// </summary>
   public class DatastoreEventArgument : EntityEventArgument {
   public static DatastoreEventArgument NewInstance() {
   return (DatastoreEventArgument)New(typeof(DatastoreEventArgument));}
   
   [FilteredAs("datastore")]
   public Datastore Datastore {
      get {return mDatastore;}
   }
   protected Datastore mDatastore = null;
   }
   public class DatastoreEventArgumentArray : ArrayObject {
   new public DatastoreEventArgument this[int index] {
      get{ return (DatastoreEventArgument)GetElement(index);}
   }
   public void
   Append(DatastoreEventArgument item) { base.Append(item);}
   public void
   Remove(DatastoreEventArgument item) { base.Remove(item);}
   }
   public class AlarmEventArgument : EntityEventArgument {
   public static AlarmEventArgument NewInstance() {
   return (AlarmEventArgument)New(typeof(AlarmEventArgument));}
   
   /// <summary>
   /// The type is written with its full namespace because neither using directive at the top
   /// imports Vmomi.Alarm.
   /// </summary>
   [FilteredAs("alarm")]
   public Vmomi.Alarm.Alarm Alarm {
      get {return mAlarm;}
   }
   protected Vmomi.Alarm.Alarm mAlarm = null;
   }
   public class AlarmEventArgumentArray : ArrayObject {
   new public AlarmEventArgument this[int index] {
      get{ return (AlarmEventArgument)GetElement(index);}
   }
   public void
   Append(AlarmEventArgument item) { base.Append(item);}
   public void
   Remove(AlarmEventArgument item) { base.Remove(item);}
   }
   /// <summary>
   /// Pairs the inherited Name with a ScheduledTask reference, also fully qualified for the same
   /// reason as the alarm type.
   /// </summary>
   public class ScheduledTaskEventArgument : EntityEventArgument {
   public static ScheduledTaskEventArgument NewInstance() {
   return (ScheduledTaskEventArgument)New(typeof(ScheduledTaskEventArgument));}
   
   [FilteredAs("scheduledTask")]
   public Vmomi.Scheduler.ScheduledTask ScheduledTask {
      get {return mScheduledTask;}
   }
   protected Vmomi.Scheduler.ScheduledTask mScheduledTask = null;
   }
   /// <summary>
   /// Same typed wrapper as the others; its indexer cast throws InvalidCastException if an element
   /// of another type was stored.
   /// </summary>
   public class ScheduledTaskEventArgumentArray : ArrayObject {
   new public ScheduledTaskEventArgument this[int index] {
      get{ return (ScheduledTaskEventArgument)GetElement(index);}
   }
   public void
   Append(ScheduledTaskEventArgument item) { base.Append(item);}
   public void
   Remove(ScheduledTaskEventArgument item) { base.Remove(item);}
   }
}
