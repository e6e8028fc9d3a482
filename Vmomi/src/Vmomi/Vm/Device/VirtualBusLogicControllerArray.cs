/*
 * Typed ArrayObject wrapper for VirtualBusLogicController items.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualBusLogicControllerArray : ArrayObject {
        public VirtualBusLogicController this[int index] {
            get {
                // Casts the base element; an element of another type throws InvalidCastException,
                // and null is returned as is.
                return (VirtualBusLogicController)GetElement(index);
            }
        }
        public void Append(VirtualBusLogicController item) {
            base.Append(item);
        }
        public void Remove(VirtualBusLogicController item) {
            base.Remove(item);
        }
    }
}
