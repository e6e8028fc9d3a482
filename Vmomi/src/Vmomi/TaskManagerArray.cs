/*
 * Typed wrapper over ArrayObject for TaskManager elements, delegating storage to the base class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TaskManagerArray : ArrayObject
   {
      public TaskManager this[Int32 index]
      {
         // The cast throws InvalidCastException when the element is not a TaskManager.
         get { return (TaskManager)GetElement(index); }
      }

      public void Append(TaskManager item)
      {
         base.Append(item);
      }

      public void Remove(TaskManager item)
      {
         base.Remove(item);
      }
   }
}
