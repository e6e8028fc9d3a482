/*
 * Request data for creating a VMFS datastore: a disk partition specification, a VMFS volume
 * specification and an optional list of extent partitions, added to whatever VmfsDatastoreSpec
 * carries. Every property starts null.
 */
namespace Vmomi.Host {
   public class VmfsDatastoreCreateSpec : VmfsDatastoreSpec {

      /// <summary>
      /// The new modifier hides an inherited NewInstance, so which factory runs depends on the type
      /// named at the call site.
      /// </summary>
      public static new VmfsDatastoreCreateSpec NewInstance() {
         return (VmfsDatastoreCreateSpec) VirtualInfrastructure.DataObject.New(typeof(VmfsDatastoreCreateSpec));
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

      [VirtualInfrastructure.FilteredAs("vmfs")]
      public VmfsVolume.Specification Vmfs  {
         get {
            return mVmfs;
         }
         set {
            mVmfs = value;
         }
      }

      /// <summary>
      /// Marked Optional here, unlike Extent on VmfsDatastoreExtendSpec; it starts null.
      /// </summary>
      [VirtualInfrastructure.FilteredAs("extent")]
      [VirtualInfrastructure.Optional]
      public ScsiDisk.PartitionArray Extent  {
         get {
            return mExtent;
         }
         set {
            mExtent = value;
         }
      }

      protected DiskPartitionInfo.Specification mPartition = null;
      protected VmfsVolume.Specification mVmfs = null;
      protected ScsiDisk.PartitionArray mExtent = null;
   }
}
