/*
 * Typed list of Trigger values; the indexer returns subclass instances typed as Trigger.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class TriggerArray : ArrayObject {
      new public Trigger this[int index] {
         get {return (Trigger) GetElement(index);}
      }
      public void Append(Trigger item) {
         base.Append(item);
      }
      public void Remove(Trigger item) {
         base.Remove(item);
      }
   }

}
