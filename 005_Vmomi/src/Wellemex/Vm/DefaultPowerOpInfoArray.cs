using VirtualInfrastructure; 
namespace Wellemex.Vm {
   /// <summary>
   /// Typed list of DefaultPowerOpInfo. Elements are cast on read through the indexer.
   /// </summary>
   public class DefaultPowerOpInfoArray : VirtualInfrastructure.ArrayObject {
      
      public Wellemex.Vm.DefaultPowerOpInfo this[int index] {
         get {
            return (DefaultPowerOpInfo) GetElement(index);
         }
      }

      
      public void Append(Wellemex.Vm.DefaultPowerOpInfo item) {
         // Casting to object targets ArrayObject.Append instead of this overload.
         base.Append((object) item);
      }

      
      public void Remove(Wellemex.Vm.DefaultPowerOpInfo item) {
         base.Remove((object) item);
      }

   }

}
