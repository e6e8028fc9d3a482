/*
 * Typed list of Action values over ArrayObject; the indexer casts each element, so subclass
 * instances come back typed as Action.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class ActionArray : ArrayObject {
      new public Action this[int index] {
         get {return (Action) GetElement(index);}
      }
      public void Append(Action item) {
         base.Append(item);
      }
      public void Remove(Action item) {
         base.Remove(item);
      }
   }

}
