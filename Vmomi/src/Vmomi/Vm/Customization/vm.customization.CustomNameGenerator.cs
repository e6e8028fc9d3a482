/*
 * A NameGenerator subtype that adds one Optional string, Argument, which starts as null and is
 * stored and returned unchanged.
 */
using System.Runtime.InteropServices;
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class CustomNameGenerator : NameGenerator
   {
      /// <summary>
      /// Casts whatever DataObject.New returns for this type; a result of any other type would make
      /// the cast throw InvalidCastException.
      /// </summary>
      public static CustomNameGenerator NewInstance()
      {
         return (CustomNameGenerator)DataObject.New(typeof(CustomNameGenerator));
      }

      protected string mArgument = null;
      [VirtualInfrastructure.FilteredAs("argument")]
      [VirtualInfrastructure.Optional]
      public string Argument
      {
         get
         {
            return mArgument;
         }

         set
         {
            mArgument = value;
         }
      }
   }
}
