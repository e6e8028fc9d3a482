/*
 * Typed ArrayObject wrapper for PhysCompatRDMNotSupported faults, with indexed reads and typed
 * Append and Remove.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class PhysCompatRDMNotSupportedArray : ArrayObject {
        public PhysCompatRDMNotSupported this[int index] {
            get {
                // A mismatched stored element makes this cast throw InvalidCastException.
                return (PhysCompatRDMNotSupported)GetElement(index);
            }
        }
        public void Append(PhysCompatRDMNotSupported item) {
            base.Append(item);
        }
        public void Remove(PhysCompatRDMNotSupported item) {
            base.Remove(item);
        }
    }
}
