/*
 * Holds FullName, OrgName, ProductId and a ComputerName generator for Sysprep.UserData; the three
 * strings start empty and ComputerName starts null.
 */
using VirtualInfrastructure;
namespace Vmomi.Vm.Customization
{
   public class UserData : DynamicData
   {
      public static UserData NewInstance()
      {
         return (UserData)DataObject.New(typeof(UserData));
      }

      protected string mFullName = "";
      [VirtualInfrastructure.FilteredAs("fullName")]
      public string FullName
      {
         get
         {
            return mFullName;
         }

         set
         {
            mFullName = value;
         }
      }

      protected string mOrgName = "";
      [VirtualInfrastructure.FilteredAs("orgName")]
      public string OrgName
      {
         get
         {
            return mOrgName;
         }

         set
         {
            mOrgName = value;
         }
      }

      /// <summary>
      /// Typed as NameGenerator, so it can hold a FixedName, PrefixNameGenerator,
      /// CustomNameGenerator, VirtualMachineNameGenerator or UnknownNameGenerator; cast it back to
      /// read subtype fields.
      /// </summary>
      protected NameGenerator mComputerName = null;
      [VirtualInfrastructure.FilteredAs("computerName")]
      public NameGenerator ComputerName
      {
         get
         {
            return mComputerName;
         }

         set
         {
            mComputerName = value;
         }
      }

      /// <summary>
      /// Empty by default; the setter does no format check.
      /// </summary>
      protected string mProductId = "";
      [VirtualInfrastructure.FilteredAs("productId")]
      public string ProductId
      {
         get
         {
            return mProductId;
         }

         set
         {
            mProductId = value;
         }
      }
   }
}
