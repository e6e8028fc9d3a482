/*
 * ArrayObject of Password items with a typed indexer, Append and Remove.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class PasswordArray : VirtualInfrastructure.ArrayObject
   {
      public Password this[int index]
      {
         get
         {
            // Throws InvalidCastException if the element is not a Password.
            return (Password)GetElement(index);
         }
      }

      public void Append(Password item)
      {
         Append((object)item);
      }

      public void Remove(Password item)
      {
         Remove((object)item);
      }
   }
}
