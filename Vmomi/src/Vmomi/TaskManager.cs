/*
 * Exposes the service's task data through proxy calls: each method puts its arguments in an object
 * array, calls InvokeMethod with the method's name, and casts the returned object to the expected
 * type. Every member comes in two forms: a synchronous one that returns the cast value, and an
 * asynchronous one that takes a MethodInvocationReturnHandler and returns the MethodInvocation.
 * CreateCollector turns a TaskFilterSpec into a TaskHistoryCollector, whose reads then page
 * through the matching task history.
 */
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   /// <summary>
   /// Entry point for tasks: recent tasks, descriptions and history collectors.
   /// </summary>
   public class TaskManager :
      ManagedObject
   {
      /// <summary>
      /// Internal, so code outside this assembly cannot construct a TaskManager with new.
      /// </summary>
      internal TaskManager() { }

      [PropertyAccessor("recentTask")]
      [RequiresPrivilege("System.View")]
      [Optional]
      public TaskArray GetRecentTask()
      {
         // The getter takes no arguments, so an empty array, not null, is sent as the argument
         // list.
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetRecentTask",args);
         return (TaskArray) ret;
      }

      [PropertyAccessor("recentTask")]
      [RequiresPrivilege("System.View")]
      [Async]
      [Optional]
      public MethodInvocation GetRecentTask(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         // The result is not returned here; it reaches the caller through the handler h.
         return InvokeMethod(h,"GetRecentTask",args);
      }

      [PropertyAccessor("description")]
      [RequiresPrivilege("System.View")]
      public TaskDescription GetDescription()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetDescription",args);
         return (TaskDescription) ret;
      }

      [PropertyAccessor("description")]
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation GetDescription(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetDescription",args);
      }

      /// <summary>
      /// The limit on collectors, which bounds how many CreateCollector calls can be open at once.
      /// </summary>
      [PropertyAccessor("maxCollector")]
      [RequiresPrivilege("System.View")]
      public int GetMaxCollector()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetMaxCollector",args);
         // Unboxing to int throws NullReferenceException if the call returns null, and
         // InvalidCastException if it returns a boxed value of another type.
         return (int) ret;
      }

      [PropertyAccessor("maxCollector")]
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation GetMaxCollector(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetMaxCollector",args);
      }

      /// <summary>
      /// Each call makes a new collector on the service, and each one counts toward the
      /// GetMaxCollector limit.
      /// </summary>
      [RequiresPrivilege("System.View")]
      public TaskHistoryCollector CreateCollector(TaskFilterSpec filter)
      {
         // The filter is the only argument; it goes into the array as given, with no null check
         // here.
         object[] values = new object[] { filter };
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("CreateCollector",args);
         // The returned collector is the object to call ReadNext, ReadPrev or GetLatestPage on.
         return (TaskHistoryCollector) ret;
      }

      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation CreateCollector(TaskFilterSpec filter, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { filter };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"CreateCollector",args);
      }

   }
}
