/*
 * Typed list of NotEnoughLogicalCpus faults; the indexer casts each element back and throws if one
 * is a plain NotEnoughCpus.
 */
namespace Vmomi.Fault {
   public class NotEnoughLogicalCpusArray : VirtualInfrastructure.ArrayObject {
      public NotEnoughLogicalCpus this[int index] {
         get {
            return (NotEnoughLogicalCpus) GetElement(index);
         }
      }

      public void Append(NotEnoughLogicalCpus item) {
         base.Append(item);
      }

      public void Remove(NotEnoughLogicalCpus item) {
         base.Remove(item);
      }
   }
}
