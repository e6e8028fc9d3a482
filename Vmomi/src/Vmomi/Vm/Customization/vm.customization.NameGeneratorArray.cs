/*
 * Holds NameGenerator elements, which may be any of its subtypes, in an ArrayObject.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class NameGeneratorArray : VirtualInfrastructure.ArrayObject
   {
      public NameGenerator this[int index]
      {
         get
         {
            // Yields the element as a NameGenerator; callers cast further to FixedName or another
            // subtype.
            return (NameGenerator)GetElement(index);
         }
      }

      public void Append(NameGenerator item)
      {
         Append((object)item);
      }

      public void Remove(NameGenerator item)
      {
         Remove((object)item);
      }
   }
}
