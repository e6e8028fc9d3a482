/*
 * Common base for FixedName, PrefixNameGenerator, CustomNameGenerator, VirtualMachineNameGenerator
 * and UnknownNameGenerator; it adds no fields.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class NameGenerator : DynamicData
   {
      public static NameGenerator NewInstance()
      {
         return (NameGenerator)DataObject.New(typeof(NameGenerator));
      }
   }
}
