/*
 * NameGenerator subtype holding a Base string, empty by default; it stores the string and builds
 * no names itself.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class PrefixNameGenerator : NameGenerator
   {
      public static PrefixNameGenerator NewInstance()
      {
         return (PrefixNameGenerator)DataObject.New(typeof(PrefixNameGenerator));
      }

      protected string mBase = "";
      [VirtualInfrastructure.FilteredAs("base")]
      public string Base
      {
         get
         {
            return mBase;
         }

         set
         {
            mBase = value;
         }
      }
   }
}
