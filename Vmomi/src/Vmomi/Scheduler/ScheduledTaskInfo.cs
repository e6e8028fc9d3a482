using System;
using System.ComponentModel;
using System.Linq;
using VirtualInfrastructure;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Vmomi.Scheduler
{
   /// <summary>
   ///  ScheduledTaskInfo
   ///    Extended information about a ScheduledTask. If a task can not be to queued to the Task Manager, a ScheduledTaskInfo instance associated with the failure, can be obtained using ScheduledTaskSpec.info.
   /// </summary>
   public class ScheduledTaskInfo : ScheduledTaskSpec
   {
      /// <summary>
      /// Create an instance of the data object ScheduledTaskInfo.
      /// </summary>
      public new static ScheduledTaskInfo NewInstance()
      {
         // Because this derives from ScheduledTaskSpec, it also carries every field of the spec.
         return (Vmomi.Scheduler.ScheduledTaskInfo) VirtualInfrastructure.DataObject.New(typeof(Vmomi.Scheduler.ScheduledTaskInfo));
      }
      /// <summary>
      /// This is get-only, unlike Entity, so only this class or a subclass can set it.
      /// </summary>
      protected Vmomi.Scheduler.ScheduledTask mScheduledTask = null;
      /// <summary>
      /// The scheduled task object associated with this info.
      ///    Clients can reconfigure a scheduled task by modifying the returned instance and calling ScheduledTask.reconfigureScheduledTask.
      /// </summary>
      [FilteredAs("scheduledTask")]
      public Vmomi.Scheduler.ScheduledTask ScheduledTask 
      {
         get
         {
            return this.mScheduledTask;
         }
      }
      protected Vmomi.ManagedEntity mEntity = null;
      /// <summary>
      /// The entity associated with this task.
      /// </summary>
      [FilteredAs("entity")]
      public Vmomi.ManagedEntity Entity 
      {
         get
         {
            return this.mEntity;
         }
         set
         {
            this.mEntity = value;
         }
      }

      /// <summary>
      /// The default is taken from the local clock when the object is constructed. An instance that
      /// is never filled reports its own creation time, not a real change time.
      /// </summary>
      protected System.DateTime mLastModifiedTime = System.DateTime.Now;
      /// <summary>
      /// Timestamp of the last configuration change.
      /// </summary>
      [FilteredAs("lastModifiedTime")]
      public System.DateTime LastModifiedTime 
      {
         get
         {
            return this.mLastModifiedTime;
         }
      }
      protected string mLastModifiedUser = "";
      /// <summary>
      /// The user who last modified the scheduled task object.
      /// </summary>
      [FilteredAs("lastModifiedUser")]
      public string LastModifiedUser 
      {
         get
         {
            return this.mLastModifiedUser;
         }
      }
      protected VirtualInfrastructure.DateTimeOptional mNextRunTime = null;
      /// <summary>
      /// The next time this task will run.
      /// </summary>
      [Optional]
      [FilteredAs("nextRunTime")]
      public VirtualInfrastructure.DateTimeOptional NextRunTime 
      {
         get
         {
            return this.mNextRunTime;
         }
      }
      protected VirtualInfrastructure.DateTimeOptional mPrevRunTime = null;
      /// <summary>
      /// The last time this task ran.
      /// </summary>
      [Optional]
      [FilteredAs("prevRunTime")]
      public VirtualInfrastructure.DateTimeOptional PrevRunTime 
      {
         get
         {
            return this.mPrevRunTime;
         }
      }
      /// <summary>
      /// A new instance reports Queued, not an unset value, even before any state has been
      /// received.
      /// </summary>
      protected Vmomi.TaskInfo.State mState = Vmomi.TaskInfo.State.Queued;
      /// <summary>
      /// Current state of the task.
      /// </summary>
      [FilteredAs("state")]
      public Vmomi.TaskInfo.State State 
      {
         get
         {
            return this.mState;
         }
      }
      /// <summary>
      /// Error and Result are both optional. The existing notes say at most one of them is set,
      /// depending on how the task ended.
      /// </summary>
      protected VirtualInfrastructure.MethodFault mError = null;
      /// <summary>
      /// Fault that caused the task to terminate. This property is set
      ///    only if this task is terminated because of an Task.cancel or
      ///    some managed object returned a fault.
      /// </summary>
      [FilteredAs("error")]
      [Optional]
      public VirtualInfrastructure.MethodFault Error 
      {
         get
         {
            return this.mError;
         }
      }
      protected object mResult = null;
      /// <summary>
      /// Task completion result. This property is set only if the task request
      ///    succeeds.
      /// </summary>
      [FilteredAs("result")]
      [Optional]
      public object Result 
      {
         get
         {
            return this.mResult;
         }
      }
      /// <summary>
      /// Null means no progress was reported, which is different from 0.
      /// </summary>
      protected VirtualInfrastructure.IntOptional mProgress = null;
      /// <summary>
      /// The percentage of progress (0 to 100) that has been made completing
      ///    the task.
      /// </summary>
      [FilteredAs("progress")]
      [Optional]
      public VirtualInfrastructure.IntOptional Progress 
      {
         get
         {
            return this.mProgress;
         }
      }
      protected Vmomi.Task mActiveTask = null;
      /// <summary>
      /// The active task object corresponding to this scheduled task. This
      ///    refers only to the current active instance of the task, not across
      ///    multiple instances of a task started by this scheduled task. To find
      ///    task instances, use the filter provided by
      ///    TaskManager.createCollectorForTasks to find tasks with the name of
      ///    the scheduled task. The scheduled task does not have a managed object
      ///    reference.
      /// </summary>
      [Optional]
      [FilteredAs("activeTask")]
      public Vmomi.Task ActiveTask 
      {
         get
         {
            return this.mActiveTask;
         }
      }
   }
   /// <summary>
   /// Indexer and Append/Remove are typed over an untyped ArrayObject store.
   /// </summary>
   public class ScheduledTaskInfoArray : VirtualInfrastructure.ArrayObject
   {
      public new ScheduledTaskInfo this[int index]
      {
         get
         {
            return (ScheduledTaskInfo) this.GetElement(index);
         }
      }
      public void Append(ScheduledTaskInfo item)
      {
         base.Append((object) item);
      }
      public void Remove(ScheduledTaskInfo item)
      {
         base.Remove((object) item);
      }
   }
}
