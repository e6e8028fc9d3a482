/*
 * Typed list of ProgressTrigger values; if an element of another type is read through the indexer,
 * it throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class ProgressTriggerArray : ArrayObject {
      new public ProgressTrigger this[int index] {
         get {return (ProgressTrigger) GetElement(index);}
      }
      public void Append(ProgressTrigger item) {
         base.Append(item);
      }
      public void Remove(ProgressTrigger item) {
         base.Remove(item);
      }
   }

}
