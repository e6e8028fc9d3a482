/*
 * Base type of WinOptions and LinuxOptions, used as Specification.Options; it adds no fields.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class Options : DynamicData
   {
      public static Options NewInstance()
      {
         return (Options)DataObject.New(typeof(Options));
      }
   }
}
