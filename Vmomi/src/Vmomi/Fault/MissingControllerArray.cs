/*
 * Typed list of MissingController faults over ArrayObject; the indexer casts whatever GetElement
 * returns and throws on an element of another type.
 */
namespace Vmomi.Fault {
   public class MissingControllerArray : VirtualInfrastructure.ArrayObject {
      public MissingController this[int index] {
         get {
            return (MissingController) GetElement(index);
         }
      }

      public void Append(MissingController item) {
         base.Append(item);
      }

      public void Remove(MissingController item) {
         base.Remove(item);
      }
   }
}
