/*
 * A task reason that names a scheduled task and holds a reference to it, both read-only and taken
 * from Vmomi.Scheduler.
 */
using VirtualInfrastructure;
using Vmomi.Scheduler;

namespace Vmomi
{
   public class TaskReasonSchedule : TaskReason
   {
      public static new TaskReasonSchedule NewInstance()
      {
         return (TaskReasonSchedule)DataObject.New(typeof(TaskReasonSchedule));
      }

      [FilteredAs("name")]
      public string Name
      {
         get { return mName; }
      }

      [FilteredAs("scheduledTask")]       
      public ScheduledTask ScheduledTask
      {
         get { return mScheduledTask; }
      }

      /// <summary>
      /// Name starts as "" and the task reference as null, and nothing in this class assigns either
      /// afterwards.
      /// </summary>
      protected string          mName          = "";
      protected ScheduledTask   mScheduledTask = null;
   }
}
