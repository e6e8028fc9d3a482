/*
 * A NameGenerator subtype holding a single Name string, which starts empty rather than null and is
 * not marked Optional.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class FixedName : NameGenerator
   {
      public static FixedName NewInstance()
      {
         return (FixedName)DataObject.New(typeof(FixedName));
      }

      protected string mName = "";
      [VirtualInfrastructure.FilteredAs("name")]
      public string Name
      {
         get
         {
            return mName;
         }

         set
         {
            mName = value;
         }
      }
   }
}
