/*
 * A read-only search result holding a principal name, an optional full name and a flag for whether
 * the hit is a group; PosixUserSearchResult extends it.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class UserSearchResult : DynamicData
   {
      public static new UserSearchResult NewInstance()
      {
         return (UserSearchResult)DataObject.New(typeof(UserSearchResult));
      }

      [FilteredAs("principal")]
      public string Principal
      {
         get { return mPrincipal; }
      }

      [FilteredAs("fullName")] [Optional]
      public string FullName
      {
         get { return mFullName; }
      }

      [FilteredAs("group")]
      public bool Group
      {
         get { return mGroup; }
      }

      /// <summary>
      /// The defaults differ on purpose: Principal starts as "", FullName as null because it is
      /// Optional, and Group as false.
      /// </summary>
      protected string mPrincipal = "";
      protected string mFullName  = null;
      protected bool   mGroup     = false;
   }
}
