/*
 * Typed wrapper over ArrayObject holding CpuCompatibilityUnknown faults.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class CpuCompatibilityUnknownArray : ArrayObject {
        public CpuCompatibilityUnknown this[int index] {
            get {
                // The cast throws InvalidCastException if the stored element is some other type; a
                // null element is returned as null.
                return (CpuCompatibilityUnknown)GetElement(index);
            }
        }
        public void Append(CpuCompatibilityUnknown item) {
            base.Append(item);
        }
        public void Remove(CpuCompatibilityUnknown item) {
            base.Remove(item);
        }
    }
}
