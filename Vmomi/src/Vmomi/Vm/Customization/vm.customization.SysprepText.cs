/*
 * IdentitySettings subtype holding a single Value string, empty by default, as the third choice
 * besides LinuxPrep and Sysprep for Specification.Identity.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class SysprepText : IdentitySettings
   {
      public static SysprepText NewInstance()
      {
         return (SysprepText)DataObject.New(typeof(SysprepText));
      }

      protected string mValue = "";
      [VirtualInfrastructure.FilteredAs("value")]
      public string Value
      {
         get
         {
            return mValue;
         }

         set
         {
            mValue = value;
         }
      }
   }
}
