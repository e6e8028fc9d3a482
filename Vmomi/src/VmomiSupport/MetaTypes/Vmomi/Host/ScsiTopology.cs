/*
 * Builds typed property-path expressions over the host's SCSI topology, services, SNMP, storage,
 * summary, resource, target transport and migration types. Each wrapper holds a provider value and
 * a path string. Each property getter returns a new wrapper whose path is the current path, then
 * _Resolver, then a fixed lowercase member name. Navigation starts at a static PropertyPath, which
 * roots a wrapper at its mirrored Vmomi.Host type with an empty path, and continues through
 * chained getters and the indexers of the *Array containers. Those indexers append
 * PropertyContainer.QK of a key with no _Resolver in between.
 */
using VmomiSupport;
using System;
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Path wrapper for the mirrored ScsiTopology type. Its nested Interface, Target and Lun wrappers,
/// with their arrays, let a path go down from adapter to target to lun in that order.
/// </summary>
public class ScsiTopology : DynamicData
{
  /// <summary>
  /// Internal, so only code in this assembly can create wrappers. Pt and pp go straight to
  /// DynamicData, which owns the _Provider and _Path values that every getter below reads.
  /// </summary>
  internal ScsiTopology(Type pt, String pp) : base(pt, pp){}
  /// <summary>
  /// Expression-bodied, so MirroredType is read on each call, after static initialization has set
  /// it. A field initializer placed above MirroredType would read null instead. Every access
  /// returns a new root with an empty path.
  /// </summary>
  public static ScsiTopology PropertyPath => new ScsiTopology(MirroredType,"");
  /// <summary>
  /// From the root this yields _Resolver + "adapter", since the root's _Path is empty. Each call
  /// allocates a new wrapper, and nothing is cached.
  /// </summary>
  public InterfaceArray Adapter => new InterfaceArray(_Provider, _Path + _Resolver + "adapter");
  private static Type MirroredType = typeof(global::Vmomi.Host.ScsiTopology);
  /// <summary>
  /// Element wrapper for one adapter interface. The three getters extend the path to its key, its
  /// host bus adapter and its target list.
  /// </summary>
  public class Interface : DynamicData
  {
    internal Interface(Type pt, String pp) : base(pt, pp){}
    public static Interface PropertyPath => new Interface(MirroredType,"");
    /// <summary>
    /// Leaf path with no further typed navigation. The result is a plain PropertyPath that shares
    /// the same provider.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Key => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");
    public HostBusAdapter Adapter => new HostBusAdapter(_Provider, _Path + _Resolver + "adapter");
    /// <summary>
    /// Gives the array, not one element. Index it with a Target instance to step into a single
    /// target.
    /// </summary>
    public TargetArray Target => new TargetArray(_Provider, _Path + _Resolver + "target");
    private static Type MirroredType = typeof(global::Vmomi.Host.ScsiTopology.Interface);
  }
  /// <summary>
  /// Container for a list of interfaces. Its only member is the indexer, so the list as a whole has
  /// no typed children.
  /// </summary>
  public class InterfaceArray : PropertyContainer
  {
    internal InterfaceArray(Type pt, String pp) : base(pt, pp){}
    /// <summary>
    /// Picks an element by the Key of the given instance, so only key.Key affects the path. A null
    /// key throws NullReferenceException before QK is called.
    /// </summary>
    public Interface this[global::Vmomi.Host.ScsiTopology.Interface key]
    {
      // QK's output is appended straight onto _Path with no _Resolver. Trace from the root:
      // Adapter gives _Resolver + "adapter", and indexing with an interface whose Key is k gives
      // _Resolver + "adapter" + QK(k). Calling Target on that then adds _Resolver + "target".
      get { return new Interface(_Provider, _Path + PropertyContainer.QK(key.Key));}
    }
  }
  /// <summary>
  /// Element wrapper for one SCSI target, reached through TargetArray. Its getters lead on to luns
  /// and transport details.
  /// </summary>
  public class Target : DynamicData
  {
    internal Target(Type pt, String pp) : base(pt, pp){}
    public static Target PropertyPath => new Target(MirroredType,"");
    public VirtualInfrastructure.PropertyPath Key => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");
    /// <summary>
    /// The trailing underscore is needed because C# forbids a member named the same as its
    /// enclosing type Target. The path segment is still "target".
    /// </summary>
    public VirtualInfrastructure.PropertyPath Target_ => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "target");
    public LunArray Lun => new LunArray(_Provider, _Path + _Resolver + "lun");
    /// <summary>
    /// Returns the base TargetTransport wrapper, which declares no properties of its own.
    /// </summary>
    public TargetTransport Transport => new TargetTransport(_Provider, _Path + _Resolver + "transport");
    private static Type MirroredType = typeof(global::Vmomi.Host.ScsiTopology.Target);
  }
  /// <summary>
  /// Same key scheme as InterfaceArray: the element's Key passes through QK and is appended without
  /// _Resolver.
  /// </summary>
  public class TargetArray : PropertyContainer
  {
    internal TargetArray(Type pt, String pp) : base(pt, pp){}
    public Target this[global::Vmomi.Host.ScsiTopology.Target key]
    {
      get { return new Target(_Provider, _Path + PropertyContainer.QK(key.Key));}
    }
  }
  /// <summary>
  /// Element wrapper for one lun under a target. Its ScsiLun getter links the topology to a lun
  /// description.
  /// </summary>
  public class Lun : DynamicData
  {
    internal Lun(Type pt, String pp) : base(pt, pp){}
    public static Lun PropertyPath => new Lun(MirroredType,"");
    public VirtualInfrastructure.PropertyPath Key => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");
    /// <summary>
    /// Underscore for the same reason as Target_: a member can't share the name Lun with its
    /// enclosing type.
    /// </summary>
    public VirtualInfrastructure.PropertyPath Lun_ => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lun");
    /// <summary>
    /// Property and type share the name ScsiLun, which C# allows because the name is not the
    /// enclosing type's name.
    /// </summary>
    public ScsiLun ScsiLun => new ScsiLun(_Provider, _Path + _Resolver + "scsiLun");
    private static Type MirroredType = typeof(global::Vmomi.Host.ScsiTopology.Lun);
  }
  public class LunArray : PropertyContainer
  {
    internal LunArray(Type pt, String pp) : base(pt, pp){}
    /// <summary>
    /// A null key throws on key.Key. Duplicate keys give identical paths, because only Key is used.
    /// </summary>
    public Lun this[global::Vmomi.Host.ScsiTopology.Lun key]
    {
      get { return new Lun(_Provider, _Path + PropertyContainer.QK(key.Key));}
    }
  }
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Path wrapper for one host service entry. Services are reached through ServiceInfo.Service and
/// ServiceArray.
/// </summary>
public class Service : DynamicData
{
  internal Service(Type pt, String pp) : base(pt, pp){}
  public static Service PropertyPath => new Service(MirroredType,"");
  public VirtualInfrastructure.PropertyPath Key => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");
  public VirtualInfrastructure.PropertyPath Label => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "label");
  public VirtualInfrastructure.PropertyPath Required => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "required");
  public VirtualInfrastructure.PropertyPath Uninstallable => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "uninstallable");
  public VirtualInfrastructure.PropertyPath Running => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "running");
  /// <summary>
  /// The ruleset list is exposed as a StringArray wrapper rather than as a leaf PropertyPath.
  /// </summary>
  public StringArray Ruleset => new StringArray(_Provider, _Path + _Resolver + "ruleset");
  /// <summary>
  /// The path segment is "policy" even though the member carries an underscore.
  /// </summary>
  public VirtualInfrastructure.PropertyPath Policy_ => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "policy");
  private static Type MirroredType = typeof(global::Vmomi.Host.Service);
}
public class ServiceArray : PropertyContainer
{
  internal ServiceArray(Type pt, String pp) : base(pt, pp){}
  /// <summary>
  /// Like the other data-object arrays, it selects by key.Key, so two service instances with equal
  /// Key map to the same path.
  /// </summary>
  public Service this[global::Vmomi.Host.Service key]
  {
    get { return new Service(_Provider, _Path + PropertyContainer.QK(key.Key));}
  }
}
public class ServiceInfo : DynamicData
{
  internal ServiceInfo(Type pt, String pp) : base(pt, pp){}
  public static ServiceInfo PropertyPath => new ServiceInfo(MirroredType,"");
  /// <summary>
  /// ServiceInfo holds one list of services, so the only path through it is "service" followed by
  /// an indexer.
  /// </summary>
  public ServiceArray Service => new ServiceArray(_Provider, _Path + _Resolver + "service");
  private static Type MirroredType = typeof(global::Vmomi.Host.ServiceInfo);
}
/// <summary>
/// A managed-object wrapper. It derives from PropertyContainer, not DynamicData, and adds static
/// method names next to the path getter.
/// </summary>
public class ServiceSystem : PropertyContainer
{
  internal ServiceSystem(Type pt, String pp) : base(pt, pp){}
  public static ServiceSystem PropertyPath => new ServiceSystem(MirroredType,"");
  /// <summary>
  /// Public static fields, not readonly, initialized in textual order. Each holds its method name
  /// string exactly as written, and the mixed casing here (updatePolicy, GetServiceInfo) is not
  /// normalized anywhere in this code.
  /// </summary>
  public static VirtualInfrastructure.MethodName UpdatePolicy = new VirtualInfrastructure.MethodName("updatePolicy");
  public static VirtualInfrastructure.MethodName Start = new VirtualInfrastructure.MethodName("start");
  public static VirtualInfrastructure.MethodName Stop = new VirtualInfrastructure.MethodName("stop");
  public static VirtualInfrastructure.MethodName Restart = new VirtualInfrastructure.MethodName("restart");
  public static VirtualInfrastructure.MethodName Uninstall = new VirtualInfrastructure.MethodName("uninstall");
  public static VirtualInfrastructure.MethodName Refresh = new VirtualInfrastructure.MethodName("refresh");
  public static VirtualInfrastructure.MethodName GetServiceInfo = new VirtualInfrastructure.MethodName("GetServiceInfo");
  /// <summary>
  /// The only instance path from this wrapper. Its segment is "serviceInfo", and from there
  /// ServiceInfo.Service leads to individual services.
  /// </summary>
  public ServiceInfo ServiceInfo => new ServiceInfo(_Provider, _Path + _Resolver + "serviceInfo");
  private static Type MirroredType = typeof(global::Vmomi.Host.ServiceSystem);
  
}
public class ServiceSystemArray : PropertyContainer
{
  internal ServiceSystemArray(Type pt, String pp) : base(pt, pp){}
  /// <summary>
  /// Managed objects are keyed by the object itself, cast to ManagedObject, rather than by a Key
  /// property. The same pattern repeats for SnmpSystem, VMotionManager and VMotionSystem below.
  /// </summary>
  public ServiceSystem this[global::Vmomi.Host.ServiceSystem key]
  {
    get { return new ServiceSystem(_Provider, _Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject) key));}
  }
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Path wrapper for the SNMP settings object. All five members are leaf paths.
/// </summary>
public class SnmpConfig : DynamicData
{
  internal SnmpConfig(Type pt, String pp) : base(pt, pp){}
  public static SnmpConfig PropertyPath => new SnmpConfig(MirroredType,"");
  public VirtualInfrastructure.PropertyPath AutoStartMasterSnmpAgentEnabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoStartMasterSnmpAgentEnabled");
  public VirtualInfrastructure.PropertyPath StartupScript => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startupScript");
  public VirtualInfrastructure.PropertyPath ConfigFile => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "configFile");
  public VirtualInfrastructure.PropertyPath EvtetoSubagentEnabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "evtetoSubagentEnabled");
  public VirtualInfrastructure.PropertyPath EvtetoTrapsEnabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "evtetoTrapsEnabled");
  private static Type MirroredType = typeof(global::Vmomi.Host.SnmpConfig);
}
/// <summary>
/// Managed-object wrapper with SNMP agent method names and one path getter into SnmpConfig.
/// </summary>
public class SnmpSystem : PropertyContainer
{
  internal SnmpSystem(Type pt, String pp) : base(pt, pp){}
  public static SnmpSystem PropertyPath => new SnmpSystem(MirroredType,"");
  public static VirtualInfrastructure.MethodName CheckIfMasterSnmpAgentRunning = new VirtualInfrastructure.MethodName("checkIfMasterSnmpAgentRunning");
  public static VirtualInfrastructure.MethodName UpdateSnmpConfig = new VirtualInfrastructure.MethodName("updateSnmpConfig");
  public static VirtualInfrastructure.MethodName RestartMasterSnmpAgent = new VirtualInfrastructure.MethodName("restartMasterSnmpAgent");
  public static VirtualInfrastructure.MethodName StopMasterSnmpAgent = new VirtualInfrastructure.MethodName("stopMasterSnmpAgent");
  public static VirtualInfrastructure.MethodName GetSnmpConfig = new VirtualInfrastructure.MethodName("GetSnmpConfig");
  /// <summary>
  /// Segment "snmpConfig". The member and its type share a name, which C# permits.
  /// </summary>
  public SnmpConfig SnmpConfig => new SnmpConfig(_Provider, _Path + _Resolver + "snmpConfig");
  private static Type MirroredType = typeof(global::Vmomi.Host.SnmpSystem);
  
}
public class SnmpSystemArray : PropertyContainer
{
  internal SnmpSystemArray(Type pt, String pp) : base(pt, pp){}
  public SnmpSystem this[global::Vmomi.Host.SnmpSystem key]
  {
    // Unlike the data-object indexers, this does not dereference key, so a null key goes through
    // the cast to QK.
    get { return new SnmpSystem(_Provider, _Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject) key));}
  }
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Top-level storage description. Its ScsiTopology getter is how a topology path gets a non-empty
/// prefix.
/// </summary>
public class StorageDeviceInfo : DynamicData
{
  internal StorageDeviceInfo(Type pt, String pp) : base(pt, pp){}
  public static StorageDeviceInfo PropertyPath => new StorageDeviceInfo(MirroredType,"");
  public HostBusAdapterArray HostBusAdapter => new HostBusAdapterArray(_Provider, _Path + _Resolver + "hostBusAdapter");
  public ScsiLunArray ScsiLun => new ScsiLunArray(_Provider, _Path + _Resolver + "scsiLun");
  /// <summary>
  /// Trace: StorageDeviceInfo.PropertyPath.ScsiTopology.Adapter gives _Resolver + "scsiTopology" +
  /// _Resolver + "adapter", because each getter appends to the path it was called on.
  /// </summary>
  public ScsiTopology ScsiTopology => new ScsiTopology(_Provider, _Path + _Resolver + "scsiTopology");
  public MultipathInfo MultipathInfo => new MultipathInfo(_Provider, _Path + _Resolver + "multipathInfo");
  public VirtualInfrastructure.PropertyPath SoftwareInternetScsiEnabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "softwareInternetScsiEnabled");
  private static Type MirroredType = typeof(global::Vmomi.Host.StorageDeviceInfo);
}
/// <summary>
/// Path wrapper for the host summary. Three nested wrappers (HardwareSummary, QuickStats,
/// ConfigSummary) give typed access to its grouped fields.
/// </summary>
public class Summary : DynamicData
{
  internal Summary(Type pt, String pp) : base(pt, pp){}
  public static Summary PropertyPath => new Summary(MirroredType,"");
  public HostSystem Host => new HostSystem(_Provider, _Path + _Resolver + "host");
  public HardwareSummary Hardware => new HardwareSummary(_Provider, _Path + _Resolver + "hardware");
  public RuntimeInfo Runtime => new RuntimeInfo(_Provider, _Path + _Resolver + "runtime");
  public ConfigSummary Config => new ConfigSummary(_Provider, _Path + _Resolver + "config");
  /// <summary>
  /// Named with an underscore because a member called QuickStats would clash with the nested class
  /// of that name in Summary. The segment stays "quickStats".
  /// </summary>
  public QuickStats QuickStats_ => new QuickStats(_Provider, _Path + _Resolver + "quickStats");
  public VirtualInfrastructure.PropertyPath OverallStatus => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallStatus");
  public VirtualInfrastructure.PropertyPath RebootRequired => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rebootRequired");
  /// <summary>
  /// Reuses the array wrapper nested in CustomFieldsManager. Elements are chosen by that wrapper's
  /// own indexer.
  /// </summary>
  public CustomFieldsManager.ValueArray CustomValue => new CustomFieldsManager.ValueArray(_Provider, _Path + _Resolver + "customValue");
  private static Type MirroredType = typeof(global::Vmomi.Host.Summary);
  /// <summary>
  /// Hardware facts reached through Summary.Hardware. Every member here is a leaf path.
  /// </summary>
  public class HardwareSummary : DynamicData
  {
    internal HardwareSummary(Type pt, String pp) : base(pt, pp){}
    public static HardwareSummary PropertyPath => new HardwareSummary(MirroredType,"");
    public VirtualInfrastructure.PropertyPath Vendor => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor");
    public VirtualInfrastructure.PropertyPath Model => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "model");
    public VirtualInfrastructure.PropertyPath Uuid => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "uuid");
    public VirtualInfrastructure.PropertyPath MemorySize => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "memorySize");
    public VirtualInfrastructure.PropertyPath CpuModel => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cpuModel");
    public VirtualInfrastructure.PropertyPath CpuMhz => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cpuMhz");
    public VirtualInfrastructure.PropertyPath NumCpuPkgs => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuPkgs");
    public VirtualInfrastructure.PropertyPath NumCpuCores => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuCores");
    public VirtualInfrastructure.PropertyPath NumCpuThreads => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuThreads");
    public VirtualInfrastructure.PropertyPath NumNics => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numNics");
    /// <summary>
    /// The segment keeps its exact casing "numHBAs". Path strings are built verbatim with no case
    /// conversion.
    /// </summary>
    public VirtualInfrastructure.PropertyPath NumHBAs => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numHBAs");
    private static Type MirroredType = typeof(global::Vmomi.Host.Summary.HardwareSummary);
  }
  /// <summary>
  /// Runtime statistics reached through Summary.QuickStats_. The nested class sets its own
  /// MirroredType, separate from Summary's.
  /// </summary>
  public class QuickStats : DynamicData
  {
    internal QuickStats(Type pt, String pp) : base(pt, pp){}
    public static QuickStats PropertyPath => new QuickStats(MirroredType,"");
    public VirtualInfrastructure.PropertyPath OverallCpuUsage => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallCpuUsage");
    public VirtualInfrastructure.PropertyPath OverallMemoryUsage => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallMemoryUsage");
    public VirtualInfrastructure.PropertyPath DistributedCpuFairness => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "distributedCpuFairness");
    public VirtualInfrastructure.PropertyPath DistributedMemoryFairness => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "distributedMemoryFairness");
    private static Type MirroredType = typeof(global::Vmomi.Host.Summary.QuickStats);
  }
  /// <summary>
  /// Configuration summary reached through Summary.Config. Product leads on into an AboutInfo
  /// wrapper.
  /// </summary>
  public class ConfigSummary : DynamicData
  {
    internal ConfigSummary(Type pt, String pp) : base(pt, pp){}
    public static ConfigSummary PropertyPath => new ConfigSummary(MirroredType,"");
    public VirtualInfrastructure.PropertyPath Name => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name");
    public VirtualInfrastructure.PropertyPath Port => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "port");
    public AboutInfo Product => new AboutInfo(_Provider, _Path + _Resolver + "product");
    public VirtualInfrastructure.PropertyPath VmotionEnabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmotionEnabled");
    private static Type MirroredType = typeof(global::Vmomi.Host.Summary.ConfigSummary);
  }
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Recursive wrapper: Child returns an array whose indexer returns SystemResourceInfo again, so
/// paths can nest to any depth.
/// </summary>
public class SystemResourceInfo : DynamicData
{
  internal SystemResourceInfo(Type pt, String pp) : base(pt, pp){}
  public static SystemResourceInfo PropertyPath => new SystemResourceInfo(MirroredType,"");
  public VirtualInfrastructure.PropertyPath Key => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key");
  public ResourceConfigSpec Config => new ResourceConfigSpec(_Provider, _Path + _Resolver + "config");
  /// <summary>
  /// Trace for two levels: Child, indexed by k1, then Child, indexed by k2, gives _Resolver +
  /// "child" + QK(k1) + _Resolver + "child" + QK(k2).
  /// </summary>
  public SystemResourceInfoArray Child => new SystemResourceInfoArray(_Provider, _Path + _Resolver + "child");
  private static Type MirroredType = typeof(global::Vmomi.Host.SystemResourceInfo);
}
public class SystemResourceInfoArray : PropertyContainer
{
  internal SystemResourceInfoArray(Type pt, String pp) : base(pt, pp){}
  public SystemResourceInfo this[global::Vmomi.Host.SystemResourceInfo key]
  {
    // Selects by key.Key, like the other data-object arrays. A null key throws before QK is
    // called.
    get { return new SystemResourceInfo(_Provider, _Path + PropertyContainer.QK(key.Key));}
  }
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Base wrapper with no members besides its root. Each subclass below adds the fields of one
/// transport kind.
/// </summary>
public class TargetTransport : DynamicData
{
  internal TargetTransport(Type pt, String pp) : base(pt, pp){}
  public static TargetTransport PropertyPath => new TargetTransport(MirroredType,"");
  private static Type MirroredType = typeof(global::Vmomi.Host.TargetTransport);
}
/// <summary>
/// Adds no properties. Its PropertyPath hides the base one and returns a root typed to this
/// subclass.
/// </summary>
public class ParallelScsiTargetTransport : TargetTransport
{
  internal ParallelScsiTargetTransport(Type pt, String pp) : base(pt, pp){}
  /// <summary>
  /// Because MirroredType is private in every class, this reads this class's own field. The root is
  /// therefore tied to the parallel SCSI mirrored type, not the base one.
  /// </summary>
  public static ParallelScsiTargetTransport PropertyPath => new ParallelScsiTargetTransport(MirroredType,"");
  private static Type MirroredType = typeof(global::Vmomi.Host.ParallelScsiTargetTransport);
}
public class BlockAdapterTargetTransport : TargetTransport
{
  internal BlockAdapterTargetTransport(Type pt, String pp) : base(pt, pp){}
  public static BlockAdapterTargetTransport PropertyPath => new BlockAdapterTargetTransport(MirroredType,"");
  private static Type MirroredType = typeof(global::Vmomi.Host.BlockAdapterTargetTransport);
}
/// <summary>
/// Adds two leaf paths for the port and node world wide names.
/// </summary>
public class FibreChannelTargetTransport : TargetTransport
{
  internal FibreChannelTargetTransport(Type pt, String pp) : base(pt, pp){}
  public static FibreChannelTargetTransport PropertyPath => new FibreChannelTargetTransport(MirroredType,"");
  public VirtualInfrastructure.PropertyPath PortWorldWideName => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "portWorldWideName");
  public VirtualInfrastructure.PropertyPath NodeWorldWideName => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nodeWorldWideName");
  private static Type MirroredType = typeof(global::Vmomi.Host.FibreChannelTargetTransport);
}
public class InternetScsiTargetTransport : TargetTransport
{
  internal InternetScsiTargetTransport(Type pt, String pp) : base(pt, pp){}
  public static InternetScsiTargetTransport PropertyPath => new InternetScsiTargetTransport(MirroredType,"");
  public VirtualInfrastructure.PropertyPath IScsiName => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "iScsiName");
  public VirtualInfrastructure.PropertyPath IScsiAlias => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "iScsiAlias");
  /// <summary>
  /// A list of addresses, exposed as a StringArray wrapper, unlike the two leaf name paths above
  /// it.
  /// </summary>
  public StringArray Address => new StringArray(_Provider, _Path + _Resolver + "address");
  private static Type MirroredType = typeof(global::Vmomi.Host.InternetScsiTargetTransport);
}
}
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
/// <summary>
/// Path wrapper for migration settings. Both members are leaf paths.
/// </summary>
public class VMotionConfig : DynamicData
{
  internal VMotionConfig(Type pt, String pp) : base(pt, pp){}
  public static VMotionConfig PropertyPath => new VMotionConfig(MirroredType,"");
  public VirtualInfrastructure.PropertyPath VmotionNicKey => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmotionNicKey");
  public VirtualInfrastructure.PropertyPath Enabled => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled");
  private static Type MirroredType = typeof(global::Vmomi.Host.VMotionConfig);
}
/// <summary>
/// Managed-object wrapper that declares seven migration method names and nests three data wrappers
/// used with them. It has no instance path getters of its own.
/// </summary>
public class VMotionManager : PropertyContainer
{
  internal VMotionManager(Type pt, String pp) : base(pt, pp){}
  public static VMotionManager PropertyPath => new VMotionManager(MirroredType,"");
  /// <summary>
  /// The names come in source and destination pairs for the prepare, initiate and complete steps,
  /// plus upgradeDestination. This code only records the strings and does not enforce any call
  /// order.
  /// </summary>
  public static VirtualInfrastructure.MethodName PrepareSource = new VirtualInfrastructure.MethodName("prepareSource");
  public static VirtualInfrastructure.MethodName PrepareDestination = new VirtualInfrastructure.MethodName("prepareDestination");
  public static VirtualInfrastructure.MethodName InitiateDestination = new VirtualInfrastructure.MethodName("initiateDestination");
  public static VirtualInfrastructure.MethodName InitiateSource = new VirtualInfrastructure.MethodName("initiateSource");
  public static VirtualInfrastructure.MethodName CompleteSource = new VirtualInfrastructure.MethodName("completeSource");
  public static VirtualInfrastructure.MethodName CompleteDestination = new VirtualInfrastructure.MethodName("completeDestination");
  public static VirtualInfrastructure.MethodName UpgradeDestination = new VirtualInfrastructure.MethodName("upgradeDestination");
  private static Type MirroredType = typeof(global::Vmomi.Host.VMotionManager);
  /// <summary>
  /// Nested data wrapper for the migration spec. Every member is a leaf path.
  /// </summary>
  public class Spec : DynamicData
  {
    internal Spec(Type pt, String pp) : base(pt, pp){}
    public static Spec PropertyPath => new Spec(MirroredType,"");
    public VirtualInfrastructure.PropertyPath MigrationId => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "migrationId");
    public VirtualInfrastructure.PropertyPath SrcIp => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "srcIp");
    public VirtualInfrastructure.PropertyPath DstIp => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dstIp");
    public VirtualInfrastructure.PropertyPath SrcUuid => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "srcUuid");
    public VirtualInfrastructure.PropertyPath DstUuid => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dstUuid");
    public VirtualInfrastructure.PropertyPath Priority => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "priority");
    private static Type MirroredType = typeof(global::Vmomi.Host.VMotionManager.Spec);
  }
  /// <summary>
  /// Nested data wrapper whose DstTask getter continues into a Task wrapper.
  /// </summary>
  public class DestinationState : DynamicData
  {
    internal DestinationState(Type pt, String pp) : base(pt, pp){}
    public static DestinationState PropertyPath => new DestinationState(MirroredType,"");
    public VirtualInfrastructure.PropertyPath DstId => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dstId");
    public Task DstTask => new Task(_Provider, _Path + _Resolver + "dstTask");
    private static Type MirroredType = typeof(global::Vmomi.Host.VMotionManager.DestinationState);
  }
  /// <summary>
  /// Nested data wrapper with bus number, unit number and file name leaf paths.
  /// </summary>
  public class ReparentSpec : DynamicData
  {
    internal ReparentSpec(Type pt, String pp) : base(pt, pp){}
    public static ReparentSpec PropertyPath => new ReparentSpec(MirroredType,"");
    public VirtualInfrastructure.PropertyPath BusNumber => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "busNumber");
    public VirtualInfrastructure.PropertyPath UnitNumber => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unitNumber");
    public VirtualInfrastructure.PropertyPath Filename => new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "filename");
    private static Type MirroredType = typeof(global::Vmomi.Host.VMotionManager.ReparentSpec);
  }
}
public class VMotionManagerArray : PropertyContainer
{
  internal VMotionManagerArray(Type pt, String pp) : base(pt, pp){}
  public VMotionManager this[global::Vmomi.Host.VMotionManager key]
  {
    // Same managed-object keying as ServiceSystemArray: the object itself is cast and passed to
    // QK.
    get { return new VMotionManager(_Provider, _Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject) key));}
  }
}
/// <summary>
/// Managed-object wrapper with five method names and two path getters, one of them into its nested
/// NetConfig.
/// </summary>
public class VMotionSystem : PropertyContainer
{
  internal VMotionSystem(Type pt, String pp) : base(pt, pp){}
  public static VMotionSystem PropertyPath => new VMotionSystem(MirroredType,"");
  public static VirtualInfrastructure.MethodName UpdateIpConfig = new VirtualInfrastructure.MethodName("updateIpConfig");
  public static VirtualInfrastructure.MethodName SelectVnic = new VirtualInfrastructure.MethodName("selectVnic");
  public static VirtualInfrastructure.MethodName DeselectVnic = new VirtualInfrastructure.MethodName("deselectVnic");
  public static VirtualInfrastructure.MethodName GetNetConfig = new VirtualInfrastructure.MethodName("GetNetConfig");
  public static VirtualInfrastructure.MethodName GetIpConfig = new VirtualInfrastructure.MethodName("GetIpConfig");
  /// <summary>
  /// The underscore avoids a clash with the nested NetConfig class. The segment is "netConfig".
  /// </summary>
  public NetConfig NetConfig_ => new NetConfig(_Provider, _Path + _Resolver + "netConfig");
  public IpConfig IpConfig => new IpConfig(_Provider, _Path + _Resolver + "ipConfig");
  private static Type MirroredType = typeof(global::Vmomi.Host.VMotionSystem);
  /// <summary>
  /// The nested wrapper gives the candidate virtual NIC list and the selected NIC as separate
  /// paths.
  /// </summary>
  public class NetConfig : DynamicData
  {
    internal NetConfig(Type pt, String pp) : base(pt, pp){}
    public static NetConfig PropertyPath => new NetConfig(MirroredType,"");
    /// <summary>
    /// Candidates come back as an array wrapper that needs an indexer, while SelectedVnic is a
    /// single VirtualNic wrapper.
    /// </summary>
    public VirtualNicArray CandidateVnic => new VirtualNicArray(_Provider, _Path + _Resolver + "candidateVnic");
    public VirtualNic SelectedVnic => new VirtualNic(_Provider, _Path + _Resolver + "selectedVnic");
    private static Type MirroredType = typeof(global::Vmomi.Host.VMotionSystem.NetConfig);
  }
}
public class VMotionSystemArray : PropertyContainer
{
  internal VMotionSystemArray(Type pt, String pp) : base(pt, pp){}
  public VMotionSystem this[global::Vmomi.Host.VMotionSystem key]
  {
    // Same ManagedObject cast as the other managed-object arrays. The resulting path is _Path +
    // QK(key), with no _Resolver.
    get { return new VMotionSystem(_Provider, _Path + PropertyContainer.QK((VirtualInfrastructure.ManagedObject) key));}
  }
}
}
