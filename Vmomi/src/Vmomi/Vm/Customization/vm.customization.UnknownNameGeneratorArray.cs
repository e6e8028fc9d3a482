/*
 * Typed ArrayObject for UnknownNameGenerator values, read through a getter-only indexer.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class UnknownNameGeneratorArray : VirtualInfrastructure.ArrayObject
   {
      public UnknownNameGenerator this[int index]
      {
         get
         {
            return (UnknownNameGenerator)GetElement(index);
         }
      }

      public void Append(UnknownNameGenerator item)
      {
         Append((object)item);
      }

      public void Remove(UnknownNameGenerator item)
      {
         // Casting to object selects the inherited Remove; calling Remove(item) unchanged would
         // recurse.
         Remove((object)item);
      }
   }
}
