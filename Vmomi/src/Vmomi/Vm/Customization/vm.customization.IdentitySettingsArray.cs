/*
 * Holds IdentitySettings in an ArrayObject; LinuxPrep, Sysprep and SysprepText elements also fit,
 * since they derive from it.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class IdentitySettingsArray : VirtualInfrastructure.ArrayObject
   {
      public IdentitySettings this[int index]
      {
         get
         {
            // Returns the element typed as the base class; cast again to reach subtype fields.
            return (IdentitySettings)GetElement(index);
         }
      }

      public void Append(IdentitySettings item)
      {
         Append((object)item);
      }

      public void Remove(IdentitySettings item)
      {
         Remove((object)item);
      }
   }
}
