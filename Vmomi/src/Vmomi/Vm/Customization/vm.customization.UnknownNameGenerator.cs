/*
 * NameGenerator subtype with no fields; NewInstance is its only member beyond the inherited ones.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class UnknownNameGenerator : NameGenerator
   {
      public static UnknownNameGenerator NewInstance()
      {
         return (UnknownNameGenerator)DataObject.New(typeof(UnknownNameGenerator));
      }
   }
}
