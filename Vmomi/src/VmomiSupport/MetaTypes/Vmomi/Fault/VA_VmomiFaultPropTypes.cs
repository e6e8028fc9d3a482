/*
 * Defines meta-classes that mirror Vmomi fault types, so callers can build property paths into
 * fault data. Each class pairs its own private MirroredType with a static PropertyPath root and
 * inherits the path members of its base fault meta-class. It adds getters only for the fields the
 * mirrored fault adds, and many classes add none and exist only to give a root of the right type.
 * Every getter appends _Resolver and a lower-camel wire name to _Path. It wraps the result in a
 * plain PropertyPath for scalars, or in a typed meta-class such as Datacenter, HostSystem or
 * MethodFault so the chain can continue.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault {
    #region AffinityConfigured
    /// <summary>
    /// Derives from MigrationFault, so the migration-fault members come from the base and only
    /// configuredAffinity is added here.
    /// </summary>
    public class AffinityConfigured : MigrationFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.AffinityConfigured);
        internal AffinityConfigured(System.Type pt, string pp) : base(pt, pp) { }
        public static AffinityConfigured PropertyPath {
            get {
                return new AffinityConfigured(MirroredType, "");
            }
        }

        /// <summary>
        /// Typed as StringArray rather than a plain PropertyPath, so the returned object offers
        /// whatever StringArray defines for this list-valued field.
        /// </summary>
        public StringArray ConfiguredAffinity {
            get {
                return new StringArray(_Provider, _Path + _Resolver + "configuredAffinity");
            }
        }
    }
    #endregion


    #region AgentInstallFailed
    /// <summary>
    /// Adds no members: PropertyPath returns a root typed as AgentInstallFailed carrying
    /// typeof(Vmomi.Fault.AgentInstallFailed), while every path member comes from HostConnectFault.
    /// </summary>
    public class AgentInstallFailed : HostConnectFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.AgentInstallFailed);
        internal AgentInstallFailed(System.Type pt, string pp) : base(pt, pp) { }
        public static AgentInstallFailed PropertyPath {
            get {
                return new AgentInstallFailed(MirroredType, "");
            }
        }
    }
    #endregion


    #region AlreadyBeingManaged
    /// <summary>
    /// Shares the HostConnectFault base with AgentInstallFailed and AlreadyConnected, and adds one
    /// scalar member.
    /// </summary>
    public class AlreadyBeingManaged : HostConnectFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.AlreadyBeingManaged);
        internal AlreadyBeingManaged(System.Type pt, string pp) : base(pt, pp) { }
        public static AlreadyBeingManaged PropertyPath {
            get {
                return new AlreadyBeingManaged(MirroredType, "");
            }
        }

        /// <summary>
        /// A scalar field, so a plain PropertyPath. The segment "ipAddress" follows the lower-camel
        /// spelling used by every segment in this file.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath IpAddress {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ipAddress");
            }
        }
    }
    #endregion


    #region AlreadyConnected
    public class AlreadyConnected : HostConnectFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.AlreadyConnected);
        internal AlreadyConnected(System.Type pt, string pp) : base(pt, pp) { }
        public static AlreadyConnected PropertyPath {
            get {
                return new AlreadyConnected(MirroredType, "");
            }
        }

        /// <summary>
        /// The C# name Name maps to the segment "name"; it is a path member of the fault, not the
        /// meta-class's own name.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name");
            }
        }
    }
    #endregion


    #region ApplicationQuiesceFault
    /// <summary>
    /// One of three SnapshotFault subclasses here, with FilesystemQuiesceFault and
    /// MemorySnapshotOnIndependentDisk; none of the three adds members.
    /// </summary>
    public class ApplicationQuiesceFault : SnapshotFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.ApplicationQuiesceFault);
        internal ApplicationQuiesceFault(System.Type pt, string pp) : base(pt, pp) { }
        public static ApplicationQuiesceFault PropertyPath {
            get {
                return new ApplicationQuiesceFault(MirroredType, "");
            }
        }
    }
    #endregion


    #region CannotAccessFile
    /// <summary>
    /// The FileFault subclasses in this file (this one, CannotDeleteFile and FileAlreadyExists) add
    /// no members; their path members come from FileFault.
    /// </summary>
    public class CannotAccessFile : FileFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessFile);
        internal CannotAccessFile(System.Type pt, string pp) : base(pt, pp) { }
        public static CannotAccessFile PropertyPath {
            get {
                return new CannotAccessFile(MirroredType, "");
            }
        }
    }
    #endregion


    #region CannotAccessNetwork
    /// <summary>
    /// Sits between CannotAccessVmDevice and two subclasses here, DestinationSwitchFull and
    /// LegacyNetworkInterfaceInUse, so a member added to it reaches both.
    /// </summary>
    public class CannotAccessNetwork : CannotAccessVmDevice {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessNetwork);
        internal CannotAccessNetwork(System.Type pt, string pp) : base(pt, pp) { }
        public static CannotAccessNetwork PropertyPath {
            get {
                return new CannotAccessNetwork(MirroredType, "");
            }
        }
    }
    #endregion


    #region CannotDecryptPasswords
    /// <summary>
    /// Derives from CustomizationFault and adds nothing; only the root's type differs from the
    /// base.
    /// </summary>
    public class CannotDecryptPasswords : CustomizationFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotDecryptPasswords);
        internal CannotDecryptPasswords(System.Type pt, string pp) : base(pt, pp) { }
        public static CannotDecryptPasswords PropertyPath {
            get {
                return new CannotDecryptPasswords(MirroredType, "");
            }
        }
    }
    #endregion


    #region CannotDeleteFile
    public class CannotDeleteFile : FileFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotDeleteFile);
        internal CannotDeleteFile(System.Type pt, string pp) : base(pt, pp) { }
        public static CannotDeleteFile PropertyPath {
            get {
                return new CannotDeleteFile(MirroredType, "");
            }
        }
    }
    #endregion


    #region CannotModifyConfigCpuRequirements
    /// <summary>
    /// Another MigrationFault subclass; unlike AffinityConfigured it adds no members.
    /// </summary>
    public class CannotModifyConfigCpuRequirements : MigrationFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotModifyConfigCpuRequirements);
        internal CannotModifyConfigCpuRequirements(System.Type pt, string pp) : base(pt, pp) { }
        public static CannotModifyConfigCpuRequirements PropertyPath {
            get {
                return new CannotModifyConfigCpuRequirements(MirroredType, "");
            }
        }
    }
    #endregion


    #region CpuIncompatible
    /// <summary>
    /// Adds two scalar members, both plain PropertyPath. VirtualHardwareCompatibilityIssue is also
    /// the base of DeviceNotSupported and DiskNotSupported below.
    /// </summary>
    public class CpuIncompatible : VirtualHardwareCompatibilityIssue {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CpuIncompatible);
        internal CpuIncompatible(System.Type pt, string pp) : base(pt, pp) { }
        public static CpuIncompatible PropertyPath {
            get {
                return new CpuIncompatible(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Level {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "level");
            }
        }

        public global::VirtualInfrastructure.PropertyPath RegisterName {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "registerName");
            }
        }
    }
    #endregion


    #region DatacenterMismatch
    /// <summary>
    /// Mixes member kinds: invalidArgument is a plain PropertyPath, while expectedDatacenter is a
    /// typed Datacenter meta-object whose own members can be chained.
    /// </summary>
    public class DatacenterMismatch : MigrationFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DatacenterMismatch);
        internal DatacenterMismatch(System.Type pt, string pp) : base(pt, pp) { }
        public static DatacenterMismatch PropertyPath {
            get {
                return new DatacenterMismatch(MirroredType, "");
            }
        }

        /// <summary>
        /// Returns an untyped PropertyPath, not the nested Argument meta-class, so Argument's
        /// members are not offered by chaining from here. Argument.PropertyPath starts its own
        /// root.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath InvalidArgument {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "invalidArgument");
            }
        }

        /// <summary>
        /// Datacenter here is a meta-class reached through the enclosing namespaces, built from
        /// _Provider and a path string; it is not the mirrored Vmomi type.
        /// </summary>
        public Datacenter ExpectedDatacenter {
            get {
                return new Datacenter(_Provider, _Path + _Resolver + "expectedDatacenter");
            }
        }


        #region DatacenterMismatch.Argument
        /// <summary>
        /// Derives from DynamicData rather than from a fault base. Its private MirroredType shadows
        /// the outer one, so its root carries the Argument type.
        /// </summary>
        public class Argument : DynamicData {
            private static System.Type MirroredType = typeof(global::Vmomi.Fault.DatacenterMismatch.Argument);
            internal Argument(System.Type pt, string pp) : base(pt, pp) { }
            public static Argument PropertyPath {
                get {
                    return new Argument(MirroredType, "");
                }
            }

            /// <summary>
            /// Entity and InputDatacenter both return typed meta-objects (ManagedEntity and
            /// Datacenter), so paths can go deeper from either one.
            /// </summary>
            public ManagedEntity Entity {
                get {
                    return new ManagedEntity(_Provider, _Path + _Resolver + "entity");
                }
            }

            public Datacenter InputDatacenter {
                get {
                    return new Datacenter(_Provider, _Path + _Resolver + "inputDatacenter");
                }
            }
        }
        #endregion
    }
    #endregion


    #region DatastoreNotWritableOnHost
    /// <summary>
    /// An InvalidDatastore subclass that adds a typed host reference; InaccessibleDatastore below
    /// shares the base but adds nothing.
    /// </summary>
    public class DatastoreNotWritableOnHost : InvalidDatastore {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DatastoreNotWritableOnHost);
        internal DatastoreNotWritableOnHost(System.Type pt, string pp) : base(pt, pp) { }
        public static DatastoreNotWritableOnHost PropertyPath {
            get {
                return new DatastoreNotWritableOnHost(MirroredType, "");
            }
        }

        /// <summary>
        /// Returns a HostSystem meta-object, so the chain can continue into host members from the
        /// fault's "host" segment.
        /// </summary>
        public HostSystem Host {
            get {
                return new HostSystem(_Provider, _Path + _Resolver + "host");
            }
        }
    }
    #endregion


    #region DestinationSwitchFull
    /// <summary>
    /// Two levels below CannotAccessVmDevice; it adds nothing. Its static PropertyPath hides
    /// CannotAccessNetwork.PropertyPath, so a call through this name yields a root typed as
    /// DestinationSwitchFull.
    /// </summary>
    public class DestinationSwitchFull : CannotAccessNetwork {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DestinationSwitchFull);
        internal DestinationSwitchFull(System.Type pt, string pp) : base(pt, pp) { }
        public static DestinationSwitchFull PropertyPath {
            get {
                return new DestinationSwitchFull(MirroredType, "");
            }
        }
    }
    #endregion


    #region DeviceNotSupported
    /// <summary>
    /// Adds one scalar member with the segment "device", returned as a plain PropertyPath.
    /// </summary>
    public class DeviceNotSupported : VirtualHardwareCompatibilityIssue {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DeviceNotSupported);
        internal DeviceNotSupported(System.Type pt, string pp) : base(pt, pp) { }
        public static DeviceNotSupported PropertyPath {
            get {
                return new DeviceNotSupported(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Device {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "device");
            }
        }
    }
    #endregion


    #region DisallowedMigrationDeviceAttached
    public class DisallowedMigrationDeviceAttached : MigrationFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DisallowedMigrationDeviceAttached);
        internal DisallowedMigrationDeviceAttached(System.Type pt, string pp) : base(pt, pp) { }
        public static DisallowedMigrationDeviceAttached PropertyPath {
            get {
                return new DisallowedMigrationDeviceAttached(MirroredType, "");
            }
        }

        /// <summary>
        /// Typed as the MethodFault meta-class, so chaining from here offers only MethodFault's
        /// members, whatever more specific fault the value holds.
        /// </summary>
        public MethodFault Fault {
            get {
                return new MethodFault(_Provider, _Path + _Resolver + "fault");
            }
        }
    }
    #endregion


    #region DiskNotSupported
    /// <summary>
    /// Base for IDEDiskNotSupported below, which inherits this Disk member unchanged.
    /// </summary>
    public class DiskNotSupported : VirtualHardwareCompatibilityIssue {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DiskNotSupported);
        internal DiskNotSupported(System.Type pt, string pp) : base(pt, pp) { }
        public static DiskNotSupported PropertyPath {
            get {
                return new DiskNotSupported(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Disk {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "disk");
            }
        }
    }
    #endregion


    #region FileAlreadyExists
    public class FileAlreadyExists : FileFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FileAlreadyExists);
        internal FileAlreadyExists(System.Type pt, string pp) : base(pt, pp) { }
        public static FileAlreadyExists PropertyPath {
            get {
                return new FileAlreadyExists(MirroredType, "");
            }
        }
    }
    #endregion


    #region FilesystemQuiesceFault
    public class FilesystemQuiesceFault : SnapshotFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FilesystemQuiesceFault);
        internal FilesystemQuiesceFault(System.Type pt, string pp) : base(pt, pp) { }
        public static FilesystemQuiesceFault PropertyPath {
            get {
                return new FilesystemQuiesceFault(MirroredType, "");
            }
        }
    }
    #endregion


    #region IDEDiskNotSupported
    /// <summary>
    /// Inherits Disk from DiskNotSupported, while its root carries
    /// typeof(Vmomi.Fault.IDEDiskNotSupported). So IDEDiskNotSupported.PropertyPath.Disk builds the
    /// same "disk" segment on a root of the derived type.
    /// </summary>
    public class IDEDiskNotSupported : DiskNotSupported {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.IDEDiskNotSupported);
        internal IDEDiskNotSupported(System.Type pt, string pp) : base(pt, pp) { }
        public static IDEDiskNotSupported PropertyPath {
            get {
                return new IDEDiskNotSupported(MirroredType, "");
            }
        }
    }
    #endregion


    #region InaccessibleDatastore
    public class InaccessibleDatastore : InvalidDatastore {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InaccessibleDatastore);
        internal InaccessibleDatastore(System.Type pt, string pp) : base(pt, pp) { }
        public static InaccessibleDatastore PropertyPath {
            get {
                return new InaccessibleDatastore(MirroredType, "");
            }
        }
    }
    #endregion


    #region InsufficientCpuResourcesFault
    /// <summary>
    /// Of the four InsufficientResourcesFault subclasses here, only this one and
    /// InsufficientMemoryResourcesFault add members. Both add the same pair, Unreserved and
    /// Requested, and each class declares the pair separately rather than taking it from the shared
    /// base.
    /// </summary>
    public class InsufficientCpuResourcesFault : InsufficientResourcesFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InsufficientCpuResourcesFault);
        internal InsufficientCpuResourcesFault(System.Type pt, string pp) : base(pt, pp) { }
        public static InsufficientCpuResourcesFault PropertyPath {
            get {
                return new InsufficientCpuResourcesFault(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Unreserved {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unreserved");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Requested {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "requested");
            }
        }
    }
    #endregion


    #region InsufficientFailoverResourcesFault
    /// <summary>
    /// Adds nothing; like InsufficientHostCapacityFault, it only gives a typed root over
    /// InsufficientResourcesFault.
    /// </summary>
    public class InsufficientFailoverResourcesFault : InsufficientResourcesFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InsufficientFailoverResourcesFault);
        internal InsufficientFailoverResourcesFault(System.Type pt, string pp) : base(pt, pp) { }
        public static InsufficientFailoverResourcesFault PropertyPath {
            get {
                return new InsufficientFailoverResourcesFault(MirroredType, "");
            }
        }
    }
    #endregion


    #region InsufficientHostCapacityFault
    public class InsufficientHostCapacityFault : InsufficientResourcesFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InsufficientHostCapacityFault);
        internal InsufficientHostCapacityFault(System.Type pt, string pp) : base(pt, pp) { }
        public static InsufficientHostCapacityFault PropertyPath {
            get {
                return new InsufficientHostCapacityFault(MirroredType, "");
            }
        }
    }
    #endregion


    #region InsufficientMemoryResourcesFault
    public class InsufficientMemoryResourcesFault : InsufficientResourcesFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InsufficientMemoryResourcesFault);
        internal InsufficientMemoryResourcesFault(System.Type pt, string pp) : base(pt, pp) { }
        public static InsufficientMemoryResourcesFault PropertyPath {
            get {
                return new InsufficientMemoryResourcesFault(MirroredType, "");
            }
        }

        /// <summary>
        /// These segment strings repeat those in InsufficientCpuResourcesFault, so renaming either
        /// pair takes edits in both classes to keep them alike.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Unreserved {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unreserved");
            }
        }

        public global::VirtualInfrastructure.PropertyPath Requested {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "requested");
            }
        }
    }
    #endregion


    #region InvalidDeviceSpec
    /// <summary>
    /// Derives from InvalidVmConfig; deviceIndex is a scalar, so it is a plain PropertyPath.
    /// </summary>
    public class InvalidDeviceSpec : InvalidVmConfig {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidDeviceSpec);
        internal InvalidDeviceSpec(System.Type pt, string pp) : base(pt, pp) { }
        public static InvalidDeviceSpec PropertyPath {
            get {
                return new InvalidDeviceSpec(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath DeviceIndex {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deviceIndex");
            }
        }
    }
    #endregion


    #region InvalidDiskFormat
    public class InvalidDiskFormat : InvalidFormat {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidDiskFormat);
        internal InvalidDiskFormat(System.Type pt, string pp) : base(pt, pp) { }
        public static InvalidDiskFormat PropertyPath {
            get {
                return new InvalidDiskFormat(MirroredType, "");
            }
        }
    }
    #endregion


    #region InvalidPowerState
    /// <summary>
    /// Derives from InvalidState and adds two scalar members, each appended to the same _Path, so
    /// both are siblings under one fault.
    /// </summary>
    public class InvalidPowerState : InvalidState {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidPowerState);
        internal InvalidPowerState(System.Type pt, string pp) : base(pt, pp) { }
        public static InvalidPowerState PropertyPath {
            get {
                return new InvalidPowerState(MirroredType, "");
            }
        }

        public global::VirtualInfrastructure.PropertyPath RequestedState {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "requestedState");
            }
        }

        public global::VirtualInfrastructure.PropertyPath ExistingState {
            get {
                return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "existingState");
            }
        }
    }
    #endregion


    #region LegacyNetworkInterfaceInUse
    /// <summary>
    /// The second CannotAccessNetwork subclass; like DestinationSwitchFull, it adds nothing.
    /// </summary>
    public class LegacyNetworkInterfaceInUse : CannotAccessNetwork {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.LegacyNetworkInterfaceInUse);
        internal LegacyNetworkInterfaceInUse(System.Type pt, string pp) : base(pt, pp) { }
        public static LegacyNetworkInterfaceInUse PropertyPath {
            get {
                return new LegacyNetworkInterfaceInUse(MirroredType, "");
            }
        }
    }
    #endregion


    #region MemorySnapshotOnIndependentDisk
    /// <summary>
    /// The last SnapshotFault subclass in this file; only the root's type differs from
    /// SnapshotFault.
    /// </summary>
    public class MemorySnapshotOnIndependentDisk : SnapshotFault {
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MemorySnapshotOnIndependentDisk);
        internal MemorySnapshotOnIndependentDisk(System.Type pt, string pp) : base(pt, pp) { }
        public static MemorySnapshotOnIndependentDisk PropertyPath {
            get {
                return new MemorySnapshotOnIndependentDisk(MirroredType, "");
            }
        }
    }
    #endregion

}
