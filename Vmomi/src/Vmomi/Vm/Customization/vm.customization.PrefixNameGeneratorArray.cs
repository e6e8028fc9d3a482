/*
 * Typed ArrayObject for PrefixNameGenerator values; the indexer has no setter.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class PrefixNameGeneratorArray : VirtualInfrastructure.ArrayObject
   {
      public PrefixNameGenerator this[int index]
      {
         get
         {
            return (PrefixNameGenerator)GetElement(index);
         }
      }

      public void Append(PrefixNameGenerator item)
      {
         // Without the object cast, overload resolution would pick this method again and recurse
         // without end.
         Append((object)item);
      }

      public void Remove(PrefixNameGenerator item)
      {
         Remove((object)item);
      }
   }
}
