/*
 * Models a virtual disk as a VirtualDevice with a capacity in kilobytes and optional share
 * settings, together with the kinds of backing that can store it. The sparse and flat backings
 * come in two versions, derive from FileBackingInfo and share a disk-mode string with optional
 * split and write-through flags. The sparse ones add a read-only used-space figure and the second
 * flat version adds a thin-provisioning flag. The raw disk backings derive from DeviceBackingInfo
 * and name a descriptor file, with a partitioned variant that lists partition numbers, while the
 * raw disk mapping backing is file based and records the mapped device, its compatibility mode and
 * a read-only LUN UUID. Each type has a typed ArrayObject wrapper.
 */
using System;
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
   /// <summary>       The <see cref="VirtualDisk"/> data object type defines a virtual disk device for a virtual machine.
   /// </summary><remarks>         Common use cases the client might need to consider are:
   /// <list type="bullet"><item><term>        Add a new virtual disk resource.
   /// </term><description>   </description></item><item><term>        Edit a virtual disk resource.
   /// </term><description>   </description></item><item><term>        Change disk settings.
   /// </term><description>   </description></item></list></remarks>
   /// <seealso cref="VirtualDisk.FlatVer2BackingInfo"/>
   /// <seealso cref="VirtualDisk.FlatVer1BackingInfo"/>
   /// <seealso cref="VirtualDisk.RawDiskVer2BackingInfo"/>
   /// <seealso cref="VirtualDisk.RawDiskMappingVer1BackingInfo"/>
   /// <seealso cref="VirtualDisk.PartitionedRawDiskVer2BackingInfo"/>
   public class VirtualDisk : VirtualDevice {
      /// <summary>
      /// Returns a VirtualDisk, so callers need no cast of their own.
      /// </summary>
      public new static VirtualDisk NewInstance() {
         return (VirtualDisk) DataObject.New(typeof(VirtualDisk));
      }
      /// <summary>       The size of the virtual disk.</summary>
      [FilteredAs("capacityInKB")]
      public long CapacityInKB {
         get {
            return mCapacityInKB;
         }
         set {
            mCapacityInKB = value;
         }
      }
      /// <summary>       Access share privileges information associated with this device.</summary>
      [FilteredAs("shares")]
      [Optional]
      public SharesInfo Shares {
         get {
            return mShares;
         }
         set {
            mShares = value;
         }
      }
      /// <summary>
      /// Starts at -1 rather than 0, so an unassigned capacity can be told apart from an explicit
      /// zero. Check for -1 before using the value in size arithmetic.
      /// </summary>
      protected long mCapacityInKB = -1L;
      protected SharesInfo mShares;
      /// <summary>
      /// File-backed sparse disk, version 1. It holds a mode string, two optional flags whose
      /// meaning depends on that mode, and a get-only used-space figure.
      /// </summary>
      public class SparseVer1BackingInfo : FileBackingInfo {
         public new static SparseVer1BackingInfo NewInstance() {
            return (SparseVer1BackingInfo) DataObject.New(typeof(SparseVer1BackingInfo));
         }
         /// <summary>       For EvteTo(TM) GSX Server, this will set the disk to be persistent, undoable,
         /// independent, nonpersistent, or append mode.</summary>
         [FilteredAs("diskMode")]
         public string DiskMode {
            get {
               return mDiskMode;
            }
            set {
               mDiskMode = value;
            }
         }
         /// <summary>       If mode is not independent, this flag specifies what to do with log
         /// files.</summary>
         [FilteredAs("split")]
         [Optional]
         public BoolOptional Split {
            get {
               return mSplit;
            }
            set {
               mSplit = value;
            }
         }
         /// <summary>       If mode is not independent, this flag specifies the locking mode of
         /// log files.</summary>
         [FilteredAs("writeThrough")]
         [Optional]
         public BoolOptional WriteThrough {
            get {
               return mWriteThrough;
            }
            set {
               mWriteThrough = value;
            }
         }
         /// <summary>       Space used by the virtual disk on the datastore.
         /// </summary><remarks>         This is different from the maximum space available
         /// to the guest file system. This is a read-only property.</remarks>
         [FilteredAs("spaceUsedInKB")]
         [Optional]
         public LongOptional SpaceUsedInKB {
            get {
               return mSpaceUsedInKB;
            }
         }
         /// <summary>
         /// Starts as an empty string rather than null, so DiskMode never reads null unless null is
         /// assigned. The optional members start null.
         /// </summary>
         protected string mDiskMode = "";
         protected BoolOptional mSplit;
         protected BoolOptional mWriteThrough;
         protected LongOptional mSpaceUsedInKB;
      }
      /// <summary>
      /// Typed wrapper. The indexer cast throws InvalidCastException if an element of another type
      /// got in through the inherited ArrayObject methods.
      /// </summary>
      public class SparseVer1BackingInfoArray : ArrayObject {
         public SparseVer1BackingInfo this[int index] {
            get {
               return (SparseVer1BackingInfo) GetElement(index);
            }
         }
         public new void Append(SparseVer1BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(SparseVer1BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Has the same members as SparseVer1BackingInfo, but the two types do not derive from each
      /// other. Code that handles both must test for each one separately.
      /// </summary>
      public class SparseVer2BackingInfo : FileBackingInfo {
         public new static SparseVer2BackingInfo NewInstance() {
            return (SparseVer2BackingInfo) DataObject.New(typeof(SparseVer2BackingInfo));
         }
         /// <summary>       For EvteTo ESX Server, this will configure the disk for either persistent,
         /// nonpersistent, or undoable access mode.</summary>
         [FilteredAs("diskMode")]
         public string DiskMode {
            get {
               return mDiskMode;
            }
            set {
               mDiskMode = value;
            }
         }
         /// <summary>       If the disk backing is VMDK version 3 and if mode is not independent, this
         /// flag specifies what to do with log files.
         /// </summary><remarks>         This type is legacy disk formfor ESX version
         /// 2. If set to true, then divide the virtual disk into 2 GB extents, if needed, when
         /// using a hosted file system. The option is ignored on ESX Server in favor of the value
         /// selected for vmfsFileOptions.</remarks>
         [FilteredAs("split")]
         [Optional]
         public BoolOptional Split {
            // Optional and null until set. A null value here means no choice was made, not false.
            get {
               return mSplit;
            }
            set {
               mSplit = value;
            }
         }
         /// <summary>       If the disk backing is VMDK version 3, whether to write files through to the
         /// NFS or VMFS backing store. If mode is not independent, this flag specifies the
         /// locking mode of log files.
         /// </summary><remarks>         This type is legacy disk formfor ESX version
         /// 2.5. An option to configure writeThrough locking of redo logs. Setting this to true,
         /// is suitable for newer file systems (such as VMFS version 3) on ESX 3.5 and newer
         /// platforms. On earlier file systems and platforms, or when using EvteTo Server, this
         /// option might impact performance.</remarks>
         [FilteredAs("writeThrough")]
         [Optional]
         public BoolOptional WriteThrough {
            get {
               return mWriteThrough;
            }
            set {
               mWriteThrough = value;
            }
         }
         /// <summary>       Space used by the virtual disk on the datastore.
         /// </summary><remarks>         This is different from the maximum space available
         /// to the guest file system. This is a read-only property.</remarks>
         [FilteredAs("spaceUsedInKB")]
         [Optional]
         public LongOptional SpaceUsedInKB {
            // Read-only like the version 1 figure, and null when no value was filled in.
            get {
               return mSpaceUsedInKB;
            }
         }
         /// <summary>
         /// Same starting values as the version 1 sparse type: an empty mode string and null
         /// optional flags.
         /// </summary>
         protected string mDiskMode = "";
         protected BoolOptional mSplit;
         protected BoolOptional mWriteThrough;
         protected LongOptional mSpaceUsedInKB;
      }
      public class SparseVer2BackingInfoArray : ArrayObject {
         public SparseVer2BackingInfo this[int index] {
            get {
               return (SparseVer2BackingInfo) GetElement(index);
            }
         }
         public new void Append(SparseVer2BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(SparseVer2BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Flat disk, version 1. It has the mode string and the two optional flags of the sparse
      /// types but no used-space figure.
      /// </summary>
      public class FlatVer1BackingInfo : FileBackingInfo {
         public new static FlatVer1BackingInfo NewInstance() {
            return (FlatVer1BackingInfo) DataObject.New(typeof(FlatVer1BackingInfo));
         }
         /// <summary>       For EvteTo GSX Server, this will set the disk to be persistent, undoable,
         /// independent, nonpersistent, or append mode.</summary>
         [FilteredAs("diskMode")]
         public string DiskMode {
            get {
               return mDiskMode;
            }
            set {
               mDiskMode = value;
            }
         }
         /// <summary>       If mode is not independent, this flag specifies what to do with log
         /// files.</summary>
         [FilteredAs("split")]
         [Optional]
         public BoolOptional Split {
            get {
               return mSplit;
            }
            set {
               mSplit = value;
            }
         }
         /// <summary>       If mode is not independent, this flag specifies the locking mode of
         /// log files.</summary>
         [FilteredAs("writeThrough")]
         [Optional]
         public BoolOptional WriteThrough {
            get {
               return mWriteThrough;
            }
            set {
               mWriteThrough = value;
            }
         }
         /// <summary>
         /// The mode string starts empty and the flags start null, as in the sparse backings.
         /// </summary>
         protected string mDiskMode = "";
         protected BoolOptional mSplit;
         protected BoolOptional mWriteThrough;
      }
      public class FlatVer1BackingInfoArray : ArrayObject {
         public FlatVer1BackingInfo this[int index] {
            get {
               return (FlatVer1BackingInfo) GetElement(index);
            }
         }
         public new void Append(FlatVer1BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(FlatVer1BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Adds ThinProvisioned to the members of FlatVer1BackingInfo. FlatVer1BackingInfo is not its
      /// base, though, so a FlatVer2BackingInfo cannot be used as a FlatVer1BackingInfo.
      /// </summary>
      public class FlatVer2BackingInfo : FileBackingInfo {
         public new static FlatVer2BackingInfo NewInstance() {
            return (FlatVer2BackingInfo) DataObject.New(typeof(FlatVer2BackingInfo));
         }
         /// <summary>       For EvteTo ESX Server, this will configure the disk for either persistent,
         /// nonpersistent, or undoable access mode.</summary>
         [FilteredAs("diskMode")]
         public string DiskMode {
            get {
               return mDiskMode;
            }
            set {
               mDiskMode = value;
            }
         }
         /// <summary>       If the disk backing is VMDK version 3 and if mode is not independent, this
         /// flag specifies what to do with log files.
         /// </summary><remarks>         This type is legacy disk formfor ESX version
         /// 2. If set to true, then divide the virtual disk into 2 GB extents, if needed, when
         /// using a hosted file system. The option is ignored on ESX Server in favor of the value
         /// selected for vmfsFileOptions.</remarks>
         [FilteredAs("split")]
         [Optional]
         public BoolOptional Split {
            get {
               return mSplit;
            }
            set {
               mSplit = value;
            }
         }
         /// <summary>       If the disk backing is VMDK version 3, whether to write files through to the
         /// NFS or VMFS backing store. If mode is not independent, this flag specifies the
         /// locking mode of log files.
         /// </summary><remarks>         This type is legacy disk formfor ESX version
         /// 2.5. An option to configure writeThrough locking of redo logs. Setting this to true,
         /// is suitable for newer file systems (such as VMFS version 3) on ESX 3.5 and newer
         /// platforms. On earlier file systems and platforms, or when using EvteTo Server, this
         /// option might impact performance.</remarks>
         [FilteredAs("writeThrough")]
         [Optional]
         public BoolOptional WriteThrough {
            get {
               return mWriteThrough;
            }
            set {
               mWriteThrough = value;
            }
         }
         /// <summary>       Indicates whether storage should be allocated on demand.
         /// </summary><remarks>         For virtual disk formats that support thinProvisioned,
         /// the initial virtual disk file requires only a small amount of space on the datastore.
         /// The size attribute determines how big the disk appears to the virtual machine using
         /// it. On write, the disk is extended and the actual size grows up to but does not exceed
         /// the size attribute. For ESX, the default is to create thin provisioned disks. If this
         /// field is absent or unset then the underlying VMDK file will be fully allocated or
         /// preallocated. For hosted products, such as EvteTo Server or EvteTo Workstation, the
         /// default is to create fully allocated disks unless this field is set to true.</remarks>
         [FilteredAs("thinProvisioned")]
         [Optional]
         public BoolOptional ThinProvisioned {
            get {
               return mThinProvisioned;
            }
            set {
               mThinProvisioned = value;
            }
         }
         /// <summary>
         /// Like the other file backings, only the mode string has an initializer; the three flags
         /// start null.
         /// </summary>
         protected string mDiskMode = "";
         protected BoolOptional mSplit;
         protected BoolOptional mWriteThrough;
         protected BoolOptional mThinProvisioned;
      }
      /// <summary>
      /// Typed wrapper whose Append and Remove hide the inherited ones, so only FlatVer2BackingInfo
      /// items pass through a FlatVer2BackingInfoArray reference.
      /// </summary>
      public class FlatVer2BackingInfoArray : ArrayObject {
         public FlatVer2BackingInfo this[int index] {
            get {
               return (FlatVer2BackingInfo) GetElement(index);
            }
         }
         public new void Append(FlatVer2BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(FlatVer2BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>       This is the disk mapping for a SCSI raw device.</summary>
      public class RawDiskVer2BackingInfo : DeviceBackingInfo {
         public new static RawDiskVer2BackingInfo NewInstance() {
            return (RawDiskVer2BackingInfo) DataObject.New(typeof(RawDiskVer2BackingInfo));
         }
         /// <summary>       Identifies the SCSI device or STORAGE device this raw disk maps to.
         /// </summary><remarks>         This is only used when setting up a disk since the 
         /// deviceName property of the parent backing is used to record the device on the
         /// host.</remarks>
         [FilteredAs("descriptorFileName")]
         public string DescriptorFileName {
            get {
               return mDescriptorFileName;
            }
            set {
               mDescriptorFileName = value;
            }
         }
         protected string mDescriptorFileName = "";
      }
      public class RawDiskVer2BackingInfoArray : ArrayObject {
         public RawDiskVer2BackingInfo this[int index] {
            get {
               return (RawDiskVer2BackingInfo) GetElement(index);
            }
         }
         public new void Append(RawDiskVer2BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(RawDiskVer2BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// Inherits DescriptorFileName and adds the partition list. An instance also passes a type
      /// test for RawDiskVer2BackingInfo, so code that dispatches on type must test for this
      /// subclass first.
      /// </summary>
      public class PartitionedRawDiskVer2BackingInfo : RawDiskVer2BackingInfo {
         public new static PartitionedRawDiskVer2BackingInfo NewInstance() {
            return (PartitionedRawDiskVer2BackingInfo) DataObject.New(typeof(PartitionedRawDiskVer2BackingInfo));
         }
         /// <summary>       An array of partition id numbers that identifies what partitions this raw disk
         /// descriptor maps to.
         /// </summary><remarks>         This is only used when setting up a disk since the 
         /// deviceName property of the parent backing is used to record the device on the
         /// host.</remarks>
         [FilteredAs("partition")]
         public IntArray Partition {
            get {
               return mPartition;
            }
            set {
               mPartition = value;
            }
         }
         protected IntArray mPartition;
      }
      public class PartitionedRawDiskVer2BackingInfoArray : ArrayObject {
         public PartitionedRawDiskVer2BackingInfo this[int index] {
            get {
               return (PartitionedRawDiskVer2BackingInfo) GetElement(index);
            }
         }
         public new void Append(PartitionedRawDiskVer2BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(PartitionedRawDiskVer2BackingInfo item) {
            base.Remove(item);
         }
      }
      /// <summary>
      /// File based, unlike RawDiskVer2BackingInfo, even though both describe raw storage. All four
      /// members are optional.
      /// </summary>
      public class RawDiskMappingVer1BackingInfo : FileBackingInfo {
         public new static RawDiskMappingVer1BackingInfo NewInstance() {
            return (RawDiskMappingVer1BackingInfo) DataObject.New(typeof(RawDiskMappingVer1BackingInfo));
         }
         /// <summary>       UUID for mapped raw lun (unique across systems).</summary>
         [FilteredAs("lunUuid")]
         [Optional]
         public string LunUuid {
            get {
               return mLunUuid;
            }
         }
         /// <summary>       Identifies the SCSI device or STORAGE device this raw disk maps to.
         /// </summary><remarks>         This is only used when setting up a disk since the 
         /// deviceName property of the parent backing is used to record the device on the
         /// host.</remarks>
         [FilteredAs("deviceName")]
         [Optional]
         public string DeviceName {
            get {
               return mDeviceName;
            }
            set {
               mDeviceName = value;
            }
         }
         /// <summary>       The compatibility mode that the raw device was created in.</summary>
         [FilteredAs("compatibilityMode")]
         [Optional]
         public string CompatibilityMode {
            get {
               return mCompatibilityMode;
            }
            set {
               mCompatibilityMode = value;
            }
         }
         [FilteredAs("diskMode")]
         [Optional]
         public string DiskMode {
            get {
               return mDiskMode;
            }
            set {
               mDiskMode = value;
            }
         }
         /// <summary>
         /// None of these fields has an initializer, so all four start null. That includes
         /// mDiskMode, which differs from the empty-string start of the other backings' mode field.
         /// </summary>
         protected string mLunUuid;
         protected string mDeviceName;
         protected string mCompatibilityMode;
         protected string mDiskMode;
      }
      public class RawDiskMappingVer1BackingInfoArray : ArrayObject {
         public RawDiskMappingVer1BackingInfo this[int index] {
            get {
               return (RawDiskMappingVer1BackingInfo) GetElement(index);
            }
         }
         public new void Append(RawDiskMappingVer1BackingInfo item) {
            base.Append(item);
         }
         public  new void Remove(RawDiskMappingVer1BackingInfo item) {
            base.Remove(item);
         }
      }
   }
   /// <summary>       Array.</summary>
   public class VirtualDiskArray : ArrayObject {
      /// <summary>
      /// Throws InvalidCastException if an element of another type was added through an ArrayObject
      /// reference.
      /// </summary>
      public VirtualDisk this[int index] {
         get {
            return (VirtualDisk) GetElement(index);
         }
      }
      /// <summary>
      /// Hides the inherited Append instead of overriding it, so the VirtualDisk restriction holds
      /// only for calls made through a VirtualDiskArray reference.
      /// </summary>
      public new void Append(VirtualDisk item) {
         base.Append(item);
      }
      public  new void Remove(VirtualDisk item) {
         base.Remove(item);
      }
    }
}
