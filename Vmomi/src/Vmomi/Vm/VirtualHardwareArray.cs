/*
 * Typed ArrayObject for VirtualHardware values.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm
{
   public class VirtualHardwareArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualHardware this[int index]
      {
         get
         {
            return (VirtualHardware)GetElement(index);
         }
      }

      public void Append(VirtualHardware item)
      {
         // Casting to object selects the inherited Append and avoids self-recursion.
         Append((object)item);
      }

      public void Remove(VirtualHardware item)
      {
         Remove((object)item);
      }
   }
}
