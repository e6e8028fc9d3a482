/*
 * Builds property-path nodes for disk option data and for the option descriptions of each disk
 * backing kind. VirtualDiskOption inherits every VirtualDeviceOption getter and nested option
 * type, and adds capacityInKB as a LongOption node. Each nested backing option class roots its own
 * chain at its mirrored type through a hiding static PropertyPath. Its getters append _Resolver
 * and a wire name to the path while passing _Provider through. Fields holding option ranges return
 * ChoiceOption, BoolOption or LongOption nodes so the chain can continue into them, while growable
 * stays a plain PropertyPath leaf.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi.Option;
using VmomiSupport;

namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
/// <summary>
/// Nested types of VirtualDeviceOption, such as FileBackingOption and DeviceBackingOption, are
/// inherited, which is how the unqualified base names below resolve.
/// </summary>
public class VirtualDiskOption : VirtualDeviceOption {
   /// <summary>
   /// Inherits Type from BackingOption and fileNameExtensions from FileBackingOption.
   /// </summary>
   public class SparseVer1BackingOption : FileBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.SparseVer1BackingOption);

      internal SparseVer1BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new SparseVer1BackingOption PropertyPath {
         get { return new SparseVer1BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DiskModes {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "diskModes");
         }
      }

      public BoolOption Split {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "split");
         }
      }

      public BoolOption WriteThrough {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      /// <summary>
      /// Plain leaf, not an option node, unlike the three members above it.
      /// </summary>
      public PropertyPath Growable {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "growable");
         }
      }
   }

   /// <summary>
   /// Declares its own disk mode, split, writeThrough and growable members, since it derives from
   /// FileBackingOption directly rather than from SparseVer1BackingOption.
   /// </summary>
   public class SparseVer2BackingOption : FileBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.SparseVer2BackingOption);

      internal SparseVer2BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new SparseVer2BackingOption PropertyPath {
         get { return new SparseVer2BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DiskMode {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public BoolOption Split {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "split");
         }
      }

      public BoolOption WriteThrough {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      public PropertyPath Growable {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "growable");
         }
      }
   }

   /// <summary>
   /// Flat version 1 options. Like the sparse option classes it carries growable, which
   /// FlatVer1BackingInfo does not have.
   /// </summary>
   public class FlatVer1BackingOption : FileBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.FlatVer1BackingOption);

      internal FlatVer1BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new FlatVer1BackingOption PropertyPath {
         get { return new FlatVer1BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DiskMode {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public BoolOption Split {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "split");
         }
      }

      public BoolOption WriteThrough {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      public PropertyPath Growable {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "growable");
         }
      }
   }

   /// <summary>
   /// Declares the same four members again, since it derives from FileBackingOption directly rather
   /// than from FlatVer1BackingOption.
   /// </summary>
   public class FlatVer2BackingOption : FileBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.FlatVer2BackingOption);

      internal FlatVer2BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new FlatVer2BackingOption PropertyPath {
         get { return new FlatVer2BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DiskMode {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "diskMode");
         }
      }

      public BoolOption Split {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "split");
         }
      }

      public BoolOption WriteThrough {
         get {
            return new BoolOption(_Provider, _Path + _Resolver + "writeThrough");
         }
      }

      public PropertyPath Growable {
         get {
            return new PropertyPath(_Provider, _Path + _Resolver + "growable");
         }
      }
   }

   /// <summary>
   /// Derives from DeviceBackingOption, so it has Type but not fileNameExtensions. Descriptor file
   /// extensions are offered through its own member instead.
   /// </summary>
   public class RawDiskVer2BackingOption : DeviceBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.RawDiskVer2BackingOption);

      internal RawDiskVer2BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RawDiskVer2BackingOption PropertyPath {
         get { return new RawDiskVer2BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DescriptorFileNameExtensions {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "descriptorFileNameExtensions");
         }
      }
   }

   /// <summary>
   /// Adds no members. Its static PropertyPath roots the chain at the partitioned mirrored type,
   /// while descriptorFileNameExtensions comes from RawDiskVer2BackingOption.
   /// </summary>
   public class PartitionedRawDiskVer2BackingOption : RawDiskVer2BackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.PartitionedRawDiskVer2BackingOption);

      internal PartitionedRawDiskVer2BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new PartitionedRawDiskVer2BackingOption PropertyPath {
         get { return new PartitionedRawDiskVer2BackingOption(MirroredType, ""); }
      }
   }

   /// <summary>
   /// Device backing option for raw disk mappings. Its descriptor extensions, compatibility modes
   /// and disk modes are all ChoiceOption nodes.
   /// </summary>
   public class RawDiskMappingVer1BackingOption : DeviceBackingOption {
      private static Type MirroredType =
         typeof(global::Vmomi.Vm.Device.VirtualDiskOption.RawDiskMappingVer1BackingOption);

      internal RawDiskMappingVer1BackingOption(Type pt, string pp)
         : base(pt, pp) {
      }

      public static new RawDiskMappingVer1BackingOption PropertyPath {
         get { return new RawDiskMappingVer1BackingOption(MirroredType, ""); }
      }

      public ChoiceOption DescriptorFileNameExtensions {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "descriptorFileNameExtensions");
         }
      }

      public ChoiceOption CompatibilityMode {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "compatibilityMode");
         }
      }

      public ChoiceOption DiskMode {
         get {
            return new ChoiceOption(_Provider, _Path + _Resolver + "diskMode");
         }
      }
   }

   private static Type MirroredType =
      typeof(global::Vmomi.Vm.Device.VirtualDiskOption);

   internal VirtualDiskOption(Type pt, string pp)
      : base(pt, pp) {
   }

   /// <summary>
   /// Hides VirtualDeviceOption.PropertyPath, so a chain rooted here is typed VirtualDiskOption and
   /// reaches both the inherited members and CapacityInKB. For example,
   /// VirtualDiskOption.PropertyPath.CapacityInKB has path "" + _Resolver + "capacityInKB".
   /// </summary>
   public static new VirtualDiskOption PropertyPath {
      get { return new VirtualDiskOption(MirroredType, ""); }
   }

   /// <summary>
   /// A LongOption node, so the capacity range can be navigated further.
   /// </summary>
   public LongOption CapacityInKB {
      get {
         return new LongOption(_Provider, _Path + _Resolver + "capacityInKB");
      }
   }
}
}
