/*
 * ArrayObject specialised for VirtualHardwareOption values, with a read-only indexer.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm
{
   public class VirtualHardwareOptionArray : VirtualInfrastructure.ArrayObject
   {
      public VirtualHardwareOption this[int index]
      {
         get
         {
            return (VirtualHardwareOption)GetElement(index);
         }
      }

      public void Append(VirtualHardwareOption item)
      {
         Append((object)item);
      }

      public void Remove(VirtualHardwareOption item)
      {
         // The object cast routes to the inherited Remove; without it this overload would call
         // itself forever.
         Remove((object)item);
      }
   }
}
