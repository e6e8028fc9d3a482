/*
 * Typed ArrayObject wrapper for FileLayout items. The indexer casts each element on read, and
 * Append and Remove forward to the object overloads on base.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class FileLayoutArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.FileLayout this[int index] {
         get {
            return (FileLayout) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.FileLayout item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.FileLayout item) {
         base.Remove((object) item);
      }

   }

}
