/*
 * Client-side wrapper for the fault-injection service. GetFaults reads the current list as a
 * FaultArray, AddFault sends a Fault and returns an int, and RemoveFault sends an int key and
 * returns a bool. Each method builds an argument array and calls the inherited InvokeMethod, and
 * the handler overloads return its MethodInvocation uncast.
 */
using System;
using VirtualInfrastructure;

namespace Vpx.FaultInjector {

   public class FaultInjectionManager : ManagedObject {
      [PropertyAccessor("faults")]
      public FaultArray GetFaults() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetFaults", _args_);
         return (FaultArray) _result_;
      }
      [Async]
      [PropertyAccessor("faults")]
      public MethodInvocation GetFaults(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetFaults", _args_);
      }
      public int AddFault(Fault fault) {
         Object[] _args_ = new Object[] {
            fault,
         };
         Object _result_ = InvokeMethod("AddFault", _args_);
         // This unboxes the result: a null result throws NullReferenceException, and a boxed value
         // that is not an int throws InvalidCastException.
         return (int) _result_;
      }
      [Async]
      public MethodInvocation AddFault(Fault fault, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            fault,
         };
         return InvokeMethod(h,"AddFault", _args_);
      }
      /// <summary>
      /// The key is an int, the same type as Fault.Key, and it is boxed into the argument array.
      /// </summary>
      public bool RemoveFault(int key) {
         Object[] _args_ = new Object[] {
            key,
         };
         Object _result_ = InvokeMethod("RemoveFault", _args_);
         // The unboxing rules above apply: a null result throws NullReferenceException, and a
         // boxed non-bool throws InvalidCastException.
         return (bool) _result_;
      }
      [Async]
      public MethodInvocation RemoveFault(int key, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            key,
         };
         return InvokeMethod(h,"RemoveFault", _args_);
      }

      /// <summary>
      /// The constructor is internal, so only code in this assembly can create one with new.
      /// </summary>
      internal FaultInjectionManager() {}
   }

   public class FaultInjectionManagerArray : ArrayObject {
      new public FaultInjectionManager this[int index] {
         get {return (FaultInjectionManager) GetElement(index);}
      }
      public void Append(FaultInjectionManager item) {
         base.Append(item);
      }
      public void Remove(FaultInjectionManager item) {
         base.Remove(item);
      }
   }

}
