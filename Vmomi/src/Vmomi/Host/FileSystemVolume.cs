/*
 * Settable data object for a volume's type, name and capacity, used as the base of
 * LocalFileSystemVolume and NasVolume, which add their own location fields.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FileSystemVolume : DynamicData
    {
        public static FileSystemVolume NewInstance() { return (FileSystemVolume) DataObject.New(typeof(FileSystemVolume)); }

        [FilteredAs("type")]
        public string Type {
            get { return mType;}
            set { mType = value; }
        }
        [FilteredAs("name")]
        public string Name {
            get { return mName;}
            set { mName = value; }
        }        
        [FilteredAs("capacity")]
        public long Capacity {
            get { return mCapacity;}
            set { mCapacity = value; }
        }
        
        protected string mType = "";
        protected string mName = "";
        /// <summary>
        /// Capacity starts at -1, so an unset volume can be told apart from one of zero size.
        /// </summary>
        protected long mCapacity = -1L;
    }
}
