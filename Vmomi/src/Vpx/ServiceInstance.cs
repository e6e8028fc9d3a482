/*
 * Entry point to three service objects. GetDebugManager, GetLegacyTemplateManager and GetProfiler
 * each call the inherited InvokeMethod with an empty argument array and cast the result to the
 * matching wrapper type. The handler overloads return the MethodInvocation uncast. Through the
 * debug manager a caller reaches FaultInjectionManager, and through the template manager the
 * LegacyTemplate listing.
 */
using System;
using VirtualInfrastructure;

namespace Vpx {

   public class ServiceInstance : ManagedObject {
      [PropertyAccessor("debugManager")]
      public Vpx.DebugManager GetDebugManager() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetDebugManager", _args_);
         // A null result comes back as null; a result of another type throws InvalidCastException.
         return (Vpx.DebugManager) _result_;
      }
      [PropertyAccessor("debugManager")]
      [Async]
      public MethodInvocation GetDebugManager(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetDebugManager", _args_);
      }
      [PropertyAccessor("legacyTemplateManager")]
      public Vpx.LegacyTemplateManager GetLegacyTemplateManager() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetLegacyTemplateManager", _args_);
         return (Vpx.LegacyTemplateManager) _result_;
      }
      [PropertyAccessor("legacyTemplateManager")]
      [Async]
      public MethodInvocation GetLegacyTemplateManager(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetLegacyTemplateManager", _args_);
      }
      [PropertyAccessor("profiler")]
      public Vpx.Profiler.Profiler GetProfiler() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetProfiler", _args_);
         // Vpx.Profiler.Profiler is written out in full to name the type inside the Vpx.Profiler
         // namespace.
         return (Vpx.Profiler.Profiler) _result_;
      }
      [PropertyAccessor("profiler")]
      [Async]
      public MethodInvocation GetProfiler(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"GetProfiler", _args_);
      }

      /// <summary>
      /// The constructor is internal, so only code in this assembly can create one with new.
      /// </summary>
      internal ServiceInstance() {}
   }

   public class ServiceInstanceArray : ArrayObject {
      new public ServiceInstance this[int index] {
         // This indexer hides the base indexer and casts each element to ServiceInstance.
         get {return (ServiceInstance) GetElement(index);}
      }
      public void Append(ServiceInstance item) {
         base.Append(item);
      }
      public void Remove(ServiceInstance item) {
         base.Remove(item);
      }
   }

}
