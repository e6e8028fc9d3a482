/*
 * Describes what a virtual machine can be configured against: counts of CPUs, cores and NUMA
 * nodes, a memory figure, lists of datastore, network and device choices, a resource pool and an
 * AutoVmotion value. Every property is get-only, so values reach the protected fields only from
 * this class, a subclass or reflection. Integer fields start at -1 and reference fields at null,
 * so an instance that was never filled reads -1 or null for each.
 */
using VirtualInfrastructure; 
using Vmomi.Vm.Device; 
namespace Vmomi.Vm {
   public class ConfigTarget : DynamicData {
      
      ///Factory method for constructing a new ConfigTarget object
      ///@return {Vmomi.Vm.ConfigTarget} A new ConfigTarget object
      
      public static ConfigTarget NewInstance() {
         return (ConfigTarget) New(typeof(Vmomi.Vm.ConfigTarget));
      }

      /// <summary>
      /// NumCpus, NumCpuCores and NumNumaNodes are plain ints without the Optional marker. Until
      /// they are filled, they return -1 from their field initializers.
      /// </summary>
      [FilteredAs("numCpus")]
      public int NumCpus {
         get {
            return mNumCpus;
         }
      }

      [FilteredAs("numCpuCores")]
      public int NumCpuCores {
         get {
            return mNumCpuCores;
         }
      }

      [FilteredAs("numNumaNodes")]
      public int NumNumaNodes {
         get {
            return mNumNumaNodes;
         }
      }

      /// <summary>
      /// Each array property below is marked Optional and returns its stored wrapper, or null; none
      /// of them has a setter.
      /// </summary>
      [FilteredAs("datastore")] [Optional]
      public DatastoreInfoArray Datastore {
         get {
            return mDatastore;
         }
      }

      [FilteredAs("network")] [Optional]
      public NetworkInfoArray Network {
         get {
            return mNetwork;
         }
      }

      [FilteredAs("cdRom")] [Optional]
      public CdromInfoArray CdRom {
         get {
            return mCdRom;
         }
      }

      [FilteredAs("serial")] [Optional]
      public SerialInfoArray Serial {
         get {
            return mSerial;
         }
      }

      [FilteredAs("parallel")] [Optional]
      public ParallelInfoArray Parallel {
         get {
            return mParallel;
         }
      }

      [FilteredAs("floppy")] [Optional]
      public FloppyInfoArray Floppy {
         get {
            return mFloppy;
         }
      }

      [FilteredAs("legacyNetworkInfo")] [Optional]
      public LegacyNetworkSwitchInfoArray LegacyNetworkInfo {
         get {
            return mLegacyNetworkInfo;
         }
      }

      [FilteredAs("scsiPassthrough")] [Optional]
      public ScsiPassthroughInfoArray ScsiPassthrough {
         get {
            return mScsiPassthrough;
         }
      }

      [FilteredAs("scsiDisk")] [Optional]
      public ScsiDiskDeviceInfoArray ScsiDisk {
         get {
            return mScsiDisk;
         }
      }

      [FilteredAs("ideDisk")] [Optional]
      public IdeDiskDeviceInfoArray IdeDisk {
         get {
            return mIdeDisk;
         }
      }

      /// <summary>
      /// MaxMemMBOptimalPerf is another plain int and reads -1 until it is filled.
      /// </summary>
      [FilteredAs("maxMemMBOptimalPerf")]
      public int MaxMemMBOptimalPerf {
         get {
            return mMaxMemMBOptimalPerf;
         }
      }

      /// <summary>
      /// This property shares its name with the ResourcePool type that supplies RuntimeInfo. C#
      /// still resolves ResourcePool.RuntimeInfo, in both this declaration and the field, to the
      /// nested type.
      /// </summary>
      [FilteredAs("resourcePool")] [Optional]
      public ResourcePool.RuntimeInfo ResourcePool {
         get {
            return mResourcePool;
         }
      }

      /// <summary>
      /// AutoVmotion is a BoolOptional, so null means no value was stored, which is distinct from
      /// false.
      /// </summary>
      [FilteredAs("autoVmotion")] [Optional]
      public BoolOptional AutoVmotion {
         get {
            return mAutoVmotion;
         }
      }

      protected int mNumCpus = -1;
      protected int mNumCpuCores = -1;
      protected int mNumNumaNodes = -1;
      protected DatastoreInfoArray mDatastore = null;
      protected NetworkInfoArray mNetwork = null;
      protected CdromInfoArray mCdRom = null;
      protected SerialInfoArray mSerial = null;
      protected ParallelInfoArray mParallel = null;
      protected FloppyInfoArray mFloppy = null;
      protected LegacyNetworkSwitchInfoArray mLegacyNetworkInfo = null;
      protected ScsiPassthroughInfoArray mScsiPassthrough = null;
      protected ScsiDiskDeviceInfoArray mScsiDisk = null;
      protected IdeDiskDeviceInfoArray mIdeDisk = null;
      protected int mMaxMemMBOptimalPerf = -1;
      protected ResourcePool.RuntimeInfo mResourcePool = null;
      protected VirtualInfrastructure.BoolOptional mAutoVmotion = null;
   }

}
