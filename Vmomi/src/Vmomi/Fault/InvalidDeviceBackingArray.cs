/*
 * Typed ArrayObject wrapper holding InvalidDeviceBacking faults.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class InvalidDeviceBackingArray : ArrayObject {
        public InvalidDeviceBacking this[int index] {
            get {
                return (InvalidDeviceBacking)GetElement(index);
            }
        }
        public void Append(InvalidDeviceBacking item) {
            base.Append(item);
        }
        /// <summary>
        /// Removal is done by ArrayObject; the typed parameter only narrows what callers of this
        /// class can pass.
        /// </summary>
        public void Remove(InvalidDeviceBacking item) {
            base.Remove(item);
        }
    }
}
