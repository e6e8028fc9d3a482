namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when one of the disks of the virtual machine could not be accessed.</p>
    /// </summary>
    public class CannotAccessVmDisk : CannotAccessVmDevice {
        /// <summary>
        /// Only code in this assembly can build a path at an arbitrary position; callers start from
        /// PropertyPath and step down through the properties.
        /// </summary>
        internal CannotAccessVmDisk(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static CannotAccessVmDisk PropertyPath {
            // Each read returns a new root instance, so paths built from separate reads never
            // share state.
            get { return new CannotAccessVmDisk(MirroredType, ""); }
        }

        /// <summary>
        /// Returns a MethodFault builder rather than a plain path, so callers can keep naming
        /// fields of the nested fault.
        /// </summary>
        public MethodFault Fault {
            get { return new MethodFault(this._Provider, this._Path + this._Resolver + "fault"); }
        }

        /// <summary>
        /// Ties this builder to its fault type; every PropertyPath root below is created with it.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessVmDisk);
    }
}
