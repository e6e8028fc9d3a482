/*
 * Acts as a client proxy for a remote task: GetInfo reads the task's info property and Cancel
 * sends the cancel operation. Each has a blocking form and an asynchronous form that takes a
 * handler and returns a MethodInvocation. Both send an empty argument array together with the
 * operation name to InvokeMethod.
 */
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class TaskArray :
      ArrayObject
   {
      new public Task this[int index]
      {
         get
         {
            return (Task)GetElement(index);
         }
      }
      public void Append(Task item)
      {
         Append((object)item);
      }
      public void Remove(Task item)
      {
         Remove((object)item);
      }
   }
   public class Task :
      ManagedObject
   {
      /// <summary>
      /// The constructor is internal, so code outside the assembly cannot create tasks directly.
      /// </summary>
      internal Task() { }

      [PropertyAccessor("info")]
      public TaskInfo GetInfo()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetInfo",args);
         // A null return stays null after the cast; any other type throws InvalidCastException.
         return (TaskInfo) ret;
      }

      [PropertyAccessor("info")]
      [Async]
      public MethodInvocation GetInfo(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetInfo",args);
      }

      [RequiresPrivilege("Global.CancelTask")]
      public void Cancel()
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         // The blocking form ignores InvokeMethod's return value.
         InvokeMethod("Cancel",args);
      }

      [RequiresPrivilege("Global.CancelTask")]
      [Async]
      public MethodInvocation Cancel(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"Cancel",args);
      }

   }
}
