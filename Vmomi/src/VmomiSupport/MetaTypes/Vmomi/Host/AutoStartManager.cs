/*
 * Builds typed property-path objects that mirror the types under the global Vmomi.Host namespace,
 * so a caller can name a nested property by chaining C# properties instead of writing the path
 * string by hand. Each class's static PropertyPath starts a chain with its private MirroredType
 * and an empty path. Each property getter returns a new container whose path is the current _Path
 * plus _Resolver plus a fixed lower-camel segment, and it passes _Provider on. Array classes
 * extend a path through an indexer that appends PropertyContainer.QK of a key with no _Resolver.
 * The static MethodName fields only hold operation names as strings.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Host
{
	/// <summary>
	/// Derives from PropertyContainer directly and carries MethodName fields, as CpuSchedulerSystem
	/// does. The data shapes nested inside it derive from DynamicData instead.
	/// </summary>
	public class AutoStartManager : PropertyContainer
	{
	/// <summary>
	/// The constructor is internal, so outside code starts a chain from PropertyPath or from a
	/// parent container's property. pt is the System.Type handed down and pp is the path built so
	/// far.
	/// </summary>
	internal AutoStartManager(System.Type pt, string pp) : base(pt, pp) {}
		/// <summary>
		/// The new modifier hides an inherited PropertyPath member. Because the root path is empty,
		/// the first chained segment begins with _Resolver: PropertyPath.Config_ yields "" +
		/// _Resolver + "config".
		/// </summary>
		public new static AutoStartManager PropertyPath {
	get { return new AutoStartManager(MirroredType, ""); }
	}
		/// <summary>
		/// The trailing underscore is needed because the nested class Config already uses that name
		/// in this class, and C# rejects a second member with the same name. The path segment is
		/// still "config".
		/// </summary>
		public AutoStartManager.Config Config_
	{
	get { return new AutoStartManager.Config(_Provider, _Path + _Resolver + "config"); }
	}
		/// <summary>
		/// Every mirror class declares its own private static MirroredType, because a private field
		/// in a base class is not visible to a derived one. PropertyPath reads it to seed the root
		/// container.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Host.AutoStartManager);
		/// <summary>
		/// The strings are passed verbatim. GetConfig keeps a capital G while the other three start
		/// lower-case, so changing the case changes the name that the MethodName carries.
		/// </summary>
		public static VirtualInfrastructure.MethodName Reconfigure = new VirtualInfrastructure.MethodName("reconfigure");
		public static VirtualInfrastructure.MethodName AutoPowerOn = new VirtualInfrastructure.MethodName("autoPowerOn");
		public static VirtualInfrastructure.MethodName AutoPowerOff = new VirtualInfrastructure.MethodName("autoPowerOff");
		public static VirtualInfrastructure.MethodName GetConfig = new VirtualInfrastructure.MethodName("GetConfig");
		/// <summary>
		/// Data shape holding five leaf segments. It is reached from a chain through
		/// Config.Defaults.
		/// </summary>
		public class SystemDefaults : DynamicData
		{
		internal SystemDefaults(System.Type pt, string pp) : base(pt, pp) {}
			public new static AutoStartManager.SystemDefaults PropertyPath {
	get { return new AutoStartManager.SystemDefaults(MirroredType, ""); }
	}
			/// <summary>
			/// Leaf properties return a plain VirtualInfrastructure.PropertyPath rather than a
			/// typed container, so typed navigation in this file ends at them.
			/// </summary>
			public VirtualInfrastructure.PropertyPath Enabled
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled"); }
	}
			public VirtualInfrastructure.PropertyPath StartDelay
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startDelay"); }
	}
			public VirtualInfrastructure.PropertyPath StopDelay
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stopDelay"); }
	}
			public VirtualInfrastructure.PropertyPath WaitForHeartbeat
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "waitForHeartbeat"); }
	}
			public VirtualInfrastructure.PropertyPath StopAction
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stopAction"); }
	}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.AutoStartManager.SystemDefaults);
		}
		/// <summary>
		/// Per-entry data shape that is reached through the AutoPowerInfoArray indexer. StartDelay,
		/// StopDelay, StopAction and WaitForHeartbeat repeat segment names found in SystemDefaults,
		/// but they build under a different parent path.
		/// </summary>
		public class AutoPowerInfo : DynamicData
		{
		internal AutoPowerInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static AutoStartManager.AutoPowerInfo PropertyPath {
	get { return new AutoStartManager.AutoPowerInfo(MirroredType, ""); }
	}
			/// <summary>
			/// Returns a VirtualMachine container instead of a plain path, so a chain can carry on
			/// into that type's properties. It passes on the same provider-and-path pair.
			/// </summary>
			public VirtualMachine Key
	{
	get { return new VirtualMachine(_Provider, _Path + _Resolver + "key"); }
	}
			public VirtualInfrastructure.PropertyPath StartOrder
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startOrder"); }
	}
			public VirtualInfrastructure.PropertyPath StartDelay
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startDelay"); }
	}
			public VirtualInfrastructure.PropertyPath WaitForHeartbeat
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "waitForHeartbeat"); }
	}
			public VirtualInfrastructure.PropertyPath StartAction
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startAction"); }
	}
			public VirtualInfrastructure.PropertyPath StopDelay
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stopDelay"); }
	}
			public VirtualInfrastructure.PropertyPath StopAction
	{
	get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "stopAction"); }
	}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.AutoStartManager.AutoPowerInfo);
		}
		/// <summary>
		/// Has no PropertyPath of its own, so it is only reached through Config.PowerInfo. Elements
		/// are addressed only through the indexer.
		/// </summary>
		public class AutoPowerInfoArray : PropertyContainer
		{
		internal AutoPowerInfoArray(System.Type pt, string pp) : base(pt, pp) {}
			/// <summary>
			/// Appends QK(key.Key) straight onto the array path, with no _Resolver before it.
			/// Reading key.Key on a null key throws NullReferenceException before QK is called. For
			/// example, AutoStartManager.PropertyPath.Config_.PowerInfo[info].StartOrder builds ""
			/// + _Resolver + "config" + _Resolver + "powerInfo" + QK(info.Key) + _Resolver +
			/// "startOrder".
			/// </summary>
			public AutoStartManager.AutoPowerInfo this[global::Vmomi.Host.AutoStartManager.AutoPowerInfo key]{
	get { return new AutoStartManager.AutoPowerInfo( _Provider, _Path + PropertyContainer.QK(key.Key)); }
	}
		}
			/// <summary>
			/// Joins SystemDefaults and AutoPowerInfoArray under one config node. The line that
			/// closes this class also closes AutoStartManager, so every class after it sits
			/// directly in the namespace.
			/// </summary>
			public class Config : DynamicData
			{
			internal Config(System.Type pt, string pp) : base(pt, pp) {}
			public new static AutoStartManager.Config PropertyPath {
			get { return new AutoStartManager.Config(MirroredType, ""); }
			}
			/// <summary>
			/// Returns a typed SystemDefaults container so that its five leaves can be chained
			/// next.
			/// </summary>
			public AutoStartManager.SystemDefaults Defaults
			{
			get { return new AutoStartManager.SystemDefaults(_Provider, _Path + _Resolver + "defaults"); }
			}
			/// <summary>
			/// Returns the array container. Reaching a single entry then needs the indexer and a
			/// Vmomi.Host.AutoStartManager.AutoPowerInfo value.
			/// </summary>
			public AutoStartManager.AutoPowerInfoArray PowerInfo
			{
			get { return new AutoStartManager.AutoPowerInfoArray(_Provider, _Path + _Resolver + "powerInfo"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.AutoStartManager.Config);
			}	}
		/// <summary>
		/// Shows no PropertyPath of its own, so it is only reached through a parent container, like
		/// AutoPowerInfoArray.
		/// </summary>
		public class AutoStartManagerArray : PropertyContainer
		{
		internal AutoStartManagerArray(System.Type pt, string pp) : base(pt, pp) {}
			/// <summary>
			/// Passes the whole key object to QK. AutoPowerInfoArray passes key.Key instead. As
			/// there, no _Resolver comes before the element segment.
			/// </summary>
			public AutoStartManager this[global::Vmomi.Host.AutoStartManager key]{
	get { return new AutoStartManager( _Provider, _Path + PropertyContainer.QK(key)); }
	}
		}
		/// <summary>
		/// Flat data shape with sixteen leaf segments and no typed children. Each segment string is
		/// written out by hand, so its casing, such as "maxSupportedVMs" against
		/// "maxSupportedVcpus", does not come from the C# property name.
		/// </summary>
		public class Capability : DynamicData
		{
		internal Capability(System.Type pt, string pp) : base(pt, pp) {}
			public new static Capability PropertyPath {
		get { return new Capability(MirroredType, ""); }
		}
			public VirtualInfrastructure.PropertyPath RecursiveResourcePoolsSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "recursiveResourcePoolsSupported"); }
		}
			public VirtualInfrastructure.PropertyPath RebootSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rebootSupported"); }
		}
			public VirtualInfrastructure.PropertyPath ShutdownSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "shutdownSupported"); }
		}
			public VirtualInfrastructure.PropertyPath VmotionSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vmotionSupported"); }
		}
			public VirtualInfrastructure.PropertyPath MaxSupportedVMs
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxSupportedVMs"); }
		}
			public VirtualInfrastructure.PropertyPath MaxRunningVMs
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxRunningVMs"); }
		}
			public VirtualInfrastructure.PropertyPath MaxSupportedVcpus
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxSupportedVcpus"); }
		}
			public VirtualInfrastructure.PropertyPath DatastorePrincipalSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "datastorePrincipalSupported"); }
		}
			public VirtualInfrastructure.PropertyPath SanSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sanSupported"); }
		}
			public VirtualInfrastructure.PropertyPath NfsSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nfsSupported"); }
		}
			public VirtualInfrastructure.PropertyPath IscsiSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "iscsiSupported"); }
		}
			public VirtualInfrastructure.PropertyPath VlanTaggingSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vlanTaggingSupported"); }
		}
			public VirtualInfrastructure.PropertyPath NicTeamingSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "nicTeamingSupported"); }
		}
			public VirtualInfrastructure.PropertyPath HighGuestMemSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "highGuestMemSupported"); }
		}
			public VirtualInfrastructure.PropertyPath MaintenanceModeSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maintenanceModeSupported"); }
		}
			public VirtualInfrastructure.PropertyPath SuspendedRelocateSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "suspendedRelocateSupported"); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.Capability);
		}
		/// <summary>
		/// Declares no properties. The only path it can produce is the empty root from
		/// PropertyPath.
		/// </summary>
		public class ConfigChange : DynamicData
		{
		internal ConfigChange(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConfigChange PropertyPath {
		get { return new ConfigChange(MirroredType, ""); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConfigChange);
		}
		/// <summary>
		/// Each property returns a typed container for one subsystem, so chains can carry on past
		/// it. For example, ConfigManager.PropertyPath.AutoStartManager.Config_.Defaults.Enabled
		/// builds "" + _Resolver + "autoStartManager" + _Resolver + "config" + _Resolver +
		/// "defaults" + _Resolver + "enabled".
		/// </summary>
		public class ConfigManager : DynamicData
		{
		internal ConfigManager(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConfigManager PropertyPath {
		get { return new ConfigManager(MirroredType, ""); }
		}
			public CpuSchedulerSystem CpuScheduler
		{
		get { return new CpuSchedulerSystem(_Provider, _Path + _Resolver + "cpuScheduler"); }
		}
			public DatastoreSystem DatastoreSystem
		{
		get { return new DatastoreSystem(_Provider, _Path + _Resolver + "datastoreSystem"); }
		}
			public MemoryManagerSystem MemoryManager
		{
		get { return new MemoryManagerSystem(_Provider, _Path + _Resolver + "memoryManager"); }
		}
			public StorageSystem StorageSystem
		{
		get { return new StorageSystem(_Provider, _Path + _Resolver + "storageSystem"); }
		}
			public NetworkSystem NetworkSystem
		{
		get { return new NetworkSystem(_Provider, _Path + _Resolver + "networkSystem"); }
		}
			public VMotionSystem VmotionSystem
		{
		get { return new VMotionSystem(_Provider, _Path + _Resolver + "vmotionSystem"); }
		}
			public ServiceSystem ServiceSystem
		{
		get { return new ServiceSystem(_Provider, _Path + _Resolver + "serviceSystem"); }
		}
			public FirewallSystem FirewallSystem
		{
		get { return new FirewallSystem(_Provider, _Path + _Resolver + "firewallSystem"); }
		}
			/// <summary>
			/// The type is fully qualified because OptionManager comes from the Vmomi.Option mirror
			/// namespace rather than this one.
			/// </summary>
			public VmomiSupport.MetaTypes.Vmomi.Option.OptionManager AdvancedOption
		{
		get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionManager(_Provider, _Path + _Resolver + "advancedOption"); }
		}
			public DiagnosticSystem DiagnosticSystem
		{
		get { return new DiagnosticSystem(_Provider, _Path + _Resolver + "diagnosticSystem"); }
		}
			/// <summary>
			/// Returns the AutoStartManager container defined above in this namespace, under the
			/// segment "autoStartManager".
			/// </summary>
			public AutoStartManager AutoStartManager
		{
		get { return new AutoStartManager(_Provider, _Path + _Resolver + "autoStartManager"); }
		}
			public SnmpSystem SnmpSystem
		{
		get { return new SnmpSystem(_Provider, _Path + _Resolver + "snmpSystem"); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConfigManager);
		}
		/// <summary>
		/// Mixes leaf paths with one typed child, Host. The nested info classes are not reachable
		/// from its properties; each starts from its own PropertyPath.
		/// </summary>
		public class ConnectInfo : DynamicData
		{
		internal ConnectInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo PropertyPath {
		get { return new ConnectInfo(MirroredType, ""); }
		}
			public VirtualInfrastructure.PropertyPath ServerIp
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "serverIp"); }
		}
			public Summary Host
		{
		get { return new Summary(_Provider, _Path + _Resolver + "host"); }
		}
			/// <summary>
			/// Vm, Network and Datastore return plain paths. The typed NetworkInfo and
			/// DatastoreInfo shapes nested here are not reached through them.
			/// </summary>
			public VirtualInfrastructure.PropertyPath Vm
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vm"); }
		}
			public VirtualInfrastructure.PropertyPath VimAccountNameRequired
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vimAccountNameRequired"); }
		}
			public VirtualInfrastructure.PropertyPath ClusterSupported
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "clusterSupported"); }
		}
			public VirtualInfrastructure.PropertyPath Network
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "network"); }
		}
			public VirtualInfrastructure.PropertyPath Datastore
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "datastore"); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo);
			/// <summary>
			/// Its property Summary has the same simple name as the type it returns. The type is
			/// qualified as Network.Summary so that it resolves to that type rather than the
			/// property.
			/// </summary>
			public class NetworkInfo : DynamicData
			{
			internal NetworkInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo.NetworkInfo PropertyPath {
			get { return new ConnectInfo.NetworkInfo(MirroredType, ""); }
			}
			public Network.Summary Summary
			{
			get { return new Network.Summary(_Provider, _Path + _Resolver + "summary"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo.NetworkInfo);
			}
			/// <summary>
			/// Inherits the Summary property from NetworkInfo. It declares its own MirroredType and
			/// PropertyPath so that a root built here carries the derived type.
			/// </summary>
			public class NewNetworkInfo : ConnectInfo.NetworkInfo
			{
			internal NewNetworkInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo.NewNetworkInfo PropertyPath {
			get { return new ConnectInfo.NewNetworkInfo(MirroredType, ""); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo.NewNetworkInfo);
			}
			public class DatastoreInfo : DynamicData
			{
			internal DatastoreInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo.DatastoreInfo PropertyPath {
			get { return new ConnectInfo.DatastoreInfo(MirroredType, ""); }
			}
			public Datastore.Summary Summary
			{
			get { return new Datastore.Summary(_Provider, _Path + _Resolver + "summary"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo.DatastoreInfo);
			}
			/// <summary>
			/// Declares NewDatastoreName itself because the base DatastoreInfo does not have it. A
			/// container typed as DatastoreInfo cannot reach this segment.
			/// </summary>
			public class DatastoreExistsInfo : ConnectInfo.DatastoreInfo
			{
			internal DatastoreExistsInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo.DatastoreExistsInfo PropertyPath {
			get { return new ConnectInfo.DatastoreExistsInfo(MirroredType, ""); }
			}
			public VirtualInfrastructure.PropertyPath NewDatastoreName
			{
			get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newDatastoreName"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo.DatastoreExistsInfo);
			}
			/// <summary>
			/// Repeats the NewDatastoreName segment declared in DatastoreExistsInfo. The two
			/// classes share only DatastoreInfo as a base, so each must declare it.
			/// </summary>
			public class DatastoreNameConflictInfo : ConnectInfo.DatastoreInfo
			{
			internal DatastoreNameConflictInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectInfo.DatastoreNameConflictInfo PropertyPath {
			get { return new ConnectInfo.DatastoreNameConflictInfo(MirroredType, ""); }
			}
			public VirtualInfrastructure.PropertyPath NewDatastoreName
			{
			get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newDatastoreName"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectInfo.DatastoreNameConflictInfo);
			}
			}
		/// <summary>
		/// Builds path names only. Password and VimAccountPassword produce segment strings, and no
		/// value is held by this class. VmFolder returns a typed Folder container.
		/// </summary>
		public class ConnectSpec : DynamicData
		{
		internal ConnectSpec(System.Type pt, string pp) : base(pt, pp) {}
			public new static ConnectSpec PropertyPath {
		get { return new ConnectSpec(MirroredType, ""); }
		}
			public VirtualInfrastructure.PropertyPath HostName
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hostName"); }
		}
			public VirtualInfrastructure.PropertyPath Port
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "port"); }
		}
			public VirtualInfrastructure.PropertyPath UserName
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "userName"); }
		}
			public VirtualInfrastructure.PropertyPath Password
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "password"); }
		}
			public Folder VmFolder
		{
		get { return new Folder(_Provider, _Path + _Resolver + "vmFolder"); }
		}
			public VirtualInfrastructure.PropertyPath Force
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "force"); }
		}
			public VirtualInfrastructure.PropertyPath VimAccountName
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vimAccountName"); }
		}
			public VirtualInfrastructure.PropertyPath VimAccountPassword
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vimAccountPassword"); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.ConnectSpec);
		}
		/// <summary>
		/// Six leaf segments with no typed children. The register-named properties map one-to-one
		/// to lower-case segments.
		/// </summary>
		public class CpuIdInfo : DynamicData
		{
		internal CpuIdInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static CpuIdInfo PropertyPath {
		get { return new CpuIdInfo(MirroredType, ""); }
		}
			public VirtualInfrastructure.PropertyPath Level
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "level"); }
		}
			public VirtualInfrastructure.PropertyPath Vendor
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor"); }
		}
			public VirtualInfrastructure.PropertyPath Eax
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "eax"); }
		}
			public VirtualInfrastructure.PropertyPath Ebx
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ebx"); }
		}
			public VirtualInfrastructure.PropertyPath Ecx
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ecx"); }
		}
			public VirtualInfrastructure.PropertyPath Edx
		{
		get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "edx"); }
		}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.CpuIdInfo);
		}
		/// <summary>
		/// Derives from PropertyContainer and pairs one typed data property with three MethodName
		/// fields, matching the AutoStartManager layout.
		/// </summary>
		public class CpuSchedulerSystem : PropertyContainer
		{
		internal CpuSchedulerSystem(System.Type pt, string pp) : base(pt, pp) {}
			public new static CpuSchedulerSystem PropertyPath {
			get { return new CpuSchedulerSystem(MirroredType, ""); }
			}
			public CpuSchedulerSystem.HyperThreadScheduleInfo HyperthreadInfo
			{
			get { return new CpuSchedulerSystem.HyperThreadScheduleInfo(_Provider, _Path + _Resolver + "hyperthreadInfo"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.CpuSchedulerSystem);
		/// <summary>
		/// GetHyperthreadInfo keeps a capital G while the other two names are lower-case. The
		/// strings are passed as written.
		/// </summary>
		public static VirtualInfrastructure.MethodName EnableHyperThreading = new VirtualInfrastructure.MethodName("enableHyperThreading");
			public static VirtualInfrastructure.MethodName DisableHyperThreading = new VirtualInfrastructure.MethodName("disableHyperThreading");
			public static VirtualInfrastructure.MethodName GetHyperthreadInfo = new VirtualInfrastructure.MethodName("GetHyperthreadInfo");
			/// <summary>
			/// Its Config is a plain leaf path. No nested type named Config exists inside this
			/// class, so unlike AutoStartManager.Config_ it needs no underscore.
			/// </summary>
			public class HyperThreadScheduleInfo : DynamicData
			{
			internal HyperThreadScheduleInfo(System.Type pt, string pp) : base(pt, pp) {}
			public new static CpuSchedulerSystem.HyperThreadScheduleInfo PropertyPath {
			get { return new CpuSchedulerSystem.HyperThreadScheduleInfo(MirroredType, ""); }
			}
			public VirtualInfrastructure.PropertyPath Available
			{
			get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "available"); }
			}
			public VirtualInfrastructure.PropertyPath Active
			{
			get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "active"); }
			}
			public VirtualInfrastructure.PropertyPath Config
			{
			get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "config"); }
			}
			private static System.Type MirroredType = typeof(global::Vmomi.Host.CpuSchedulerSystem.HyperThreadScheduleInfo);
			}
			}
		/// <summary>
		/// Follows the same pattern as AutoStartManagerArray. The indexer hands the whole key to QK
		/// and appends the result with no _Resolver.
		/// </summary>
		public class CpuSchedulerSystemArray : PropertyContainer
		{
		internal CpuSchedulerSystemArray(System.Type pt, string pp) : base(pt, pp) {}
			public CpuSchedulerSystem this[global::Vmomi.Host.CpuSchedulerSystem key]{
	get { return new CpuSchedulerSystem( _Provider, _Path + PropertyContainer.QK(key)); }
	}
		}
	}
