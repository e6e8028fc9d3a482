/*
 * A managed object that forwards two remote operations, listing domains and searching users and
 * groups, through InvokeMethod by method name. Each operation has a synchronous form that casts
 * the result to its array type and an async form that takes a handler and returns a
 * MethodInvocation. All four are marked as needing the System.View privilege.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class UserDirectory : ManagedObject
   {
      /// <summary>
      /// An internal constructor stops code outside this assembly from creating instances directly.
      /// </summary>
      internal UserDirectory()
      {
      }

      [PropertyAccessor("domainList")] [RequiresPrivilege("System.View")] [Optional]
      public StringArray GetDomainList()
      {
         return (StringArray)InvokeMethod("GetDomainList");
      }

      /// <summary>
      /// The async overload passes the handler h ahead of the method name and returns the
      /// MethodInvocation uncast.
      /// </summary>
      [Async] [PropertyAccessor("domainList")] [RequiresPrivilege("System.View")] [Optional]
      public MethodInvocation GetDomainList(MethodInvocationReturnHandler h)
      {
         return InvokeMethod(h, "GetDomainList");
      }

      [RequiresPrivilege("System.View")]
      public UserSearchResultArray RetrieveUserGroups(
         [Optional] string domain,
         string searchStr,
         [Optional] string belongsToGroup,
         [Optional] string belongsToUser,
         bool exactMatch,
         bool findUsers,
         bool findGroups
      )
      {
         // Arguments go out in their declared order, so reordering parameters would send values to
         // the wrong slots; domain, belongsToGroup and belongsToUser are marked Optional.
         return (UserSearchResultArray)InvokeMethod("RetrieveUserGroups",
            domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups);
      }

      [Async] [RequiresPrivilege("System.View")]
      public MethodInvocation RetrieveUserGroups(
         [Optional] string domain,
         string searchStr,
         [Optional] string belongsToGroup,
         [Optional] string belongsToUser,
         bool exactMatch,
         bool findUsers,
         bool findGroups,
         MethodInvocationReturnHandler h
      )
      {
         // This is the same call as above with h passed first, and its result is returned without
         // the UserSearchResultArray cast.
         return InvokeMethod(h, "RetrieveUserGroups",
            domain, searchStr, belongsToGroup, belongsToUser, exactMatch, findUsers, findGroups);
      }
   }
}
