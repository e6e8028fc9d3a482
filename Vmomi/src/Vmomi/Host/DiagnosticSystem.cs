/*
 * Client-side wrapper for a remote diagnostic-partition service. Each public method puts its
 * arguments into an object array in parameter order and passes that array, with the method name as
 * a string, to the inherited InvokeMethod. The synchronous overloads cast the returned object to
 * the declared result type. The overloads that take a MethodInvocationReturnHandler return
 * InvokeMethod's MethodInvocation without casting it. The class has no fields, so it imposes no
 * order on calls. DiagnosticSystemArray gives typed access to a list of these objects.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Host {

   public class DiagnosticSystem : ManagedObject {
      [PropertyAccessor("activePartition")]
      [Optional]
      public DiagnosticPartition GetActivePartition() {
         // The empty array is still built because every InvokeMethod call in this class takes a
         // name and an argument array.
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("GetActivePartition", _args_);
         // A null result passes this cast as null, while a result of any other type throws
         // InvalidCastException.
         return (DiagnosticPartition) _result_;
      }
      [PropertyAccessor("activePartition")]
      [Async]
      [Optional]
      public MethodInvocation GetActivePartition(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         // The MethodInvocation from InvokeMethod is returned as is; nothing is cast here, and the
         // result is left to the handler h.
         return InvokeMethod(h,"GetActivePartition", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      public DiagnosticPartitionArray QueryAvailablePartition() {
         Object[] _args_ = new Object[] {
         };
         Object _result_ = InvokeMethod("QueryAvailablePartition", _args_);
         return (DiagnosticPartitionArray) _result_;
      }
      [Async]
      [RequiresPrivilege("Host.Config.Storage")]
      public MethodInvocation QueryAvailablePartition(MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
         };
         return InvokeMethod(h,"QueryAvailablePartition", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      public void SelectActivePartition([Optional] ScsiDisk.Partition partition) {
         // The parameter is marked Optional, so partition may be null; a null is placed in the
         // array like any other value.
         Object[] _args_ = new Object[] {
            partition,
         };
         InvokeMethod("SelectActivePartition", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      [Async]
      public MethodInvocation SelectActivePartition([Optional] ScsiDisk.Partition partition, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            partition,
         };
         return InvokeMethod(h,"SelectActivePartition", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      public DiagnosticPartition.CreateOptionArray QueryPartitionCreateOptions(String storageType, String diagnosticType) {
         // Both arguments are String, so passing them in the wrong order would compile without
         // error; storageType must come first.
         Object[] _args_ = new Object[] {
            storageType,
            diagnosticType,
         };
         Object _result_ = InvokeMethod("QueryPartitionCreateOptions", _args_);
         return (DiagnosticPartition.CreateOptionArray) _result_;
      }
      [RequiresPrivilege("Host.Config.Storage")]
      [Async]
      public MethodInvocation QueryPartitionCreateOptions(String storageType, String diagnosticType, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            storageType,
            diagnosticType,
         };
         return InvokeMethod(h,"QueryPartitionCreateOptions", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      public DiagnosticPartition.CreateDescription QueryPartitionCreateDesc(String diskUuid, String diagnosticType) {
         // The same ordering rule applies here: diskUuid first, then diagnosticType.
         Object[] _args_ = new Object[] {
            diskUuid,
            diagnosticType,
         };
         Object _result_ = InvokeMethod("QueryPartitionCreateDesc", _args_);
         // A null result comes back as null; a result of another type throws InvalidCastException.
         return (DiagnosticPartition.CreateDescription) _result_;
      }
      [Async]
      [RequiresPrivilege("Host.Config.Storage")]
      public MethodInvocation QueryPartitionCreateDesc(String diskUuid, String diagnosticType, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            diskUuid,
            diagnosticType,
         };
         return InvokeMethod(h,"QueryPartitionCreateDesc", _args_);
      }
      [RequiresPrivilege("Host.Config.Storage")]
      public void CreateDiagnosticPartition(DiagnosticPartition.CreateSpec spec) {
         // The spec is sent as given; nothing here checks it for null or completeness.
         Object[] _args_ = new Object[] {
            spec,
         };
         InvokeMethod("CreateDiagnosticPartition", _args_);
      }
      [Async]
      [RequiresPrivilege("Host.Config.Storage")]
      public MethodInvocation CreateDiagnosticPartition(DiagnosticPartition.CreateSpec spec, MethodInvocationReturnHandler h) {
         Object[] _args_ = new Object[] {
            spec,
         };
         return InvokeMethod(h,"CreateDiagnosticPartition", _args_);
      }

      /// <summary>
      /// Because the constructor is internal, code outside this assembly cannot create a
      /// DiagnosticSystem with new.
      /// </summary>
      internal DiagnosticSystem() {}
   }

   public class DiagnosticSystemArray : ArrayObject {
      new public DiagnosticSystem this[int index] {
         // This indexer hides the base indexer and casts what GetElement returns, so an element of
         // another type throws InvalidCastException when read.
         get {return (DiagnosticSystem) GetElement(index);}
      }
      public void Append(DiagnosticSystem item) {
         // The typed parameter keeps other types out through this overload; storage itself is
         // handled by the base class.
         base.Append(item);
      }
      public void Remove(DiagnosticSystem item) {
         base.Remove(item);
      }
   }

}
