/*
 * Typed ArrayObject wrapper for ConsolePreferences items. The indexer casts each element on read,
 * and Append and Remove go through base so they never re-enter these typed overloads.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class ConsolePreferencesArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.ConsolePreferences this[int index] {
         get {
            return (ConsolePreferences) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.ConsolePreferences item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.ConsolePreferences item) {
         base.Remove((object) item);
      }

   }

}
