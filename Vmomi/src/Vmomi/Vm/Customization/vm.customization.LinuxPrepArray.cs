/*
 * ArrayObject with typed access to LinuxPrep elements.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LinuxPrepArray : VirtualInfrastructure.ArrayObject
   {
      public LinuxPrep this[int index]
      {
         get
         {
            // A stored element that is not a LinuxPrep makes this cast throw InvalidCastException.
            return (LinuxPrep)GetElement(index);
         }
      }

      public void Append(LinuxPrep item)
      {
         Append((object)item);
      }

      public void Remove(LinuxPrep item)
      {
         Remove((object)item);
      }
   }
}
