/*
 * Attaches a client-side record to a VirtualDeviceSpec, through its ClientTag, that describes what
 * the editor intends to do with that device. The record also keeps a previous state for undoing a
 * removal, a partner spec linking a replaced device to its replacement, and a display label. The
 * Mark methods move op between Nop, Added, Edited, Removed, Replaced and Replacement.
 * UpdateVMODLOp then copies op onto the spec's Operation_, and SanityCheck confirms that the
 * spec's operation and file operation form an allowed combination. Both of these require the
 * spec's ClientTag to be this object.
 */
using System;

namespace VpxClient.VMConfig
{
    /// <summary>
    /// Tracks the pending operation on a device spec of the VM spec.
    /// </summary>
    public class DeviceTagObject
    {
        public DeviceOp op;
        public DeviceOp oldOp;  // so we can determine where to go back to if undone
        /// <summary>
        /// On a Replacement this is the spec being replaced, set by the replacement constructor; on
        /// a Replaced device MarkReplaced sets it to the replacement spec, so the two specs point
        /// at each other.
        /// </summary>
        public Vmomi.Vm.Device.VirtualDeviceSpec partner;
        /// <summary>
        /// For a replacement, this is inherited from the replaced device, so the new device keeps
        /// the old name.
        /// </summary>
        public string label;

        // Used to check the sanity of the device specs contained in the VM Spec.
        private struct ValidSet {
            DeviceOp devop;
            Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional vmodlop;
            Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional fileop;

            public ValidSet(DeviceOp d, Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional v, Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional f) {
                devop = d;
                vmodlop = v; 
                fileop = f;
            }

            /// <summary>
            /// Compares all three parts exactly: a null operation or file operation matches only a
            /// null entry, and a set one matches only an equal entry. For example, Edited with Edit
            /// and no file operation matches the (Edited, Edit, null) entry, but Edited with Edit
            /// and Destroy matches no entry in validsets.
            /// </summary>
            public bool Matches(DeviceOp d,
                Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional v,
                Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional f) {
                if (d != devop) {
                    return false;
                }

                if (v != null) {
                    if (vmodlop == null) {
                        return false;
                    }
                    if(vmodlop != (Vmomi.Vm.Device.VirtualDeviceSpec.Operation) v) {
                        return false;
                    }
                } else if(vmodlop != null) {
                    return false;
                }

                if (f != null) {
                    if (fileop == null) {
                        return false;
                    }
                    if(fileop != (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation) f) {
                        return false;
                    }
                } else if (fileop != null) {
                    return false;
                }

                return true;
            }
       }

