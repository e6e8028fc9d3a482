using VirtualInfrastructure; 
namespace Wellemex.Vm {
   /// <summary>
   /// Typed list of DatastoreOption. The indexer casts each element it returns.
   /// </summary>
   public class DatastoreOptionArray : VirtualInfrastructure.ArrayObject {
      
      public Wellemex.Vm.DatastoreOption this[int index] {
         get {
            return (DatastoreOption) GetElement(index);
         }
      }

      
      public void Append(Wellemex.Vm.DatastoreOption item) {
         // The object cast is needed to reach ArrayObject.Append instead of this method.
         base.Append((object) item);
      }

      
      public void Remove(Wellemex.Vm.DatastoreOption item) {
         base.Remove((object) item);
      }

   }

}
