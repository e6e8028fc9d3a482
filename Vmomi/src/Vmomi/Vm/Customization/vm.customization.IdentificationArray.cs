/*
 * ArrayObject subclass for Identification items, with a typed read-only indexer, Append and
 * Remove.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class IdentificationArray : VirtualInfrastructure.ArrayObject
   {
      public Identification this[int index]
      {
         get
         {
            // An element of any other type makes this cast throw InvalidCastException.
            return (Identification)GetElement(index);
         }
      }

      public void Append(Identification item)
      {
         Append((object)item);
      }

      public void Remove(Identification item)
      {
         Remove((object)item);
      }
   }
}
