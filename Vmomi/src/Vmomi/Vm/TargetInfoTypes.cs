/*
 * Defines top-level target-info data objects, each deriving from TargetInfo or DiskDeviceInfo,
 * with a typed ArrayObject wrapper for every type. CdromInfo, FloppyInfo, ParallelInfo and
 * SerialInfo declare no members, so their type alone tells them apart. DiskDeviceInfo holds
 * settable capacity and machine data, which its IDE and SCSI subclasses extend with a partition
 * table and a disk reference. ScsiPassthroughInfo nests a ScsiClass enum with an optional-value
 * wrapper and an array type, yet exposes its own class as a string. Every type is created through
 * a NewInstance that casts DataObject.New's result to the exact type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using VirtualInfrastructure;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Vmomi.Vm
{
   /// <summary>
   ///  CdromInfo
   /// </summary>
   public class CdromInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object CdromInfo.
      /// </summary>
      public new static CdromInfo NewInstance()
      {
         // The cast throws InvalidCastException if DataObject.New returns another type; a
         // CdromInfo then carries only what TargetInfo holds.
         return (Vmomi.Vm.CdromInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.CdromInfo));
      }
   }
   /// <summary>
   /// Typed wrapper whose get-only indexer casts each element to CdromInfo.
   /// </summary>
   public class CdromInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new CdromInfo this[int index]
      {
         get
         {
            return (CdromInfo) this.GetElement(index);
         }
      }
      public void Append(CdromInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(CdromInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  DatastoreInfo
   /// </summary>
   public class DatastoreInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object DatastoreInfo.
      /// </summary>
      public new static DatastoreInfo NewInstance()
      {
         return (Vmomi.Vm.DatastoreInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.DatastoreInfo));
      }
      /// <summary>
      /// All four properties are get-only: Datastore and Capability start null, MaxFileSize at -1
      /// and Mode as an empty string, so callers should test the two object fields before
      /// dereferencing them.
      /// </summary>
      protected Vmomi.Datastore.Summary mDatastore = null;
      [FilteredAs("datastore")]
      public Vmomi.Datastore.Summary Datastore 
      {
         get
         {
            return this.mDatastore;
         }
      }
      protected Vmomi.Datastore.Capability mCapability = null;
      [FilteredAs("capability")]
      public Vmomi.Datastore.Capability Capability 
      {
         get
         {
            return this.mCapability;
         }
      }
      /// <summary>
      /// A long, so sizes above Int32.MaxValue (2147483647) fit; it starts at -1 until written.
      /// </summary>
      protected long mMaxFileSize = -1;
      [FilteredAs("maxFileSize")]
      public long MaxFileSize 
      {
         get
         {
            return this.mMaxFileSize;
         }
      }
      /// <summary>
      /// Kept as a plain string with no check against any fixed set of values.
      /// </summary>
      protected string mMode = "";
      [FilteredAs("mode")]
      public string Mode 
      {
         get
         {
            return this.mMode;
         }
      }
   }
   /// <summary>
   /// Casts each element to DatastoreInfo on read.
   /// </summary>
   public class DatastoreInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new DatastoreInfo this[int index]
      {
         get
         {
            return (DatastoreInfo) this.GetElement(index);
         }
      }
      public void Append(DatastoreInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(DatastoreInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  DiskDeviceInfo
   /// </summary>
   public class DiskDeviceInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object DiskDeviceInfo.
      /// </summary>
      public new static DiskDeviceInfo NewInstance()
      {
         return (Vmomi.Vm.DiskDeviceInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.DiskDeviceInfo));
      }
      /// <summary>
      /// An optional long wrapper that starts null; the setter stores whatever reference it is
      /// given, so assigning null sets it back to unset. In KB, a 2 GB disk is 2 * 1024 * 1024 =
      /// 2097152.
      /// </summary>
      protected VirtualInfrastructure.LongOptional mCapacity = null;
      /// <summary>
      /// Capacity of the disk in KB.
      /// </summary>
      [FilteredAs("capacity")]
      [Optional]
      public VirtualInfrastructure.LongOptional Capacity 
      {
         get
         {
            return this.mCapacity;
         }
         set
         {
            this.mCapacity = value;
         }
      }
      /// <summary>
      /// Holds a VirtualMachineArray rather than a single machine; it starts null, and the setter
      /// stores the given array itself, so later Append calls on that array show through Vm.
      /// </summary>
      protected Vmomi.VirtualMachineArray mVm = null;
      /// <summary>
      /// Virtual machine that this capacity is defined for.
      /// </summary>
      [FilteredAs("vm")]
      [Optional]
      public Vmomi.VirtualMachineArray Vm 
      {
         get
         {
            return this.mVm;
         }
         set
         {
            this.mVm = value;
         }
      }
   }
   /// <summary>
   /// Also accepts the IDE and SCSI subclasses, since each derives from DiskDeviceInfo and passes
   /// the cast.
   /// </summary>
   public class DiskDeviceInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new DiskDeviceInfo this[int index]
      {
         get
         {
            return (DiskDeviceInfo) this.GetElement(index);
         }
      }
      public void Append(DiskDeviceInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(DiskDeviceInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  FloppyInfo
   /// </summary>
   public class FloppyInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object FloppyInfo.
      /// </summary>
      public new static FloppyInfo NewInstance()
      {
         // FloppyInfo declares no members; the factory only narrows the static return type.
         return (Vmomi.Vm.FloppyInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.FloppyInfo));
      }
   }
   /// <summary>
   /// Typed wrapper whose indexer casts elements to FloppyInfo.
   /// </summary>
   public class FloppyInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new FloppyInfo this[int index]
      {
         get
         {
            return (FloppyInfo) this.GetElement(index);
         }
      }
      public void Append(FloppyInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(FloppyInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  IdeDiskDeviceInfo
   /// </summary>
   public class IdeDiskDeviceInfo : DiskDeviceInfo
   {
      /// <summary>
      /// Create an instance of the data object IdeDiskDeviceInfo.
      /// </summary>
      public new static IdeDiskDeviceInfo NewInstance()
      {
         // Inherits Capacity and Vm from DiskDeviceInfo, so an IdeDiskDeviceInfo can go wherever a
         // DiskDeviceInfo is expected; NewInstance hides DiskDeviceInfo's factory.
         return (Vmomi.Vm.IdeDiskDeviceInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.IdeDiskDeviceInfo));
      }
      /// <summary>
      /// Derives from DynamicData rather than TargetInfo; Id and Capacity are settable ints
      /// starting at -1. This Capacity is an int while DiskDeviceInfo.Capacity is an optional long,
      /// so a partition's value caps at 2147483647.
      /// </summary>
      public class PartitionInfo : DynamicData
      {
         /// <summary>
         /// Create an instance of the data object IdeDiskDeviceInfo.PartitionInfo.
         /// </summary>
         public new static Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo NewInstance()
         {
            return (Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo));
         }
         protected int mId = -1;
         [FilteredAs("id")]
         public int Id 
         {
            get
            {
               return this.mId;
            }
            set
            {
               this.mId = value;
            }
         }
         protected int mCapacity = -1;
         [FilteredAs("capacity")]
         public int Capacity 
         {
            get
            {
               return this.mCapacity;
            }
            set
            {
               this.mCapacity = value;
            }
         }
      }
      /// <summary>
      /// Element type for PartitionTable; its indexer casts each stored element back to
      /// PartitionInfo.
      /// </summary>
      public class PartitionInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo this[int index]
         {
            get
            {
               return (Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo) this.GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo item)
         {
            base.Append((object) item);
         }
         public void Remove(Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfo item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// Starts null; the setter stores the given array reference itself, so later Append or Remove
      /// calls on that array show through PartitionTable.
      /// </summary>
      protected Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfoArray mPartitionTable = null;
      /// <summary>
      /// Partition table of the disk.
      /// </summary>
      [FilteredAs("partitionTable")]
      [Optional]
      public Vmomi.Vm.IdeDiskDeviceInfo.PartitionInfoArray PartitionTable 
      {
         get
         {
            return this.mPartitionTable;
         }
         set
         {
            this.mPartitionTable = value;
         }
      }
   }
   /// <summary>
   /// An IdeDiskDeviceInfo array cannot hold plain DiskDeviceInfo or SCSI entries: the indexer's
   /// cast rejects them.
   /// </summary>
   public class IdeDiskDeviceInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new IdeDiskDeviceInfo this[int index]
      {
         get
         {
            return (IdeDiskDeviceInfo) this.GetElement(index);
         }
      }
      public void Append(IdeDiskDeviceInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(IdeDiskDeviceInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  NetworkInfo
   /// </summary>
   public class NetworkInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object NetworkInfo.
      /// </summary>
      public new static NetworkInfo NewInstance()
      {
         // Network is get-only and starts null until the protected field is written.
         return (Vmomi.Vm.NetworkInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.NetworkInfo));
      }
      protected Vmomi.Network.Summary mNetwork = null;
      [FilteredAs("network")]
      public Vmomi.Network.Summary Network 
      {
         get
         {
            return this.mNetwork;
         }
      }
   }
   /// <summary>
   /// Typed wrapper casting each element to NetworkInfo.
   /// </summary>
   public class NetworkInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new NetworkInfo this[int index]
      {
         get
         {
            return (NetworkInfo) this.GetElement(index);
         }
      }
      public void Append(NetworkInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(NetworkInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  ParallelInfo
   /// </summary>
   public class ParallelInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object ParallelInfo.
      /// </summary>
      public new static ParallelInfo NewInstance()
      {
         // ParallelInfo declares no members; only its type separates it from the other TargetInfo
         // kinds.
         return (Vmomi.Vm.ParallelInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.ParallelInfo));
      }
   }
   /// <summary>
   /// Typed wrapper casting each element to ParallelInfo.
   /// </summary>
   public class ParallelInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new ParallelInfo this[int index]
      {
         get
         {
            return (ParallelInfo) this.GetElement(index);
         }
      }
      public void Append(ParallelInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(ParallelInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  ScsiDiskDeviceInfo
   /// </summary>
   public class ScsiDiskDeviceInfo : DiskDeviceInfo
   {
      /// <summary>
      /// Create an instance of the data object ScsiDiskDeviceInfo.
      /// </summary>
      public new static ScsiDiskDeviceInfo NewInstance()
      {
         // Like IdeDiskDeviceInfo it extends DiskDeviceInfo, but it adds a disk reference instead
         // of a partition table.
         return (Vmomi.Vm.ScsiDiskDeviceInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.ScsiDiskDeviceInfo));
      }
      /// <summary>
      /// Optional and starting null, with a setter that stores the reference as given.
      /// </summary>
      protected Vmomi.Host.ScsiDisk mDisk = null;
      /// <summary>
      /// ScsiLun representing this virtual disk.
      /// </summary>
      [FilteredAs("disk")]
      [Optional]
      public Vmomi.Host.ScsiDisk Disk 
      {
         get
         {
            return this.mDisk;
         }
         set
         {
            this.mDisk = value;
         }
      }
   }
   /// <summary>
   /// Holds only ScsiDiskDeviceInfo entries; the cast on read rejects other disk-info types.
   /// </summary>
   public class ScsiDiskDeviceInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new ScsiDiskDeviceInfo this[int index]
      {
         get
         {
            return (ScsiDiskDeviceInfo) this.GetElement(index);
         }
      }
      public void Append(ScsiDiskDeviceInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(ScsiDiskDeviceInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  ScsiPassthroughInfo
   /// </summary>
   public class ScsiPassthroughInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object ScsiPassthroughInfo.
      /// </summary>
      public new static ScsiPassthroughInfo NewInstance()
      {
         return (Vmomi.Vm.ScsiPassthroughInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.ScsiPassthroughInfo));
      }
      /// <summary>
      /// No member has an explicit value, so Disk is 0 and Unknown is 11, and an uninitialized
      /// ScsiClass reads as Disk, not Unknown.
      /// </summary>
      public enum ScsiClass
      {
         Disk,
         Tape,
         Printer,
         Processor,
         Worm,
         Cdrom,
         Scanner,
         Optical,
         Media,
         Com,
         Raid,
         Unknown
      }
      /// <summary>
      /// The private value constructor is reached only through the implicit conversion from
      /// ScsiClass, so ScsiClassOptional o = ScsiClass.Tape builds one.
      /// </summary>
      public class ScsiClassOptional : VirtualInfrastructure.OptionalValue
      {
         internal ScsiClassOptional() { }
         private ScsiClassOptional(ScsiPassthroughInfo.ScsiClass val) : base(val){}
         /// <summary>
         /// Unboxes mValue to ScsiClass; a null wrapper throws NullReferenceException when mValue
         /// is read.
         /// </summary>
         public static implicit operator Vmomi.Vm.ScsiPassthroughInfo.ScsiClass(ScsiPassthroughInfo.ScsiClassOptional obj)
         {
            return (ScsiPassthroughInfo.ScsiClass) obj.mValue;
         }
         public static implicit operator ScsiPassthroughInfo.ScsiClassOptional(ScsiPassthroughInfo.ScsiClass val)
         {
            return new ScsiPassthroughInfo.ScsiClassOptional(val);
         }
         /// <summary>
         /// A null wrapper short-circuits to false before mValue is read; otherwise val is boxed
         /// and compared with the stored value, so a wrapper made from Cdrom equals ScsiClass.Cdrom
         /// but not ScsiClass.Disk.
         /// </summary>
         public static bool operator ==(ScsiPassthroughInfo.ScsiClassOptional obj, ScsiPassthroughInfo.ScsiClass val)
         {
            return (obj != null) && object.Equals(obj.mValue, val);
         }
         /// <summary>
         /// Negates ==, so a null wrapper compared with any ScsiClass gives true.
         /// </summary>
         public static bool operator !=(ScsiPassthroughInfo.ScsiClassOptional obj, ScsiPassthroughInfo.ScsiClass val)
         {
            return ! (obj == val);
         }
         /// <summary>
         /// Compares the stored value with the argument itself, so a wrapper made from Raid gives
         /// Equals(ScsiClass.Raid) = true.
         /// </summary>
         public override bool Equals(object other)
         {
            return object.Equals(this.mValue, other);
         }
         /// <summary>
         /// Taken from the stored value, so the wrapper hashes like the bare ScsiClass it equals
         /// under Equals.
         /// </summary>
         public override int GetHashCode()
         {
            return this.mValue.GetHashCode();
         }
      }
      /// <summary>
      /// Enum values are boxed on Append and unboxed by the indexer; a null element throws
      /// NullReferenceException on read.
      /// </summary>
      public class ScsiClassArray: VirtualInfrastructure.ArrayObject
      {
         public new ScsiPassthroughInfo.ScsiClass this[int index]
         {
            get
            {
               return (ScsiPassthroughInfo.ScsiClass) this.GetElement(index);
            }
         }
         public void Append(ScsiPassthroughInfo.ScsiClass item)
         {
            base.Append((object) item);
         }
         public void Remove(ScsiPassthroughInfo.ScsiClass item)
         {
            base.Remove((object) item);
         }
      }
      /// <summary>
      /// The trailing underscore is needed because the nested enum already takes the name ScsiClass
      /// in this class, and C# allows one member per name; the value is a string, so nothing here
      /// converts it to or from the enum.
      /// </summary>
      protected string mScsiClass_ = "";
      /// <summary>
      /// The class type of the pass through device, e.g. disk, tape,
      ///    cdrom, etc.
      /// </summary>
      [FilteredAs("scsiClass")]
      public string ScsiClass_ 
      {
         get
         {
            return this.mScsiClass_;
         }
      }
      protected string mVendor = "";
      /// <summary>
      /// The vendor name of the pass through device.
      /// </summary>
      [FilteredAs("vendor")]
      public string Vendor 
      {
         get
         {
            return this.mVendor;
         }
      }
      /// <summary>
      /// Starts at -1, like the other int fields in this namespace, until the protected field is
      /// written.
      /// </summary>
      protected int mPhysicalUnitNumber = -1;
      /// <summary>
      /// The physical unit number of the (LSU) device on given the bus.
      /// </summary>
      [FilteredAs("physicalUnitNumber")]
      public int PhysicalUnitNumber 
      {
         get
         {
            return this.mPhysicalUnitNumber;
         }
      }
   }
   /// <summary>
   /// Typed wrapper casting each element to ScsiPassthroughInfo.
   /// </summary>
   public class ScsiPassthroughInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new ScsiPassthroughInfo this[int index]
      {
         get
         {
            return (ScsiPassthroughInfo) this.GetElement(index);
         }
      }
      public void Append(ScsiPassthroughInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(ScsiPassthroughInfo item)
      {
         base.Remove((object) item);
      }
   }
   /// <summary>
   ///  SerialInfo
   /// </summary>
   public class SerialInfo : TargetInfo
   {
      /// <summary>
      /// Create an instance of the data object SerialInfo.
      /// </summary>
      public new static SerialInfo NewInstance()
      {
         // SerialInfo declares no members; the factory only narrows the static return type.
         return (Vmomi.Vm.SerialInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Vm.SerialInfo));
      }
   }
   /// <summary>
   /// Typed wrapper casting each element to SerialInfo, with Append and Remove forwarding to
   /// ArrayObject as object.
   /// </summary>
   public class SerialInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new SerialInfo this[int index]
      {
         get
         {
            return (SerialInfo) this.GetElement(index);
         }
      }
      public void Append(SerialInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(SerialInfo item)
      {
         base.Remove((object) item);
      }
   }
}
