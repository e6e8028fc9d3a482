/*
 * Typed list of Target values; the indexer returns subclass instances typed as Target.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class TargetArray : ArrayObject {
      new public Target this[int index] {
         get {return (Target) GetElement(index);}
      }
      public void Append(Target item) {
         base.Append(item);
      }
      public void Remove(Target item) {
         base.Remove(item);
      }
   }

}
