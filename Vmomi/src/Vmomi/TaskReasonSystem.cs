/*
 * A task reason subtype with no fields of its own; only its type sets it apart.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonSystem : TaskReason
   {
      public static new TaskReasonSystem NewInstance()
      {
         return (TaskReasonSystem)DataObject.New(typeof(TaskReasonSystem));
      }
   }
}
