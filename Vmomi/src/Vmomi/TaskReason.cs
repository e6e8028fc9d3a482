/*
 * Common base of the alarm, schedule, system and user reason types; it declares only a typed
 * factory.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReason : DynamicData
   {
      public static new TaskReason NewInstance()
      {
         return (TaskReason)DataObject.New(typeof(TaskReason));
      }
   }
}
