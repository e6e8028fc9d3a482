/*
 * Typed ArrayObject wrapper for FileInfo items. Reads cast the stored element, and Append and
 * Remove call the object overloads on base.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class FileInfoArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.FileInfo this[int index] {
         get {
            return (FileInfo) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.FileInfo item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.FileInfo item) {
         base.Remove((object) item);
      }

   }

}
