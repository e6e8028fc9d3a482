/*
 * Typed wrapper over ArrayObject for TaskReasonAlarm elements, with storage kept in the base
 * class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonAlarmArray : ArrayObject
   {
      public TaskReasonAlarm this[Int32 index]
      {
         // The cast throws InvalidCastException when the element is another reason type.
         get { return (TaskReasonAlarm)GetElement(index); }
      }

      public void Append(TaskReasonAlarm item)
      {
         base.Append(item);
      }

      public void Remove(TaskReasonAlarm item)
      {
         base.Remove(item);
      }
   }
}
