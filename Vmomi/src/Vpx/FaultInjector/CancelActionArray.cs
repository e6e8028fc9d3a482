/*
 * Typed list of CancelAction values; if an element of another type is read through the indexer, it
 * throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class CancelActionArray : ArrayObject {
      new public CancelAction this[int index] {
         get {return (CancelAction) GetElement(index);}
      }
      public void Append(CancelAction item) {
         base.Append(item);
      }
      public void Remove(CancelAction item) {
         base.Remove(item);
      }
   }

}
