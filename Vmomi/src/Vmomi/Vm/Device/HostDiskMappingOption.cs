/*
 * Describes the choices offered for a host disk mapping: a name and an optional list of partition
 * options, each with a name, file system and capacity. All properties are getter-only, so their
 * values come from the field defaults or from code that writes the protected fields, such as this
 * class or a subclass.
 */
using System;

namespace Vmomi.Vm.Device
{
   public class HostDiskMappingOption : Vmomi.DynamicData
  {
public static HostDiskMappingOption NewInstance()
{ return (HostDiskMappingOption) VirtualInfrastructure.DataObject.New(typeof(HostDiskMappingOption)); }
       public class PartitionOption : Vmomi.DynamicData
  {
public static HostDiskMappingOption.PartitionOption NewInstance()
{ return (HostDiskMappingOption.PartitionOption) VirtualInfrastructure.DataObject.New(typeof(HostDiskMappingOption.PartitionOption)); }
       /// <summary>
       /// No setter, so callers can read this value but not change it.
       /// </summary>
       [VirtualInfrastructure.FilteredAs("name")  ]
       public string Name {
         get{
           return mName;
         }
       }
       protected string mName = "";

       [VirtualInfrastructure.FilteredAs("fileSystem")  ]
       public string FileSystem {
         get{
           return mFileSystem;
         }
       }
       protected string mFileSystem = "";

       [VirtualInfrastructure.FilteredAs("capacityInKb")  ]
       public long CapacityInKb {
         get{
           return mCapacityInKb;
         }
       }
       /// <summary>
       /// Stays at -1 until the protected field is written.
       /// </summary>
       protected long mCapacityInKb = -1;

    }
   public class PartitionOptionArray : VirtualInfrastructure.ArrayObject {
    public PartitionOption this[int index] {
      get {
        return (PartitionOption)(GetElement(index));
      }
    }
    public  void Append( PartitionOption item) { Append((Object)item); }
    public  void Remove( PartitionOption item) { Remove((Object)item); }
  }


       [VirtualInfrastructure.FilteredAs("physicalPartition")  , VirtualInfrastructure.Optional]
       public PartitionOptionArray PhysicalPartition {
         get{
           return mPhysicalPartition;
         }
       }
       protected PartitionOptionArray mPhysicalPartition = null;

       [VirtualInfrastructure.FilteredAs("name")  ]
       public string Name {
         get{
           return mName;
         }
       }
       /// <summary>
       /// Starts as an empty string, and only code with access to the protected field can change
       /// it.
       /// </summary>
       protected string mName = "";

    }
   public class HostDiskMappingOptionArray : VirtualInfrastructure.ArrayObject {
    public HostDiskMappingOption this[int index] {
      get {
        return (HostDiskMappingOption)(GetElement(index));
      }
    }
    public  void Append( HostDiskMappingOption item) { Append((Object)item); }
    public  void Remove( HostDiskMappingOption item) { Remove((Object)item); }
  }


}
