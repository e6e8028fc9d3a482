/*
 * Defines the data object for a VMFS volume, a nested Specification object with its own fields,
 * and typed ArrayObject wrappers for both. Each class gets instances from a NewInstance that asks
 * DataObject.New for the exact type and casts the result. The volume's numeric fields start at -1,
 * its strings start empty and its extent array starts null. Specification derives from
 * DynamicData, so it shares no state with the volume it sits inside. The array wrappers only
 * forward to ArrayObject and cast on read.
 */
using System;
using System.ComponentModel;
using System.Linq;
using VirtualInfrastructure;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Vmomi.Host
{
   /// <summary>
   ///  VmfsVolume
   /// </summary>
   public class VmfsVolume : FileSystemVolume
   {
      /// <summary>
      /// Create an instance of the data object VmfsVolume.
      /// </summary>
      public new static VmfsVolume NewInstance()
      {
         // Hides the base factory with new static, so VmfsVolume.NewInstance() hands back a
         // VmfsVolume-typed reference; the cast throws InvalidCastException if DataObject.New
         // returns another type, and a null result passes through unchanged.
         return (Vmomi.Host.VmfsVolume) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Host.VmfsVolume));
      }
      /// <summary>
      /// The numeric fields start at -1 rather than 0, so a volume whose block size, block count
      /// and major version have not been assigned reads -1 for each.
      /// </summary>
      protected int mBlockSizeMb = -1;
      [FilteredAs("blockSizeMb")]
      public int BlockSizeMb 
      {
         get
         {
            return this.mBlockSizeMb;
         }
         set
         {
            this.mBlockSizeMb = value;
         }
      }
      protected int mMaxBlocks = -1;
      [FilteredAs("maxBlocks")]
      public int MaxBlocks 
      {
         get
         {
            return this.mMaxBlocks;
         }
         set
         {
            this.mMaxBlocks = value;
         }
      }
      protected int mMajorVersion = -1;
      [FilteredAs("majorVersion")]
      public int MajorVersion 
      {
         get
         {
            return this.mMajorVersion;
         }
         set
         {
            this.mMajorVersion = value;
         }
      }
      protected string mVersion = "";
      [FilteredAs("version")]
      public string Version 
      {
         get
         {
            return this.mVersion;
         }
         set
         {
            this.mVersion = value;
         }
      }
      protected string mUuid = "";
      [FilteredAs("uuid")]
      public string Uuid 
      {
         get
         {
            return this.mUuid;
         }
         set
         {
            this.mUuid = value;
         }
      }
      /// <summary>
      /// Holds the volume's extents as an array, whereas Specification.Extent holds a single
      /// partition; it starts null, so callers must test it before indexing.
      /// </summary>
      protected Vmomi.Host.ScsiDisk.PartitionArray mExtent = null;
      [FilteredAs("extent")]
      public Vmomi.Host.ScsiDisk.PartitionArray Extent 
      {
         get
         {
            return this.mExtent;
         }
         set
         {
            this.mExtent = value;
         }
      }
      /// <summary>
      /// There is no setter, so the public value can change only through this protected field, and
      /// it stays false until something writes that field.
      /// </summary>
      protected bool mVmfsUpgradable = default(bool);
      [FilteredAs("vmfsUpgradable")]
      public bool VmfsUpgradable 
      {
         get
         {
            return this.mVmfsUpgradable;
         }
      }
      /// <summary>
      /// Its BlockSizeMb is an optional wrapper that starts null, while MajorVersion is a plain int
      /// starting at -1, so a spec can leave the block size unset but always carries some major
      /// version.
      /// </summary>
      public class Specification : DynamicData
      {
         /// <summary>
         /// Create an instance of the data object VmfsVolume.Specification.
         /// </summary>
         public new static VmfsVolume.Specification NewInstance()
         {
            return (VmfsVolume.Specification) VirtualInfrastructure.DataObject.New(typeof(VmfsVolume.Specification));
         }
         protected Vmomi.Host.ScsiDisk.Partition mExtent = null;
         [FilteredAs("extent")]
         public Vmomi.Host.ScsiDisk.Partition Extent 
         {
            get
            {
               return this.mExtent;
            }
            set
            {
               this.mExtent = value;
            }
         }
         protected VirtualInfrastructure.IntOptional mBlockSizeMb = null;
         [FilteredAs("blockSizeMb")]
         [Optional]
         public VirtualInfrastructure.IntOptional BlockSizeMb 
         {
            get
            {
               return this.mBlockSizeMb;
            }
            set
            {
               this.mBlockSizeMb = value;
            }
         }
         protected int mMajorVersion = -1;
         [FilteredAs("majorVersion")]
         public int MajorVersion 
         {
            get
            {
               return this.mMajorVersion;
            }
            set
            {
               this.mMajorVersion = value;
            }
         }
         protected string mVolumeName = "";
         [FilteredAs("volumeName")]
         public string VolumeName 
         {
            get
            {
               return this.mVolumeName;
            }
            set
            {
               this.mVolumeName = value;
            }
         }
      }
      /// <summary>
      /// The typed Append and Remove parameters keep callers to Specification items; the get-only
      /// indexer casts each stored element and throws InvalidCastException on an element of another
      /// type.
      /// </summary>
      public class SpecificationArray : VirtualInfrastructure.ArrayObject
      {
         public new VmfsVolume.Specification this[int index]
         {
            get
            {
               return (VmfsVolume.Specification) this.GetElement(index);
            }
         }
         public void Append(VmfsVolume.Specification item)
         {
            base.Append((object) item);
         }
         public void Remove(VmfsVolume.Specification item)
         {
            base.Remove((object) item);
         }
      }
   }
   /// <summary>
   /// Same typed-wrapper pattern for whole volumes; through a plain ArrayObject reference the
   /// hidden untyped indexer is used instead of this one.
   /// </summary>
   public class VmfsVolumeArray : VirtualInfrastructure.ArrayObject
   {
      public new VmfsVolume this[int index]
      {
         get
         {
            return (VmfsVolume) this.GetElement(index);
         }
      }
      public void Append(VmfsVolume item)
      {
         base.Append((object) item);
      }
      public void Remove(VmfsVolume item)
      {
         base.Remove((object) item);
      }
   }
}
