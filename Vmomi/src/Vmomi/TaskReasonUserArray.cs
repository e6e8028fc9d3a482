/*
 * Typed wrapper over ArrayObject for TaskReasonUser elements, with storage kept in the base class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonUserArray : ArrayObject
   {
      public TaskReasonUser this[Int32 index]
      {
         // The cast throws InvalidCastException if the element is not a TaskReasonUser.
         get { return (TaskReasonUser)GetElement(index); }
      }

      public void Append(TaskReasonUser item)
      {
         base.Append(item);
      }

      public void Remove(TaskReasonUser item)
      {
         base.Remove(item);
      }
   }
}