        /// <summary>
        /// Ten allowed combinations. Replaced and Replacement allow only Remove and Add with no
        /// file operation. Added may pair with Create, Edited with Create or Replace, and Removed
        /// with Destroy. Nop requires both operations to be null.
        /// </summary>
        private ValidSet[] validsets = new ValidSet[] {
            new ValidSet(DeviceOp.Nop, null, null),
            new ValidSet(DeviceOp.Added,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add,
                null),
            new ValidSet(DeviceOp.Added,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add,
                (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create),
            new ValidSet(DeviceOp.Edited,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Edit,
                null),
            new ValidSet(DeviceOp.Edited,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Edit,
                (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Create),
            new ValidSet(DeviceOp.Edited,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Edit,
                (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Replace),
            new ValidSet(DeviceOp.Removed,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove,
                null),
            new ValidSet(DeviceOp.Removed,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove,
                (Vmomi.Vm.Device.VirtualDeviceSpec.FileOperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation.Destroy),
            new ValidSet(DeviceOp.Replaced,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove,
                null),
            new ValidSet(DeviceOp.Replacement,
                (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add,
                null)
       };


        /// <summary>
        /// All public constructors pass through here, so oldOp always starts at Nop until
        /// MarkRemoved records something else.
        /// </summary>
        protected DeviceTagObject(DeviceOp initialOp, Vmomi.Vm.Device.VirtualDeviceSpec pard, string lab) {
            op = initialOp;
            oldOp = DeviceOp.Nop;
            partner = pard;
            label = lab;
        }

        /// <summary>
        /// Builds the tag for a new device that replaces the given spec; replaces must not be null.
        /// The label comes from the replaced spec's own tag label or, if that is empty, from its
        /// device's DeviceInfo.Label. If the replaced spec carries no DeviceTagObject, the label
        /// stays empty.
        /// </summary>
        public DeviceTagObject(Vmomi.Vm.Device.VirtualDeviceSpec replaces) : this(DeviceOp.Replacement, replaces, "") {
            DeviceTagObject t = replaces.ClientTag as DeviceTagObject;
            if(t != null)  {
                if(t.label != "") {
                    label = t.label;
                } else {
                    VpxDebug.Assert(replaces.Device.DeviceInfo != null, "Replaced device has no DeviceInfo");
                    VpxDebug.Assert(replaces.Device.DeviceInfo.Label != "", "Replaced device has an empty name");
                    // This check keeps a missing DeviceInfo from being dereferenced; the label
                    // then stays empty.
                    if(replaces.Device.DeviceInfo != null) {
                        label = replaces.Device.DeviceInfo.Label;
                    }
                }
            }
        }

        public DeviceTagObject(DeviceOp initialOp, string lab) : this(initialOp, null, lab) {}

        public DeviceTagObject() : this(DeviceOp.Nop, null, "") {}

        /// <summary>
        /// Returns false, with a trace, when owner is null, when owner's ClientTag is not this
        /// object, or when (op, Operation_, FileOperation_) matches none of validsets. In that last
        /// case it logs each of the three parts. For example, a Replaced tag on a spec with Remove
        /// and Destroy fails, because the Replaced entry requires a null file operation.
        /// </summary>
        public bool SanityCheck(Vmomi.Vm.Device.VirtualDeviceSpec owner) {
            if(owner == null) {
                VirtualInfrastructure.Utils.Log.Trace("ConfigEditor: DeviceTagObject.SanityCheck: owner is null");
                return false;
            }
            if(owner.ClientTag as DeviceTagObject != this) {
                VirtualInfrastructure.Utils.Log.Trace("ConfigEditor: DeviceTagObject.SanityCheck: owner's ClientTag is not this object");
                return false;
            }
            bool found = false;
            foreach (ValidSet vset in validsets) {
                if (vset.Matches(op, owner.Operation_, owner.FileOperation_)) {
                    found = true;
                    break;
                }
            }
            if (!found) {
                VirtualInfrastructure.Utils.Log.Trace("ConfigEditor: DeviceTagObject.SanityCheck failure:");
                VirtualInfrastructure.Utils.Log.Trace("   Extended op = "+System.Enum.GetName(typeof(DeviceOp),op));
                if(owner.Operation_ == null) {
                    VirtualInfrastructure.Utils.Log.Trace("   VMODL op = null");
                } else {
                    Vmomi.Vm.Device.VirtualDeviceSpec.Operation v = (Vmomi.Vm.Device.VirtualDeviceSpec.Operation)owner.Operation_;
                    VirtualInfrastructure.Utils.Log.Trace("   VMODL op = " + System.Enum.GetName(typeof (Vmomi.Vm.Device.VirtualDeviceSpec.Operation), v));
                }
                if(owner.FileOperation_ == null) {
                    VirtualInfrastructure.Utils.Log.Trace("   fileop = null");
                } else {
                    VirtualInfrastructure.Utils.Log.Trace("   fileop = "+
                        ConfigHelpers.StringifyEnum((Vmomi.Vm.Device.VirtualDeviceSpec.FileOperation)owner.FileOperation_));
                }
            }
            return found;
        }
        /// <summary>
        /// Derives Operation_ from op alone: Nop clears it, Replaced maps to Remove and Replacement
        /// maps to Add. FileOperation_ is left untouched, so a later SanityCheck also depends on
        /// whatever file operation the caller set.
        /// </summary>
        public void UpdateVMODLOp(Vmomi.Vm.Device.VirtualDeviceSpec spec) {
            VpxDebug.Assert(spec.ClientTag == this);
            switch(op) {
                case DeviceOp.Nop:
                    spec.Operation_ = null;
                    break;
                case DeviceOp.Added:
                    spec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
                    break;
                case DeviceOp.Edited:
                    spec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Edit;
                    break;
                case DeviceOp.Removed:
                    spec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove;
                    break;
                case DeviceOp.Replaced:
                    spec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove;
                    break;
                case DeviceOp.Replacement:
                    spec.Operation_ = (Vmomi.Vm.Device.VirtualDeviceSpec.OperationOptional)Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Add;
                    break;
            }
        }

        /// <summary>
        /// Nop becomes Edited; Added, Edited and Replacement are left as they are. Removed and
        /// Replaced only raise an assertion and stay unchanged.
        /// </summary>
        public void MarkDirty() {
            if(op == DeviceOp.Nop) {
                op = DeviceOp.Edited;
                oldOp = DeviceOp.Nop;
            } else if (op == DeviceOp.Removed ||
                op == DeviceOp.Replaced) {
                VpxDebug.Assert(false, "Tried to mark a removed/replaced device dirty");
}
        }

        /// <summary>
        /// Only Nop and Edited devices move to Removed, with the prior op saved in oldOp for
        /// MarkReinstated. Repeating the call on a Removed device changes nothing. Added,
        /// Replacement and Replaced devices assert and return untouched.
        /// </summary>
        public void MarkRemoved() {
            if(op == DeviceOp.Added ||
                op == DeviceOp.Replacement) {
                VpxDebug.Assert(false, "Attempting to remove an added/replacement device");
                return;
            }
            if (op == DeviceOp.Replaced) {
                VpxDebug.Assert(false, "Attempting to remove a replaced device");
                return;
            }
            if(op != DeviceOp.Removed) {
                oldOp = op;
                op = DeviceOp.Removed;
            }
        }
        /// <summary>
        /// Restores op from oldOp and clears oldOp. Example: Edited, then MarkRemoved, gives
        /// Removed with oldOp Edited; reinstating returns it to Edited with oldOp Nop. A replaced
        /// device returns to Nop, because MarkReplaced cleared oldOp. Any oldOp other than Edited
        /// or Nop raises an assertion and is treated as Edited.
        /// </summary>
        public void MarkReinstated() {
            if(op != DeviceOp.Removed && op != DeviceOp.Replaced) {
                VpxDebug.Assert(false, "Attempt to reinstate a device that's not removed");
                return;}
            
            if(oldOp != DeviceOp.Edited && oldOp != DeviceOp.Nop) {
                VpxDebug.Assert(false, "Removed device has invalid old DeviceOp");
                // A possible workaround..
                oldOp = DeviceOp.Edited;
            }
            op = oldOp;
            oldOp = DeviceOp.Nop;
        }

        /// <summary>
        /// Accepts any current op, overwrites both op and oldOp, and links this spec to its
        /// replacement through partner.
        /// </summary>
        public void MarkReplaced(Vmomi.Vm.Device.VirtualDeviceSpec rep) {
            op = DeviceOp.Replaced;
            oldOp = DeviceOp.Nop;
            partner = rep;
        }

        /// <summary>
        /// For a Replaced device this only asserts that partner is set and returns, leaving op,
        /// oldOp and partner as they are; any other op raises an assertion.
        /// </summary>
        public void MarkUnreplaced() {
            if(op == DeviceOp.Replaced) {
                VpxDebug.Assert(partner != null);
                return;
            }
            VpxDebug.Assert(false, "Tried to un-replace a non-replaced device!");
        }
    }
}
