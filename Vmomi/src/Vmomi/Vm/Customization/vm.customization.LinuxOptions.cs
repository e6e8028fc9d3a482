/*
 * Options subtype with no fields of its own; WinOptions is its sibling.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class LinuxOptions : Options
   {
      public static LinuxOptions NewInstance()
      {
         return (LinuxOptions)DataObject.New(typeof(LinuxOptions));
      }
   }
}
