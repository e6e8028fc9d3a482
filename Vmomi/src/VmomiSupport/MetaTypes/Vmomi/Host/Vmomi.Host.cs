/*
 * Builds typed property-path objects that mirror the host-side data types of global::Vmomi.Host,
 * so a caller can name a nested member by walking C# properties instead of writing path strings. A
 * walk starts at a class's static PropertyPath, which returns a root instance with an empty path
 * and that class's mirrored System.Type. Each member getter then returns a new object whose path
 * is the current _Path, then _Resolver, then the member's camelCase name. Getters typed as another
 * wrapper let the walk go deeper, while PropertyPath or StringArray results end it. The Array
 * classes extend a path by key through an indexer, and FirewallSystem also exposes remote method
 * names.
 */
using System;
using VirtualInfrastructure;


namespace VmomiSupport.MetaTypes.Vmomi.Host
{
    /// <summary>
    /// Path wrapper for global::Vmomi.Host.DiskPartitionInfo; Spec and Layout_ lead into the nested
    /// wrappers below, and DeviceName ends the walk.
    /// </summary>
    public class DiskPartitionInfo : DynamicData
    {
        /// <summary>
        /// Internal, so only this assembly builds instances; parent getters pass their own
        /// _Provider and the extended path here.
        /// </summary>
        internal DiskPartitionInfo(Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// Returns a fresh root on every read, with an empty path and this class's MirroredType.
        /// Each following getter then appends _Resolver plus one member name.
        /// </summary>
        public static new DiskPartitionInfo PropertyPath { get { return (new DiskPartitionInfo(MirroredType, ""));} }
        public PropertyPath DeviceName { get { return new PropertyPath(_Provider, _Path + _Resolver + "deviceName"); } }
        /// <summary>
        /// Example: DiskPartitionInfo.PropertyPath.Spec.Chs goes "" → "" + _Resolver + "spec" →
        /// that + _Resolver + "chs", ending in a DiskDimensions.Chs wrapper.
        /// </summary>
        public DiskPartitionInfo.Specification Spec { get { return new DiskPartitionInfo.Specification(_Provider, _Path + _Resolver + "spec"); } }
        /// <summary>
        /// The trailing underscore keeps this member apart from the nested class Layout. The path
        /// segment is still "layout".
        /// </summary>
        public DiskPartitionInfo.Layout Layout_ { get { return new DiskPartitionInfo.Layout(_Provider, _Path + _Resolver + "layout"); } }
        /// <summary>
        /// Static initializers run before the first static member access, so PropertyPath above
        /// already sees this value even though it is declared later.
        /// </summary>
        private static Type MirroredType = typeof(global::Vmomi.Host.DiskPartitionInfo);


        /// <summary>
        /// Nested wrapper for DiskPartitionInfo.Partition; all six getters are leaves that return
        /// PropertyPath.
        /// </summary>
        public class Partition : DynamicData
        {
            internal Partition(Type pt, string pp) : base(pt, pp) { }
            public static new Partition PropertyPath { get { return (new Partition(MirroredType, ""));} }
            /// <summary>
            /// A C# member cannot share its enclosing type's name, so this property carries the
            /// underscore while the segment stays "partition".
            /// </summary>
            public PropertyPath Partition_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "partition"); } }
            public PropertyPath StartSector { get { return new PropertyPath(_Provider, _Path + _Resolver + "startSector"); } }
            public PropertyPath EndSector { get { return new PropertyPath(_Provider, _Path + _Resolver + "endSector"); } }
            /// <summary>
            /// This property named Type does not disturb the field declarations below: in type
            /// positions C# looks up only types, so Type there still means System.Type.
            /// </summary>
            public PropertyPath Type { get { return new PropertyPath(_Provider, _Path + _Resolver + "type"); } }
            public PropertyPath Logical { get { return new PropertyPath(_Provider, _Path + _Resolver + "logical"); } }
            public PropertyPath Attributes { get { return new PropertyPath(_Provider, _Path + _Resolver + "attributes"); } }
            /// <summary>
            /// Used only by this class's PropertyPath, so a root of Partition records the nested
            /// mirrored type, not the outer one.
            /// </summary>
            private new static Type MirroredType = typeof(global::Vmomi.Host.DiskPartitionInfo.Partition);

        }

        /// <summary>
        /// Wrapper for DiskPartitionInfo.BlockRange; Start and End continue into
        /// DiskDimensions.Lba, and the other two members are leaves.
        /// </summary>
        public class BlockRange : DynamicData
        {
            internal BlockRange(Type pt, string pp) : base(pt, pp) { }
            public static new BlockRange PropertyPath { get { return (new BlockRange(MirroredType, ""));} }
            public PropertyPath Partition { get { return new PropertyPath(_Provider, _Path + _Resolver + "partition"); } }
            public PropertyPath Type { get { return new PropertyPath(_Provider, _Path + _Resolver + "type"); } }
            /// <summary>
            /// Start and End build separate paths from the same parent, differing only in the last
            /// segment "start" or "end".
            /// </summary>
            public DiskDimensions.Lba Start { get { return new DiskDimensions.Lba(_Provider, _Path + _Resolver + "start"); } }
            public DiskDimensions.Lba End { get { return new DiskDimensions.Lba(_Provider, _Path + _Resolver + "end"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.DiskPartitionInfo.BlockRange);

        }

        /// <summary>
        /// Wrapper for DiskPartitionInfo.Specification, reached from DiskPartitionInfo.Spec or from
        /// its own PropertyPath root.
        /// </summary>
        public class Specification : DynamicData
        {
            internal Specification(Type pt, string pp) : base(pt, pp) { }
            public static new Specification PropertyPath { get { return (new Specification(MirroredType, ""));} }
            /// <summary>
            /// Returns the DiskDimensions.Chs wrapper so geometry members can be named;
            /// TotalSectors and Partition end the walk.
            /// </summary>
            public DiskDimensions.Chs Chs { get { return new DiskDimensions.Chs(_Provider, _Path + _Resolver + "chs"); } }
            public PropertyPath TotalSectors { get { return new PropertyPath(_Provider, _Path + _Resolver + "totalSectors"); } }
            public PropertyPath Partition { get { return new PropertyPath(_Provider, _Path + _Resolver + "partition"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.DiskPartitionInfo.Specification);

        }

        /// <summary>
        /// Wrapper for DiskPartitionInfo.Layout, reached through DiskPartitionInfo.Layout_.
        /// </summary>
        public class Layout : DynamicData
        {
            internal Layout(Type pt, string pp) : base(pt, pp) { }
            public static new Layout PropertyPath { get { return (new Layout(MirroredType, ""));} }
            /// <summary>
            /// Total continues into DiskDimensions.Lba; Partition is a leaf.
            /// </summary>
            public DiskDimensions.Lba Total { get { return new DiskDimensions.Lba(_Provider, _Path + _Resolver + "total"); } }
            public PropertyPath Partition { get { return new PropertyPath(_Provider, _Path + _Resolver + "partition"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.DiskPartitionInfo.Layout);

        }

    }
    /// <summary>
    /// Wrapper for global::Vmomi.Host.DnsConfig; four scalar leaves and two string-array members.
    /// </summary>
    public class DnsConfig : DynamicData
    {
        internal DnsConfig(Type pt, string pp) : base(pt, pp) { }
        public static new DnsConfig PropertyPath { get { return (new DnsConfig(MirroredType, ""));} }
        public PropertyPath Dhcp { get { return new PropertyPath(_Provider, _Path + _Resolver + "dhcp"); } }
        public PropertyPath VirtualNicDevice { get { return new PropertyPath(_Provider, _Path + _Resolver + "virtualNicDevice"); } }
        public PropertyPath HostName { get { return new PropertyPath(_Provider, _Path + _Resolver + "hostName"); } }
        public PropertyPath DomainName { get { return new PropertyPath(_Provider, _Path + _Resolver + "domainName"); } }
        /// <summary>
        /// Address and SearchDomain return StringArray rather than PropertyPath, built with the
        /// same provider-and-path pair.
        /// </summary>
        public StringArray Address { get { return new StringArray(_Provider, _Path + _Resolver + "address"); } }
        public StringArray SearchDomain { get { return new StringArray(_Provider, _Path + _Resolver + "searchDomain"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.DnsConfig);
    }
    /// <summary>
    /// Wrapper for global::Vmomi.Host.FileAccess with leaves Who and What and a nested Modes
    /// wrapper.
    /// </summary>
    public class FileAccess : DynamicData
    {
        internal FileAccess(Type pt, string pp) : base(pt, pp) { }
        public static new FileAccess PropertyPath { get { return (new FileAccess(MirroredType, ""));} }
        public PropertyPath Who { get { return new PropertyPath(_Provider, _Path + _Resolver + "who"); } }
        public PropertyPath What { get { return new PropertyPath(_Provider, _Path + _Resolver + "what"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FileAccess);


        /// <summary>
        /// Modes is not reachable from a FileAccess getter; a walk into it starts at
        /// Modes.PropertyPath.
        /// </summary>
        public class Modes : DynamicData
        {
            internal Modes(Type pt, string pp) : base(pt, pp) { }
            public static new Modes PropertyPath { get { return (new Modes(MirroredType, ""));} }
            public PropertyPath Browse { get { return new PropertyPath(_Provider, _Path + _Resolver + "browse"); } }
            public PropertyPath Read { get { return new PropertyPath(_Provider, _Path + _Resolver + "read"); } }
            public PropertyPath Modify { get { return new PropertyPath(_Provider, _Path + _Resolver + "modify"); } }
            public PropertyPath Use { get { return new PropertyPath(_Provider, _Path + _Resolver + "use"); } }
            public PropertyPath Admin { get { return new PropertyPath(_Provider, _Path + _Resolver + "admin"); } }
            public PropertyPath Full { get { return new PropertyPath(_Provider, _Path + _Resolver + "full"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.FileAccess.Modes);

        }

    }
    /// <summary>
    /// Wrapper for FileSystemVolumeInfo: a string-array member and a MountInfo leaf.
    /// </summary>
    public class FileSystemVolumeInfo : DynamicData
    {
        internal FileSystemVolumeInfo(Type pt, string pp) : base(pt, pp) { }
        public static new FileSystemVolumeInfo PropertyPath { get { return (new FileSystemVolumeInfo(MirroredType, ""));} }
        public StringArray VolumeTypeList { get { return new StringArray(_Provider, _Path + _Resolver + "volumeTypeList"); } }
        /// <summary>
        /// Here MountInfo is a plain PropertyPath, so the walk stops, unlike
        /// FileSystemMountInfo.MountInfo, which returns a navigable wrapper.
        /// </summary>
        public PropertyPath MountInfo { get { return new PropertyPath(_Provider, _Path + _Resolver + "mountInfo"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FileSystemVolumeInfo);
    }
    /// <summary>
    /// Wrapper for FileSystemMountInfo; both members return typed wrappers so the walk can
    /// continue.
    /// </summary>
    public class FileSystemMountInfo : DynamicData
    {
        internal FileSystemMountInfo(Type pt, string pp) : base(pt, pp) { }
        public static new FileSystemMountInfo PropertyPath { get { return (new FileSystemMountInfo(MirroredType, ""));} }
        /// <summary>
        /// Returns the MountInfo wrapper type, whose property shares its name; the segment is
        /// "mountInfo".
        /// </summary>
        public MountInfo MountInfo { get { return new MountInfo(_Provider, _Path + _Resolver + "mountInfo"); } }
        /// <summary>
        /// Continues into FileSystemVolume, so Type, Name and Capacity can be named below "volume".
        /// </summary>
        public FileSystemVolume Volume { get { return new FileSystemVolume(_Provider, _Path + _Resolver + "volume"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FileSystemMountInfo);
    }
    /// <summary>
    /// Base wrapper for file-system volumes; NasVolume and LocalFileSystemVolume inherit its three
    /// leaf getters.
    /// </summary>
    public class FileSystemVolume : DynamicData
    {
        internal FileSystemVolume(Type pt, string pp) : base(pt, pp) { }
        public static new FileSystemVolume PropertyPath { get { return (new FileSystemVolume(MirroredType, ""));} }
        public PropertyPath Type { get { return new PropertyPath(_Provider, _Path + _Resolver + "type"); } }
        public PropertyPath Name { get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); } }
        public PropertyPath Capacity { get { return new PropertyPath(_Provider, _Path + _Resolver + "capacity"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FileSystemVolume);
    }
    /// <summary>
    /// Inherits Type, Name and Capacity, which build on this instance's _Path, so
    /// NasVolume.PropertyPath.Name yields "" + _Resolver + "name".
    /// </summary>
    public class NasVolume : FileSystemVolume
    {
        internal NasVolume(Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// Reads NasVolume's own private MirroredType, so the root records the NAS type rather than
        /// the base volume type.
        /// </summary>
        public static new NasVolume PropertyPath { get { return (new NasVolume(MirroredType, ""));} }
        public PropertyPath RemoteHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "remoteHost"); } }
        public PropertyPath RemotePath { get { return new PropertyPath(_Provider, _Path + _Resolver + "remotePath"); } }
        /// <summary>
        /// Shadows the base's static field; each class keeps its own mirrored type.
        /// </summary>
        private new static Type MirroredType = typeof(global::Vmomi.Host.NasVolume);


        /// <summary>
        /// Derives from DynamicData, not FileSystemVolume, so it has only the four getters declared
        /// here and no path from a NasVolume getter leads to it.
        /// </summary>
        public class Specification : DynamicData
        {
            internal Specification(Type pt, string pp) : base(pt, pp) { }
            public static new Specification PropertyPath { get { return (new Specification(MirroredType, ""));} }
            public PropertyPath RemoteHost { get { return new PropertyPath(_Provider, _Path + _Resolver + "remoteHost"); } }
            public PropertyPath RemotePath { get { return new PropertyPath(_Provider, _Path + _Resolver + "remotePath"); } }
            public PropertyPath LocalPath { get { return new PropertyPath(_Provider, _Path + _Resolver + "localPath"); } }
            public PropertyPath AccessMode { get { return new PropertyPath(_Provider, _Path + _Resolver + "accessMode"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.NasVolume.Specification);

        }

    }
    /// <summary>
    /// Volume wrapper adding one leaf, Device, to the inherited FileSystemVolume getters.
    /// </summary>
    public class LocalFileSystemVolume : FileSystemVolume
    {
        internal LocalFileSystemVolume(Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// Root for the local-volume type; inherited getters extend from this root's empty path.
        /// </summary>
        public static new LocalFileSystemVolume PropertyPath { get { return (new LocalFileSystemVolume(MirroredType, ""));} }
        public PropertyPath Device { get { return new PropertyPath(_Provider, _Path + _Resolver + "device"); } }
        private new static Type MirroredType = typeof(global::Vmomi.Host.LocalFileSystemVolume);


        /// <summary>
        /// Like NasVolume.Specification, this derives straight from DynamicData and starts only
        /// from its own PropertyPath.
        /// </summary>
        public class Specification : DynamicData
        {
            internal Specification(Type pt, string pp) : base(pt, pp) { }
            public static new Specification PropertyPath { get { return (new Specification(MirroredType, ""));} }
            public PropertyPath Device { get { return new PropertyPath(_Provider, _Path + _Resolver + "device"); } }
            public PropertyPath LocalPath { get { return new PropertyPath(_Provider, _Path + _Resolver + "localPath"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.LocalFileSystemVolume.Specification);

        }

    }
    /// <summary>
    /// Wrapper for FirewallInfo; DefaultPolicy_ leads to the nested wrapper and Ruleset to an array
    /// wrapper.
    /// </summary>
    public class FirewallInfo : DynamicData
    {
        internal FirewallInfo(Type pt, string pp) : base(pt, pp) { }
        public static new FirewallInfo PropertyPath { get { return (new FirewallInfo(MirroredType, ""));} }
        /// <summary>
        /// Underscore keeps the property apart from the nested DefaultPolicy class; the segment
        /// remains "defaultPolicy".
        /// </summary>
        public FirewallInfo.DefaultPolicy DefaultPolicy_ { get { return new FirewallInfo.DefaultPolicy(_Provider, _Path + _Resolver + "defaultPolicy"); } }
        /// <summary>
        /// RulesetArray is built from the same provider and the extended path "ruleset".
        /// </summary>
        public RulesetArray Ruleset { get { return new RulesetArray(_Provider, _Path + _Resolver + "ruleset"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FirewallInfo);


        /// <summary>
        /// Nested wrapper with two leaves for the blocked-direction flags.
        /// </summary>
        public class DefaultPolicy : DynamicData
        {
            internal DefaultPolicy(Type pt, string pp) : base(pt, pp) { }
            public static new DefaultPolicy PropertyPath { get { return (new DefaultPolicy(MirroredType, ""));} }
            public PropertyPath IncomingBlocked { get { return new PropertyPath(_Provider, _Path + _Resolver + "incomingBlocked"); } }
            public PropertyPath OutgoingBlocked { get { return new PropertyPath(_Provider, _Path + _Resolver + "outgoingBlocked"); } }
            private new static Type MirroredType = typeof(global::Vmomi.Host.FirewallInfo.DefaultPolicy);

        }

    }
    /// <summary>
    /// Derives from PropertyContainer, not DynamicData, and adds remote method names beside its
    /// single navigable property.
    /// </summary>
    public class FirewallSystem : PropertyContainer
    {
        internal FirewallSystem(Type pt, string pp) : base(pt, pp) { }
        public static new FirewallSystem PropertyPath { get { return (new FirewallSystem(MirroredType, ""));} }
        /// <summary>
        /// FirewallInfo continues into the FirewallInfo wrapper, so e.g.
        /// FirewallSystem.PropertyPath.FirewallInfo.Ruleset goes through "firewallInfo" then
        /// "ruleset".
        /// </summary>
        public FirewallInfo FirewallInfo { get { return new FirewallInfo(_Provider, _Path + _Resolver + "firewallInfo"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.FirewallSystem);
        /// <summary>
        /// These static fields are created once when the type initializes and the same objects are
        /// shared by every caller.
        /// </summary>
        public static MethodName UpdateDefaultPolicy = new MethodName("updateDefaultPolicy");
        public static MethodName EnableRuleset = new MethodName("enableRuleset");
        public static MethodName DisableRuleset = new MethodName("disableRuleset");
        public static MethodName Refresh = new MethodName("refresh");
        /// <summary>
        /// The string is passed exactly as written, with a leading capital unlike the other four
        /// names.
        /// </summary>
        public static MethodName GetFirewallInfo = new MethodName("GetFirewallInfo");
    }
    /// <summary>
    /// Has no static root or MirroredType; instances come only from code that passes a provider and
    /// a path.
    /// </summary>
    public class FirewallSystemArray : PropertyContainer
    {
        internal FirewallSystemArray(Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// Appends QK's result to _Path directly, with no _Resolver between them, and passes the
        /// whole key object rather than a member of it.
        /// </summary>
        public FirewallSystem this[global::Vmomi.Host.FirewallSystem key] { get {return new FirewallSystem(_Provider, _Path + QK(key)); } }
    }
    /// <summary>
    /// Wrapper for HardwareInfo; SystemInfo, CpuInfo and NumaInfo continue the walk, the other four
    /// members end it.
    /// </summary>
    public class HardwareInfo : DynamicData
    {
        internal HardwareInfo(Type pt, string pp) : base(pt, pp) { }
        public static new HardwareInfo PropertyPath { get { return (new HardwareInfo(MirroredType, ""));} }
        public SystemInfo SystemInfo { get { return new SystemInfo(_Provider, _Path + _Resolver + "systemInfo"); } }
        public CpuInfo CpuInfo { get { return new CpuInfo(_Provider, _Path + _Resolver + "cpuInfo"); } }
        /// <summary>
        /// CpuPkg is a leaf even though a CpuPackage wrapper exists here; to name package members a
        /// walk starts at CpuPackage.PropertyPath.
        /// </summary>
        public PropertyPath CpuPkg { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuPkg"); } }
        public PropertyPath MemorySize { get { return new PropertyPath(_Provider, _Path + _Resolver + "memorySize"); } }
        /// <summary>
        /// Continues into NumaInfo, whose NumaNode member is itself a leaf.
        /// </summary>
        public NumaInfo NumaInfo { get { return new NumaInfo(_Provider, _Path + _Resolver + "numaInfo"); } }
        public PropertyPath PciDevice { get { return new PropertyPath(_Provider, _Path + _Resolver + "pciDevice"); } }
        public PropertyPath CpuFeature { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeature"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.HardwareInfo);
    }
    /// <summary>
    /// Wrapper for SystemInfo with three leaves, reached from HardwareInfo.SystemInfo.
    /// </summary>
    public class SystemInfo : DynamicData
    {
        internal SystemInfo(Type pt, string pp) : base(pt, pp) { }
        public static new SystemInfo PropertyPath { get { return (new SystemInfo(MirroredType, ""));} }
        public PropertyPath Vendor { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendor"); } }
        public PropertyPath Model { get { return new PropertyPath(_Provider, _Path + _Resolver + "model"); } }
        public PropertyPath Uuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "uuid"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.SystemInfo);
    }
    /// <summary>
    /// Wrapper for CpuInfo counts and clock rate, reached from HardwareInfo.CpuInfo.
    /// </summary>
    public class CpuInfo : DynamicData
    {
        internal CpuInfo(Type pt, string pp) : base(pt, pp) { }
        public static new CpuInfo PropertyPath { get { return (new CpuInfo(MirroredType, ""));} }
        public PropertyPath NumCpuPackages { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpuPackages"); } }
        public PropertyPath NumCpuCores { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpuCores"); } }
        public PropertyPath NumCpuThreads { get { return new PropertyPath(_Provider, _Path + _Resolver + "numCpuThreads"); } }
        public PropertyPath Hz { get { return new PropertyPath(_Provider, _Path + _Resolver + "hz"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.CpuInfo);
    }
    /// <summary>
    /// Wrapper for CpuPackage; all seven members are leaves.
    /// </summary>
    public class CpuPackage : DynamicData
    {
        internal CpuPackage(Type pt, string pp) : base(pt, pp) { }
        public static new CpuPackage PropertyPath { get { return (new CpuPackage(MirroredType, ""));} }
        public PropertyPath Index { get { return new PropertyPath(_Provider, _Path + _Resolver + "index"); } }
        /// <summary>
        /// The property carries an underscore but the segment is "vendor", as in SystemInfo.Vendor.
        /// </summary>
        public PropertyPath Vendor_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendor"); } }
        public PropertyPath Hz { get { return new PropertyPath(_Provider, _Path + _Resolver + "hz"); } }
        public PropertyPath BusHz { get { return new PropertyPath(_Provider, _Path + _Resolver + "busHz"); } }
        public PropertyPath Description { get { return new PropertyPath(_Provider, _Path + _Resolver + "description"); } }
        public PropertyPath ThreadId { get { return new PropertyPath(_Provider, _Path + _Resolver + "threadId"); } }
        public PropertyPath CpuFeature { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuFeature"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.CpuPackage);
    }
    /// <summary>
    /// Wrapper for NumaInfo; the property named Type does not affect the System.Type field below.
    /// </summary>
    public class NumaInfo : DynamicData
    {
        internal NumaInfo(Type pt, string pp) : base(pt, pp) { }
        public static new NumaInfo PropertyPath { get { return (new NumaInfo(MirroredType, ""));} }
        public PropertyPath Type { get { return new PropertyPath(_Provider, _Path + _Resolver + "type"); } }
        public PropertyPath NumNodes { get { return new PropertyPath(_Provider, _Path + _Resolver + "numNodes"); } }
        public PropertyPath NumaNode { get { return new PropertyPath(_Provider, _Path + _Resolver + "numaNode"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.NumaInfo);
    }
    /// <summary>
    /// Wrapper for NumaNode with four leaves, started only from its own PropertyPath.
    /// </summary>
    public class NumaNode : DynamicData
    {
        internal NumaNode(Type pt, string pp) : base(pt, pp) { }
        public static new NumaNode PropertyPath { get { return (new NumaNode(MirroredType, ""));} }
        public PropertyPath TypeId { get { return new PropertyPath(_Provider, _Path + _Resolver + "typeId"); } }
        public PropertyPath CpuID { get { return new PropertyPath(_Provider, _Path + _Resolver + "cpuID"); } }
        public PropertyPath MemoryRangeBegin { get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryRangeBegin"); } }
        public PropertyPath MemoryRangeLength { get { return new PropertyPath(_Provider, _Path + _Resolver + "memoryRangeLength"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.NumaNode);
    }
    /// <summary>
    /// Base wrapper for host bus adapters; the three adapter subclasses below inherit its seven
    /// leaf getters.
    /// </summary>
    public class HostBusAdapter : DynamicData
    {
        internal HostBusAdapter(Type pt, string pp) : base(pt, pp) { }
        public static new HostBusAdapter PropertyPath { get { return (new HostBusAdapter(MirroredType, ""));} }
        public PropertyPath Key { get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); } }
        public PropertyPath Device { get { return new PropertyPath(_Provider, _Path + _Resolver + "device"); } }
        public PropertyPath Bus { get { return new PropertyPath(_Provider, _Path + _Resolver + "bus"); } }
        public PropertyPath Status { get { return new PropertyPath(_Provider, _Path + _Resolver + "status"); } }
        public PropertyPath Model { get { return new PropertyPath(_Provider, _Path + _Resolver + "model"); } }
        public PropertyPath Driver { get { return new PropertyPath(_Provider, _Path + _Resolver + "driver"); } }
        public PropertyPath Pci { get { return new PropertyPath(_Provider, _Path + _Resolver + "pci"); } }
        private static Type MirroredType = typeof(global::Vmomi.Host.HostBusAdapter);
    }
    /// <summary>
    /// Keyed wrapper for adapters, built by a parent with a provider and path.
    /// </summary>
    public class HostBusAdapterArray : PropertyContainer
    {
        internal HostBusAdapterArray(Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// Reads key.Key before calling QK, so a null key throws NullReferenceException here; the
        /// result is appended without _Resolver.
        /// </summary>
        public HostBusAdapter this[global::Vmomi.Host.HostBusAdapter key] { get {return new HostBusAdapter(_Provider, _Path + QK(key.Key)); } }
    }
    /// <summary>
    /// Adds only its own root and mirrored type; every getter comes from HostBusAdapter.
    /// </summary>
    public class ParallelScsiHba : HostBusAdapter
    {
        internal ParallelScsiHba(Type pt, string pp) : base(pt, pp) { }
        public static new ParallelScsiHba PropertyPath { get { return (new ParallelScsiHba(MirroredType, ""));} }
        private new static Type MirroredType = typeof(global::Vmomi.Host.ParallelScsiHba);
    }
    /// <summary>
    /// Same indexing as HostBusAdapterArray, but returns a ParallelScsiHba wrapper.
    /// </summary>
    public class ParallelScsiHbaArray : PropertyContainer
    {
        internal ParallelScsiHbaArray(Type pt, string pp) : base(pt, pp) { }
        public ParallelScsiHba this[global::Vmomi.Host.ParallelScsiHba key] { get {return new ParallelScsiHba(_Provider, _Path + QK(key.Key)); } }
    }
    /// <summary>
    /// Adds only its own root and mirrored type to HostBusAdapter.
    /// </summary>
    public class BlockHba : HostBusAdapter
    {
        internal BlockHba(Type pt, string pp) : base(pt, pp) { }
        public static new BlockHba PropertyPath { get { return (new BlockHba(MirroredType, ""));} }
        private new static Type MirroredType = typeof(global::Vmomi.Host.BlockHba);
    }
    /// <summary>
    /// Indexes by key.Key like the other adapter arrays and returns a BlockHba wrapper.
    /// </summary>
    public class BlockHbaArray : PropertyContainer
    {
        internal BlockHbaArray(Type pt, string pp) : base(pt, pp) { }
        public BlockHba this[global::Vmomi.Host.BlockHba key] { get {return new BlockHba(_Provider, _Path + QK(key.Key)); } }
    }
    /// <summary>
    /// Adds four fibre-channel leaves to the inherited adapter getters.
    /// </summary>
    public class FibreChannelHba : HostBusAdapter
    {
        internal FibreChannelHba(Type pt, string pp) : base(pt, pp) { }
        public static new FibreChannelHba PropertyPath { get { return (new FibreChannelHba(MirroredType, ""));} }
        public PropertyPath PortWorldWideName { get { return new PropertyPath(_Provider, _Path + _Resolver + "portWorldWideName"); } }
        public PropertyPath NodeWorldWideName { get { return new PropertyPath(_Provider, _Path + _Resolver + "nodeWorldWideName"); } }
        /// <summary>
        /// The segment is "portType" despite the underscore in the property name.
        /// </summary>
        public PropertyPath PortType_ { get { return new PropertyPath(_Provider, _Path + _Resolver + "portType"); } }
        public PropertyPath Speed { get { return new PropertyPath(_Provider, _Path + _Resolver + "speed"); } }
        private new static Type MirroredType = typeof(global::Vmomi.Host.FibreChannelHba);
    }
    /// <summary>
    /// Indexes by key.Key and returns a FibreChannelHba, so the inherited and added getters build
    /// on the keyed path.
    /// </summary>
    public class FibreChannelHbaArray : PropertyContainer
    {
        internal FibreChannelHbaArray(Type pt, string pp) : base(pt, pp) { }
        public FibreChannelHba this[global::Vmomi.Host.FibreChannelHba key] { get {return new FibreChannelHba(_Provider, _Path + QK(key.Key)); } }
    }
}
