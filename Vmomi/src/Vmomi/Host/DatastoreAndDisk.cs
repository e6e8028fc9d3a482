/*
 * Declares typed data objects and proxies for host datastores, disk block maps, disk geometry,
 * partitions, DNS settings and file access. Most data types are paired with an ArrayObject
 * subclass whose indexer, Append and Remove only cast between the element type and object, leaving
 * storage to the base class. Each data type is built through a static NewInstance that hides the
 * base factory: it passes typeof of its own type to DataObject.New and casts the result.
 * Properties read protected fields with fixed defaults: -1 for numbers, "" for required strings
 * and null for optional members and object references. DiskManager and its nested Lease are
 * proxies that send named operations through InvokeMethod, in both a blocking form and a
 * handler-taking form. A caller reaches Lease through the LeaseInfo that AcquireLease returns.
 */
namespace Vmomi.Host {
using System;
   /// <summary>
   /// A typed view over ArrayObject for DatastoreBrowser elements; storage, index handling and
   /// matching all stay in the base class.
   /// </summary>
   public class DatastoreBrowserArray : VirtualInfrastructure.ArrayObject
   {
      /// <summary>
      /// Declared new, this indexer hides the base one only when the array is referenced as
      /// DatastoreBrowserArray; through an ArrayObject reference the untyped base indexer is used.
      /// It has no setter of its own.
      /// </summary>
      public new DatastoreBrowser this[int index]
      {
         get {
            // A null element comes back as null, while an element of another type makes the cast
            // throw InvalidCastException.
            return (DatastoreBrowser)this.GetElement(index);
         }
      }
      public void Append(DatastoreBrowser item)
      {
         // Goes straight to the base list; this overload only narrows the accepted type at compile
         // time, so a null item passes through unchecked here.
         base.Append((System.Object)item);
      }
      public void Remove(DatastoreBrowser item)
      {
         // Which element matches, and what happens when none does, is left entirely to the base
         // Remove.
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// A Datastore.Info subtype that adds one optional VMFS volume on top of the inherited fields.
   /// </summary>
   public class VmfsDatastoreInfo : Datastore.Info
   {
      /// <summary>
      /// Declared new so that VmfsDatastoreInfo.NewInstance() returns this subtype already typed;
      /// if DataObject.New yields any other type, the cast throws InvalidCastException.
      /// </summary>
      new public static VmfsDatastoreInfo NewInstance()
      {
         return (VmfsDatastoreInfo)VirtualInfrastructure.DataObject.New(typeof(VmfsDatastoreInfo));
      }
      /// <summary>
      /// Optional with a null default, so a fresh instance carries no volume until Vmfs is
      /// assigned; FilteredAs keeps the lowerCamel name "vmfs" beside the C# name.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("vmfs")]
      [VirtualInfrastructure.Optional]
      public VmfsVolume Vmfs
      {
         get {
            return this.mVmfs;
         }
         set {
            this.mVmfs = value;
         }
      }
      /// <summary>
      /// Protected, so a subclass can read or replace the volume without going through the
      /// property.
      /// </summary>
      protected VmfsVolume mVmfs = null;
   }
   /// <summary>
   /// Same cast-only pattern as DatastoreBrowserArray, typed for VmfsDatastoreInfo.
   /// </summary>
   public class VmfsDatastoreInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new VmfsDatastoreInfo this[int index]
      {
         get {
            return (VmfsDatastoreInfo)this.GetElement(index);
         }
      }
      public void Append(VmfsDatastoreInfo item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(VmfsDatastoreInfo item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Counterpart of VmfsDatastoreInfo with the same Datastore.Info base, carrying an optional
   /// NasVolume in place of the VMFS one.
   /// </summary>
   public class NasDatastoreInfo : Datastore.Info
   {
      new public static NasDatastoreInfo NewInstance()
      {
         return (NasDatastoreInfo)VirtualInfrastructure.DataObject.New(typeof(NasDatastoreInfo));
      }
      /// <summary>
      /// Null until set, in the same way as Vmfs on the VMFS variant.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("nas")]
      [VirtualInfrastructure.Optional]
      public NasVolume Nas
      {
         get {
            return this.mNas;
         }
         set {
            this.mNas = value;
         }
      }
      protected NasVolume mNas = null;
   }
   public class NasDatastoreInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new NasDatastoreInfo this[int index]
      {
         get {
            return (NasDatastoreInfo)this.GetElement(index);
         }
      }
      public void Append(NasDatastoreInfo item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(NasDatastoreInfo item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// The local variant adds no volume object, only an optional path string.
   /// </summary>
   public class LocalDatastoreInfo : Datastore.Info
   {
      new public static LocalDatastoreInfo NewInstance()
      {
         return (LocalDatastoreInfo)VirtualInfrastructure.DataObject.New(typeof(LocalDatastoreInfo));
      }
      /// <summary>
      /// Because it is Optional, the path defaults to null rather than to the empty string that
      /// required strings such as VmfsDatastoreSpec.DiskUuid start with.
      /// </summary>
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("path")]
      public System.String Path
      {
         get {
            return this.mPath;
         }
         set  {
            this.mPath = value;
         }
      }
      protected System.String mPath = null;
   }
   /// <summary>
   /// Typed array for the local variant; a NasDatastoreInfo stored in it would make the indexer's
   /// cast throw.
   /// </summary>
   public class LocalDatastoreInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new LocalDatastoreInfo this[int index]
      {
         get {
            return (LocalDatastoreInfo)this.GetElement(index);
         }
      }
      public void Append(LocalDatastoreInfo item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(LocalDatastoreInfo item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Derives from DynamicData rather than Datastore.Info, so it shares no inherited fields with
   /// the info types above; it holds just one required string.
   /// </summary>
   public class VmfsDatastoreSpec : DynamicData
   {
      new public static VmfsDatastoreSpec NewInstance()
      {
         return (VmfsDatastoreSpec)VirtualInfrastructure.DataObject.New(typeof(VmfsDatastoreSpec));
      }
      [VirtualInfrastructure.FilteredAs("diskUuid")]
      public System.String DiskUuid
      {
         get {
            return this.mDiskUuid;
         }
         set  {
            this.mDiskUuid = value;
         }
      }
      /// <summary>
      /// Required, so it starts as "" instead of null; reading it before assignment returns the
      /// empty string and does not throw.
      /// </summary>
      protected System.String mDiskUuid = "";
   }
   public class VmfsDatastoreSpecArray : VirtualInfrastructure.ArrayObject
   {
      public new VmfsDatastoreSpec this[int index]
      {
         get {
            return (VmfsDatastoreSpec)this.GetElement(index);
         }
      }
      public void Append(VmfsDatastoreSpec item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(VmfsDatastoreSpec item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Pairs two required, settable strings for a device's name and type, both starting empty.
   /// </summary>
   public class Device : DynamicData
   {
      new public static Device NewInstance()
      {
         return (Device)VirtualInfrastructure.DataObject.New(typeof(Device));
      }
      [VirtualInfrastructure.FilteredAs("deviceName")]
      public System.String DeviceName
      {
         get {
            return this.mDeviceName;
         }
         set  {
            this.mDeviceName = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("deviceType")]
      public System.String DeviceType
      {
         get {
            return this.mDeviceType;
         }
         set  {
            this.mDeviceType = value;
         }
      }
      protected System.String mDeviceName = "";
      protected System.String mDeviceType = "";
   }
   /// <summary>
   /// Typed array of Device, with the indexer, Append and Remove only casting to and from object.
   /// </summary>
   public class DeviceArray : VirtualInfrastructure.ArrayObject
   {
      public new Device this[int index]
      {
         get {
            return (Device)this.GetElement(index);
         }
      }
      public void Append(Device item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(Device item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Read-only description of a disk's block layout: Size, Granularity and MinBlockSize at the
   /// top, and Map, a list of Mapping entries, each holding an Element string and a list of Extent
   /// ranges. No property here or in the nested types has a setter, so values reach an instance
   /// only through the protected fields.
   /// </summary>
   public class DiskBlockInfo : DynamicData
   {
      /// <summary>
      /// One range given by three Int64 fields; nothing here checks that they are non-negative or
      /// consistent with each other.
      /// </summary>
      public class Extent : DynamicData
      {
         new public static DiskBlockInfo.Extent NewInstance()
         {
            return (DiskBlockInfo.Extent)VirtualInfrastructure.DataObject.New(typeof(DiskBlockInfo.Extent));
         }
         [VirtualInfrastructure.FilteredAs("logicalStart")]
         public Int64 LogicalStart
         {
            get {
               return this.mLogicalStart;
            }
         }
         [VirtualInfrastructure.FilteredAs("physicalStart")]
         public Int64 PhysicalStart
         {
            get {
               return this.mPhysicalStart;
            }
         }
         [VirtualInfrastructure.FilteredAs("length")]
         public Int64 Length
         {
            get {
               return this.mLength;
            }
         }
         /// <summary>
         /// All three start at -1, so an instance that was never filled reads -1 from each getter.
         /// </summary>
         protected Int64 mLogicalStart = -1;
         protected Int64 mPhysicalStart = -1;
         protected Int64 mLength = -1;
      }
      /// <summary>
      /// Nested typed array of Extent; it is what Mapping.Extent returns.
      /// </summary>
      public class ExtentArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskBlockInfo.Extent this[int index]
         {
            get {
               return (DiskBlockInfo.Extent)this.GetElement(index);
            }
         }
         public void Append(DiskBlockInfo.Extent item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskBlockInfo.Extent item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Links an Element string to its ExtentArray. Inside this class the simple name Extent
      /// refers to the property, so any code added here must write DiskBlockInfo.Extent to mean the
      /// nested range type.
      /// </summary>
      public class Mapping : DynamicData
      {
         new public static DiskBlockInfo.Mapping NewInstance()
         {
            return (DiskBlockInfo.Mapping)VirtualInfrastructure.DataObject.New(typeof(DiskBlockInfo.Mapping));
         }
         [VirtualInfrastructure.FilteredAs("element")]
         public System.String Element
         {
            get {
               return this.mElement;
            }
         }
         [VirtualInfrastructure.FilteredAs("extent")]
         public DiskBlockInfo.ExtentArray Extent
         {
            get {
               return this.mExtent;
            }
         }
         protected System.String mElement = "";
         /// <summary>
         /// Null by default, so Extent returns null rather than an empty array until the field is
         /// filled; callers that iterate over it must check for null first.
         /// </summary>
         protected DiskBlockInfo.ExtentArray mExtent = null;
      }
      public class MappingArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskBlockInfo.Mapping this[int index]
         {
            get {
               return (DiskBlockInfo.Mapping)this.GetElement(index);
            }
         }
         public void Append(DiskBlockInfo.Mapping item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskBlockInfo.Mapping item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// A subclass of Mapping with no members of its own: it inherits Element and Extent and only
      /// gets its own NewInstance.
      /// </summary>
      public class ScsiMapping : DiskBlockInfo.Mapping
      {
         new public static DiskBlockInfo.ScsiMapping NewInstance()
         {
            return (DiskBlockInfo.ScsiMapping)VirtualInfrastructure.DataObject.New(typeof(DiskBlockInfo.ScsiMapping));
         }
      }
      /// <summary>
      /// A separate ArrayObject subclass, not derived from MappingArray, so a ScsiMappingArray
      /// cannot be passed where a MappingArray is expected.
      /// </summary>
      public class ScsiMappingArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskBlockInfo.ScsiMapping this[int index]
         {
            get {
               return (DiskBlockInfo.ScsiMapping)this.GetElement(index);
            }
         }
         public void Append(DiskBlockInfo.ScsiMapping item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskBlockInfo.ScsiMapping item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Builds only the outer object; nested Extent and Mapping values come from their own
      /// NewInstance methods.
      /// </summary>
      new public static DiskBlockInfo NewInstance()
      {
         return (DiskBlockInfo)VirtualInfrastructure.DataObject.New(typeof(DiskBlockInfo));
      }
      [VirtualInfrastructure.FilteredAs("size")]
      public Int64 Size
      {
         get {
            return this.mSize;
         }
      }
      [VirtualInfrastructure.FilteredAs("granularity")]
      public Int64 Granularity
      {
         get {
            return this.mGranularity;
         }
      }
      [VirtualInfrastructure.FilteredAs("minBlockSize")]
      public Int32 MinBlockSize
      {
         get {
            return this.mMinBlockSize;
         }
      }
      [VirtualInfrastructure.FilteredAs("map")]
      public DiskBlockInfo.MappingArray Map
      {
         get {
            return this.mMap;
         }
      }
      /// <summary>
      /// Size and Granularity are Int64 while MinBlockSize is Int32; all three start at -1, and Map
      /// starts at null.
      /// </summary>
      protected Int64 mSize = -1;
      protected Int64 mGranularity = -1;
      protected Int32 mMinBlockSize = -1;
      protected DiskBlockInfo.MappingArray mMap = null;
   }
   public class DiskBlockInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new DiskBlockInfo this[int index]
      {
         get {
            return (DiskBlockInfo)this.GetElement(index);
         }
      }
      public void Append(DiskBlockInfo item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(DiskBlockInfo item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Has no properties of its own and only hosts two nested addressing shapes: Chs with cylinder,
   /// head and sector, and Lba with block size and block number. DiskPartitionInfo uses them for
   /// Specification.Chs, BlockRange.Start and End, and Layout.Total.
   /// </summary>
   public class DiskDimensions : DynamicData
   {
      /// <summary>
      /// All three fields are settable and start at -1. Cylinder is Int64 while Head and Sector are
      /// Int32, so only the cylinder can hold values beyond Int32.MaxValue.
      /// </summary>
      public class Chs : DynamicData
      {
         new public static DiskDimensions.Chs NewInstance()
         {
            return (DiskDimensions.Chs)VirtualInfrastructure.DataObject.New(typeof(DiskDimensions.Chs));
         }
         [VirtualInfrastructure.FilteredAs("cylinder")]
         public Int64 Cylinder
         {
            get {
               return this.mCylinder;
            }
            set  {
               this.mCylinder = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("head")]
         public Int32 Head
         {
            get {
               return this.mHead;
            }
            set  {
               this.mHead = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("sector")]
         public Int32 Sector
         {
            get {
               return this.mSector;
            }
            set  {
               this.mSector = value;
            }
         }
         protected Int64 mCylinder = -1;
         protected Int32 mHead = -1;
         protected Int32 mSector = -1;
      }
      public class ChsArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskDimensions.Chs this[int index]
         {
            get {
               return (DiskDimensions.Chs)this.GetElement(index);
            }
         }
         public void Append(DiskDimensions.Chs item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskDimensions.Chs item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Two settable fields, BlockSize as Int32 and Block as Int64, both starting at -1.
      /// Multiplying them in C# promotes the product to Int64; for example, 4096 times 600000 gives
      /// 2457600000 without overflow.
      /// </summary>
      public class Lba : DynamicData
      {
         new public static DiskDimensions.Lba NewInstance()
         {
            return (DiskDimensions.Lba)VirtualInfrastructure.DataObject.New(typeof(DiskDimensions.Lba));
         }
         [VirtualInfrastructure.FilteredAs("blockSize")]
         public Int32 BlockSize
         {
            get {
               return this.mBlockSize;
            }
            set  {
               this.mBlockSize = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("block")]
         public Int64 Block
         {
            get {
               return this.mBlock;
            }
            set  {
               this.mBlock = value;
            }
         }
         protected Int32 mBlockSize = -1;
         protected Int64 mBlock = -1;
      }
      public class LbaArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskDimensions.Lba this[int index]
         {
            get {
               return (DiskDimensions.Lba)this.GetElement(index);
            }
         }
         public void Append(DiskDimensions.Lba item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskDimensions.Lba item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// The returned outer instance carries no data; Chs and Lba values are made with their own
      /// NewInstance.
      /// </summary>
      new public static DiskDimensions NewInstance()
      {
         return (DiskDimensions)VirtualInfrastructure.DataObject.New(typeof(DiskDimensions));
      }
   }
   public class DiskDimensionsArray : VirtualInfrastructure.ArrayObject
   {
      public new DiskDimensions this[int index]
      {
         get {
            return (DiskDimensions)this.GetElement(index);
         }
      }
      public void Append(DiskDimensions item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(DiskDimensions item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// A managed-object proxy whose methods do no local work: each packs its parameters into an
   /// object array and passes it, with an operation name, to InvokeMethod. AcquireLease returns a
   /// LeaseInfo whose Lease is the nested proxy offering Renew and Release. Both classes have
   /// internal constructors, so code outside this assembly cannot create them with new.
   /// </summary>
   public class DiskManager : VirtualInfrastructure.ManagedObject
   {
      public class Lease : VirtualInfrastructure.ManagedObject
      {
         /// <summary>
         /// Blocking form: sends "Renew" with an empty argument array and discards whatever
         /// InvokeMethod returns.
         /// </summary>
         public void Renew()
         {
            System.Object[] args_ = new System.Object[] {
			};
            this.InvokeMethod("Renew", args_);
         }
         /// <summary>
         /// Handler-taking form of Renew: it sends the same name and empty arguments plus the
         /// handler, and returns the MethodInvocation so the caller can follow the call. Keep the
         /// name and arguments identical to the blocking overload whenever either one changes.
         /// </summary>
         [VirtualInfrastructure.Async]
         public VirtualInfrastructure.MethodInvocation Renew(VirtualInfrastructure.MethodInvocationReturnHandler h)
         {
            System.Object[] args_ = new System.Object[] {
			};
            return this.InvokeMethod(h, "Renew", args_);
         }
         /// <summary>
         /// Same shape as Renew under the name "Release", also with no arguments.
         /// </summary>
         public void Release()
         {
            System.Object[] args_ = new System.Object[] {
			};
            this.InvokeMethod("Release", args_);
         }
         /// <summary>
         /// Unlike AcquireLease's async form, here the handler is the only parameter, because
         /// Release takes no arguments.
         /// </summary>
         [VirtualInfrastructure.Async]
         public VirtualInfrastructure.MethodInvocation Release(VirtualInfrastructure.MethodInvocationReturnHandler h)
         {
            System.Object[] args_ = new System.Object[] {
			};
            return this.InvokeMethod(h, "Release", args_);
         }
         /// <summary>
         /// Internal, so outside callers get a Lease only from LeaseInfo.Lease and never construct
         /// one.
         /// </summary>
         internal Lease()
         {
         }
      }
      /// <summary>
      /// Holds Lease proxies rather than data objects, using the same casting pattern.
      /// </summary>
      public class LeaseArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskManager.Lease this[int index]
         {
            get {
               return (DiskManager.Lease)this.GetElement(index);
            }
         }
         public void Append(DiskManager.Lease item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskManager.Lease item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// What AcquireLease hands back: the Lease, optional DdbOption values and the disk's
      /// DiskBlockInfo, all exposed read-only.
      /// </summary>
      public class LeaseInfo : DynamicData
      {
         new public static DiskManager.LeaseInfo NewInstance()
         {
            return (DiskManager.LeaseInfo)VirtualInfrastructure.DataObject.New(typeof(DiskManager.LeaseInfo));
         }
         /// <summary>
         /// In expression context inside this class the simple name Lease means this property; the
         /// type is written qualified as DiskManager.Lease.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("lease")]
         public DiskManager.Lease Lease
         {
            get {
               return this.mLease;
            }
         }
         [VirtualInfrastructure.FilteredAs("ddbOption")]
         [VirtualInfrastructure.Optional]
         public Vmomi.Option.OptionValueArray DdbOption
         {
            get {
               return this.mDdbOption;
            }
         }
         [VirtualInfrastructure.FilteredAs("blockInfo")]
         public DiskBlockInfo BlockInfo
         {
            get {
               return this.mBlockInfo;
            }
         }
         /// <summary>
         /// All three start null, so reading Lease from a LeaseInfo made by NewInstance gives null
         /// and calling Renew on it throws NullReferenceException.
         /// </summary>
         protected DiskManager.Lease mLease = null;
         protected Vmomi.Option.OptionValueArray mDdbOption = null;
         protected DiskBlockInfo mBlockInfo = null;
      }
      public class LeaseInfoArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskManager.LeaseInfo this[int index]
         {
            get {
               return (DiskManager.LeaseInfo)this.GetElement(index);
            }
         }
         public void Append(DiskManager.LeaseInfo item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskManager.LeaseInfo item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Packs snapshot and diskPath, in that order, and sends "AcquireLease". A null result casts
      /// to null, and a result of any other type throws InvalidCastException. The RequiresPrivilege
      /// attribute attaches the name VirtualMachine.Config.DiskLease to the snapshot parameter.
      /// </summary>
      public DiskManager.LeaseInfo AcquireLease([VirtualInfrastructure.RequiresPrivilege("VirtualMachine.Config.DiskLease")] Vmomi.Vm.Snapshot snapshot, System.String diskPath)
      {
         System.Object[] args_ = new System.Object[] {
           snapshot, diskPath,
			};
         System.Object result = this.InvokeMethod("AcquireLease", args_);
         return (DiskManager.LeaseInfo)result;
      }
      /// <summary>
      /// Takes the same arguments in the same order, with the handler last, and returns the
      /// MethodInvocation instead of a LeaseInfo; any lease has to come back through that
      /// invocation or the handler.
      /// </summary>
      [VirtualInfrastructure.Async]
      public VirtualInfrastructure.MethodInvocation AcquireLease([VirtualInfrastructure.RequiresPrivilege("VirtualMachine.Config.DiskLease")] Vmomi.Vm.Snapshot snapshot, System.String diskPath, VirtualInfrastructure.MethodInvocationReturnHandler h)
      {
         System.Object[] args_ = new System.Object[] {
           snapshot, diskPath,
			};
         return this.InvokeMethod(h, "AcquireLease", args_);
      }
      /// <summary>
      /// Internal constructor: code outside this assembly does not create DiskManager instances.
      /// </summary>
      internal DiskManager()
      {
      }
   }
   /// <summary>
   /// An array of managed-object proxies, using the same cast-only indexer, Append and Remove as
   /// the data arrays.
   /// </summary>
   public class DiskManagerArray : VirtualInfrastructure.ArrayObject
   {
      public new DiskManager this[int index]
      {
         get {
            return (DiskManager)this.GetElement(index);
         }
      }
      public void Append(DiskManager item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(DiskManager item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Describes how one device is partitioned: a read-only DeviceName, a Specification with
   /// geometry and Partition entries, and a Layout of BlockRange entries. It also declares a Type
   /// enum with an optional wrapper and an array, while Partition and BlockRange keep their own
   /// Type as a plain string that is not tied to the enum here.
   /// </summary>
   public class DiskPartitionInfo : DynamicData
   {
      /// <summary>
      /// Members take default numbering from 0: None is 0, Vmfs is 1, LinuxNative is 2, and so on
      /// up to VmkDiagnostic at 6. Inserting or reordering a member shifts those numbers for
      /// anything that stores or casts them. The new modifier marks it as hiding any inherited
      /// member named Type.
      /// </summary>
      public new enum Type
      {
         None,
         Vmfs,
         LinuxNative,
         LinuxSwap,
         Extended,
         Ntfs,
         VmkDiagnostic,
      }
      /// <summary>
      /// Wraps a Type value in the base OptionalValue so that a partition type can be absent. A
      /// filled wrapper comes only from the implicit conversion from Type.
      /// </summary>
      public class TypeOptional : VirtualInfrastructure.OptionalValue
      {
         /// <summary>
         /// Unboxes mValue back to Type; a null wrapper makes this throw NullReferenceException
         /// instead of yielding a default value.
         /// </summary>
         public static implicit operator Type(TypeOptional obj)
         {
            return (Type)obj.mValue;
         }
         /// <summary>
         /// Lets a plain Type be used where a TypeOptional is expected: TypeOptional t = Type.Ntfs;
         /// builds a wrapper holding the boxed Ntfs.
         /// </summary>
         public static implicit operator TypeOptional(Type val)
         {
            return new TypeOptional(val);
         }
         /// <summary>
         /// Returns false for a null wrapper rather than throwing; the cast to object turns the
         /// null test into a plain reference comparison. Otherwise it compares the boxed values, so
         /// with t holding Vmfs, t == Type.Vmfs is true and t == Type.None is false.
         /// </summary>
         public static bool operator ==(TypeOptional obj, Type val)
         {
            return (System.Object)obj != null && System.Object.Equals(obj.mValue, val);
         }
         /// <summary>
         /// C# requires != alongside ==. This one is its exact negation, so a null wrapper is !=
         /// every Type value.
         /// </summary>
         public static bool operator !=(TypeOptional obj, Type val)
         {
            return !(obj == val);
         }
         /// <summary>
         /// Compares the wrapped value with the argument as given, without unwrapping it, so
         /// t.Equals(Type.Vmfs) is true when t holds Vmfs.
         /// </summary>
         public override bool Equals(System.Object other)
         {
            return System.Object.Equals(this.mValue, other);
         }
         /// <summary>
         /// Hashes the wrapped value, so it agrees with Equals when the argument is a Type: a
         /// wrapper holding Vmfs hashes like Type.Vmfs itself.
         /// </summary>
         public override int GetHashCode()
         {
            return this.mValue.GetHashCode();
         }
         /// <summary>
         /// Boxes the enum as a ValueType for the base constructor. It is private, which leaves the
         /// implicit conversion as the only way outside this class to build a filled wrapper.
         /// </summary>
         private TypeOptional(Type val) : base((System.ValueType)val)
         {
         }
         /// <summary>
         /// Builds a wrapper without passing any value; only code in this assembly can call it.
         /// </summary>
         internal TypeOptional()
         {
         }
      }
      /// <summary>
      /// Unlike the other arrays this one holds an enum, so Append and Remove box the value and the
      /// indexer unboxes it. A null stored element therefore makes the indexer throw
      /// NullReferenceException instead of returning null.
      /// </summary>
      public class TypeArray : VirtualInfrastructure.ArrayObject
      {
         public new Type this[int index]
         {
            get {
               return (Type)this.GetElement(index);
            }
         }
         public void Append(Type item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(Type item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// One settable partition entry: number, start and end sectors, a type string, a logical flag
      /// and an attribute byte. The number property is called Partition_ because C# forbids a
      /// member with the same name as its enclosing class; its FilteredAs name stays "partition".
      /// </summary>
      public class Partition : DynamicData
      {
         new public static DiskPartitionInfo.Partition NewInstance()
         {
            return (DiskPartitionInfo.Partition)VirtualInfrastructure.DataObject.New(typeof(DiskPartitionInfo.Partition));
         }
         [VirtualInfrastructure.FilteredAs("partition")]
         public Int32 Partition_
         {
            get {
               return this.mPartition_;
            }
            set  {
               this.mPartition_ = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("startSector")]
         public Int64 StartSector
         {
            get {
               return this.mStartSector;
            }
            set  {
               this.mStartSector = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("endSector")]
         public Int64 EndSector
         {
            get {
               return this.mEndSector;
            }
            set  {
               this.mEndSector = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("type")]
         public System.String Type
         {
            get {
               return this.mType;
            }
            set  {
               this.mType = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("logical")]
         public bool Logical
         {
            get {
               return this.mLogical;
            }
            set  {
               this.mLogical = value;
            }
         }
         /// <summary>
         /// SByte holds -128 to 127. An unsigned byte such as 200 must be stored as
         /// unchecked((sbyte)200), which gives -56.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("attributes")]
         public SByte Attributes
         {
            get {
               return this.mAttributes;
            }
            set  {
               this.mAttributes = value;
            }
         }
         /// <summary>
         /// Numbers start at -1, Type at "" and Logical at false; nothing here checks that
         /// StartSector is at most EndSector.
         /// </summary>
         protected Int32 mPartition_ = -1;
         protected Int64 mStartSector = -1;
         protected Int64 mEndSector = -1;
         protected System.String mType = "";
         protected bool mLogical = false;
         protected SByte mAttributes = -1;
      }
      /// <summary>
      /// Typed array that Specification.Partition holds.
      /// </summary>
      public class PartitionArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskPartitionInfo.Partition this[int index]
         {
            get {
               return (DiskPartitionInfo.Partition)this.GetElement(index);
            }
         }
         public void Append(DiskPartitionInfo.Partition item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskPartitionInfo.Partition item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// A range bounded by two Lba values, with a type string and an optional partition number.
      /// Partition has no setter while Type, Start and End do, so a range built with NewInstance
      /// keeps Partition at null.
      /// </summary>
      public class BlockRange : DynamicData
      {
         new public static DiskPartitionInfo.BlockRange NewInstance()
         {
            return (DiskPartitionInfo.BlockRange)VirtualInfrastructure.DataObject.New(typeof(DiskPartitionInfo.BlockRange));
         }
         /// <summary>
         /// IntOptional starts null, so the range reports no partition number unless the field was
         /// set by this class or a subclass.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("partition")]
         [VirtualInfrastructure.Optional]
         public VirtualInfrastructure.IntOptional Partition
         {
            get {
               return this.mPartition;
            }
         }
         [VirtualInfrastructure.FilteredAs("type")]
         public System.String Type
         {
            get {
               return this.mType;
            }
            set  {
               this.mType = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("start")]
         public DiskDimensions.Lba Start
         {
            get {
               return this.mStart;
            }
            set  {
               this.mStart = value;
            }
         }
         [VirtualInfrastructure.FilteredAs("end")]
         public DiskDimensions.Lba End
         {
            get {
               return this.mEnd;
            }
            set  {
               this.mEnd = value;
            }
         }
         protected VirtualInfrastructure.IntOptional mPartition = null;
         protected System.String mType = "";
         protected DiskDimensions.Lba mStart = null;
         protected DiskDimensions.Lba mEnd = null;
      }
      /// <summary>
      /// Typed array that Layout.Partition holds.
      /// </summary>
      public class BlockRangeArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskPartitionInfo.BlockRange this[int index]
         {
            get {
               return (DiskPartitionInfo.BlockRange)this.GetElement(index);
            }
         }
         public void Append(DiskPartitionInfo.BlockRange item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskPartitionInfo.BlockRange item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Chs and TotalSectors are read-only optionals that start null, and only Partition can be
      /// set, so a spec built through NewInstance carries partitions but no geometry.
      /// </summary>
      public class Specification : DynamicData
      {
         new public static DiskPartitionInfo.Specification NewInstance()
         {
            return (DiskPartitionInfo.Specification)VirtualInfrastructure.DataObject.New(typeof(DiskPartitionInfo.Specification));
         }
         [VirtualInfrastructure.FilteredAs("chs")]
         [VirtualInfrastructure.Optional]
         public DiskDimensions.Chs Chs
         {
            get {
               return this.mChs;
            }
         }
         [VirtualInfrastructure.FilteredAs("totalSectors")]
         [VirtualInfrastructure.Optional]
         public VirtualInfrastructure.LongOptional TotalSectors
         {
            get {
               return this.mTotalSectors;
            }
         }
         /// <summary>
         /// Named Partition while its elements are DiskPartitionInfo.Partition; inside this class
         /// the simple name means the property, so the element type must be written qualified.
         /// </summary>
         [VirtualInfrastructure.FilteredAs("partition")]
         [VirtualInfrastructure.Optional]
         public DiskPartitionInfo.PartitionArray Partition
         {
            get {
               return this.mPartition;
            }
            set {
               this.mPartition = value;
            }
         }
         protected DiskDimensions.Chs mChs = null;
         protected VirtualInfrastructure.LongOptional mTotalSectors = null;
         protected DiskPartitionInfo.PartitionArray mPartition = null;
      }
      public class SpecificationArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskPartitionInfo.Specification this[int index]
         {
            get {
               return (DiskPartitionInfo.Specification)this.GetElement(index);
            }
         }
         public void Append(DiskPartitionInfo.Specification item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskPartitionInfo.Specification item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Total is read-only and optional. Partition is a required list of BlockRange entries, but
      /// it still starts as null.
      /// </summary>
      public class Layout : DynamicData
      {
         new public static DiskPartitionInfo.Layout NewInstance()
         {
            return (DiskPartitionInfo.Layout)VirtualInfrastructure.DataObject.New(typeof(DiskPartitionInfo.Layout));
         }
         [VirtualInfrastructure.FilteredAs("total")]
         [VirtualInfrastructure.Optional]
         public DiskDimensions.Lba Total
         {
            get {
               return this.mTotal;
            }
         }
         [VirtualInfrastructure.FilteredAs("partition")]
         public DiskPartitionInfo.BlockRangeArray Partition
         {
            get {
               return this.mPartition;
            }
            set {
               this.mPartition = value;
            }
         }
         protected DiskDimensions.Lba mTotal = null;
         protected DiskPartitionInfo.BlockRangeArray mPartition = null;
      }
      public class LayoutArray : VirtualInfrastructure.ArrayObject
      {
         public new DiskPartitionInfo.Layout this[int index]
         {
            get {
               return (DiskPartitionInfo.Layout)this.GetElement(index);
            }
         }
         public void Append(DiskPartitionInfo.Layout item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(DiskPartitionInfo.Layout item)
         {
            base.Remove((System.Object)item);
         }
      }
      /// <summary>
      /// Builds the outer object only; Spec and Layout_ start null and must be created through
      /// their own NewInstance and assigned separately.
      /// </summary>
      new public static DiskPartitionInfo NewInstance()
      {
         return (DiskPartitionInfo)VirtualInfrastructure.DataObject.New(typeof(DiskPartitionInfo));
      }
      /// <summary>
      /// Required and read-only; it starts as "", and nothing in this class assigns it afterwards.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("deviceName")]
      public System.String DeviceName
      {
         get {
            return this.mDeviceName;
         }
      }
      [VirtualInfrastructure.FilteredAs("spec")]
      public DiskPartitionInfo.Specification Spec
      {
         get {
            return this.mSpec;
         }
         set  {
            this.mSpec = value;
         }
      }
      /// <summary>
      /// Called Layout_ because DiskPartitionInfo already declares a nested class named Layout, and
      /// a property cannot share that name in the same class; its FilteredAs name is still
      /// "layout".
      /// </summary>
      [VirtualInfrastructure.FilteredAs("layout")]
      public DiskPartitionInfo.Layout Layout_
      {
         get {
            return this.mLayout_;
         }
         set  {
            this.mLayout_ = value;
         }
      }
      protected System.String mDeviceName = "";
      protected DiskPartitionInfo.Specification mSpec = null;
      protected DiskPartitionInfo.Layout mLayout_ = null;
   }
   /// <summary>
   /// Typed array of whole DiskPartitionInfo objects, following the same casting pattern.
   /// </summary>
   public class DiskPartitionInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new DiskPartitionInfo this[int index]
      {
         get {
            return (DiskPartitionInfo)this.GetElement(index);
         }
      }
      public void Append(DiskPartitionInfo item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(DiskPartitionInfo item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Fully settable DNS settings: a Dhcp flag, an optional virtual NIC device, host and domain
   /// names, and optional address and search-domain string lists. Nothing here ties
   /// VirtualNicDevice to Dhcp; the two are stored independently.
   /// </summary>
   public class DnsConfig : DynamicData
   {
      new public static DnsConfig NewInstance()
      {
         return (DnsConfig)VirtualInfrastructure.DataObject.New(typeof(DnsConfig));
      }
      [VirtualInfrastructure.FilteredAs("dhcp")]
      public bool Dhcp
      {
         get {
            return this.mDhcp;
         }
         set  {
            this.mDhcp = value;
         }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("virtualNicDevice")]
      public System.String VirtualNicDevice
      {
         get {
            return this.mVirtualNicDevice;
         }
         set  {
            this.mVirtualNicDevice = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("hostName")]
      public System.String HostName
      {
         get {
            return this.mHostName;
         }
         set  {
            this.mHostName = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("domainName")]
      public System.String DomainName
      {
         get {
            return this.mDomainName;
         }
         set  {
            this.mDomainName = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("address")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.StringArray Address
      {
         get {
            return this.mAddress;
         }
         set  {
            this.mAddress = value;
         }
      }
      [VirtualInfrastructure.Optional]
      [VirtualInfrastructure.FilteredAs("searchDomain")]
      public VirtualInfrastructure.StringArray SearchDomain
      {
         get {
            return this.mSearchDomain;
         }
         set  {
            this.mSearchDomain = value;
         }
      }
      /// <summary>
      /// Required strings start as "" and optional ones as null; Dhcp starts false and both lists
      /// start null.
      /// </summary>
      protected bool mDhcp = false;
      protected System.String mVirtualNicDevice = null;
      protected System.String mHostName = "";
      protected System.String mDomainName = "";
      protected VirtualInfrastructure.StringArray mAddress = null;
      protected VirtualInfrastructure.StringArray mSearchDomain = null;
   }
   /// <summary>
   /// Typed array of DnsConfig, using the same cast-only members.
   /// </summary>
   public class DnsConfigArray : VirtualInfrastructure.ArrayObject
   {
      public new DnsConfig this[int index]
      {
         get {
            return (DnsConfig)this.GetElement(index);
         }
      }
      public void Append(DnsConfig item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(DnsConfig item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Pairs two required, settable strings, Who and What, both starting empty, and hosts the nested
   /// Modes class.
   /// </summary>
   public class FileAccess : DynamicData
   {
      /// <summary>
      /// Six read-only strings: Browse and Admin are optional and start null, and the other four
      /// are required and start empty. With no setters, a Modes made by NewInstance keeps these
      /// defaults unless something writes the protected fields.
      /// </summary>
      public class Modes : DynamicData
      {
         new public static FileAccess.Modes NewInstance()
         {
            return (FileAccess.Modes)VirtualInfrastructure.DataObject.New(typeof(FileAccess.Modes));
         }
         [VirtualInfrastructure.Optional]
         [VirtualInfrastructure.FilteredAs("browse")]
         public System.String Browse
         {
            get {
               return this.mBrowse;
            }
         }
         [VirtualInfrastructure.FilteredAs("read")]
         public System.String Read
         {
            get {
               return this.mRead;
            }
         }
         [VirtualInfrastructure.FilteredAs("modify")]
         public System.String Modify
         {
            get {
               return this.mModify;
            }
         }
         [VirtualInfrastructure.FilteredAs("use")]
         public System.String Use
         {
            get {
               return this.mUse;
            }
         }
         [VirtualInfrastructure.FilteredAs("admin")]
         [VirtualInfrastructure.Optional]
         public System.String Admin
         {
            get {
               return this.mAdmin;
            }
         }
         [VirtualInfrastructure.FilteredAs("full")]
         public System.String Full
         {
            get {
               return this.mFull;
            }
         }
         protected System.String mBrowse = null;
         protected System.String mRead = "";
         protected System.String mModify = "";
         protected System.String mUse = "";
         protected System.String mAdmin = null;
         protected System.String mFull = "";
      }
      public class ModesArray : VirtualInfrastructure.ArrayObject
      {
         public new FileAccess.Modes this[int index]
         {
            get {
               return (FileAccess.Modes)this.GetElement(index);
            }
         }
         public void Append(FileAccess.Modes item)
         {
            base.Append((System.Object)item);
         }
         public void Remove(FileAccess.Modes item)
         {
            base.Remove((System.Object)item);
         }
      }
      new public static FileAccess NewInstance()
      {
         return (FileAccess)VirtualInfrastructure.DataObject.New(typeof(FileAccess));
      }
      [VirtualInfrastructure.FilteredAs("who")]
      public System.String Who
      {
         get {
            return this.mWho;
         }
         set  {
            this.mWho = value;
         }
      }
      [VirtualInfrastructure.FilteredAs("what")]
      public System.String What
      {
         get {
            return this.mWhat;
         }
         set  {
            this.mWhat = value;
         }
      }
      protected System.String mWho = "";
      protected System.String mWhat = "";
   }
   /// <summary>
   /// Typed array of FileAccess entries; Append adds the entry and Remove relies on the base
   /// class's matching.
   /// </summary>
   public class FileAccessArray : VirtualInfrastructure.ArrayObject
   {
      public new FileAccess this[int index]
      {
         get {
            return (FileAccess)this.GetElement(index);
         }
      }
      public void Append(FileAccess item)
      {
         base.Append((System.Object)item);
      }
      public void Remove(FileAccess item)
      {
         base.Remove((System.Object)item);
      }
   }
}
namespace Vmomi.Host {
using System;
   /// <summary>
   /// Read-only volume summary holding an optional list of volume type strings and an optional
   /// FileSystemMountInfoArray, both null by default. It has no companion array class beside it,
   /// unlike the other data types here.
   /// </summary>
   public class FileSystemVolumeInfo : DynamicData
   {
      new public static FileSystemVolumeInfo NewInstance()
      {
         return (FileSystemVolumeInfo)VirtualInfrastructure.DataObject.New(typeof(FileSystemVolumeInfo));
      }
      [VirtualInfrastructure.FilteredAs("volumeTypeList")]
      [VirtualInfrastructure.Optional]
      public VirtualInfrastructure.StringArray VolumeTypeList
      {
         get {
            return this.mVolumeTypeList;
         }
      }
      /// <summary>
      /// The element array type is written unqualified, and only System is imported, so it resolves
      /// from Vmomi.Host or an enclosing namespace.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("mountInfo")]
      [VirtualInfrastructure.Optional]
      public FileSystemMountInfoArray MountInfo
      {
         get {
            return this.mMountInfo;
         }
      }
      protected VirtualInfrastructure.StringArray mVolumeTypeList = null;
      protected FileSystemMountInfoArray mMountInfo = null;
   }
}
