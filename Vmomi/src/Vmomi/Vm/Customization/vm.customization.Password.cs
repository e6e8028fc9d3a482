/*
 * Pairs a Value string with a PlainText flag; GuiUnattended and Identification hold instances of
 * it.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class Password : DynamicData
   {
      public static Password NewInstance()
      {
         return (Password)DataObject.New(typeof(Password));
      }

      /// <summary>
      /// Empty by default; the setter stores the string unchanged, whatever PlainText says.
      /// </summary>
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

      /// <summary>
      /// False until set; nothing here converts Value when this flag changes.
      /// </summary>
      protected bool mPlainText = false;
      [VirtualInfrastructure.FilteredAs("plainText")]
      public bool PlainText
      {
         get
         {
            return mPlainText;
         }

         set
         {
            mPlainText = value;
         }
      }
   }
}
