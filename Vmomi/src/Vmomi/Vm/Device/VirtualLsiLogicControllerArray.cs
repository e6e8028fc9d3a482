/*
 * Typed ArrayObject wrapper for VirtualLsiLogicController items.
 */
using VirtualInfrastructure;

namespace Vmomi.Vm.Device {
    public class VirtualLsiLogicControllerArray : ArrayObject {
        public VirtualLsiLogicController this[int index] {
            get {
                // The cast throws InvalidCastException for an element of another type; a null
                // element comes back as null.
                return (VirtualLsiLogicController)GetElement(index);
            }
        }
        public void Append(VirtualLsiLogicController item) {
            base.Append(item);
        }
        public void Remove(VirtualLsiLogicController item) {
            base.Remove(item);
        }
    }
}
