/*
 * Typed wrapper over ArrayObject for DeviceNotFound faults, read by index.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class DeviceNotFoundArray : ArrayObject {
        public DeviceNotFound this[int index] {
            get {
                // Casting fails with InvalidCastException when the stored element is another type.
                return (DeviceNotFound)GetElement(index);
            }
        }
        public void Append(DeviceNotFound item) {
            base.Append(item);
        }
        public void Remove(DeviceNotFound item) {
            base.Remove(item);
        }
    }
}
