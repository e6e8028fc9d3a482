/*
 * Typed list of Fault values, the type GetFaults casts its result to; the indexer casts each
 * element.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class FaultArray : ArrayObject {
      new public Fault this[int index] {
         get {return (Fault) GetElement(index);}
      }
      public void Append(Fault item) {
         base.Append(item);
      }
      public void Remove(Fault item) {
         base.Remove(item);
      }
   }

}
