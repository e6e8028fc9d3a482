/*
 * Typed ArrayObject wrapper for VirtualLsiLogicControllerOption items.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualLsiLogicControllerOptionArray : ArrayObject {
        public VirtualLsiLogicControllerOption this[int index] {
            get {
                // The base element is cast here, throwing InvalidCastException if it has another
                // type.
                return (VirtualLsiLogicControllerOption)GetElement(index);
            }
        }
        /// <summary>
        /// The typed parameter keeps callers of this class to this option type.
        /// </summary>
        public void Append(VirtualLsiLogicControllerOption item) {
            base.Append(item);
        }
        public void Remove(VirtualLsiLogicControllerOption item) {
            base.Remove(item);
        }
    }
}
