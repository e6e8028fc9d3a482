/*
 * Typed ArrayObject for Sysprep elements.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class SysprepArray : VirtualInfrastructure.ArrayObject
   {
      public Sysprep this[int index]
      {
         get
         {
            // The cast throws InvalidCastException for a stored element of another type.
            return (Sysprep)GetElement(index);
         }
      }

      public void Append(Sysprep item)
      {
         Append((object)item);
      }

      public void Remove(Sysprep item)
      {
         Remove((object)item);
      }
   }
}
