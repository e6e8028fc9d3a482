/*
 * Builds typed property-path expressions for virtual machine data objects, so callers can chain
 * properties instead of writing path strings by hand. Each class mirrors one data type, and a
 * chain starts at that class's static PropertyPath, which wraps the mirrored runtime type with an
 * empty path. Every getter returns a new node whose path is the parent's _Path, then the inherited
 * _Resolver, then the field's wire name. A getter typed as another wrapper class lets the chain
 * continue, while one typed as plain PropertyPath ends it. The Array classes extend a path by an
 * element key instead of a field name, and nodes are created afresh on each access with no
 * instance fields of their own.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport;

namespace VmomiSupport.MetaTypes.Vmomi.Vm
{
	/// <summary>
	/// Mirrors the capability record, and all twelve getters return plain PropertyPath, so any path
	/// through it stops one segment below it:
	/// ConfigOption.PropertyPath.Capabilities.MemorySnapshotsSupported yields _Resolver +
	/// "capabilities" + _Resolver + "memorySnapshotsSupported".
	/// </summary>
	public class Capability : DynamicData
	{
		/// <summary>
		/// Internal, so outside this assembly nodes come only from the static PropertyPath or from
		/// a parent's getter; parent getters pass their own _Provider as pt, so a child node
		/// carries the same provider as its parent.
		/// </summary>
		internal Capability(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new Capability PropertyPath { get { return new Capability(MirroredType, ""); }}



		// Method Capability.SnapshotOperationsSupported
		public PropertyPath SnapshotOperationsSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "snapshotOperationsSupported"); }}

		// Method Capability.MultipleSnapshotsSupported
		public PropertyPath MultipleSnapshotsSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "multipleSnapshotsSupported"); }}

		// Method Capability.SnapshotConfigSupported
		public PropertyPath SnapshotConfigSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "snapshotConfigSupported"); }}

		// Method Capability.PoweredOffSnapshotsSupported
		public PropertyPath PoweredOffSnapshotsSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "poweredOffSnapshotsSupported"); }}

		// Method Capability.MemorySnapshotsSupported
		public PropertyPath MemorySnapshotsSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "memorySnapshotsSupported"); }}

		// Method Capability.RevertToSnapshotSupported
		public PropertyPath RevertToSnapshotSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "revertToSnapshotSupported"); }}

		// Method Capability.QuiescedSnapshotsSupported
		public PropertyPath QuiescedSnapshotsSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "quiescedSnapshotsSupported"); }}

		// Method Capability.ConsolePreferencesSupported
		public PropertyPath ConsolePreferencesSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "consolePreferencesSupported"); }}

		// Method Capability.CpuFeatureMaskSupported
		public PropertyPath CpuFeatureMaskSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeatureMaskSupported"); }}

		// Method Capability.S1AcpiManagementSupported
		public PropertyPath S1AcpiManagementSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "s1AcpiManagementSupported"); }}

		// Method Capability.SettingScreenResolutionSupported
		public PropertyPath SettingScreenResolutionSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "settingScreenResolutionSupported"); }}

		// Method Capability.ToolsAutoUpdateSupported
		public PropertyPath ToolsAutoUpdateSupported { get { return new PropertyPath(_Provider, _Path + _Resolver + "toolsAutoUpdateSupported"); }}

		/// <summary>
		/// Runtime type of the mirrored data object, read here only by the static PropertyPath;
		/// static field initialization finishes before that property can run, so the root node
		/// never gets a null type.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.Capability);
	}

	/// <summary>
	/// Three of its five getters, Location, Config and Customization, return wrapper classes, so a
	/// clone path can go on into relocation, configuration or customization fields; Template and
	/// PowerOn end the chain. For example, CloneSpec.PropertyPath.Config.Name builds _Resolver +
	/// "config" + _Resolver + "name".
	/// </summary>
	public class CloneSpec : DynamicData
	{
		/// <summary>
		/// Receives either MirroredType with an empty path from the root property, or a parent's
		/// _Provider with an already extended path from a getter such as another spec's field.
		/// </summary>
		internal CloneSpec(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new CloneSpec PropertyPath { get { return new CloneSpec(MirroredType, ""); }}



		// Method CloneSpec.Location
		public RelocateSpec Location { get { return new RelocateSpec(_Provider, _Path + _Resolver + "location"); }}

		// Method CloneSpec.Template
		public PropertyPath Template { get { return new PropertyPath(_Provider, _Path + _Resolver + "template"); }}

		// Method CloneSpec.Config
		public ConfigSpec Config { get { return new ConfigSpec(_Provider, _Path + _Resolver + "config"); }}

		// Method CloneSpec.Customization
		public VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification Customization { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Customization.Specification(_Provider, _Path + _Resolver + "customization"); }}

		// Method CloneSpec.PowerOn
		public PropertyPath PowerOn { get { return new PropertyPath(_Provider, _Path + _Resolver + "powerOn"); }}

		/// <summary>
		/// Backs only CloneSpec's root; the Config getter hands the ConfigSpec node the parent's
		/// _Provider, not this field.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.CloneSpec);
	}

	/// <summary>
	/// Mirrors the stored VM configuration. DatastoreUrlPair is declared inside it, so outside code
	/// names it ConfigInfo.DatastoreUrlPair, following the nesting of the mirrored type. Its
	/// getters mix leaf fields with wrappers such as Files, Hardware and ExtraConfig that open
	/// deeper paths.
	/// </summary>
	public class ConfigInfo : DynamicData
	{
		/// <summary>
		/// A fresh node is built on every getter call, so two reads of the same property give equal
		/// paths in separate objects; comparing nodes by reference would not match.
		/// </summary>
		internal ConfigInfo(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConfigInfo PropertyPath { get { return new ConfigInfo(MirroredType, ""); }}



	/// <summary>
	/// Its static PropertyPath returns the fully qualified nested type, so a path built from it
	/// starts at the pair itself, not under a ConfigInfo; Name and Url each add one segment to that
	/// empty root.
	/// </summary>
	public class DatastoreUrlPair : DynamicData
	{
		/// <summary>
		/// Like every constructor here, it just forwards pt and pp to DynamicData unchanged; the
		/// nested class adds no handling of its own.
		/// </summary>
		internal DatastoreUrlPair(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo.DatastoreUrlPair PropertyPath { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo.DatastoreUrlPair(MirroredType, ""); }}

		// Method DatastoreUrlPair.Name
		public PropertyPath Name { get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }}

		// Method DatastoreUrlPair.Url
		public PropertyPath Url { get { return new PropertyPath(_Provider, _Path + _Resolver + "url"); }}

		/// <summary>
		/// Belongs to the nested class; inside DatastoreUrlPair this field hides ConfigInfo's field
		/// of the same name, so the pair's root uses the pair's type.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigInfo.DatastoreUrlPair);
	}

		// Method ConfigInfo.ChangeVersion
		public PropertyPath ChangeVersion { get { return new PropertyPath(_Provider, _Path + _Resolver + "changeVersion"); }}

		// Method ConfigInfo.Modified
		public PropertyPath Modified { get { return new PropertyPath(_Provider, _Path + _Resolver + "modified"); }}

		// Method ConfigInfo.Name
		public PropertyPath Name { get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }}

		// Method ConfigInfo.GuestFullName
		public PropertyPath GuestFullName { get { return new PropertyPath(_Provider, _Path + _Resolver + "guestFullName"); }}

		// Method ConfigInfo.Version
		public PropertyPath Version { get { return new PropertyPath(_Provider, _Path + _Resolver + "version"); }}

		// Method ConfigInfo.Uuid
		public PropertyPath Uuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "uuid"); }}

		// Method ConfigInfo.LocationId
		public PropertyPath LocationId { get { return new PropertyPath(_Provider, _Path + _Resolver + "locationId"); }}

		// Method ConfigInfo.Template
		public PropertyPath Template { get { return new PropertyPath(_Provider, _Path + _Resolver + "template"); }}

		// Method ConfigInfo.GuestId
		public PropertyPath GuestId { get { return new PropertyPath(_Provider, _Path + _Resolver + "guestId"); }}

		// Method ConfigInfo.Annotation
		public PropertyPath Annotation { get { return new PropertyPath(_Provider, _Path + _Resolver + "annotation"); }}

		// Method ConfigInfo.Files
		public FileInfo Files { get { return new FileInfo(_Provider, _Path + _Resolver + "files"); }}

		// Method ConfigInfo.Tools
		public ToolsConfigInfo Tools { get { return new ToolsConfigInfo(_Provider, _Path + _Resolver + "tools"); }}

		// Method ConfigInfo.Flags
		public FlagInfo Flags { get { return new FlagInfo(_Provider, _Path + _Resolver + "flags"); }}

		// Method ConfigInfo.ConsolePreferences
		public ConsolePreferences ConsolePreferences { get { return new ConsolePreferences(_Provider, _Path + _Resolver + "consolePreferences"); }}

		// Method ConfigInfo.DefaultPowerOps
		public DefaultPowerOpInfo DefaultPowerOps { get { return new DefaultPowerOpInfo(_Provider, _Path + _Resolver + "defaultPowerOps"); }}

		// Method ConfigInfo.Hardware
		public VirtualHardware Hardware { get { return new VirtualHardware(_Provider, _Path + _Resolver + "hardware"); }}

		// Method ConfigInfo.CpuAllocation
		public ResourceAllocationInfo CpuAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "cpuAllocation"); }}

		// Method ConfigInfo.MemoryAllocation
		public ResourceAllocationInfo MemoryAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "memoryAllocation"); }}

		// Method ConfigInfo.CpuAffinity
		public AffinityInfo CpuAffinity { get { return new AffinityInfo(_Provider, _Path + _Resolver + "cpuAffinity"); }}

		// Method ConfigInfo.MemoryAffinity
		public AffinityInfo MemoryAffinity { get { return new AffinityInfo(_Provider, _Path + _Resolver + "memoryAffinity"); }}

		// Method ConfigInfo.NetworkShaper
		public NetworkShaperInfo NetworkShaper { get { return new NetworkShaperInfo(_Provider, _Path + _Resolver + "networkShaper"); }}

		// Method ConfigInfo.ExtraConfig
		public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray ExtraConfig { get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(_Provider, _Path + _Resolver + "extraConfig"); }}

		// Method ConfigInfo.CpuFeatureMask
		public PropertyPath CpuFeatureMask { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeatureMask"); }}

		// Method ConfigInfo.DatastoreUrl
		public PropertyPath DatastoreUrl { get { return new PropertyPath(_Provider, _Path + _Resolver + "datastoreUrl"); }}

		/// <summary>
		/// ConfigInfo's own root type; its static PropertyPath binds to this field, because the
		/// nested class's field is a member of the nested type only.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigInfo);
	}

	/// <summary>
	/// Mirrors the configuration options record. HardwareOptions, Capabilities, Datastore and
	/// DefaultDevice return wrappers, and DefaultDevice leads into a keyed device array. For
	/// example, PropertyPath.Capabilities.RevertToSnapshotSupported gives _Resolver +
	/// "capabilities" + _Resolver + "revertToSnapshotSupported".
	/// </summary>
	public class ConfigOption : DynamicData
	{
		/// <summary>
		/// Called by ConfigOption's own root with MirroredType and "", and by outside wrappers with
		/// their extended path.
		/// </summary>
		internal ConfigOption(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConfigOption PropertyPath { get { return new ConfigOption(MirroredType, ""); }}



		// Method ConfigOption.Version
		public PropertyPath Version { get { return new PropertyPath(_Provider, _Path + _Resolver + "version"); }}

		// Method ConfigOption.Description
		public PropertyPath Description { get { return new PropertyPath(_Provider, _Path + _Resolver + "description"); }}

		// Method ConfigOption.GuestOSDescriptor
		public PropertyPath GuestOSDescriptor { get { return new PropertyPath(_Provider, _Path + _Resolver + "guestOSDescriptor"); }}

		// Method ConfigOption.GuestOSDefaultIndex
		public PropertyPath GuestOSDefaultIndex { get { return new PropertyPath(_Provider, _Path + _Resolver + "guestOSDefaultIndex"); }}

		// Method ConfigOption.HardwareOptions
		public VirtualHardwareOption HardwareOptions { get { return new VirtualHardwareOption(_Provider, _Path + _Resolver + "hardwareOptions"); }}

		// Method ConfigOption.Capabilities
		public Capability Capabilities { get { return new Capability(_Provider, _Path + _Resolver + "capabilities"); }}

		// Method ConfigOption.Datastore
		public DatastoreOption Datastore { get { return new DatastoreOption(_Provider, _Path + _Resolver + "datastore"); }}

		// Method ConfigOption.DefaultDevice
		public VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceArray DefaultDevice { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceArray(_Provider, _Path + _Resolver + "defaultDevice"); }}

		/// <summary>
		/// Root type for ConfigOption chains only; nested wrappers reached through getters never
		/// read it.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigOption);
	}

	/// <summary>
	/// Describes one option descriptor. Key and Description end the chain, and Host continues into
	/// a host array. Nodes of this class also come from ConfigOptionDescriptorArray's indexer,
	/// where the path ends in a key segment rather than a field name.
	/// </summary>
	public class ConfigOptionDescriptor : DynamicData
	{
		/// <summary>
		/// The path received may end in a key segment when the node comes from
		/// ConfigOptionDescriptorArray, so later getters append after that key.
		/// </summary>
		internal ConfigOptionDescriptor(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConfigOptionDescriptor PropertyPath { get { return new ConfigOptionDescriptor(MirroredType, ""); }}



		// Method ConfigOptionDescriptor.Key
		public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }}

		// Method ConfigOptionDescriptor.Description
		public PropertyPath Description { get { return new PropertyPath(_Provider, _Path + _Resolver + "description"); }}

		// Method ConfigOptionDescriptor.Host
		public HostSystemArray Host { get { return new HostSystemArray(_Provider, _Path + _Resolver + "host"); }}

		/// <summary>
		/// Used by the static root; a node obtained through the descriptor array keeps the array's
		/// _Provider instead.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigOptionDescriptor);
	}

	/// <summary>
	/// Derives from PropertyContainer and declares neither a static PropertyPath nor MirroredType.
	/// The indexer takes a real ConfigOptionDescriptor data object, reads its Key and appends QK's
	/// result straight onto _Path with no _Resolver in between, so an element is picked by key, not
	/// by position. A null key object throws when Key is read.
	/// </summary>
	public class ConfigOptionDescriptorArray : PropertyContainer
	{
		/// <summary>
		/// Receives the collection's path from a parent getter; the indexer then adds the element
		/// key to it.
		/// </summary>
		internal ConfigOptionDescriptorArray(System.Type pt, string pp) : base(pt, pp) {}

		// Get element by key
		public ConfigOptionDescriptor this[global::Vmomi.Vm.ConfigOptionDescriptor key] { get { return new ConfigOptionDescriptor(_Provider, _Path + QK(key.Key)); } }
	}

	/// <summary>
	/// Mirrors the edit spec for a VM. Many getters reuse the same wrappers as ConfigInfo, so
	/// sub-paths look alike, but the power-operation branch uses segment "powerOpInfo" here and
	/// "defaultPowerOps" in ConfigInfo, though both are typed DefaultPowerOpInfo. DeviceChange
	/// returns plain PropertyPath, so no field below it can be chained.
	/// </summary>
	public class ConfigSpec : DynamicData
	{
		/// <summary>
		/// Reached at its root through the static PropertyPath, or under a clone path through
		/// CloneSpec.Config with segment "config".
		/// </summary>
		internal ConfigSpec(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConfigSpec PropertyPath { get { return new ConfigSpec(MirroredType, ""); }}



	/// <summary>
	/// Derives from Option.ArrayUpdateSpec rather than DynamicData, so its nodes also expose
	/// whatever that base declares. Its static PropertyPath uses new to hide the base's member of
	/// that name, and Info continues into the host CpuIdInfo wrapper from another namespace.
	/// </summary>
	public class CpuIdInfoSpec : VmomiSupport.MetaTypes.Vmomi.Option.ArrayUpdateSpec
	{
		/// <summary>
		/// Forwards to ArrayUpdateSpec's constructor, which takes the same two arguments as
		/// DynamicData's.
		/// </summary>
		internal CpuIdInfoSpec(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigSpec.CpuIdInfoSpec PropertyPath { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigSpec.CpuIdInfoSpec(MirroredType, ""); }}

		// Method CpuIdInfoSpec.Info
		public VmomiSupport.MetaTypes.Vmomi.Host.CpuIdInfo Info { get { return new VmomiSupport.MetaTypes.Vmomi.Host.CpuIdInfo(_Provider, _Path + _Resolver + "info"); }}

		/// <summary>
		/// Nested in ConfigSpec and hides ConfigSpec's MirroredType within this class, so the
		/// nested root uses the nested mirrored type.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigSpec.CpuIdInfoSpec);
	}

		// Method ConfigSpec.ChangeVersion
		public PropertyPath ChangeVersion { get { return new PropertyPath(_Provider, _Path + _Resolver + "changeVersion"); }}

		// Method ConfigSpec.Name
		public PropertyPath Name { get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }}

		// Method ConfigSpec.Version
		public PropertyPath Version { get { return new PropertyPath(_Provider, _Path + _Resolver + "version"); }}

		// Method ConfigSpec.Uuid
		public PropertyPath Uuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "uuid"); }}

		// Method ConfigSpec.LocationId
		public PropertyPath LocationId { get { return new PropertyPath(_Provider, _Path + _Resolver + "locationId"); }}

		// Method ConfigSpec.GuestId
		public PropertyPath GuestId { get { return new PropertyPath(_Provider, _Path + _Resolver + "guestId"); }}

		// Method ConfigSpec.Annotation
		public PropertyPath Annotation { get { return new PropertyPath(_Provider, _Path + _Resolver + "annotation"); }}

		// Method ConfigSpec.Files
		public FileInfo Files { get { return new FileInfo(_Provider, _Path + _Resolver + "files"); }}

		// Method ConfigSpec.Tools
		public ToolsConfigInfo Tools { get { return new ToolsConfigInfo(_Provider, _Path + _Resolver + "tools"); }}

		// Method ConfigSpec.Flags
		public FlagInfo Flags { get { return new FlagInfo(_Provider, _Path + _Resolver + "flags"); }}

		// Method ConfigSpec.ConsolePreferences
		public ConsolePreferences ConsolePreferences { get { return new ConsolePreferences(_Provider, _Path + _Resolver + "consolePreferences"); }}

		// Method ConfigSpec.PowerOpInfo
		public DefaultPowerOpInfo PowerOpInfo { get { return new DefaultPowerOpInfo(_Provider, _Path + _Resolver + "powerOpInfo"); }}

		// Method ConfigSpec.NumCPUs
		public PropertyPath NumCPUs { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCPUs"); }}

		// Method ConfigSpec.MemoryMB
		public PropertyPath MemoryMB { get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryMB"); }}

		// Method ConfigSpec.DeviceChange
		public PropertyPath DeviceChange { get { return new PropertyPath(_Provider, _Path + _Resolver + "deviceChange"); }}

		// Method ConfigSpec.CpuAllocation
		public ResourceAllocationInfo CpuAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "cpuAllocation"); }}

		// Method ConfigSpec.MemoryAllocation
		public ResourceAllocationInfo MemoryAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "memoryAllocation"); }}

		// Method ConfigSpec.CpuAffinity
		public AffinityInfo CpuAffinity { get { return new AffinityInfo(_Provider, _Path + _Resolver + "cpuAffinity"); }}

		// Method ConfigSpec.MemoryAffinity
		public AffinityInfo MemoryAffinity { get { return new AffinityInfo(_Provider, _Path + _Resolver + "memoryAffinity"); }}

		// Method ConfigSpec.NetworkShaper
		public NetworkShaperInfo NetworkShaper { get { return new NetworkShaperInfo(_Provider, _Path + _Resolver + "networkShaper"); }}

		// Method ConfigSpec.CpuFeatureMask
		public PropertyPath CpuFeatureMask { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeatureMask"); }}

		// Method ConfigSpec.ExtraConfig
		public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray ExtraConfig { get { return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(_Provider, _Path + _Resolver + "extraConfig"); }}

		/// <summary>
		/// ConfigSpec's root type; outside the nested class this field is the one the static
		/// PropertyPath reads.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigSpec);
	}

	/// <summary>
	/// Mirrors the target capabilities record. Of its sixteen getters, only ResourcePool returns a
	/// wrapper, ResourcePool.RuntimeInfo; every other getter ends the chain. The property shares
	/// its name with the type qualifier in its return type, so renaming either needs care.
	/// </summary>
	public class ConfigTarget : DynamicData
	{
		/// <summary>
		/// Forwards pt and pp to DynamicData unchanged; the static root passes MirroredType and "".
		/// </summary>
		internal ConfigTarget(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConfigTarget PropertyPath { get { return new ConfigTarget(MirroredType, ""); }}



		// Method ConfigTarget.NumCpus
		public PropertyPath NumCpus { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpus"); }}

		// Method ConfigTarget.NumCpuCores
		public PropertyPath NumCpuCores { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpuCores"); }}

		// Method ConfigTarget.NumNumaNodes
		public PropertyPath NumNumaNodes { get { return new PropertyPath(_Provider, _Path + _Resolver + "numNumaNodes"); }}

		// Method ConfigTarget.Datastore
		public PropertyPath Datastore { get { return new PropertyPath(_Provider, _Path + _Resolver + "datastore"); }}

		// Method ConfigTarget.Network
		public PropertyPath Network { get { return new PropertyPath(_Provider, _Path + _Resolver + "network"); }}

		// Method ConfigTarget.CdRom
		public PropertyPath CdRom { get { return new PropertyPath(_Provider, _Path + _Resolver + "cdRom"); }}

		// Method ConfigTarget.Serial
		public PropertyPath Serial { get { return new PropertyPath(_Provider, _Path + _Resolver + "serial"); }}

		// Method ConfigTarget.Parallel
		public PropertyPath Parallel { get { return new PropertyPath(_Provider, _Path + _Resolver + "parallel"); }}

		// Method ConfigTarget.Floppy
		public PropertyPath Floppy { get { return new PropertyPath(_Provider, _Path + _Resolver + "floppy"); }}

		// Method ConfigTarget.LegacyNetworkInfo
		public PropertyPath LegacyNetworkInfo { get { return new PropertyPath(_Provider, _Path + _Resolver + "legacyNetworkInfo"); }}

		// Method ConfigTarget.ScsiPassthrough
		public PropertyPath ScsiPassthrough { get { return new PropertyPath(_Provider, _Path + _Resolver + "scsiPassthrough"); }}

		// Method ConfigTarget.ScsiDisk
		public PropertyPath ScsiDisk { get { return new PropertyPath(_Provider, _Path + _Resolver + "scsiDisk"); }}

		// Method ConfigTarget.IdeDisk
		public PropertyPath IdeDisk { get { return new PropertyPath(_Provider, _Path + _Resolver + "ideDisk"); }}

		// Method ConfigTarget.MaxMemMBOptimalPerf
		public PropertyPath MaxMemMBOptimalPerf { get { return new PropertyPath(_Provider, _Path + _Resolver + "maxMemMBOptimalPerf"); }}

		// Method ConfigTarget.ResourcePool
		public ResourcePool.RuntimeInfo ResourcePool { get { return new ResourcePool.RuntimeInfo(_Provider, _Path + _Resolver + "resourcePool"); }}

		// Method ConfigTarget.AutoVmotion
		public PropertyPath AutoVmotion { get { return new PropertyPath(_Provider, _Path + _Resolver + "autoVmotion"); }}

		/// <summary>
		/// Root type for ConfigTarget paths; the ResourcePool getter passes _Provider instead.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConfigTarget);
	}

	/// <summary>
	/// Three leaf getters. ConfigInfo and ConfigSpec both reach this class through segment
	/// "consolePreferences", so ConfigSpec.PropertyPath.ConsolePreferences.PowerOnWhenOpened gives
	/// _Resolver + "consolePreferences" + _Resolver + "powerOnWhenOpened".
	/// </summary>
	public class ConsolePreferences : DynamicData
	{
		/// <summary>
		/// Nodes built by ConfigInfo or ConfigSpec already carry one segment in pp, and each getter
		/// here adds exactly one more.
		/// </summary>
		internal ConsolePreferences(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new ConsolePreferences PropertyPath { get { return new ConsolePreferences(MirroredType, ""); }}



		// Method ConsolePreferences.PowerOnWhenOpened
		public PropertyPath PowerOnWhenOpened { get { return new PropertyPath(_Provider, _Path + _Resolver + "powerOnWhenOpened"); }}

		// Method ConsolePreferences.EnterFullScreenOnPowerOn
		public PropertyPath EnterFullScreenOnPowerOn { get { return new PropertyPath(_Provider, _Path + _Resolver + "enterFullScreenOnPowerOn"); }}

		// Method ConsolePreferences.CloseOnPowerOffOrSuspend
		public PropertyPath CloseOnPowerOffOrSuspend { get { return new PropertyPath(_Provider, _Path + _Resolver + "closeOnPowerOffOrSuspend"); }}

		/// <summary>
		/// Backs only the standalone root, whose path starts with an empty string so the first
		/// getter's result begins with _Resolver.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.ConsolePreferences);
	}

	/// <summary>
	/// Mirrors datastore options and holds FileSystemVolumeOption as a nested type.
	/// UnsupportedVolumes returns plain PropertyPath, so paths into FileSystemVolumeOption start
	/// from that class's own root.
	/// </summary>
	public class DatastoreOption : DynamicData
	{
		/// <summary>
		/// Reached from ConfigOption.Datastore with segment "datastore", or from the static root
		/// with an empty path.
		/// </summary>
		internal DatastoreOption(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new DatastoreOption PropertyPath { get { return new DatastoreOption(MirroredType, ""); }}



	/// <summary>
	/// Two leaf getters, FileSystemType and MajorVersion, under a root typed by the fully qualified
	/// nested name.
	/// </summary>
	public class FileSystemVolumeOption : DynamicData
	{
		/// <summary>
		/// Receives pt and pp from its own static root; no getter shown here constructs it.
		/// </summary>
		internal FileSystemVolumeOption(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new VmomiSupport.MetaTypes.Vmomi.Vm.DatastoreOption.FileSystemVolumeOption PropertyPath { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.DatastoreOption.FileSystemVolumeOption(MirroredType, ""); }}

		// Method FileSystemVolumeOption.FileSystemType
		public PropertyPath FileSystemType { get { return new PropertyPath(_Provider, _Path + _Resolver + "fileSystemType"); }}

		// Method FileSystemVolumeOption.MajorVersion
		public PropertyPath MajorVersion { get { return new PropertyPath(_Provider, _Path + _Resolver + "majorVersion"); }}

		/// <summary>
		/// Hides DatastoreOption's field of the same name inside this nested class, keeping the two
		/// roots bound to different mirrored types.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.DatastoreOption.FileSystemVolumeOption);
	}

		// Method DatastoreOption.UnsupportedVolumes
		public PropertyPath UnsupportedVolumes { get { return new PropertyPath(_Provider, _Path + _Resolver + "unsupportedVolumes"); }}

		/// <summary>
		/// Read by DatastoreOption.PropertyPath; the nested class's field does not take part here.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.DatastoreOption);
	}

	/// <summary>
	/// Seven leaf getters. It is reached through ConfigInfo.DefaultPowerOps ("defaultPowerOps") or
	/// ConfigSpec.PowerOpInfo ("powerOpInfo"), so the same leaf, such as "standbyAction", sits
	/// under a different parent segment depending on where the chain began.
	/// </summary>
	public class DefaultPowerOpInfo : DynamicData
	{
		/// <summary>
		/// pp already ends in "defaultPowerOps" or "powerOpInfo" when a parent builds the node,
		/// which decides the prefix of every leaf below.
		/// </summary>
		internal DefaultPowerOpInfo(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new DefaultPowerOpInfo PropertyPath { get { return new DefaultPowerOpInfo(MirroredType, ""); }}



		// Method DefaultPowerOpInfo.PowerOffType
		public PropertyPath PowerOffType { get { return new PropertyPath(_Provider, _Path + _Resolver + "powerOffType"); }}

		// Method DefaultPowerOpInfo.SuspendType
		public PropertyPath SuspendType { get { return new PropertyPath(_Provider, _Path + _Resolver + "suspendType"); }}

		// Method DefaultPowerOpInfo.ResetType
		public PropertyPath ResetType { get { return new PropertyPath(_Provider, _Path + _Resolver + "resetType"); }}

		// Method DefaultPowerOpInfo.DefaultPowerOffType
		public PropertyPath DefaultPowerOffType { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultPowerOffType"); }}

		// Method DefaultPowerOpInfo.DefaultSuspendType
		public PropertyPath DefaultSuspendType { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultSuspendType"); }}

		// Method DefaultPowerOpInfo.DefaultResetType
		public PropertyPath DefaultResetType { get { return new PropertyPath(_Provider, _Path + _Resolver + "defaultResetType"); }}

		// Method DefaultPowerOpInfo.StandbyAction
		public PropertyPath StandbyAction { get { return new PropertyPath(_Provider, _Path + _Resolver + "standbyAction"); }}

		/// <summary>
		/// Root type when DefaultPowerOpInfo is used without a parent.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.DefaultPowerOpInfo);
	}

	/// <summary>
	/// Four leaf getters for file locations. ConfigInfo.Files and ConfigSpec.Files both use segment
	/// "files", so ConfigInfo.PropertyPath.Files.VmPathName gives _Resolver + "files" + _Resolver +
	/// "vmPathName".
	/// </summary>
	public class FileInfo : DynamicData
	{
		/// <summary>
		/// Shared by two parents, so changing a wire name here changes paths under both ConfigInfo
		/// and ConfigSpec.
		/// </summary>
		internal FileInfo(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new FileInfo PropertyPath { get { return new FileInfo(MirroredType, ""); }}



		// Method FileInfo.VmPathName
		public PropertyPath VmPathName { get { return new PropertyPath(_Provider, _Path + _Resolver + "vmPathName"); }}

		// Method FileInfo.SnapshotDirectory
		public PropertyPath SnapshotDirectory { get { return new PropertyPath(_Provider, _Path + _Resolver + "snapshotDirectory"); }}

		// Method FileInfo.SuspendDirectory
		public PropertyPath SuspendDirectory { get { return new PropertyPath(_Provider, _Path + _Resolver + "suspendDirectory"); }}

		// Method FileInfo.LogDirectory
		public PropertyPath LogDirectory { get { return new PropertyPath(_Provider, _Path + _Resolver + "logDirectory"); }}

		/// <summary>
		/// Backs the standalone root only; nodes from parents keep the parent's _Provider.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.FileInfo);
	}

	/// <summary>
	/// Holds DiskLayout, SnapshotLayout and their keyed arrays as nested types. Disk and Snapshot
	/// return array wrappers, so a path can run from layout to collection to keyed element to
	/// field. For example, PropertyPath.Disk[d].DiskFile gives _Resolver + "disk" + QK(d.Key) +
	/// _Resolver + "diskFile".
	/// </summary>
	public class FileLayout : DynamicData
	{
		/// <summary>
		/// Forwards pt and pp to DynamicData; the nested classes have their own constructors and
		/// roots.
		/// </summary>
		internal FileLayout(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new FileLayout PropertyPath { get { return new FileLayout(MirroredType, ""); }}


	/// <summary>
	/// Key ends the chain, and DiskFile continues into a StringArray node under segment "diskFile".
	/// </summary>
	public class DiskLayout : DynamicData
	{
		/// <summary>
		/// Built by DiskLayoutArray's indexer with a path that ends in a key segment, or by its own
		/// root with an empty path.
		/// </summary>
		internal DiskLayout(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout.DiskLayout PropertyPath { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout.DiskLayout(MirroredType, ""); }}

		// Method DiskLayout.Key
		public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }}

		// Method DiskLayout.DiskFile
		public StringArray DiskFile { get { return new StringArray(_Provider, _Path + _Resolver + "diskFile"); }}

		/// <summary>
		/// Nested field that hides FileLayout's MirroredType within DiskLayout.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.FileLayout.DiskLayout);
	}

	/// <summary>
	/// The indexer takes a real FileLayout.DiskLayout data object and passes its Key to QK
	/// unchanged; the result joins _Path with no _Resolver, and a null element throws when Key is
	/// read.
	/// </summary>
	public class DiskLayoutArray : PropertyContainer
	{
		/// <summary>
		/// Gets the collection path, which already ends in "disk" when built through
		/// FileLayout.Disk.
		/// </summary>
		internal DiskLayoutArray(System.Type pt, string pp) : base(pt, pp) {}

		// Get element by key
		public DiskLayout this[global::Vmomi.Vm.FileLayout.DiskLayout key] { get { return new DiskLayout(_Provider, _Path + QK(key.Key)); } }
	}

	/// <summary>
	/// Key is typed as a Snapshot node rather than a plain path, so a chain can continue past the
	/// key field; SnapshotFile continues into a StringArray.
	/// </summary>
	public class SnapshotLayout : DynamicData
	{
		/// <summary>
		/// Reached through SnapshotLayoutArray's indexer, or at its own root with an empty path.
		/// </summary>
		internal SnapshotLayout(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout.SnapshotLayout PropertyPath { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout.SnapshotLayout(MirroredType, ""); }}

		// Method SnapshotLayout.Key
		public Snapshot Key { get { return new Snapshot(_Provider, _Path + _Resolver + "key"); }}

		// Method SnapshotLayout.SnapshotFile
		public StringArray SnapshotFile { get { return new StringArray(_Provider, _Path + _Resolver + "snapshotFile"); }}

		/// <summary>
		/// Nested root type; hides FileLayout's field of the same name inside this class.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.FileLayout.SnapshotLayout);
	}

	/// <summary>
	/// Unlike DiskLayoutArray, the indexer casts key.Key to VirtualInfrastructure.ManagedObject
	/// before the QK call, so QK receives it with that static type; the result joins _Path without
	/// _Resolver, the same as the other arrays.
	/// </summary>
	public class SnapshotLayoutArray : PropertyContainer
	{
		/// <summary>
		/// Receives the path that ends in "snapshot" when built through FileLayout.Snapshot.
		/// </summary>
		internal SnapshotLayoutArray(System.Type pt, string pp) : base(pt, pp) {}

		// Get element by key
		public SnapshotLayout this[global::Vmomi.Vm.FileLayout.SnapshotLayout key] { get { return new SnapshotLayout(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)key.Key)); } }
	}

		// Method FileLayout.ConfigFile
		public StringArray ConfigFile { get { return new StringArray(_Provider, _Path + _Resolver + "configFile"); }}

		// Method FileLayout.LogFile
		public StringArray LogFile { get { return new StringArray(_Provider, _Path + _Resolver + "logFile"); }}

		// Method FileLayout.Disk
		public DiskLayoutArray Disk { get { return new DiskLayoutArray(_Provider, _Path + _Resolver + "disk"); }}

		// Method FileLayout.Snapshot
		public SnapshotLayoutArray Snapshot { get { return new SnapshotLayoutArray(_Provider, _Path + _Resolver + "snapshot"); }}

		// Method FileLayout.SwapFile
		public PropertyPath SwapFile { get { return new PropertyPath(_Provider, _Path + _Resolver + "swapFile"); }}

		/// <summary>
		/// FileLayout's own root type, separate from the fields of the nested DiskLayout and
		/// SnapshotLayout classes.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.FileLayout);
	}

	/// <summary>
	/// Five leaf getters. The C# name HtSharing_ carries a trailing underscore, but its path
	/// segment stays "htSharing", so renaming the property leaves the built path unchanged.
	/// </summary>
	public class FlagInfo : DynamicData
	{
		/// <summary>
		/// Reached from ConfigInfo.Flags and ConfigSpec.Flags, both with segment "flags", so both
		/// parents give the same sub-paths below this node.
		/// </summary>
		internal FlagInfo(System.Type pt, string pp) : base(pt, pp) {}

		// static method to get at PropertyPath
		public static new FlagInfo PropertyPath { get { return new FlagInfo(MirroredType, ""); }}



		// Method FlagInfo.DisableAcceleration
		public PropertyPath DisableAcceleration { get { return new PropertyPath(_Provider, _Path + _Resolver + "disableAcceleration"); }}

		// Method FlagInfo.EnableLogging
		public PropertyPath EnableLogging { get { return new PropertyPath(_Provider, _Path + _Resolver + "enableLogging"); }}

		// Method FlagInfo.UseToe
		public PropertyPath UseToe { get { return new PropertyPath(_Provider, _Path + _Resolver + "useToe"); }}

		// Method FlagInfo.RunWithDebugInfo
		public PropertyPath RunWithDebugInfo { get { return new PropertyPath(_Provider, _Path + _Resolver + "runWithDebugInfo"); }}

		// Method FlagInfo.HtSharing
		public PropertyPath HtSharing_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "htSharing"); }}

		/// <summary>
		/// Root type for standalone FlagInfo paths; the parents' Flags getters pass _Provider
		/// instead.
		/// </summary>
		private static System.Type MirroredType = typeof(global::Vmomi.Vm.FlagInfo);
	}
}
