/*
 * Builds property-path nodes for virtual disks and their backing info types, plus a keyed
 * container that addresses one disk inside a device list. Each backing class starts a chain from
 * its static PropertyPath, rooted at its own mirrored type with an empty path. Its getters append
 * _Resolver and a field's wire name to the path while passing _Provider along unchanged. The
 * backing classes derive from the file or device backing info base types, so members declared
 * there chain as well. VirtualDiskArray instead extends the path with QK applied to a disk's Key,
 * giving a node for one element.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
/// <summary>
/// Inherits every VirtualDevice getter and nested backing info type, which is how the unqualified
/// base names of the nested classes below resolve.
/// </summary>
public class VirtualDisk : VirtualDevice {
   /// <summary>
   /// Sparse version 1 disk backing. It declares the same four members and wire names as
   /// SparseVer2BackingInfo but roots at a different mirrored type.
   /// </summary>
   public class SparseVer1BackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.SparseVer1BackingInfo);

      internal SparseVer1BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      /// <summary>
      /// Hides the inherited static so a chain begun here is typed and rooted as this class. For
      /// example, SparseVer1BackingInfo.PropertyPath.DiskMode has path "" + _Resolver + "diskMode".
      /// </summary>
      public static new SparseVer1BackingInfo PropertyPath {
         get { return new SparseVer1BackingInfo(MirroredType, ""); }
      }

      public PropertyPath DiskMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public PropertyPath Split {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "split");
         }
      }

      public PropertyPath WriteThrough {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      /// <summary>
      /// Plain leaf for spaceUsedInKB. The flat backing classes below declare no such member.
      /// </summary>
      public PropertyPath SpaceUsedInKB {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "spaceUsedInKB");
         }
      }
   }

   public class SparseVer2BackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.SparseVer2BackingInfo);

      internal SparseVer2BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new SparseVer2BackingInfo PropertyPath {
         get { return new SparseVer2BackingInfo(MirroredType, ""); }
      }

      public PropertyPath DiskMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public PropertyPath Split {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "split");
         }
      }

      public PropertyPath WriteThrough {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      public PropertyPath SpaceUsedInKB {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "spaceUsedInKB");
         }
      }
   }

   /// <summary>
   /// Flat version 1 backing, with only diskMode, split and writeThrough. It has no space-used or
   /// thin-provisioning member.
   /// </summary>
   public class FlatVer1BackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.FlatVer1BackingInfo);

      internal FlatVer1BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new FlatVer1BackingInfo PropertyPath {
         get { return new FlatVer1BackingInfo(MirroredType, ""); }
      }

      public PropertyPath DiskMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public PropertyPath Split {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "split");
         }
      }

      public PropertyPath WriteThrough {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "writeThrough");
         }
      }
   }

   /// <summary>
   /// Adds thinProvisioned to the three members of the flat version 1 class. It derives from
   /// FileBackingInfo directly, not from FlatVer1BackingInfo, so those members are declared again
   /// here.
   /// </summary>
   public class FlatVer2BackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.FlatVer2BackingInfo);

      internal FlatVer2BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new FlatVer2BackingInfo PropertyPath {
         get { return new FlatVer2BackingInfo(MirroredType, ""); }
      }

      public PropertyPath DiskMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public PropertyPath Split {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "split");
         }
      }

      public PropertyPath WriteThrough {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      public PropertyPath ThinProvisioned {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "thinProvisioned");
         }
      }
   }

   /// <summary>
   /// Derives from the device backing info base rather than the file one, and adds
   /// descriptorFileName.
   /// </summary>
   public class RawDiskVer2BackingInfo : DeviceBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.RawDiskVer2BackingInfo);

      internal RawDiskVer2BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RawDiskVer2BackingInfo PropertyPath {
         get { return new RawDiskVer2BackingInfo(MirroredType, ""); }
      }

      public PropertyPath DescriptorFileName {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "descriptorFileName");
         }
      }
   }

   /// <summary>
   /// Inherits descriptorFileName from RawDiskVer2BackingInfo and adds the partition list.
   /// </summary>
   public class PartitionedRawDiskVer2BackingInfo : RawDiskVer2BackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.PartitionedRawDiskVer2BackingInfo);

      internal PartitionedRawDiskVer2BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new PartitionedRawDiskVer2BackingInfo PropertyPath {
         get { return new PartitionedRawDiskVer2BackingInfo(MirroredType, ""); }
      }

      /// <summary>
      /// An IntArray node rather than a leaf, so callers can go on to address the partition array
      /// itself.
      /// </summary>
      public IntArray Partition {
         get {
            return new IntArray(_Provider, _Path + _Resolver + "partition");
         }
      }
   }

   /// <summary>
   /// Raw disk mapping backing. It derives from the file backing base and declares its own diskMode
   /// beside lunUuid, deviceName and compatibilityMode.
   /// </summary>
   public class RawDiskMappingVer1BackingInfo : FileBackingInfo {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDisk.RawDiskMappingVer1BackingInfo);

      internal RawDiskMappingVer1BackingInfo(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RawDiskMappingVer1BackingInfo PropertyPath {
         get { return new RawDiskMappingVer1BackingInfo(MirroredType, ""); }
      }

      public PropertyPath LunUuid {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "lunUuid");
         }
      }

      public PropertyPath DeviceName {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "deviceName");
         }
      }

      public PropertyPath CompatibilityMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "compatibilityMode");
         }
      }

      public PropertyPath DiskMode {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "diskMode");
         }
      }
   }

   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualDisk);

   internal VirtualDisk(Type pt, string pp)
      : base(pt, pp) {
   }

   public static new VirtualDisk PropertyPath {
      get { return new VirtualDisk(MirroredType, ""); }
   }

   public PropertyPath CapacityInKB {
      get {
         return new PropertyPath(_Provider, _Path + _Resolver + "capacityInKB");
      }
   }

   /// <summary>
   /// A SharesInfo node, so the chain can continue into the shares fields.
   /// </summary>
   public SharesInfo Shares {
      get {
         return new SharesInfo(_Provider, _Path + _Resolver + "shares");
      }
   }
}

/// <summary>
/// Keyed container for disks. It addresses one element of a list by the disk's key instead of by a
/// field name.
/// </summary>
public class VirtualDiskArray : PropertyContainer {
   internal VirtualDiskArray(Type pt, string pp)
      : base(pt, pp) {
   }

   /// <summary>
   /// Appends QK(key.Key) straight to _Path with no _Resolver, unlike the field getters. A null key
   /// fails as soon as Key is read.
   /// </summary>
   public VirtualDisk this[global::Vmomi.Vm.Device.VirtualDisk key] {
      get {
         return new VirtualDisk(_Provider, _Path + QK(key.Key));
      }
   }
}
}
