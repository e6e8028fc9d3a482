/*
 * Typed ArrayObject wrapper whose indexer casts to FileSystemVolume; subtype instances such as
 * NasVolume can also be appended.
 */
using VirtualInfrastructure;

namespace Vmomi.Host {
    public class FileSystemVolumeArray : ArrayObject {
        public FileSystemVolume this[int index] { get { return (FileSystemVolume)GetElement(index); } }
        public void Append(FileSystemVolume item) {base.Append(item); }
        public void Remove(FileSystemVolume item) { base.Remove(item); }
    }
}
