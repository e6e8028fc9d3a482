/*
 * Acts as a client proxy that pages through task history, building on HistoryCollector.
 * GetLatestPage reads the latestPage property, while ReadNext and ReadPrev each send maxCount as
 * their only argument and receive a TaskInfoArray. Every call goes through InvokeMethod, in both a
 * blocking form and an asynchronous form.
 */
using VirtualInfrastructure;
using Vmomi;

namespace Vmomi
{
   public class TaskHistoryCollectorArray :
      ArrayObject
   {
      new public TaskHistoryCollector this[int index]
      {
         get
         {
            return (TaskHistoryCollector)GetElement(index);
         }
      }
      public void Append(TaskHistoryCollector item)
      {
         Append((object)item);
      }
      public void Remove(TaskHistoryCollector item)
      {
         Remove((object)item);
      }
   }
   public class TaskHistoryCollector :
      HistoryCollector
   {
      internal TaskHistoryCollector() { }

      [PropertyAccessor("latestPage")]
      [Optional]
      public TaskInfoArray GetLatestPage()
      {
         object[] values = new object[0];
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("GetLatestPage",args);
         // An absent optional page casts to null, so this can return null rather than an empty
         // array.
         return (TaskInfoArray) ret;
      }

      [PropertyAccessor("latestPage")]
      [Async]
      [Optional]
      public MethodInvocation GetLatestPage(MethodInvocationReturnHandler h)
      {
         object[] values = new object[0];
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"GetLatestPage",args);
      }

      public TaskInfoArray ReadNext(int maxCount)
      {
         // maxCount is boxed into the argument array as an int; there is no range check here, so
         // zero or negative values are sent as they are.
         object[] values = new object[] { maxCount };
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("ReadNext",args);
         // A null return casts to null, so callers must handle a missing page as well as an empty
         // one.
         return (TaskInfoArray) ret;
      }

      [Async]
      public MethodInvocation ReadNext(int maxCount, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { maxCount };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"ReadNext",args);
      }

      public TaskInfoArray ReadPrev(int maxCount)
      {
         // Has the same shape as ReadNext and only the operation name differs, so the direction is
         // decided entirely on the remote side.
         object[] values = new object[] { maxCount };
         object[] args = null;
         object ret = null;
         
         args = values;
         ret = InvokeMethod("ReadPrev",args);
         return (TaskInfoArray) ret;
      }

      [Async]
      public MethodInvocation ReadPrev(int maxCount, MethodInvocationReturnHandler h)
      {
         object[] values = new object[] { maxCount };
         object[] args = null;
         
         args = values;
         return InvokeMethod(h,"ReadPrev",args);
      }

   }
}
