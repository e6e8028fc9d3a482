namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a device backing is not preserved during migration.</p>
    /// </summary>
    public class RDMNotPreserved : MigrationFault {
        /// <summary>
        /// Adds only the device field on top of MigrationFault.
        /// </summary>
        internal RDMNotPreserved(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static RDMNotPreserved PropertyPath {
            // Each read returns a new empty root path.
            get { return new RDMNotPreserved(MirroredType, ""); }
        }

        /// <summary>
        /// Virtual machine device.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Device {
            // Returns a plain path; the wire name is "device".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "device"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.RDMNotPreserved);
    }
}
