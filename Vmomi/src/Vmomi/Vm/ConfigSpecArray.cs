/*
 * Gives typed access to an ArrayObject of ConfigSpec items. The indexer casts each stored element
 * back to ConfigSpec, and Append and Remove forward to the object overloads on base.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class ConfigSpecArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.ConfigSpec this[int index] {
         get {
            return (ConfigSpec) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.ConfigSpec item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.ConfigSpec item) {
         base.Remove((object) item);
      }

   }

}
