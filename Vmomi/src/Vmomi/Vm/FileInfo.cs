/*
 * Holds four file locations for a virtual machine as plain strings, each read and written through
 * a property with no checks. Every field starts as null, so an unset location reads null. A caller
 * creates an instance with NewInstance and sets only the paths it needs.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class FileInfo : DynamicData {
      
      ///Factory method for constructing a new FileInfo object
      ///@return {Vmomi.Vm.FileInfo} A new FileInfo object
      
      public static FileInfo NewInstance() {
         return (FileInfo) New(typeof(Vmomi.Vm.FileInfo));
      }

      /// <summary>
      /// The setter stores the string exactly as given; neither this setter nor the other three
      /// enforce any path format or non-empty rule.
      /// </summary>
      [FilteredAs("vmPathName")] [Optional]
      public string VmPathName {
         set {
            mVmPathName = value;
         }
         get {
            return mVmPathName;
         }
      }

      [FilteredAs("snapshotDirectory")] [Optional]
      public string SnapshotDirectory {
         set {
            mSnapshotDirectory = value;
         }
         get {
            return mSnapshotDirectory;
         }
      }

      [FilteredAs("suspendDirectory")] [Optional]
      public string SuspendDirectory {
         set {
            mSuspendDirectory = value;
         }
         get {
            return mSuspendDirectory;
         }
      }

      [FilteredAs("logDirectory")] [Optional]
      public string LogDirectory {
         set {
            mLogDirectory = value;
         }
         get {
            return mLogDirectory;
         }
      }

      protected string mVmPathName = null;
      protected string mSnapshotDirectory = null;
      protected string mSuspendDirectory = null;
      protected string mLogDirectory = null;
   }

}
