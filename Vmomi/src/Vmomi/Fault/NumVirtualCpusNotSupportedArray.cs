/*
 * Typed list of NumVirtualCpusNotSupported faults; the indexer casts GetElement's result, and
 * Append and Remove hand the item unchanged to ArrayObject.
 */
namespace Vmomi.Fault {
   public class NumVirtualCpusNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public NumVirtualCpusNotSupported this[int index] {
         get {
            return (NumVirtualCpusNotSupported) GetElement(index);
         }
      }

      public void Append(NumVirtualCpusNotSupported item) {
         base.Append(item);
      }

      public void Remove(NumVirtualCpusNotSupported item) {
         base.Remove(item);
      }
   }
}
