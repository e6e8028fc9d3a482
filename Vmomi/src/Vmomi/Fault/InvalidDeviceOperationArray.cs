/*
 * Typed ArrayObject wrapper for InvalidDeviceOperation faults.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class InvalidDeviceOperationArray : ArrayObject {
        public InvalidDeviceOperation this[int index] {
            get {
                // The result of GetElement is cast to InvalidDeviceOperation, which throws
                // InvalidCastException on a mismatched element.
                return (InvalidDeviceOperation)GetElement(index);
            }
        }
        public void Append(InvalidDeviceOperation item) {
            base.Append(item);
        }
        public void Remove(InvalidDeviceOperation item) {
            base.Remove(item);
        }
    }
}
