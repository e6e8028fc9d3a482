/*
 * Typed ArrayObject wrapper for DatastoreOption items. The indexer casts the element returned by
 * GetElement, and Append and Remove reach the object overloads through base.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class DatastoreOptionArray : VirtualInfrastructure.ArrayObject {
      
      public Vmomi.Vm.DatastoreOption this[int index] {
         get {
            return (DatastoreOption) GetElement(index);
         }
      }

      
      public void Append(Vmomi.Vm.DatastoreOption item) {
         base.Append((object) item);
      }

      
      public void Remove(Vmomi.Vm.DatastoreOption item) {
         base.Remove((object) item);
      }

   }

}
