/*
 * Base type for LinuxPrep, Sysprep and SysprepText; it adds no fields beyond DynamicData.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class IdentitySettings : DynamicData
   {
      public static IdentitySettings NewInstance()
      {
         return (IdentitySettings)DataObject.New(typeof(IdentitySettings));
      }
   }
}
