/*
 * ArrayObject of UserData items with typed access.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class UserDataArray : VirtualInfrastructure.ArrayObject
   {
      public UserData this[int index]
      {
         get
         {
            // Throws InvalidCastException when the element is not a UserData.
            return (UserData)GetElement(index);
         }
      }

      public void Append(UserData item)
      {
         Append((object)item);
      }

      public void Remove(UserData item)
      {
         Remove((object)item);
      }
   }
}
