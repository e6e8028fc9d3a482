using System;

using VirtualInfrastructure;

namespace Vmomi.Scheduler
{
   /// <summary>Data object ScheduledTaskSpec</summary>
   public class ScheduledTaskSpec : Vmomi.DynamicData
   {
      /// <summary>
      /// Created through the shared DataObject factory, like the other data objects here.
      /// </summary>
      public static ScheduledTaskSpec NewInstance()
      {
         return (ScheduledTaskSpec)VirtualInfrastructure.DataObject.New(typeof(ScheduledTaskSpec));
      }

      [FilteredAs("name")]
      public string Name
      {
         get { return mName; }
         set { mName = value; }
      }

      [FilteredAs("description")]
      public string Description
      {
         get { return mDescription; }
         set { mDescription = value; }
      }

      /// <summary>
      /// Defaults to false, so a new spec is disabled until Enabled is set.
      /// </summary>
      [FilteredAs("enabled")]
      public bool Enabled
      {
         get { return mEnabled; }
         set { mEnabled = value; }
      }

      /// <summary>
      ///  <p>
      ///  Specifies the schedule used to initiate the task.
      ///  </p>
      /// </summary>
      /// <see cref="vm.scheduler.TaskScheduler"/>
      [FilteredAs("scheduler")]
      public Vmomi.Scheduler.TaskScheduler Scheduler
      {
         get { return mScheduler; }
         set { mScheduler = value; }
      }

      /// <summary>
      ///  <p>
      ///  Specifies the task action, which defines the activity to be performed when
      ///  the scheduled task is invoked.
      ///  </p>
      /// </summary>
      /// <see cref="vm.action.Action"/>
      [FilteredAs("action")]
      public Vmomi.Action.Action Action
      {
         get { return mAction; }
         set { mAction = value; }
      }

      /// <summary>
      ///  <p>
      ///  Specifies a URL to which results of the scheduled task activity are e-mailed.
      ///  If this is unset, no notification is sent.
      ///  </p>
      /// </summary>
      /// <remarks>
      ///  The value that you specify for this property must be a well-formed mailto
      ///  URL.
      /// </remarks>
      [FilteredAs("notification")]
      [Optional]
      public string Notification
      {
         get { return mNotification; }
         set { mNotification = value; }
      }

      /// <summary>
      /// Name and Description start empty rather than null.
      /// </summary>
      protected string mName = "";
      protected string mDescription = "";
      protected bool mEnabled = false;
      /// <summary>
      /// Scheduler and Action start null and have no Optional attribute; a spec needs both set
      /// before use.
      /// </summary>
      protected Vmomi.Scheduler.TaskScheduler mScheduler = null;
      protected Vmomi.Action.Action mAction = null;
      /// <summary>
      /// Null means no notification is sent, as the property documentation says.
      /// </summary>
      protected string mNotification = null;

   }
}
