/*
 * Keeps FixedName items in an ArrayObject, casting on the way in and on the way out.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class FixedNameArray : VirtualInfrastructure.ArrayObject
   {
      public FixedName this[int index]
      {
         get
         {
            // Throws InvalidCastException if the stored element is not a FixedName.
            return (FixedName)GetElement(index);
         }
      }

      public void Append(FixedName item)
      {
         Append((object)item);
      }

      public void Remove(FixedName item)
      {
         Remove((object)item);
      }
   }
}
