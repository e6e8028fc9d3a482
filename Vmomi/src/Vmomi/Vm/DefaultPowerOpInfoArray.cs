/*
 * Typed ArrayObject wrapper for DefaultPowerOpInfo items. The indexer casts each stored element
 * back, and Append and Remove forward to the base object overloads.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class DefaultPowerOpInfoArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.DefaultPowerOpInfo this[int index] {
         get {
            return (DefaultPowerOpInfo) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.DefaultPowerOpInfo item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.DefaultPowerOpInfo item) {
         base.Remove((object) item);
      }

   }

}
