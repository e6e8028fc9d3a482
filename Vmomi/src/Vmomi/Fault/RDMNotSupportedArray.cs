/*
 * Typed list of RDMNotSupported faults over ArrayObject; the indexer throws when a stored element
 * is some other DeviceNotSupported subtype.
 */
namespace Vmomi.Fault {
   public class RDMNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public RDMNotSupported this[int index] {
         get {
            return (RDMNotSupported) GetElement(index);
         }
      }

      public void Append(RDMNotSupported item) {
         base.Append(item);
      }

      public void Remove(RDMNotSupported item) {
         base.Remove(item);
      }
   }
}
