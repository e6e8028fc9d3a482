/*
 * Request data for extending a VMFS datastore: a partition specification plus the extent
 * partitions, without the VMFS volume specification that the create request carries. Both
 * properties start null.
 */
namespace Vmomi.Host {
   public class VmfsDatastoreExtendSpec : VmfsDatastoreSpec {

      public static new VmfsDatastoreExtendSpec NewInstance() {
         return (VmfsDatastoreExtendSpec) VirtualInfrastructure.DataObject.New(typeof(VmfsDatastoreExtendSpec));
      }

      [VirtualInfrastructure.FilteredAs("partition")]
      public DiskPartitionInfo.Specification Partition  {
         get {
            return mPartition;
         }
         set {
            mPartition = value;
         }
      }

      /// <summary>
      /// Not marked Optional here, although the create request's Extent is; it still starts null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("extent")]
      public ScsiDisk.PartitionArray Extent  {
         get {
            return mExtent;
         }
         set {
            mExtent = value;
         }
      }

      protected DiskPartitionInfo.Specification mPartition = null;
      protected ScsiDisk.PartitionArray mExtent = null;
   }
}
