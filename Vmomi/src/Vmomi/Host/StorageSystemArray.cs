/*
 * Typed ArrayObject wrapper holding StorageSystem managed objects.
 */
using VirtualInfrastructure;

namespace Vmomi.Host {
    public class StorageSystemArray : ArrayObject {
        public StorageSystem this[int index] {
            get {
                // The cast throws InvalidCastException if a stored element is not a StorageSystem.
                return (StorageSystem)GetElement(index);
            }
        }
        public void Append(StorageSystem item) {
            base.Append(item);
        }
        public void Remove(StorageSystem item) {
            base.Remove(item);
        }
    }
}
