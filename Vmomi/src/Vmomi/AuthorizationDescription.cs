using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Available permissions in VC server under role based authorization
   /// model.
   /// </summary>
   public class AuthorizationDescription : DynamicData
   {
      /// <summary>
      /// Returns a dynamic instance of AuthorizationDescription
      /// </summary>
      /// <returns>dynamic instance of AuthorizationDescription</returns>
      public static new AuthorizationDescription NewInstance()
      {
         // The cast relies on DataObject.New returning the requested type.
         return (AuthorizationDescription) DataObject.New(typeof(AuthorizationDescription));
      }

      /// <summary>
      /// List of privileges available in this VC server installation.
      /// </summary>
      [FilteredAs("privilege")]
      public ElementDescriptionArray Privilege
      {
         get
         {
            return mPrivilege;
         }
      }
      /// <summary>
      /// Both arrays start null and have no setter, so a null value here means the data was never
      /// populated.
      /// </summary>
      protected ElementDescriptionArray mPrivilege = null;

      /// <summary>
      /// List of privilege groups available.
      /// </summary>
      [FilteredAs("privilegeGroup")]
      public ElementDescriptionArray PrivilegeGroup
      {
         get
         {
            return mPrivilegeGroup;
         }
      }
      protected ElementDescriptionArray mPrivilegeGroup = null;

   }   /// end class AuthorizationDescription

}   /// end namespace Vmomi
