/*
 * Typed wrapper over ArrayObject for TaskReasonSchedule elements, leaving storage to the base
 * class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonScheduleArray : ArrayObject
   {
      public TaskReasonSchedule this[Int32 index]
      {
         // The cast throws InvalidCastException if the element is not a TaskReasonSchedule.
         get { return (TaskReasonSchedule)GetElement(index); }
      }

      public void Append(TaskReasonSchedule item)
      {
         base.Append(item);
      }

      public void Remove(TaskReasonSchedule item)
      {
         base.Remove(item);
      }
   }
}
