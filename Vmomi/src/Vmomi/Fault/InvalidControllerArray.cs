/*
 * Typed ArrayObject wrapper for InvalidController faults.
 */
using VirtualInfrastructure;

namespace Vmomi.Fault {
    public class InvalidControllerArray : ArrayObject {
        public InvalidController this[int index] {
            get {
                // A null element is returned as null; an element of another type makes the cast
                // throw.
                return (InvalidController)GetElement(index);
            }
        }
        public void Append(InvalidController item) {
            base.Append(item);
        }
        public void Remove(InvalidController item) {
            base.Remove(item);
        }
    }
}
