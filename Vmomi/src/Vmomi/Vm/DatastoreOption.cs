/*
 * Lists file-system volume kinds through a get-only UnsupportedVolumes array, which starts as
 * null. Each entry is a nested FileSystemVolumeOption holding a Type value and an optional major
 * version; both are get-only and null until filled. The nested FileSystemVolumeOptionArray gives
 * typed access to those entries.
 */
using System;
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class DatastoreOption : DynamicData {
      
      ///Factory method for constructing a new DatastoreOption object
      ///@return {Vmomi.Vm.DatastoreOption} A new DatastoreOption object
      
      public static DatastoreOption NewInstance() {
         return (DatastoreOption) New(typeof(Vmomi.Vm.DatastoreOption));
      }

      [FilteredAs("unsupportedVolumes")] [Optional]
      public Vmomi.Vm.DatastoreOption.FileSystemVolumeOptionArray UnsupportedVolumes {
         get {
            return mUnsupportedVolumes;
         }
      }

      protected Vmomi.Vm.DatastoreOption.FileSystemVolumeOptionArray mUnsupportedVolumes = null;
      public class FileSystemVolumeOption : DynamicData {
         
         ///Factory method for constructing a new FileSystemVolumeOption object
         ///@return {Vmomi.Vm.DatastoreOption.FileSystemVolumeOption} A new FileSystemVolumeOption object
         
         public static Vmomi.Vm.DatastoreOption.FileSystemVolumeOption NewInstance() {
            return (Vmomi.Vm.DatastoreOption.FileSystemVolumeOption) New(typeof(Vmomi.Vm.DatastoreOption.FileSystemVolumeOption));
         }

         /// <summary>
         /// FileSystemType carries no Optional marker, unlike MajorVersion, yet its field still
         /// starts as null.
         /// </summary>
         [FilteredAs("fileSystemType")]
         public Type FileSystemType {
            get {
               return mFileSystemType;
            }
         }

         /// <summary>
         /// MajorVersion is an IntOptional, so an absent version reads null instead of a number.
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
         public Vmomi.Vm.DatastoreOption.FileSystemVolumeOption this[int index] {
            get {
               return (FileSystemVolumeOption) GetElement(index);
            }
         }
         public void Append(Vmomi.Vm.DatastoreOption.FileSystemVolumeOption item) {
            // Casting to object binds the call to the inherited overload; without the cast, this
            // method would call itself.
            Append((object) item);
         }

         public void Remove(Vmomi.Vm.DatastoreOption.FileSystemVolumeOption item) {
            // Uses the same object cast as Append.
            Remove((object) item);
         }

      }

   }

}
