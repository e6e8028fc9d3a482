/*
 * Describes how a host disk is mapped: a name, an optional exclusive flag, and an optional single
 * physical partition. The partition is described by the nested PartitionInfo record of name, file
 * system and capacity. Every property here has a setter, so callers fill in instances created by
 * the NewInstance factory methods.
 */
using System;

namespace Vmomi.Vm.Device
{
   public class HostDiskMappingInfo : Vmomi.DynamicData
  {
public static HostDiskMappingInfo NewInstance()
{ return (HostDiskMappingInfo) VirtualInfrastructure.DataObject.New(typeof(HostDiskMappingInfo)); }
       public class PartitionInfo : Vmomi.DynamicData
  {
/// <summary>
/// Goes through the same shared factory as the outer class, but asks for the nested type.
/// </summary>
public static HostDiskMappingInfo.PartitionInfo NewInstance()
{ return (HostDiskMappingInfo.PartitionInfo) VirtualInfrastructure.DataObject.New(typeof(HostDiskMappingInfo.PartitionInfo)); }
       [VirtualInfrastructure.FilteredAs("name")  ]
       public string Name {
         get{
           return mName;
         }
         set {
           mName = value;
         }
       }
       protected string mName = "";

       [VirtualInfrastructure.FilteredAs("fileSystem")  ]
       public string FileSystem {
         get{
           return mFileSystem;
         }
         set {
           mFileSystem = value;
         }
       }
       protected string mFileSystem = "";

       [VirtualInfrastructure.FilteredAs("capacityInKb")  ]
       public long CapacityInKb {
         get{
           return mCapacityInKb;
         }
         set {
           mCapacityInKb = value;
         }
       }
       /// <summary>
       /// Starts at -1 rather than 0 until a capacity is assigned.
       /// </summary>
       protected long mCapacityInKb = -1;

    }
   /// <summary>
   /// Declared inside HostDiskMappingInfo, so outside code names it
   /// HostDiskMappingInfo.PartitionInfoArray.
   /// </summary>
   public class PartitionInfoArray : VirtualInfrastructure.ArrayObject {
    public PartitionInfo this[int index] {
      get {
        return (PartitionInfo)(GetElement(index));
      }
    }
    public  void Append( PartitionInfo item) { Append((Object)item); }
    public  void Remove( PartitionInfo item) { Remove((Object)item); }
  }


       [VirtualInfrastructure.Optional]
       [VirtualInfrastructure.FilteredAs("physicalPartition")  ]
       public PartitionInfo PhysicalPartition {
         get{
           return mPhysicalPartition;
         }
         set {
           mPhysicalPartition = value;
         }
       }
       protected PartitionInfo mPhysicalPartition = null;

       [VirtualInfrastructure.FilteredAs("name")  ]
       public string Name {
         get{
           return mName;
         }
         set {
           mName = value;
         }
       }
       /// <summary>
       /// Required, so it starts as an empty string rather than null.
       /// </summary>
       protected string mName = "";

       [VirtualInfrastructure.FilteredAs("exclusive")  ]
       [VirtualInfrastructure.Optional]
       public VirtualInfrastructure.BoolOptional Exclusive {
         get{
           return mExclusive;
         }
         set {
           mExclusive = value;
         }
       }
       protected VirtualInfrastructure.BoolOptional mExclusive = null;

    }
   public class HostDiskMappingInfoArray : VirtualInfrastructure.ArrayObject {
    public HostDiskMappingInfo this[int index] {
      get {
        return (HostDiskMappingInfo)(GetElement(index));
      }
    }
    public  void Append( HostDiskMappingInfo item) { Append((Object)item); }
    /// <summary>
    /// The typed wrappers cast to Object so the call reaches the base list method rather than
    /// recursing into themselves.
    /// </summary>
    public  void Remove( HostDiskMappingInfo item) { Remove((Object)item); }
  }


}
