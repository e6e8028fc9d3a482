/*
 * Acts as the client-side handle for a snapshot on the server and forwards every operation through
 * InvokeMethod, with the arguments packed into an Object array in parameter order. Each operation
 * comes in two forms. The blocking form casts InvokeMethod's result to the declared type. The
 * Async form takes a MethodInvocationReturnHandler and returns the MethodInvocation instead.
 * SnapshotArray adds typed access over ArrayObject.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    /// <summary>
    /// Proxy for a server-side snapshot; each call is sent through InvokeMethod by name, so the
    /// string must match the remote operation.
    /// </summary>
    public class Snapshot : ManagedObject {
        /// <summary>
        /// Internal so instances come only from server results, never from user code.
        /// </summary>
        internal Snapshot() { }

        // Methods

        [PropertyAccessor("config")]
        public ConfigInfo GetConfig() {
            // An empty array, not null, stands for a call with no arguments.
            Object[] args = new Object[] {};
            Object returnValue = InvokeMethod("GetConfig", args);
            return (ConfigInfo)returnValue;
        }

        [PropertyAccessor("config")]
        [Async]
        public MethodInvocation GetConfig(MethodInvocationReturnHandler h) {
            Object[] args = new Object[] {};
            // Nothing is cast here; the caller gets back the MethodInvocation from InvokeMethod
            // instead of a ConfigInfo.
            return InvokeMethod(h, "GetConfig", args);
        }

        [RequiresPrivilege("VirtualMachine.State.RevertToSnapshot")]
        public Task Revert([Optional] HostSystem host) {
            // A null host still takes its slot in the array, so the argument count stays at one
            // either way.
            Object[] args = new Object[] {host};
            Object returnValue = InvokeMethod("Revert", args);
            return (Task)returnValue;
        }

        [Async]
        [RequiresPrivilege("VirtualMachine.State.RevertToSnapshot")]
        public MethodInvocation Revert([Optional] HostSystem host, MethodInvocationReturnHandler h) {
            Object[] args = new Object[] {host};
            return InvokeMethod(h, "Revert", args);
        }

        [RequiresPrivilege("VirtualMachine.State.RemoveSnapshot")]
        public Task Remove(Boolean removeChildren) {
            // The removeChildren flag is the only argument. The returned Task is cast from
            // InvokeMethod's result, so a result of another type throws InvalidCastException.
            Object[] args = new Object[] {removeChildren};
            Object returnValue = InvokeMethod("Remove", args);
            return (Task)returnValue;
        }

        [RequiresPrivilege("VirtualMachine.State.RemoveSnapshot")]
        [Async]
        public MethodInvocation Remove(Boolean removeChildren, MethodInvocationReturnHandler h) {
            Object[] args = new Object[] {removeChildren};
            return InvokeMethod(h, "Remove", args);
        }

        [RequiresPrivilege("VirtualMachine.State.RenameSnapshot")]
        public void Rename([Optional] String name, [Optional] String description) {
            Object[] args = new Object[] {name, description};
            // Rename declares no result, so the value InvokeMethod returns is dropped.
            InvokeMethod("Rename", args);
        }

        [RequiresPrivilege("VirtualMachine.State.RenameSnapshot")]
        [Async]
        public MethodInvocation Rename([Optional] String name, [Optional] String description, MethodInvocationReturnHandler h) {
            Object[] args = new Object[] {name, description};
            return InvokeMethod(h, "Rename", args);
        }
    }

    public class SnapshotArray : ArrayObject {
        public new Snapshot this[int index] {
            get {
                return (Snapshot)GetElement(index);
            }
        }

        public void Append(Snapshot item) {
            base.Append(item);
        }
        public void Remove(Snapshot item) {
            base.Remove(item);
        }
    }
}
