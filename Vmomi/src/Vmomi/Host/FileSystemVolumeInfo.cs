/*
 * Declares FileSystemMountInfo, a read-only pairing of a MountInfo with a FileSystemVolume, along
 * with typed ArrayObject wrappers for FileSystemVolumeInfo and FileSystemMountInfo elements.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FileSystemVolumeInfoArray : ArrayObject
    {
        public FileSystemVolumeInfo this[int index] {get {return (FileSystemVolumeInfo)GetElement(index);}}
        public void Append(FileSystemVolumeInfo item) {base.Append(item);}
        public void Remove(FileSystemVolumeInfo item) {base.Remove(item);}
    }

    public class FileSystemMountInfo : DynamicData
    {
        public static FileSystemMountInfo NewInstance() { return (FileSystemMountInfo) DataObject.New(typeof(FileSystemMountInfo)); }

        [FilteredAs("mountInfo")]
        public MountInfo MountInfo {
            get { return mMountInfo;}
        }
        
        /// <summary>
        /// Typed as the base FileSystemVolume, so this may hold a LocalFileSystemVolume or
        /// NasVolume; callers must test the runtime type to reach Device or the remote fields.
        /// </summary>
        [FilteredAs("volume")]
        public FileSystemVolume Volume {
            get { return mVolume;}
        }
        
        protected MountInfo mMountInfo = null;
        protected FileSystemVolume mVolume = null;
    }    

    public class FileSystemMountInfoArray : ArrayObject
    {
        public FileSystemMountInfo this[int index] {get {return (FileSystemMountInfo)GetElement(index);}}
        public void Append(FileSystemMountInfo item) {base.Append(item);}
        public void Remove(FileSystemMountInfo item) {base.Remove(item);}
    }
}
