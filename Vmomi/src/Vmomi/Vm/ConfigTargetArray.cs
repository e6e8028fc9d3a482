/*
 * Typed ArrayObject wrapper for ConfigTarget. Reads cast the stored element, which throws
 * InvalidCastException for any other type, and Append and Remove call base explicitly.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class ConfigTargetArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.ConfigTarget this[int index] {
         get {
            return (ConfigTarget) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.ConfigTarget item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.ConfigTarget item) {
         base.Remove((object) item);
      }

   }

}
