/*
 * Extends FileSystemVolume with a settable remote host and path, and nests Specification, a
 * settable DynamicData holding remote host, remote path, local path and access mode, plus a typed
 * SpecificationArray.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class NasVolume : FileSystemVolume
    {
        public static NasVolume NewInstance() { return (NasVolume) DataObject.New(typeof(NasVolume)); }

        [FilteredAs("remoteHost")]
        public string RemoteHost {
            get { return mRemoteHost;}
            set { mRemoteHost = value; }
        }
        [FilteredAs("remotePath")]
        public string RemotePath {
            get { return mRemotePath;}
            set { mRemotePath = value; }
        }
        
        protected string mRemoteHost = "";
        protected string mRemotePath = "";

        /// <summary>
        /// Not a FileSystemVolume subtype, so it has no type, name or capacity; it is also distinct
        /// from LocalFileSystemVolume.Specification despite the shared name, so qualify it as
        /// NasVolume.Specification.
        /// </summary>
        public class Specification : DynamicData
        {
            public static Specification NewInstance() { return (Specification) DataObject.New(typeof(Specification)); }
            
            [FilteredAs("remoteHost")]
            public string RemoteHost {
                get { return mRemoteHost;}
                set { mRemoteHost = value; }
            }
            [FilteredAs("remotePath")]
            public string RemotePath {
                get { return mRemotePath;}
                set { mRemotePath = value; }
            }
            [FilteredAs("localPath")]
            public string LocalPath {
                get { return mLocalPath;}
                set { mLocalPath = value; }
            }
            /// <summary>
            /// AccessMode is a free string with no check here; any value, including the empty
            /// default, is stored as given.
            /// </summary>
            [FilteredAs("accessMode")]
            public string AccessMode {
                get { return mAccessMode;}
                set { mAccessMode = value; }
            }
            
            /// <summary>
            /// All four start empty rather than null, so unset fields read back as empty strings.
            /// </summary>
            protected string mRemoteHost = "";
            protected string mRemotePath = "";
            protected string mLocalPath = "";
            protected string mAccessMode = "";
        }

        public class SpecificationArray : ArrayObject
        {
            public Specification this[int index] { get { return (Specification)GetElement(index); } }
            public void Append(Specification item) { base.Append(item);}
            public void Remove(Specification item) { base.Remove(item); }
        }
    }
}
