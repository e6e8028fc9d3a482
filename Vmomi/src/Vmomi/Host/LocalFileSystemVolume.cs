/*
 * Adds a settable Device to FileSystemVolume, and nests Specification, a separate settable
 * DynamicData with its own device and local path, plus a typed SpecificationArray.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class LocalFileSystemVolume : FileSystemVolume
    {
        public static LocalFileSystemVolume NewInstance() { return (LocalFileSystemVolume) DataObject.New(typeof(LocalFileSystemVolume)); }

        [FilteredAs("device")]
        public string Device {
            get { return mDevice;}
            set { mDevice = value; }
        }        
        
        protected string mDevice = "";

        /// <summary>
        /// Derives from DynamicData, not FileSystemVolume, so it carries no type, name or capacity
        /// and cannot be stored in a FileSystemVolumeArray.
        /// </summary>
        public class Specification : DynamicData
        {
            public static Specification NewInstance() { return (Specification) DataObject.New(typeof(Specification)); }

            [FilteredAs("device")]
            public string Device {
                get { return mDevice;}
                set { mDevice = value; }
            }        
            [FilteredAs("localPath")]
            public string LocalPath {
                get { return mLocalPath;}
                set { mLocalPath = value; }
            }        
            
            /// <summary>
            /// Separate from the outer class's mDevice; setting one does not change the other.
            /// </summary>
            protected string mDevice = "";
            protected string mLocalPath = "";
        }

        public class SpecificationArray : ArrayObject
        {
            public Specification this[int index] { get { return (Specification)GetElement(index); } }
            public void Append(Specification item) { base.Append(item);}
            public void Remove(Specification item) { base.Remove(item); }
        }
    }
}
