/*
 * Typed ArrayObject wrapper: the indexer casts to LocalFileSystemVolume, and Append and Remove
 * accept only that subtype, not a plain FileSystemVolume.
 */
using VirtualInfrastructure;

namespace Vmomi.Host {
    public class LocalFileSystemVolumeArray : ArrayObject {
        public LocalFileSystemVolume this[int index] { get { return (LocalFileSystemVolume)GetElement(index); } }
        public void Append(LocalFileSystemVolume item) { base.Append(item); }
        public void Remove(LocalFileSystemVolume item) { base.Remove(item); }
    }
}
