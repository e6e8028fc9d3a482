/*
 * ArrayObject with typed access to WinOptions items.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class WinOptionsArray : VirtualInfrastructure.ArrayObject
   {
      public WinOptions this[int index]
      {
         get
         {
            // A non-WinOptions element makes this cast throw InvalidCastException.
            return (WinOptions)GetElement(index);
         }
      }

      public void Append(WinOptions item)
      {
         Append((object)item);
      }

      public void Remove(WinOptions item)
      {
         Remove((object)item);
      }
   }
}
