/*
 * Typed list of RawDiskNotSupported faults; reads cast stored elements back, and writes pass the
 * typed item to ArrayObject's Append and Remove.
 */
namespace Vmomi.Fault {
   public class RawDiskNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public RawDiskNotSupported this[int index] {
         get {
            return (RawDiskNotSupported) GetElement(index);
         }
      }

      public void Append(RawDiskNotSupported item) {
         base.Append(item);
      }

      public void Remove(RawDiskNotSupported item) {
         base.Remove(item);
      }
   }
}
