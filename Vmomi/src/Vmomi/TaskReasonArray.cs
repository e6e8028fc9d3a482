/*
 * Typed wrapper over ArrayObject for TaskReason elements of any subtype.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskReasonArray : ArrayObject
   {
      public TaskReason this[Int32 index]
      {
         // Subtypes such as TaskReasonUser pass this cast; other types throw InvalidCastException.
         get { return (TaskReason)GetElement(index); }
      }

      public void Append(TaskReason item)
      {
         base.Append(item);
      }

      public void Remove(TaskReason item)
      {
         base.Remove(item);
      }
   }
}
