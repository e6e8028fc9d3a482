/*
 * NameGenerator subtype with no data of its own; its type alone tells readers which generator was
 * chosen.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class VirtualMachineNameGenerator : NameGenerator
   {
      public static VirtualMachineNameGenerator NewInstance()
      {
         return (VirtualMachineNameGenerator)DataObject.New(typeof(VirtualMachineNameGenerator));
      }
   }
}
