/*
 * A task reason that carries a single read-only user name.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonUser : TaskReason
   {
      public static new TaskReasonUser NewInstance()
      {
         return (TaskReasonUser)DataObject.New(typeof(TaskReasonUser));
      }

      [FilteredAs("userName")]
      public string UserName
      {
         get { return mUserName; }
      }

      /// <summary>
      /// Starts as an empty string rather than null.
      /// </summary>
      protected string mUserName = "";
   }
}
