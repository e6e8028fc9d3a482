/*
 * Typed wrapper over ArrayObject for TaskReasonSystem elements, with storage kept in the base
 * class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonSystemArray : ArrayObject
   {
      public TaskReasonSystem this[Int32 index]
      {
         // The cast throws InvalidCastException if the element is not a TaskReasonSystem.
         get { return (TaskReasonSystem)GetElement(index); }
      }

      public void Append(TaskReasonSystem item)
      {
         base.Append(item);
      }

      public void Remove(TaskReasonSystem item)
      {
         base.Remove(item);
      }
   }
}
