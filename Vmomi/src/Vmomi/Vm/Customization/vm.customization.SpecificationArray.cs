/*
 * ArrayObject specialised for Specification elements.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class SpecificationArray : VirtualInfrastructure.ArrayObject
   {
      public Specification this[int index]
      {
         get
         {
            return (Specification)GetElement(index);
         }
      }

      public void Append(Specification item)
      {
         Append((object)item);
      }

      public void Remove(Specification item)
      {
         // Casting to object routes the call to the inherited Remove, avoiding recursion into this
         // overload.
         Remove((object)item);
      }
   }
}
