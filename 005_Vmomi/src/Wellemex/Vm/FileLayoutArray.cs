using VirtualInfrastructure; 
namespace Wellemex.Vm {
   /// <summary>
   /// Typed list of FileLayout. Each element is cast on read through the indexer.
   /// </summary>
   public class FileLayoutArray : VirtualInfrastructure.ArrayObject {
      
      public Wellemex.Vm.FileLayout this[int index] {
         get {
            return (FileLayout) GetElement(index);
         }
      }

      
      public void Append(Wellemex.Vm.FileLayout item) {
         // Casting to object routes the call to ArrayObject.Append.
         base.Append((object) item);
      }

      
      public void Remove(Wellemex.Vm.FileLayout item) {
         base.Remove((object) item);
      }

   }

}
