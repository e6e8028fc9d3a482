/*
 * Typed ArrayObject wrapper for VirtualBusLogicControllerOption items.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualBusLogicControllerOptionArray : ArrayObject {
        public VirtualBusLogicControllerOption this[int index] {
            get {
                // Casts the base element; any element of another type throws InvalidCastException.
                return (VirtualBusLogicControllerOption)GetElement(index);
            }
        }
        /// <summary>
        /// Only this option type can be appended through this method.
        /// </summary>
        public void Append(VirtualBusLogicControllerOption item) {
            base.Append(item);
        }
        public void Remove(VirtualBusLogicControllerOption item) {
            base.Remove(item);
        }
    }
}
