/*
 * Options subtype adding two flags, ChangeSID and DeleteAccounts, both false on a new instance.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class WinOptions : Options
   {
      public static WinOptions NewInstance()
      {
         return (WinOptions)DataObject.New(typeof(WinOptions));
      }

      /// <summary>
      /// A plain bool, so unlike the Optional fields elsewhere there is no unset state: false and
      /// never-set read the same.
      /// </summary>
      protected bool mChangeSID = false;
      [VirtualInfrastructure.FilteredAs("changeSID")]
      public bool ChangeSID
      {
         get
         {
            return mChangeSID;
         }

         set
         {
            mChangeSID = value;
         }
      }

      protected bool mDeleteAccounts = false;
      [VirtualInfrastructure.FilteredAs("deleteAccounts")]
      public bool DeleteAccounts
      {
         get
         {
            return mDeleteAccounts;
         }

         set
         {
            mDeleteAccounts = value;
         }
      }
   }
}
