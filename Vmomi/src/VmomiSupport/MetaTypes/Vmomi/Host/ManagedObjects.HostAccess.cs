/*
 * Builds typed property paths over host configuration data and host managed objects, and names the
 * operations those objects offer. Data classes such as ConfigInfo and NetworkConfig expose
 * properties that each make a new meta object from _Provider and the current _Path, joined by
 * _Resolver to a lower-camel field name. A chain like ConfigInfo.PropertyPath.Vmotion.NetConfig
 * therefore grows "vmotion" and then "netConfig" onto the path. DatastoreSystem and NetworkSystem
 * also hold static MethodName fields. The ...Array classes index by a real object and append QK of
 * it in place of a field name. Nested classes mirror nested types and follow the same pattern with
 * their own MirroredType.
 */
#pragma warning disable 1591

namespace VmomiSupport.MetaTypes.Vmomi.Host {
   using System;
   using System.Data;
   using VirtualInfrastructure;

   /// <summary>
   /// Every property builds a new object on each read. DatastorePrincipal is the only one that
   /// returns the plain PropertyPath type; the rest return meta classes that can be walked further.
   /// </summary>
   public class ConfigInfo : DynamicData {
      internal ConfigInfo(System.Type pt, String pp) : base(pt, pp) {}
      public static ConfigInfo PropertyPath { get { return new ConfigInfo(MirroredType, ""); } }
      public HostSystem Host { get { return new HostSystem(_Provider, _Path + _Resolver + "host"); } }
      public AboutInfo Product { get { return new AboutInfo(_Provider, _Path + _Resolver + "product"); } }
      /// <summary>
      /// Steps into a class nested in CpuSchedulerSystem, with the segment "hyperThread".
      /// </summary>
      public CpuSchedulerSystem.HyperThreadScheduleInfo HyperThread { get { return new CpuSchedulerSystem.HyperThreadScheduleInfo(_Provider, _Path + _Resolver + "hyperThread"); } }
      public MemoryManagerSystem.ServiceConsoleReservationInfo ConsoleReservation { get { return new MemoryManagerSystem.ServiceConsoleReservationInfo(_Provider, _Path + _Resolver + "consoleReservation"); } }
      public StorageDeviceInfo StorageDevice { get { return new StorageDeviceInfo(_Provider, _Path + _Resolver + "storageDevice"); } }
      public FileSystemVolumeInfo FileSystemVolume { get { return new FileSystemVolumeInfo(_Provider, _Path + _Resolver + "fileSystemVolume"); } }
      public NetworkInfo Network { get { return new NetworkInfo(_Provider, _Path + _Resolver + "network"); } }
      public VMotionInfo Vmotion { get { return new VMotionInfo(_Provider, _Path + _Resolver + "vmotion"); } }
      /// <summary>
      /// Uses the same meta types that NetworkSystem returns for its capability properties, so the
      /// same next steps are open from either starting point, though under different segments.
      /// </summary>
      public NetCapabilities Capabilities { get { return new NetCapabilities(_Provider, _Path + _Resolver + "capabilities"); } }
      public NetOffloadCapabilities OffloadCapabilities { get { return new NetOffloadCapabilities(_Provider, _Path + _Resolver + "offloadCapabilities"); } }
      public ServiceInfo Service { get { return new ServiceInfo(_Provider, _Path + _Resolver + "service"); } }
      public FirewallInfo Firewall { get { return new FirewallInfo(_Provider, _Path + _Resolver + "firewall"); } }
      public AutoStartManager.Config AutoStart { get { return new AutoStartManager.Config(_Provider, _Path + _Resolver + "autoStart"); } }
      public DiagnosticPartition ActiveDiagnosticPartition { get { return new DiagnosticPartition(_Provider, _Path + _Resolver + "activeDiagnosticPartition"); } }
      /// <summary>
      /// Fully qualified because the target type lives in the Option namespace rather than Host;
      /// the segment appended is "option".
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray Option { get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(_Provider, _Path + _Resolver + "option"); } }
      public VmomiSupport.MetaTypes.Vmomi.Option.OptionDefArray OptionDef { get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionDefArray(_Provider, _Path + _Resolver + "optionDef"); } }
      /// <summary>
      /// A leaf: the plain PropertyPath type exposes none of the typed steps that the other
      /// properties here offer.
      /// </summary>
      public PropertyPath DatastorePrincipal { get { return new PropertyPath(_Provider, _Path + _Resolver + "datastorePrincipal"); } }
      public SystemResourceInfo SystemResources { get { return new SystemResourceInfo(_Provider, _Path + _Resolver + "systemResources"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.ConfigInfo);
   }

   /// <summary>
   /// Derives from PropertyContainer rather than DynamicData, like the other managed-object classes
   /// in this file that carry MethodName fields.
   /// </summary>
   public class DatastoreSystem : PropertyContainer {
      internal DatastoreSystem(System.Type pt, String pp) : base(pt, pp) {}
      public static DatastoreSystem PropertyPath { get { return new DatastoreSystem(MirroredType, ""); } }
      /// <summary>
      /// Returns DatastoreArray, so callers pick one element with its indexer after this
      /// "datastore" step.
      /// </summary>
      public DatastoreArray Datastore { get { return new DatastoreArray(_Provider, _Path + _Resolver + "datastore"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.DatastoreSystem);

      /// <summary>
      /// These are public static fields without readonly, each built from the exact string shown,
      /// so the text here is what callers receive.
      /// </summary>
      public static MethodName QueryAvailableDisksForVmfs = new MethodName("queryAvailableDisksForVmfs");
      public static MethodName QueryVmfsDatastoreCreateOptions = new MethodName("queryVmfsDatastoreCreateOptions");
      public static MethodName CreateVmfsDatastore = new MethodName("createVmfsDatastore");
      public static MethodName QueryVmfsDatastoreExtendOptions = new MethodName("queryVmfsDatastoreExtendOptions");
      public static MethodName ExtendVmfsDatastore = new MethodName("extendVmfsDatastore");
      public static MethodName CreateNasDatastore = new MethodName("createNasDatastore");
      public static MethodName CreateLocalDatastore = new MethodName("createLocalDatastore");
      public static MethodName RemoveDatastore = new MethodName("removeDatastore");
      public static MethodName ConfigureDatastorePrincipal = new MethodName("configureDatastorePrincipal");
      /// <summary>
      /// Capitalised, unlike the lower-camel operation names above. It pairs with this class's only
      /// property, Datastore, in the form Get plus property name.
      /// </summary>
      public static MethodName GetDatastore = new MethodName("GetDatastore");
   }

   public class DatastoreSystemArray : PropertyContainer {
      internal DatastoreSystemArray(System.Type pt, String pp) : base(pt, pp) {}
      /// <summary>
      /// The key is appended through QK directly after _Path, with no _Resolver in between, so the
      /// element selector replaces a field segment. What a null key gives depends on QK.
      /// </summary>
      public DatastoreSystem this[global::Vmomi.Host.DatastoreSystem key] { get { return new DatastoreSystem(_Provider, _Path + QK(key)); } }
   }

   public class VmfsDatastoreOption : DynamicData {
      internal VmfsDatastoreOption(System.Type pt, String pp) : base(pt, pp) {}
      public static VmfsDatastoreOption PropertyPath { get { return new VmfsDatastoreOption(MirroredType, ""); } }
      /// <summary>
      /// Named with a trailing underscore because this class already has a nested type called Info,
      /// and C# allows only one member with a given name in a type.
      /// </summary>
      public VmfsDatastoreOption.Info Info_ { get { return new VmfsDatastoreOption.Info(_Provider, _Path + _Resolver + "info"); } }
      public VmfsDatastoreSpec Spec { get { return new VmfsDatastoreSpec(_Provider, _Path + _Resolver + "spec"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreOption);

      /// <summary>
      /// Base for the three extent-info classes below, each of which inherits Layout.
      /// </summary>
      public class Info : DynamicData {
         internal Info(System.Type pt, String pp) : base(pt, pp) {}
         public static new VmfsDatastoreOption.Info PropertyPath { get { return new VmfsDatastoreOption.Info(MirroredType, ""); } }
         public DiskPartitionInfo.Layout Layout { get { return new DiskPartitionInfo.Layout(_Provider, _Path + _Resolver + "layout"); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreOption.Info);
      }
      public class SingleExtentInfo : VmfsDatastoreOption.Info {
         internal SingleExtentInfo(System.Type pt, String pp) : base(pt, pp) {}
         /// <summary>
         /// The new modifier hides Info.PropertyPath, so each subclass's static PropertyPath
         /// returns a root of its own type with its own MirroredType.
         /// </summary>
         public static new VmfsDatastoreOption.SingleExtentInfo PropertyPath { get { return new VmfsDatastoreOption.SingleExtentInfo(MirroredType, ""); } }
         /// <summary>
         /// Returns a typed BlockRange here, while MultipleExtentInfo uses the same "vmfsExtent"
         /// segment but returns a plain PropertyPath.
         /// </summary>
         public DiskPartitionInfo.BlockRange VmfsExtent { get { return new DiskPartitionInfo.BlockRange(_Provider, _Path + _Resolver + "vmfsExtent"); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreOption.SingleExtentInfo);
      }
      /// <summary>
      /// Adds nothing, so it offers Layout from Info and VmfsExtent from SingleExtentInfo, both
      /// appended to its own path.
      /// </summary>
      public class AllExtentInfo : VmfsDatastoreOption.SingleExtentInfo {
         internal AllExtentInfo(System.Type pt, String pp) : base(pt, pp) {}
         public static new VmfsDatastoreOption.AllExtentInfo PropertyPath { get { return new VmfsDatastoreOption.AllExtentInfo(MirroredType, ""); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreOption.AllExtentInfo);
      }
      public class MultipleExtentInfo : VmfsDatastoreOption.Info {
         internal MultipleExtentInfo(System.Type pt, String pp) : base(pt, pp) {}
         public static new VmfsDatastoreOption.MultipleExtentInfo PropertyPath { get { return new VmfsDatastoreOption.MultipleExtentInfo(MirroredType, ""); } }
         public PropertyPath VmfsExtent { get { return new PropertyPath(_Provider, _Path + _Resolver + "vmfsExtent"); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreOption.MultipleExtentInfo);
      }
   }

   /// <summary>
   /// The first five properties are leaves; DnsConfig and the two route configs return meta types
   /// that can be walked further.
   /// </summary>
   public class NetworkConfig : DynamicData {
      internal NetworkConfig(System.Type pt, String pp) : base(pt, pp) {}
      public static NetworkConfig PropertyPath { get { return new NetworkConfig(MirroredType, ""); } }
      public PropertyPath Vswitch { get { return new PropertyPath(_Provider, _Path + _Resolver + "vswitch"); } }
      public PropertyPath Portgroup { get { return new PropertyPath(_Provider, _Path + _Resolver + "portgroup"); } }
      public PropertyPath Pnic { get { return new PropertyPath(_Provider, _Path + _Resolver + "pnic"); } }
      public PropertyPath Vnic { get { return new PropertyPath(_Provider, _Path + _Resolver + "vnic"); } }
      public PropertyPath ConsoleVnic { get { return new PropertyPath(_Provider, _Path + _Resolver + "consoleVnic"); } }
      public DnsConfig DnsConfig { get { return new DnsConfig(_Provider, _Path + _Resolver + "dnsConfig"); } }
      public IpRouteConfig IpRouteConfig { get { return new IpRouteConfig(_Provider, _Path + _Resolver + "ipRouteConfig"); } }
      /// <summary>
      /// Same return type as IpRouteConfig, but the segment differs, so the two paths stay apart.
      /// </summary>
      public IpRouteConfig ConsoleIpRouteConfig { get { return new IpRouteConfig(_Provider, _Path + _Resolver + "consoleIpRouteConfig"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkConfig);
      /// <summary>
      /// Nested under NetworkConfig, but it derives from DynamicData, not NetworkConfig, so it
      /// offers none of the outer class's properties.
      /// </summary>
      public class Result : DynamicData {
         internal Result(System.Type pt, String pp) : base(pt, pp) {}
         public static new NetworkConfig.Result PropertyPath { get { return new NetworkConfig.Result(MirroredType, ""); } }
         /// <summary>
         /// Returns the shared StringArray meta type for a string-list field, under the segment
         /// "vnicDevice".
         /// </summary>
         public VmomiSupport.MetaTypes.StringArray VnicDevice { get { return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "vnicDevice"); } }
         public VmomiSupport.MetaTypes.StringArray ConsoleVnicDevice { get { return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "consoleVnicDevice"); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkConfig.Result);
      }
   }

   public class NetworkSystem : PropertyContainer {
      internal NetworkSystem(System.Type pt, String pp) : base(pt, pp) {}
      public static NetworkSystem PropertyPath { get { return new NetworkSystem(MirroredType, ""); } }
      public NetCapabilities Capabilities { get { return new NetCapabilities(_Provider, _Path + _Resolver + "capabilities"); } }
      public NetworkInfo NetworkInfo { get { return new NetworkInfo(_Provider, _Path + _Resolver + "networkInfo"); } }
      public NetOffloadCapabilities OffloadCapabilities { get { return new NetOffloadCapabilities(_Provider, _Path + _Resolver + "offloadCapabilities"); } }
      /// <summary>
      /// Returns the NetworkConfig meta type above, so its Vswitch and other steps follow this
      /// "networkConfig" step.
      /// </summary>
      public NetworkConfig NetworkConfig { get { return new NetworkConfig(_Provider, _Path + _Resolver + "networkConfig"); } }
      public DnsConfig DnsConfig { get { return new DnsConfig(_Provider, _Path + _Resolver + "dnsConfig"); } }
      public IpRouteConfig IpRouteConfig { get { return new IpRouteConfig(_Provider, _Path + _Resolver + "ipRouteConfig"); } }
      public IpRouteConfig ConsoleIpRouteConfig { get { return new IpRouteConfig(_Provider, _Path + _Resolver + "consoleIpRouteConfig"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.NetworkSystem);

      /// <summary>
      /// Each field holds the exact string passed in. As with DatastoreSystem, they are public,
      /// static and not readonly.
      /// </summary>
      public static MethodName UpdateNetworkConfig = new MethodName("updateNetworkConfig");
      public static MethodName UpdateDnsConfig = new MethodName("updateDnsConfig");
      public static MethodName UpdateIpRouteConfig = new MethodName("updateIpRouteConfig");
      public static MethodName UpdateConsoleIpRouteConfig = new MethodName("updateConsoleIpRouteConfig");
      public static MethodName AddVirtualSwitch = new MethodName("addVirtualSwitch");
      public static MethodName RemoveVirtualSwitch = new MethodName("removeVirtualSwitch");
      public static MethodName UpdateVirtualSwitch = new MethodName("updateVirtualSwitch");
      public static MethodName AddPortGroup = new MethodName("addPortGroup");
      public static MethodName RemovePortGroup = new MethodName("removePortGroup");
      public static MethodName UpdatePortGroup = new MethodName("updatePortGroup");
      public static MethodName UpdatePhysicalNicLinkSpeed = new MethodName("updatePhysicalNicLinkSpeed");
      public static MethodName QueryNetworkHint = new MethodName("queryNetworkHint");
      public static MethodName AddVirtualNic = new MethodName("addVirtualNic");
      public static MethodName RemoveVirtualNic = new MethodName("removeVirtualNic");
      public static MethodName UpdateVirtualNic = new MethodName("updateVirtualNic");
      public static MethodName AddServiceConsoleVirtualNic = new MethodName("addServiceConsoleVirtualNic");
      public static MethodName RemoveServiceConsoleVirtualNic = new MethodName("removeServiceConsoleVirtualNic");
      public static MethodName UpdateServiceConsoleVirtualNic = new MethodName("updateServiceConsoleVirtualNic");
      public static MethodName RestartServiceConsoleVirtualNic = new MethodName("restartServiceConsoleVirtualNic");
      public static MethodName Refresh = new MethodName("refresh");
      /// <summary>
      /// The seven Get... names match this class's seven properties one for one, for example
      /// GetDnsConfig with DnsConfig. They keep the capitalised spelling.
      /// </summary>
      public static MethodName GetCapabilities = new MethodName("GetCapabilities");
      public static MethodName GetNetworkInfo = new MethodName("GetNetworkInfo");
      public static MethodName GetOffloadCapabilities = new MethodName("GetOffloadCapabilities");
      public static MethodName GetNetworkConfig = new MethodName("GetNetworkConfig");
      public static MethodName GetDnsConfig = new MethodName("GetDnsConfig");
      public static MethodName GetIpRouteConfig = new MethodName("GetIpRouteConfig");
      public static MethodName GetConsoleIpRouteConfig = new MethodName("GetConsoleIpRouteConfig");
   }

   public class NetworkSystemArray : PropertyContainer {
      internal NetworkSystemArray(System.Type pt, String pp) : base(pt, pp) {}
      /// <summary>
      /// Appends QK(key) straight after _Path, as DatastoreSystemArray does, with no _Resolver
      /// step.
      /// </summary>
      public NetworkSystem this[global::Vmomi.Host.NetworkSystem key] { get { return new NetworkSystem(_Provider, _Path + QK(key)); } }
   }

   /// <summary>
   /// All three properties are leaves, each appending its own segment to the same _Path.
   /// </summary>
   public class RuntimeInfo : DynamicData {
      internal RuntimeInfo(System.Type pt, String pp) : base(pt, pp) {}
      public static RuntimeInfo PropertyPath { get { return new RuntimeInfo(MirroredType, ""); } }
      public PropertyPath ConnectionState { get { return new PropertyPath(_Provider, _Path + _Resolver + "connectionState"); } }
      public PropertyPath InMaintenanceMode { get { return new PropertyPath(_Provider, _Path + _Resolver + "inMaintenanceMode"); } }
      public PropertyPath BootTime { get { return new PropertyPath(_Provider, _Path + _Resolver + "bootTime"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.RuntimeInfo);
   }

   public class ScsiDisk : ScsiLun {
      internal ScsiDisk(System.Type pt, String pp) : base(pt, pp) {}
      public static new ScsiDisk PropertyPath { get { return new ScsiDisk(MirroredType, ""); } }
      /// <summary>
      /// Steps into a class nested in DiskDimensions, with the segment "capacity"; DevicePath below
      /// is a leaf.
      /// </summary>
      public DiskDimensions.Lba Capacity { get { return new DiskDimensions.Lba(_Provider, _Path + _Resolver + "capacity"); } }
      public PropertyPath DevicePath { get { return new PropertyPath(_Provider, _Path + _Resolver + "devicePath"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.ScsiDisk);
      public class Partition : DynamicData {
         internal Partition(System.Type pt, String pp) : base(pt, pp) {}
         public static new ScsiDisk.Partition PropertyPath { get { return new ScsiDisk.Partition(MirroredType, ""); } }
         public PropertyPath DiskName { get { return new PropertyPath(_Provider, _Path + _Resolver + "diskName"); } }
         /// <summary>
         /// Named with a trailing underscore because a member may not share its enclosing class's
         /// name, which is Partition here.
         /// </summary>
         public PropertyPath Partition_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "partition"); } }
         static System.Type MirroredType = typeof(global::Vmomi.Host.ScsiDisk.Partition);
      }
   }

   public class ScsiDiskArray : PropertyContainer {
      internal ScsiDiskArray(System.Type pt, String pp) : base(pt, pp) {}
      /// <summary>
      /// Unlike the other indexers, this one passes key.Key to QK rather than the object itself, so
      /// a null key throws NullReferenceException before QK runs.
      /// </summary>
      public ScsiDisk this[global::Vmomi.Host.ScsiDisk key] { get { return new ScsiDisk(_Provider, _Path + QK(key.Key)); } }
   }

   public class VMotionInfo : DynamicData {
      internal VMotionInfo(System.Type pt, String pp) : base(pt, pp) {}
      public static VMotionInfo PropertyPath { get { return new VMotionInfo(MirroredType, ""); } }
      /// <summary>
      /// Steps into a class nested in VMotionSystem under "netConfig", which is the second step of
      /// ConfigInfo.PropertyPath.Vmotion.NetConfig.
      /// </summary>
      public VMotionSystem.NetConfig NetConfig { get { return new VMotionSystem.NetConfig(_Provider, _Path + _Resolver + "netConfig"); } }
      public IpConfig IpConfig { get { return new IpConfig(_Provider, _Path + _Resolver + "ipConfig"); } }
      static System.Type MirroredType = typeof(global::Vmomi.Host.VMotionInfo);
   }

}
#pragma warning restore 1591
