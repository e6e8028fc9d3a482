/*
 * A user search result that adds a read-only numeric id and an optional shell-access flag to the
 * principal, full name and group fields it inherits from UserSearchResult.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class PosixUserSearchResult : UserSearchResult
   {
      public static new PosixUserSearchResult NewInstance()
      {
         return (PosixUserSearchResult)DataObject.New(typeof(PosixUserSearchResult));
      }

      [FilteredAs("id")]
      public int Id
      {
         get { return mId; }
      }

      [FilteredAs("shellAccess")] [Optional]
      public BoolOptional ShellAccess
      {
         get { return mShellAccess; }
      }

      /// <summary>
      /// Starting values are -1 and null, and the class has no setters, so only derived types can
      /// change them.
      /// </summary>
      protected int mId = -1;
      protected BoolOptional mShellAccess = null;
   }
}
