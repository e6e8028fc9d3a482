namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The virtual machine uses a device that prevents snapshots from being taken.</p>
    /// </summary>
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault {
        /// <summary>
        /// Adds a typed fault field on top of SnapshotFault.
        /// </summary>
        internal SnapshotIncompatibleDeviceInVm(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static SnapshotIncompatibleDeviceInVm PropertyPath {
            // Each read returns a new empty root path.
            get { return new SnapshotIncompatibleDeviceInVm(MirroredType, ""); }
        }

        public MethodFault Fault {
            // Returns a MethodFault builder so callers can chain into the nested fault's fields.
            get { return new MethodFault(this._Provider, this._Path + this._Resolver + "fault"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.SnapshotIncompatibleDeviceInVm);
    }
}
