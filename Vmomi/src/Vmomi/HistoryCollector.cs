/*
 * Drives a remote history collector: it reads its filter, sets the latest page size, and runs the
 * Rewind, Reset and Remove operations. Each is sent through InvokeMethod by name, in a blocking
 * overload and an [Async] overload. The void overloads discard whatever InvokeMethod returns,
 * while the async ones pass the handler h along and return the MethodInvocation.
 */
using System;
using VirtualInfrastructure;
namespace Vmomi {
   public class HistoryCollector : ManagedObject {
      /// <summary>
      /// The filter comes back uncast as object, so callers must cast it to the type they expect.
      /// </summary>
      [PropertyAccessor("filter")]
      public object GetFilter(
      ) {
         object[] methodArgs;
         object retVal;
         methodArgs = new Object[] {
         };
         retVal = InvokeMethod("GetFilter", methodArgs);
         return retVal;
      }

      [Async()]
      [PropertyAccessor("filter")]
      public MethodInvocation GetFilter(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "GetFilter", methodArgs);
      }


      /// <summary>
      /// maxCount is not checked here, so zero or negative values go to InvokeMethod as they are.
      /// </summary>
      public void SetLatestPageSize(int maxCount) {
         object[] methodArgs;
         methodArgs = new Object[] {
         maxCount};
         InvokeMethod("SetLatestPageSize", methodArgs);
      }

      [Async()]
      public MethodInvocation SetLatestPageSize(int maxCount,
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         maxCount};
         return InvokeMethod(h, "SetLatestPageSize", methodArgs);
      }


      public void Rewind(
      ) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         InvokeMethod("Rewind", methodArgs);
      }

      [Async()]
      public MethodInvocation Rewind(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "Rewind", methodArgs);
      }


      public void Reset(
      ) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         InvokeMethod("Reset", methodArgs);
      }

      [Async()]
      public MethodInvocation Reset(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "Reset", methodArgs);
      }


      /// <summary>
      /// This Remove takes no argument and invokes the remote Remove operation on this collector.
      /// It is unrelated to HistoryCollectorArray.Remove, which drops an item from a local array.
      /// </summary>
      public void Remove(
      ) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         InvokeMethod("Remove", methodArgs);
      }

      [Async()]
      public MethodInvocation Remove(
      MethodInvocationReturnHandler h) {
         object[] methodArgs;
         methodArgs = new Object[] {
         };
         return InvokeMethod(h, "Remove", methodArgs);
      }

      /// <summary>
      /// Because the constructor is internal, only code in this assembly can create a
      /// HistoryCollector with new.
      /// </summary>
      internal HistoryCollector() { }
   }
   public class HistoryCollectorArray : ArrayObject {
      public new HistoryCollector this [int index] {
         get {
                return (HistoryCollector)GetElement(index);
         }
      }

      public void Append(HistoryCollector item) {
         base.Append(item);
      }

      public void Remove(HistoryCollector item) {
         base.Remove(item);
      }
   }
}
