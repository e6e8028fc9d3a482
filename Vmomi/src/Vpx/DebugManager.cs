/*
 * Client-side wrapper for a remote debug service. Each method passes its name string and an
 * argument array to the inherited InvokeMethod, and each comes in two forms: a synchronous call,
 * and an overload that takes a MethodInvocationReturnHandler and returns a MethodInvocation.
 * GetFaultManager casts its result to a FaultInjectionManager, which leads to the FaultInjector
 * types. UpdateConfig and Shutdown return nothing.
 */
using System;
using VirtualInfrastructure;

namespace Vpx {

   public class DebugManager : ManagedObject {
      [PropertyAccessor("faultManager")]
      public Vpx.FaultInjector.FaultInjectionManager GetFaultManager() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetFaultManager", _args_);
         // A null result comes back as null; any type other than FaultInjectionManager throws
         // InvalidCastException.
         return (Vpx.FaultInjector.FaultInjectionManager) _result_;
      }
      [Async]
      [PropertyAccessor("faultManager")]
      public MethodInvocation GetFaultManager(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetFaultManager", _args_);
      }
      /// <summary>
      /// Because value is typed Object, any value, including null, is accepted and sent unchanged;
      /// key goes first and value second.
      /// </summary>
      public void UpdateConfig(String key, Object value) {
         Object[] _args_ = new Object[] {
            key,
            value,
         };
         InvokeMethod("UpdateConfig", _args_);
      }
      [Async]
      public MethodInvocation UpdateConfig(String key, Object value, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            key,
            value,
         };
         return InvokeMethod(h,"UpdateConfig", _args_);
      }
      public void Shutdown() {
         Object[] _args_ = new Object[] {
         };
         InvokeMethod("Shutdown", _args_);
      }
      [Async]
      public MethodInvocation Shutdown(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"Shutdown", _args_);
      }

      /// <summary>
      /// The constructor is internal, so only code in this assembly can create one with new.
      /// </summary>
      internal DebugManager() {}
   }

   public class DebugManagerArray : ArrayObject {
      new public DebugManager this[int index] {
         get {return (DebugManager) GetElement(index);}
      }
      public void Append(DebugManager item) {
         base.Append(item);
      }
      public void Remove(DebugManager item) {
         base.Remove(item);
      }
   }

}
