/*
 * Builds typed path descriptors that mirror fault, host storage, diagnostic-partition and virtual
 * SCSI controller types from the global Vmomi namespace. Each mirroring class has a static
 * PropertyPath getter that starts a fresh root from the class's own mirrored Type and an empty
 * path. Each member getter returns a new descriptor whose path is the current _Path, then the
 * inherited _Resolver, then the member's wire name, so chained getters build up a longer path.
 * Array classes instead append a key produced by PropertyContainer.QK, which lets a caller step
 * from a collection to one element. The only static state is the MirroredType fields and the
 * MethodName constants on StorageSystem and DiagnosticSystem.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   /// <summary>
   /// Adds no members of its own, so every path reachable from it comes from InvalidDeviceSpec;
   /// only the root's mirrored type differs.
   /// </summary>
   public class MissingController : InvalidDeviceSpec {
      /// <summary>
      /// The constructor is internal, so outside code gets an instance only through PropertyPath or
      /// a parent descriptor's getter.
      /// </summary>
      internal MissingController(Type pt, String pp) : base(pt, pp) {}

      /// <summary>
      /// Builds a new root on every read, so two reads never share an object. The empty string
      /// gives a path with no prefix, and member getters append to it.
      /// </summary>
      public static MissingController PropertyPath { get { return new MissingController(MirroredType, ""); } }

      /// <summary>
      /// Declared again in every class, because a static field is looked up by the declaring class.
      /// Without its own field a class would pass another type's Type, or fail to compile where the
      /// field is private, and its root would mirror the wrong type.
      /// </summary>
      static Type MirroredType = typeof(global::Vmomi.Fault.MissingController);
   }

   public class MultipleSnapshotsNotSupported : SnapshotFault {
      internal MultipleSnapshotsNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static MultipleSnapshotsNotSupported PropertyPath { get { return new MultipleSnapshotsNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.MultipleSnapshotsNotSupported);
   }

   /// <summary>
   /// Holds two leaf members besides what VirtualHardwareCompatibilityIssue supplies;
   /// NotEnoughLogicalCpus inherits both.
   /// </summary>
   public class NotEnoughCpus : VirtualHardwareCompatibilityIssue {
      internal NotEnoughCpus(Type pt, String pp) : base(pt, pp) {}

      public static NotEnoughCpus PropertyPath { get { return new NotEnoughCpus(MirroredType, ""); } }
      /// <summary>
      /// The name string must match the mirrored type's property spelling exactly, here lower camel
      /// case; renaming the C# property alone leaves the path unchanged. For example,
      /// PropertyPath.NumCpuDest yields "" + _Resolver + "numCpuDest".
      /// </summary>
      public VirtualInfrastructure.PropertyPath NumCpuDest { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuDest"); } }
      public VirtualInfrastructure.PropertyPath NumCpuVm { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuVm"); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.NotEnoughCpus);
   }

   /// <summary>
   /// Inherits NumCpuDest and NumCpuVm, so NotEnoughLogicalCpus.PropertyPath.NumCpuVm builds the
   /// same "numCpuVm" suffix, but under a root that mirrors the logical-CPU type.
   /// </summary>
   public class NotEnoughLogicalCpus : NotEnoughCpus {
      internal NotEnoughLogicalCpus(Type pt, String pp) : base(pt, pp) {}

      /// <summary>
      /// Hides the base class's PropertyPath with one of the derived return type, so callers get
      /// the narrower descriptor without a cast.
      /// </summary>
      public static NotEnoughLogicalCpus PropertyPath { get { return new NotEnoughLogicalCpus(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.NotEnoughLogicalCpus);
   }

   /// <summary>
   /// Shares the "numCpuVm" member name with NotEnoughCpus, but it is declared separately because
   /// the two classes are siblings, not parent and child.
   /// </summary>
   public class NumVirtualCpusNotSupported : VirtualHardwareCompatibilityIssue {
      internal NumVirtualCpusNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static NumVirtualCpusNotSupported PropertyPath { get { return new NumVirtualCpusNotSupported(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath MaxSupportedVcpusDest { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxSupportedVcpusDest"); } }
      public VirtualInfrastructure.PropertyPath NumCpuVm { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numCpuVm"); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.NumVirtualCpusNotSupported);
   }

   /// <summary>
   /// A base for PhysCompatRDMNotSupported below, which inherits this class's paths and swaps only
   /// the mirrored type.
   /// </summary>
   public class RDMNotSupported : DeviceNotSupported {
      internal RDMNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static RDMNotSupported PropertyPath { get { return new RDMNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.RDMNotSupported);
   }

   public class RawDiskNotSupported : DeviceNotSupported {
      internal RawDiskNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static RawDiskNotSupported PropertyPath { get { return new RawDiskNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.RawDiskNotSupported);
   }

   public class RemoteDeviceNotSupported : DeviceNotSupported {
      internal RemoteDeviceNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static RemoteDeviceNotSupported PropertyPath { get { return new RemoteDeviceNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.RemoteDeviceNotSupported);
   }

   public class SharedBusControllerNotSupported : DeviceNotSupported {
      internal SharedBusControllerNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static SharedBusControllerNotSupported PropertyPath { get { return new SharedBusControllerNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.SharedBusControllerNotSupported);
   }

   /// <summary>
   /// Like the other fault mirrors without members, it exists so a caller can root a path at this
   /// exact type.
   /// </summary>
   public class VMOnVirtualIntranet : CannotAccessNetwork {
      internal VMOnVirtualIntranet(Type pt, String pp) : base(pt, pp) {}

      public static VMOnVirtualIntranet PropertyPath { get { return new VMOnVirtualIntranet(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.VMOnVirtualIntranet);
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Host {
   /// <summary>
   /// Create and extend specs both derive from VmfsDatastoreSpec. Only the create spec exposes
   /// Vmfs, while the extend spec exposes only Partition and Extent.
   /// </summary>
   public class VmfsDatastoreCreateSpec : VmfsDatastoreSpec {
      internal VmfsDatastoreCreateSpec(Type pt, String pp) : base(pt, pp) {}

      public static VmfsDatastoreCreateSpec PropertyPath { get { return new VmfsDatastoreCreateSpec(MirroredType, ""); } }
      /// <summary>
      /// Returns a nested descriptor rather than a leaf, so callers can keep chaining into the
      /// partition specification's own members.
      /// </summary>
      public DiskPartitionInfo.Specification Partition { get { return new DiskPartitionInfo.Specification(_Provider, _Path + _Resolver + "partition"); } }
      public VmfsVolume.Specification Vmfs { get { return new VmfsVolume.Specification(_Provider, _Path + _Resolver + "vmfs"); } }
      /// <summary>
      /// Extent is a leaf PropertyPath, so chaining ends here. Nothing past "extent" can be reached
      /// through this class.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Extent { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "extent"); } }

      static Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreCreateSpec);
   }

   /// <summary>
   /// Mirrors only the partition and extent members; a caller building a path to "vmfs" must root
   /// it at VmfsDatastoreCreateSpec instead.
   /// </summary>
   public class VmfsDatastoreExtendSpec : VmfsDatastoreSpec {
      internal VmfsDatastoreExtendSpec(Type pt, String pp) : base(pt, pp) {}

      public static VmfsDatastoreExtendSpec PropertyPath { get { return new VmfsDatastoreExtendSpec(MirroredType, ""); } }
      public DiskPartitionInfo.Specification Partition { get { return new DiskPartitionInfo.Specification(_Provider, _Path + _Resolver + "partition"); } }
      public VirtualInfrastructure.PropertyPath Extent { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "extent"); } }

      static Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreExtendSpec);
   }

   /// <summary>
   /// Groups three nested descriptor classes whose paths are independent of the outer one: each has
   /// its own static root and mirrored type.
   /// </summary>
   public class DiagnosticPartition : DynamicData {
      internal DiagnosticPartition(Type pt, String pp) : base(pt, pp) {}

      public static DiagnosticPartition PropertyPath { get { return new DiagnosticPartition(MirroredType, ""); } }
      /// <summary>
      /// The trailing underscore exists only on the C# side; the path still gets "storageType". The
      /// nested CreateOption and CreateSpec expose the same wire name without the underscore.
      /// </summary>
      public VirtualInfrastructure.PropertyPath StorageType_ { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "storageType"); } }
      public VirtualInfrastructure.PropertyPath DiagnosticType_ { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diagnosticType"); } }
      public VirtualInfrastructure.PropertyPath Slots { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "slots"); } }
      /// <summary>
      /// Reaches the partition descriptor nested in ScsiDisk, so paths continue into that type's
      /// members under "id".
      /// </summary>
      public ScsiDisk.Partition Id { get { return new ScsiDisk.Partition(_Provider, _Path + _Resolver + "id"); } }

      static Type MirroredType = typeof(global::Vmomi.Host.DiagnosticPartition);

      /// <summary>
      /// As a nested class it declares its own MirroredType, and name lookup finds that field
      /// before the enclosing DiagnosticPartition's one, so its root mirrors the nested Vmomi type.
      /// </summary>
      public class CreateOption : DynamicData {
         internal CreateOption(Type pt, String pp) : base(pt, pp) {}

         /// <summary>
         /// The qualified return type DiagnosticPartition.CreateOption refers to this nested class,
         /// the same type as the enclosing declaration.
         /// </summary>
         public static DiagnosticPartition.CreateOption PropertyPath { get { return new DiagnosticPartition.CreateOption(MirroredType, ""); } }
         public VirtualInfrastructure.PropertyPath StorageType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "storageType"); } }
         public VirtualInfrastructure.PropertyPath DiagnosticType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diagnosticType"); } }
         /// <summary>
         /// Returns the whole ScsiDisk descriptor, not its Partition, unlike the sibling classes'
         /// Id members, so the next step is any ScsiDisk member.
         /// </summary>
         public ScsiDisk Disk { get { return new ScsiDisk(_Provider, _Path + _Resolver + "disk"); } }

         static Type MirroredType = typeof(global::Vmomi.Host.DiagnosticPartition.CreateOption);
      }

      /// <summary>
      /// Holds the same two type fields as CreateOption, plus a partition id, a layout
      /// specification and an active flag.
      /// </summary>
      public class CreateSpec : DynamicData {
         internal CreateSpec(Type pt, String pp) : base(pt, pp) {}

         public static DiagnosticPartition.CreateSpec PropertyPath { get { return new DiagnosticPartition.CreateSpec(MirroredType, ""); } }
         public VirtualInfrastructure.PropertyPath StorageType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "storageType"); } }
         public VirtualInfrastructure.PropertyPath DiagnosticType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diagnosticType"); } }
         public ScsiDisk.Partition Id { get { return new ScsiDisk.Partition(_Provider, _Path + _Resolver + "id"); } }
         public DiskPartitionInfo.Specification Partition { get { return new DiskPartitionInfo.Specification(_Provider, _Path + _Resolver + "partition"); } }
         public VirtualInfrastructure.PropertyPath Active { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "active"); } }

         static Type MirroredType = typeof(global::Vmomi.Host.DiagnosticPartition.CreateSpec);
      }

      /// <summary>
      /// Embeds a full CreateSpec, so one root reaches both the description's own fields and every
      /// spec field.
      /// </summary>
      public class CreateDescription : DynamicData {
         internal CreateDescription(Type pt, String pp) : base(pt, pp) {}

         public static DiagnosticPartition.CreateDescription PropertyPath { get { return new DiagnosticPartition.CreateDescription(MirroredType, ""); } }
         public DiskPartitionInfo.Layout Layout { get { return new DiskPartitionInfo.Layout(_Provider, _Path + _Resolver + "layout"); } }
         public VirtualInfrastructure.PropertyPath DiskUuid { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "diskUuid"); } }
         /// <summary>
         /// Builds on the nested CreateSpec. For example, CreateDescription.PropertyPath.Spec.Id
         /// yields "" + _Resolver + "spec" + _Resolver + "id", because each getter prefixes the
         /// current _Path.
         /// </summary>
         public DiagnosticPartition.CreateSpec Spec { get { return new DiagnosticPartition.CreateSpec(_Provider, _Path + _Resolver + "spec"); } }

         static Type MirroredType = typeof(global::Vmomi.Host.DiagnosticPartition.CreateDescription);
      }
   }

   /// <summary>
   /// Derives from PropertyContainer rather than a data base class, and pairs two property
   /// descriptors with a table of operation names.
   /// </summary>
   public class StorageSystem : PropertyContainer {
      internal StorageSystem(Type pt, String pp) : base(pt, pp) {}

      public static StorageSystem PropertyPath { get { return new StorageSystem(MirroredType, ""); } }

      /// <summary>
      /// The property and the returned descriptor type share the name StorageDeviceInfo; the
      /// getter's return type resolves to the descriptor class in scope.
      /// </summary>
      public StorageDeviceInfo StorageDeviceInfo { get { return new StorageDeviceInfo(_Provider, _Path + _Resolver + "storageDeviceInfo"); } }
      public FileSystemVolumeInfo FileSystemVolumeInfo { get { return new FileSystemVolumeInfo(_Provider, _Path + _Resolver + "fileSystemVolumeInfo"); } }

      static Type MirroredType = typeof(global::Vmomi.Host.StorageSystem);

      /// <summary>
      /// Each MethodName is built once when the type initializes and is shared by all users. The
      /// constructor argument is the name string kept exactly as written.
      /// </summary>
      public static VirtualInfrastructure.MethodName RetrieveDiskPartitionInfo = new VirtualInfrastructure.MethodName("retrieveDiskPartitionInfo");
      public static VirtualInfrastructure.MethodName ComputeDiskPartitionInfo = new VirtualInfrastructure.MethodName("computeDiskPartitionInfo");
      public static VirtualInfrastructure.MethodName UpdateDiskPartitions = new VirtualInfrastructure.MethodName("updateDiskPartitions");
      public static VirtualInfrastructure.MethodName FormatVmfs = new VirtualInfrastructure.MethodName("formatVmfs");
      public static VirtualInfrastructure.MethodName RescanVmfs = new VirtualInfrastructure.MethodName("rescanVmfs");
      public static VirtualInfrastructure.MethodName AttachVmfsExtent = new VirtualInfrastructure.MethodName("attachVmfsExtent");
      public static VirtualInfrastructure.MethodName UpgradeVmfs = new VirtualInfrastructure.MethodName("upgradeVmfs");
      public static VirtualInfrastructure.MethodName UpgradeVmLayout = new VirtualInfrastructure.MethodName("upgradeVmLayout");
      public static VirtualInfrastructure.MethodName RescanHba = new VirtualInfrastructure.MethodName("rescanHba");
      public static VirtualInfrastructure.MethodName RescanAllHba = new VirtualInfrastructure.MethodName("rescanAllHba");
      public static VirtualInfrastructure.MethodName UpdateSoftwareInternetScsiEnabled = new VirtualInfrastructure.MethodName("updateSoftwareInternetScsiEnabled");
      public static VirtualInfrastructure.MethodName UpdateInternetScsiDiscoveryProperties = new VirtualInfrastructure.MethodName("updateInternetScsiDiscoveryProperties");
      public static VirtualInfrastructure.MethodName UpdateInternetScsiAuthenticationProperties = new VirtualInfrastructure.MethodName("updateInternetScsiAuthenticationProperties");
      public static VirtualInfrastructure.MethodName UpdateInternetScsiIPProperties = new VirtualInfrastructure.MethodName("updateInternetScsiIPProperties");
      public static VirtualInfrastructure.MethodName UpdateInternetScsiName = new VirtualInfrastructure.MethodName("updateInternetScsiName");
      public static VirtualInfrastructure.MethodName UpdateInternetScsiAlias = new VirtualInfrastructure.MethodName("updateInternetScsiAlias");
      public static VirtualInfrastructure.MethodName AddInternetScsiSendTargets = new VirtualInfrastructure.MethodName("addInternetScsiSendTargets");
      public static VirtualInfrastructure.MethodName RemoveInternetScsiSendTargets = new VirtualInfrastructure.MethodName("removeInternetScsiSendTargets");
      public static VirtualInfrastructure.MethodName AddInternetScsiStaticTargets = new VirtualInfrastructure.MethodName("addInternetScsiStaticTargets");
      public static VirtualInfrastructure.MethodName RemoveInternetScsiStaticTargets = new VirtualInfrastructure.MethodName("removeInternetScsiStaticTargets");
      public static VirtualInfrastructure.MethodName EnableMultipathPath = new VirtualInfrastructure.MethodName("enableMultipathPath");
      public static VirtualInfrastructure.MethodName DisableMultipathPath = new VirtualInfrastructure.MethodName("disableMultipathPath");
      public static VirtualInfrastructure.MethodName SetMultipathLunPolicy = new VirtualInfrastructure.MethodName("setMultipathLunPolicy");
      public static VirtualInfrastructure.MethodName Refresh = new VirtualInfrastructure.MethodName("refresh");
      /// <summary>
      /// This entry and GetFileSystemVolumeInfo pass names that start with a capital letter, unlike
      /// the entries above. The strings are stored unchanged, so any lookup by name must use that
      /// exact case.
      /// </summary>
      public static VirtualInfrastructure.MethodName GetStorageDeviceInfo = new VirtualInfrastructure.MethodName("GetStorageDeviceInfo");
      public static VirtualInfrastructure.MethodName GetFileSystemVolumeInfo = new VirtualInfrastructure.MethodName("GetFileSystemVolumeInfo");
   }

   /// <summary>
   /// Holds no static root or mirrored type, so an instance comes only from a parent descriptor's
   /// getter that hands it a provider and path.
   /// </summary>
   public class StorageSystemArray : PropertyContainer {
      internal StorageSystemArray(Type pt, String pp) : base(pt, pp) {}

      /// <summary>
      /// Passes the whole key object to QK, whereas the controller arrays below pass key.Key. The
      /// path segment therefore comes from the StorageSystem value itself, and the resulting
      /// element descriptor keeps chaining into StorageSystem members.
      /// </summary>
      public StorageSystem this[global::Vmomi.Host.StorageSystem key] { get { return new StorageSystem(_Provider, _Path + PropertyContainer.QK(key)); } }
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
   /// <summary>
   /// Adds nothing to VirtualSCSIController apart from its own root and mirrored type.
   /// </summary>
   public class VirtualBusLogicController : VirtualSCSIController {
      internal VirtualBusLogicController(Type pt, String pp) : base(pt, pp) {}

      public static VirtualBusLogicController PropertyPath { get { return new VirtualBusLogicController(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualBusLogicController);
   }

   /// <summary>
   /// Addresses one element of a controller collection by that controller's Key.
   /// </summary>
   public class VirtualBusLogicControllerArray : PropertyContainer {
      internal VirtualBusLogicControllerArray(Type pt, String pp) : base(pt, pp) {}

      /// <summary>
      /// Reads key.Key, so a null controller throws NullReferenceException before QK runs. Two
      /// controllers with the same Key map to the same element path.
      /// </summary>
      public VirtualBusLogicController this[global::Vmomi.Vm.Device.VirtualBusLogicController key] { get { return new VirtualBusLogicController(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }

   /// <summary>
   /// The option mirror is separate from the controller mirror, so option paths root at a different
   /// mirrored type.
   /// </summary>
   public class VirtualBusLogicControllerOption : VirtualSCSIControllerOption {
      internal VirtualBusLogicControllerOption(Type pt, String pp) : base(pt, pp) {}

      public static VirtualBusLogicControllerOption PropertyPath { get { return new VirtualBusLogicControllerOption(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualBusLogicControllerOption);
   }

   public class VirtualLsiLogicController : VirtualSCSIController {
      internal VirtualLsiLogicController(Type pt, String pp) : base(pt, pp) {}

      public static VirtualLsiLogicController PropertyPath { get { return new VirtualLsiLogicController(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualLsiLogicController);
   }

   /// <summary>
   /// Same key rule as the BusLogic array: the element path depends only on the controller's Key
   /// member.
   /// </summary>
   public class VirtualLsiLogicControllerArray : PropertyContainer {
      internal VirtualLsiLogicControllerArray(Type pt, String pp) : base(pt, pp) {}

      public VirtualLsiLogicController this[global::Vmomi.Vm.Device.VirtualLsiLogicController key] { get { return new VirtualLsiLogicController(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }

   public class VirtualLsiLogicControllerOption : VirtualSCSIControllerOption {
      internal VirtualLsiLogicControllerOption(Type pt, String pp) : base(pt, pp) {}

      public static VirtualLsiLogicControllerOption PropertyPath { get { return new VirtualLsiLogicControllerOption(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualLsiLogicControllerOption);
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   /// <summary>
   /// Derives from CpuIncompatible, so every path member of that class is reachable from this root.
   /// </summary>
   public class CpuCompatibilityUnknown : CpuIncompatible {
      internal CpuCompatibilityUnknown(Type pt, String pp) : base(pt, pp) {}

      public static CpuCompatibilityUnknown PropertyPath { get { return new CpuCompatibilityUnknown(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.CpuCompatibilityUnknown);
   }

   public class DeviceNotFound : InvalidDeviceSpec {
      internal DeviceNotFound(Type pt, String pp) : base(pt, pp) {}

      public static DeviceNotFound PropertyPath { get { return new DeviceNotFound(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.DeviceNotFound);
   }

   public class DisallowedDiskModeChange : InvalidDeviceSpec {
      internal DisallowedDiskModeChange(Type pt, String pp) : base(pt, pp) {}

      public static DisallowedDiskModeChange PropertyPath { get { return new DisallowedDiskModeChange(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.DisallowedDiskModeChange);
   }

   /// <summary>
   /// Unlike most InvalidDeviceSpec mirrors here, this one adds a member, which names the
   /// controller that was referenced.
   /// </summary>
   public class InvalidController : InvalidDeviceSpec {
      internal InvalidController(Type pt, String pp) : base(pt, pp) {}

      public static InvalidController PropertyPath { get { return new InvalidController(MirroredType, ""); } }
      /// <summary>
      /// A leaf path; the name must stay "controllerKey" to match the mirrored property.
      /// </summary>
      public VirtualInfrastructure.PropertyPath ControllerKey { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "controllerKey"); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.InvalidController);
   }

   public class InvalidDeviceBacking : InvalidDeviceSpec {
      internal InvalidDeviceBacking(Type pt, String pp) : base(pt, pp) {}

      public static InvalidDeviceBacking PropertyPath { get { return new InvalidDeviceBacking(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.InvalidDeviceBacking);
   }

   public class InvalidDeviceOperation : InvalidDeviceSpec {
      internal InvalidDeviceOperation(Type pt, String pp) : base(pt, pp) {}

      public static InvalidDeviceOperation PropertyPath { get { return new InvalidDeviceOperation(MirroredType, ""); } }
      /// <summary>
      /// Two separate leaf paths for the two operation members; a caller picks whichever one the
      /// fault carries.
      /// </summary>
      public VirtualInfrastructure.PropertyPath BadOp { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "badOp"); } }
      public VirtualInfrastructure.PropertyPath BadFileOp { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "badFileOp"); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.InvalidDeviceOperation);
   }

   /// <summary>
   /// Its parent is RDMNotSupported, declared above, which itself derives from DeviceNotSupported,
   /// so both levels' paths apply here.
   /// </summary>
   public class PhysCompatRDMNotSupported : RDMNotSupported {
      internal PhysCompatRDMNotSupported(Type pt, String pp) : base(pt, pp) {}

      public static PhysCompatRDMNotSupported PropertyPath { get { return new PhysCompatRDMNotSupported(MirroredType, ""); } }

      static Type MirroredType = typeof(global::Vmomi.Fault.PhysCompatRDMNotSupported);
   }
}

namespace VmomiSupport.MetaTypes.Vmomi.Host {
   /// <summary>
   /// Pairs one descriptor for the active partition with the operation names used to query, select
   /// and create partitions.
   /// </summary>
   public class DiagnosticSystem : PropertyContainer {
      internal DiagnosticSystem(Type pt, String pp) : base(pt, pp) {}

      public static DiagnosticSystem PropertyPath { get { return new DiagnosticSystem(MirroredType, ""); } }

      /// <summary>
      /// Reuses the DiagnosticPartition descriptor, so ActivePartition.Id.&lt;member&gt; continues
      /// with "activePartition", then "id", each joined by _Resolver.
      /// </summary>
      public DiagnosticPartition ActivePartition { get { return new DiagnosticPartition(_Provider, _Path + _Resolver + "activePartition"); } }

      static Type MirroredType = typeof(global::Vmomi.Host.DiagnosticSystem);

      /// <summary>
      /// Static, like StorageSystem's table, so the names are reachable without any descriptor
      /// instance.
      /// </summary>
      public static VirtualInfrastructure.MethodName QueryAvailablePartition = new VirtualInfrastructure.MethodName("queryAvailablePartition");
      public static VirtualInfrastructure.MethodName SelectActivePartition = new VirtualInfrastructure.MethodName("selectActivePartition");
      public static VirtualInfrastructure.MethodName QueryPartitionCreateOptions = new VirtualInfrastructure.MethodName("queryPartitionCreateOptions");
      public static VirtualInfrastructure.MethodName QueryPartitionCreateDesc = new VirtualInfrastructure.MethodName("queryPartitionCreateDesc");
      public static VirtualInfrastructure.MethodName CreateDiagnosticPartition = new VirtualInfrastructure.MethodName("createDiagnosticPartition");
      /// <summary>
      /// Keeps the capitalized form, matching the Get-style entries on StorageSystem; the string is
      /// used exactly as given.
      /// </summary>
      public static VirtualInfrastructure.MethodName GetActivePartition = new VirtualInfrastructure.MethodName("GetActivePartition");
   }

   /// <summary>
   /// Mirrors StorageSystemArray: it holds no root and has only an indexer.
   /// </summary>
   public class DiagnosticSystemArray : PropertyContainer {
      internal DiagnosticSystemArray(Type pt, String pp) : base(pt, pp) {}

      /// <summary>
      /// Passes the whole key to QK, the same as the StorageSystem array, so the element segment is
      /// derived from the DiagnosticSystem value rather than from a Key member.
      /// </summary>
      public DiagnosticSystem this[global::Vmomi.Host.DiagnosticSystem key] { get { return new DiagnosticSystem(_Provider, _Path + PropertyContainer.QK(key)); } }
   }
}
