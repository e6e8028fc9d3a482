/*
 * Describes one task as a read-only record: its identity, target entity, lifecycle state, cancel
 * flags, error or result, progress and timestamps. It comes with a typed array, a state enum, an
 * optional wrapper for that enum and a typed array of states. Every property has only a getter
 * over a protected field, so values must come from code that can write those fields. The required
 * strings start non-null and the optional references start null, so null marks an optional part
 * that was never filled.
 */
using System;
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class TaskInfoArray :
      ArrayObject
   {
      new public TaskInfo this[int index]
      {
         get
         {
            return (TaskInfo)GetElement(index);
         }
      }
      public void Append(TaskInfo item)
      {
         Append((object)item);
      }
      public void Remove(TaskInfo item)
      {
         Remove((object)item);
      }
   }
   public class TaskInfo :
      DynamicData
   {
      public TaskInfo()
      {
      }
      new static public TaskInfo NewInstance()
      {
         return (TaskInfo) New(typeof(TaskInfo));
      }

      /// <summary>
      /// Required attribute key
      /// </summary>
      [FilteredAs("key")]
      public string Key
      {
         get
         {
            return mKey;
         }
      }
      protected string mKey = "";

      /// <summary>
      /// Required attribute task
      /// </summary>
      [FilteredAs("task")]
      public Task Task
      {
         get
         {
            return mTask;
         }
      }
      /// <summary>
      /// The referenced Task proxy offers GetInfo and Cancel, so whoever holds this record can
      /// query or cancel the same task.
      /// </summary>
      protected Task mTask = null;

      [Optional]
      [FilteredAs("name")]
      public MethodName Name
      {
         get
         {
            return mName;
         }
      }
      protected MethodName mName = null;

      /// <summary>
      /// Required attribute descriptionId
      /// </summary>
      [FilteredAs("descriptionId")]
      public string DescriptionId
      {
         get
         {
            return mDescriptionId;
         }
      }
      protected string mDescriptionId = "";

      [Optional]
      [FilteredAs("entity")]
      public ManagedEntity Entity
      {
         get
         {
            return mEntity;
         }
      }
      protected ManagedEntity mEntity = null;

      [Optional]
      [FilteredAs("entityName")]
      public string EntityName
      {
         get
         {
            return mEntityName;
         }
      }
      /// <summary>
      /// Unlike the required Key and DescriptionId, this optional string defaults to null, so null
      /// means no entity name was supplied.
      /// </summary>
      protected string mEntityName = null;

      [Optional]
      [FilteredAs("locked")]
      public ManagedEntityArray Locked
      {
         get
         {
            return mLocked;
         }
      }
      protected ManagedEntityArray mLocked = null;

      /// <summary>
      /// Required attribute state
      /// </summary>
      [FilteredAs("state")]
      public TaskInfo.State State_
      {
         get
         {
            return mState_;
         }
      }
      /// <summary>
      /// The property is named State_ because the nested enum State takes the plain name; Queued is
      /// 0, so a record that was never filled reads as queued.
      /// </summary>
      protected TaskInfo.State mState_ = TaskInfo.State.Queued;

      /// <summary>
      /// Required attribute cancelled
      /// </summary>
      [FilteredAs("cancelled")]
      public bool Cancelled
      {
         get
         {
            return mCancelled;
         }
      }
      /// <summary>
      /// Both flags start false, so a record that was never filled reads as neither cancelled nor
      /// cancelable.
      /// </summary>
      protected bool mCancelled = false;

      /// <summary>
      /// Required attribute cancelable
      /// </summary>
      [FilteredAs("cancelable")]
      public bool Cancelable
      {
         get
         {
            return mCancelable;
         }
      }
      protected bool mCancelable = false;

      [Optional]
      [FilteredAs("error")]
      public MethodFault Error
      {
         get
         {
            return mError;
         }
      }
      /// <summary>
      /// Error and Result both start null, and nothing in this class links them to State_, so
      /// callers must check each one separately.
      /// </summary>
      protected MethodFault mError = null;

      [Optional]
      [FilteredAs("result")]
      public object Result
      {
         get
         {
            return mResult;
         }
      }
      /// <summary>
      /// Result is typed as object, so callers must cast it themselves to the type the task
      /// produced.
      /// </summary>
      protected object mResult = null;

      [Optional]
      [FilteredAs("progress")]
      public IntOptional Progress
      {
         get
         {
            return mProgress;
         }
      }
      /// <summary>
      /// Uses IntOptional rather than int, so null here means there is no progress value, which is
      /// different from 0.
      /// </summary>
      protected IntOptional mProgress = null;

      /// <summary>
      /// Required attribute reason
      /// </summary>
      [FilteredAs("reason")]
      public TaskReason Reason
      {
         get
         {
            return mReason;
         }
      }
      protected TaskReason mReason = null;

      /// <summary>
      /// Required attribute queueTime
      /// </summary>
      [FilteredAs("queueTime")]
      public DateTime QueueTime
      {
         get
         {
            return mQueueTime;
         }
      }
      /// <summary>
      /// DateTime.Now is evaluated whenever an instance is constructed, so an unfilled QueueTime
      /// shows the local creation time instead of an absent value; StartTime and CompleteTime use
      /// DateTimeOptional and can be null.
      /// </summary>
      protected DateTime mQueueTime = DateTime.Now;

      [Optional]
      [FilteredAs("startTime")]
      public DateTimeOptional StartTime
      {
         get
         {
            return mStartTime;
         }
      }
      protected DateTimeOptional mStartTime = null;

      [Optional]
      [FilteredAs("completeTime")]
      public DateTimeOptional CompleteTime
      {
         get
         {
            return mCompleteTime;
         }
      }
      protected DateTimeOptional mCompleteTime = null;

      /// <summary>
      /// Required attribute eventChainId
      /// </summary>
      [FilteredAs("eventChainId")]
      public int EventChainId
      {
         get
         {
            return mEventChainId;
         }
      }
      /// <summary>
      /// Stays at -1 until the field is filled.
      /// </summary>
      protected int mEventChainId = -1;

      /// <summary>
      /// The explicit values from 0 to 3 keep the stored numbers fixed even if the names are
      /// reordered.
      /// </summary>
      public enum State
      {
         Queued = 0,
         Running = 1,
         Success = 2,
         Error = 3
      }
      public class StateOptional :
         OptionalValue
      {
         internal StateOptional() { }
         private StateOptional(TaskInfo.State val) : base(val) { }
         public static implicit operator TaskInfo.State(StateOptional obj) { return (TaskInfo.State) obj.mValue; }
         public static implicit operator StateOptional(TaskInfo.State val) { return new StateOptional(val); }
         /// <summary>
         /// Returns false for a null wrapper, so a missing optional state never equals any State
         /// value.
         /// </summary>
         public static bool operator ==(StateOptional obj, TaskInfo.State val) { return (object)obj != null && Object.Equals(obj.mValue, val); }
         public static bool operator !=(StateOptional obj, TaskInfo.State val) { return !(obj == val); }
         public override bool Equals(Object other) { return Object.Equals(mValue, other); }
         public override int GetHashCode() { return mValue.GetHashCode(); }
      }
      public class StateArray :
         ArrayObject
      {
         new public TaskInfo.State this[int index]
         {
            get
            {
               // Unboxes each element to State; an element of another type throws
               // InvalidCastException.
               return (TaskInfo.State)GetElement(index);
            }
         }
         public void Append(TaskInfo.State item)
         {
            Append((object)item);
         }
         public void Remove(TaskInfo.State item)
         {
            Remove((object)item);
         }
      }
   }
}
