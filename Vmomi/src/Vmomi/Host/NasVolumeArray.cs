/*
 * Typed ArrayObject wrapper whose indexer casts elements to NasVolume and whose Append and Remove
 * take NasVolume.
 */
using VirtualInfrastructure;

namespace Vmomi.Host {
    public class NasVolumeArray : ArrayObject {
        public NasVolume this[int index] { get { return (NasVolume)GetElement(index); } }
        public void Append(NasVolume item) {base.Append(item); }
        public void Remove(NasVolume item) { base.Remove(item); }
    }
}
