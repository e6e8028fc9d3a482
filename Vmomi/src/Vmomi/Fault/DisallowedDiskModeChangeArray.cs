/*
 * Typed ArrayObject wrapper for DisallowedDiskModeChange faults; the elements are stored in the
 * base class.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class DisallowedDiskModeChangeArray : ArrayObject {
        public DisallowedDiskModeChange this[int index] {
            get {
                return (DisallowedDiskModeChange)GetElement(index);
            }
        }
        /// <summary>
        /// Accepts only this fault type, then stores it through the base Append.
        /// </summary>
        public void Append(DisallowedDiskModeChange item) {
            base.Append(item);
        }
        public void Remove(DisallowedDiskModeChange item) {
            base.Remove(item);
        }
    }
}
