/*
 * Typed list of NotEnoughCpus faults; because NotEnoughLogicalCpus derives from NotEnoughCpus,
 * Append here also accepts that subtype.
 */
namespace Vmomi.Fault {
   public class NotEnoughCpusArray : VirtualInfrastructure.ArrayObject {
      public NotEnoughCpus this[int index] {
         get {
            return (NotEnoughCpus) GetElement(index);
         }
      }

      public void Append(NotEnoughCpus item) {
         base.Append(item);
      }

      public void Remove(NotEnoughCpus item) {
         base.Remove(item);
      }
   }
}
