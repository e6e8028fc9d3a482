/*
 * A task reason that holds an alarm and a managed entity, each both as a reference and as a name
 * string, all exposed read-only.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonAlarm : TaskReason
   {
      public static new TaskReasonAlarm NewInstance()
      {
         return (TaskReasonAlarm)DataObject.New(typeof(TaskReasonAlarm));
      }

      [FilteredAs("alarmName")]
      public string AlarmName
      {
         get { return mAlarmName; }
      }

      [FilteredAs("alarm")]
      public Vmomi.Alarm.Alarm Alarm
      {
         get { return mAlarm; }
      }

      [FilteredAs("entityName")]
      public string EntityName
      {
         get { return mEntityName; }
      }

      [FilteredAs("entity")]
      public ManagedEntity Entity
      {
         get { return mEntity; }
      }

      /// <summary>
      /// Names start as empty strings and references as null, so an unset alarm or entity reads as
      /// "" alongside a null object.
      /// </summary>
      protected string    mAlarmName  = "";
      protected Vmomi.Alarm.Alarm mAlarm = null;
      protected string    mEntityName = "";
      protected ManagedEntity mEntity = null;
   }
}
