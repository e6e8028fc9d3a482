using System;
using VirtualInfrastructure; 
namespace Wellemex.Vm {
   /// <summary>
   /// Describes datastore support by listing the volumes that are not supported. A null list means
   /// none were reported.
   /// </summary>
   public class DatastoreOption : DynamicData {
      
      ///Factory method for constructing a new DatastoreOption object
      ///@return {Wellemex.Vm.DatastoreOption} A new DatastoreOption object
      
      public static DatastoreOption NewInstance() {
         return (DatastoreOption) New(typeof(Wellemex.Vm.DatastoreOption));
      }

      [FilteredAs("unsupportedVolumes")] [Optional]
      public Wellemex.Vm.DatastoreOption.FileSystemVolumeOptionArray UnsupportedVolumes {
         get {
            return mUnsupportedVolumes;
         }
      }

      protected Wellemex.Vm.DatastoreOption.FileSystemVolumeOptionArray mUnsupportedVolumes = null;
      /// <summary>
      /// One unsupported volume kind, given as a file system type plus an optional major version.
      /// </summary>
      public class FileSystemVolumeOption : DynamicData {
         
         ///Factory method for constructing a new FileSystemVolumeOption object
         ///@return {Wellemex.Vm.DatastoreOption.FileSystemVolumeOption} A new FileSystemVolumeOption object
         
         public static Wellemex.Vm.DatastoreOption.FileSystemVolumeOption NewInstance() {
            return (Wellemex.Vm.DatastoreOption.FileSystemVolumeOption) New(typeof(Wellemex.Vm.DatastoreOption.FileSystemVolumeOption));
         }

         /// <summary>
         /// This is System.Type, brought in by using System, not a file system type enum. It is
         /// required (not Optional), yet it starts as null until filled.
         /// </summary>
         [FilteredAs("fileSystemType")]
         public Type FileSystemType {
            get {
               return mFileSystemType;
            }
         }

         /// <summary>
         /// When MajorVersion is null, the entry applies without a version qualifier from this
         /// data.
         /// </summary>
         [FilteredAs("majorVersion")] [Optional]
         public IntOptional MajorVersion {
            get {
               return mMajorVersion;
            }
         }

         protected Type mFileSystemType = null;
         protected VirtualInfrastructure.IntOptional mMajorVersion = null;
      }

      public class FileSystemVolumeOptionArray : VirtualInfrastructure.ArrayObject {
         public Wellemex.Vm.DatastoreOption.FileSystemVolumeOption this[int index] {
            get {
               return (FileSystemVolumeOption) GetElement(index);
            }
         }
         public void Append(Wellemex.Vm.DatastoreOption.FileSystemVolumeOption item) {
            // The object cast calls the inherited overload, so this does not recurse.
            Append((object) item);
         }

         public void Remove(Wellemex.Vm.DatastoreOption.FileSystemVolumeOption item) {
            Remove((object) item);
         }

      }

   }

}
