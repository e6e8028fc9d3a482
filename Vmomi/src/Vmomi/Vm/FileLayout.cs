/*
 * Reports how a virtual machine's files are laid out: config and log file names as string arrays,
 * per-disk and per-snapshot file lists, and a swap file name. Every property is get-only, and
 * every field starts as null, or -1 for a disk key, so values arrive only through the protected
 * fields. Disk entries are nested DiskLayout objects keyed by an int, and snapshot entries are
 * nested SnapshotLayout objects keyed by a Snapshot reference. Each entry kind has its own typed
 * array wrapper.
 */
using VirtualInfrastructure; 
using Vmomi.Vm; 
namespace Vmomi.Vm {
   public class FileLayout : DynamicData {
      
      ///Factory method for constructing a new FileLayout object
      ///@return {Vmomi.Vm.FileLayout} A new FileLayout object
      
      public static FileLayout NewInstance() {
         return (FileLayout) New(typeof(Vmomi.Vm.FileLayout));
      }

      [FilteredAs("configFile")] [Optional]
      public VirtualInfrastructure.StringArray ConfigFile {
         get {
            return mConfigFile;
         }
      }

      [FilteredAs("logFile")] [Optional]
      public VirtualInfrastructure.StringArray LogFile {
         get {
            return mLogFile;
         }
      }

      [FilteredAs("disk")] [Optional]
      public Vmomi.Vm.FileLayout.DiskLayoutArray Disk {
         get {
            return mDisk;
         }
      }

      /// <summary>
      /// This property shares its name with the Snapshot type used as the key of SnapshotLayout.
      /// Inside that nested class, the name in a type position resolves to the type, not to this
      /// property.
      /// </summary>
      [FilteredAs("snapshot")] [Optional]
      public Vmomi.Vm.FileLayout.SnapshotLayoutArray Snapshot {
         get {
            return mSnapshot;
         }
      }

      [FilteredAs("swapFile")] [Optional]
      public string SwapFile {
         get {
            return mSwapFile;
         }
      }

      protected VirtualInfrastructure.StringArray mConfigFile = null;
      protected VirtualInfrastructure.StringArray mLogFile = null;
      protected Vmomi.Vm.FileLayout.DiskLayoutArray mDisk = null;
      protected Vmomi.Vm.FileLayout.SnapshotLayoutArray mSnapshot = null;
      protected string mSwapFile = null;
      public class DiskLayout : DynamicData {
         
         ///Factory method for constructing a new DiskLayout object
         ///@return {Vmomi.Vm.FileLayout.DiskLayout} A new DiskLayout object
         
         public static Vmomi.Vm.FileLayout.DiskLayout NewInstance() {
            return (Vmomi.Vm.FileLayout.DiskLayout) New(typeof(Vmomi.Vm.FileLayout.DiskLayout));
         }

         /// <summary>
         /// Key carries no Optional marker and reads -1 until it is filled.
         /// </summary>
         [FilteredAs("key")]
         public int Key {
            get {
               return mKey;
            }
         }

         /// <summary>
         /// DiskFile lists the file names for that disk. Like Key, it lacks the Optional marker,
         /// though it still starts as null.
         /// </summary>
         [FilteredAs("diskFile")]
         public VirtualInfrastructure.StringArray DiskFile {
            get {
               return mDiskFile;
            }
         }

         protected int mKey = -1;
         protected VirtualInfrastructure.StringArray mDiskFile = null;
      }

      public class DiskLayoutArray : VirtualInfrastructure.ArrayObject {
         public Vmomi.Vm.FileLayout.DiskLayout this[int index] {
            get {
               return (DiskLayout) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.FileLayout.DiskLayout item) {
            // The object cast sends the call to the inherited overload instead of back into this
            // method.
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.FileLayout.DiskLayout item) {
            Remove((object) item);
         }

      }

      public class SnapshotLayout : DynamicData {
         
         ///Factory method for constructing a new SnapshotLayout object
         ///@return {Vmomi.Vm.FileLayout.SnapshotLayout} A new SnapshotLayout object
         
         public static Vmomi.Vm.FileLayout.SnapshotLayout NewInstance() {
            return (Vmomi.Vm.FileLayout.SnapshotLayout) New(typeof(Vmomi.Vm.FileLayout.SnapshotLayout));
         }

         /// <summary>
         /// Unlike DiskLayout.Key, this key is a Snapshot reference and starts as null.
         /// </summary>
         [FilteredAs("key")]
         public Snapshot Key {
            get {
               return mKey;
            }
         }

         [FilteredAs("snapshotFile")]
         public VirtualInfrastructure.StringArray SnapshotFile {
            get {
               return mSnapshotFile;
            }
         }

         protected Snapshot mKey = null;
         protected VirtualInfrastructure.StringArray mSnapshotFile = null;
      }

      public class SnapshotLayoutArray : VirtualInfrastructure.ArrayObject {
         public Vmomi.Vm.FileLayout.SnapshotLayout this[int index] {
            get {
               return (SnapshotLayout) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.FileLayout.SnapshotLayout item) {
            // Uses the same object cast as DiskLayoutArray.Append, so the call does not recurse
            // into itself.
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.FileLayout.SnapshotLayout item) {
            Remove((object) item);
         }

      }

   }

}
