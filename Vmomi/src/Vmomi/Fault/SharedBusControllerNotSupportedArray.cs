/*
 * Typed list of SharedBusControllerNotSupported faults over ArrayObject; the indexer casts stored
 * elements back, and Append and Remove forward typed items to the base.
 */
namespace Vmomi.Fault {
   public class SharedBusControllerNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public SharedBusControllerNotSupported this[int index] {
         get {
            return (SharedBusControllerNotSupported) GetElement(index);
         }
      }

      public void Append(SharedBusControllerNotSupported item) {
         base.Append(item);
      }

      public void Remove(SharedBusControllerNotSupported item) {
         base.Remove(item);
      }
   }
}
