/*
 * Typed view over ArrayObject for CustomNameGenerator elements, with a getter-only indexer plus
 * typed Append and Remove.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class CustomNameGeneratorArray : VirtualInfrastructure.ArrayObject
   {
      public CustomNameGenerator this[int index]
      {
         get
         {
            return (CustomNameGenerator)GetElement(index);
         }
      }

      public void Append(CustomNameGenerator item)
      {
         // Casting to object binds the inherited overload; without it this method would call
         // itself until the stack overflows.
         Append((object)item);
      }

      public void Remove(CustomNameGenerator item)
      {
         Remove((object)item);
      }
   }
}
