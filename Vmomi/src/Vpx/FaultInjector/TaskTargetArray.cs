/*
 * Typed list of TaskTarget values; if an element of another type is read through the indexer, it
 * throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class TaskTargetArray : ArrayObject {
      new public TaskTarget this[int index] {
         get {return (TaskTarget) GetElement(index);}
      }
      public void Append(TaskTarget item) {
         base.Append(item);
      }
      public void Remove(TaskTarget item) {
         base.Remove(item);
      }
   }

}
