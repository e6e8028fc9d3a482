/*
 * Typed list of InvalidPowerState faults on ArrayObject: the indexer casts each stored element
 * back, and Append and Remove pass items to the base.
 */
namespace Vmomi.Fault {
   public class InvalidPowerStateArray : VirtualInfrastructure.ArrayObject {
      public InvalidPowerState this[int index] {
         get {
            return (InvalidPowerState) GetElement(index);
         }
      }

      public void Append(InvalidPowerState item) {
         base.Append(item);
      }

      public void Remove(InvalidPowerState item) {
         base.Remove(item);
      }
   }
}
