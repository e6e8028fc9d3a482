namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when one of the disks of the virtual machine, pointed by RDM, could not be accessed.</p>
    /// </summary>
    public class RDMPointsToInaccessibleDisk : CannotAccessVmDisk {
        /// <summary>
        /// Derives from CannotAccessVmDisk and so inherits its typed Fault property.
        /// </summary>
        internal RDMPointsToInaccessibleDisk(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static RDMPointsToInaccessibleDisk PropertyPath {
            // Each read returns a new empty root path.
            get { return new RDMPointsToInaccessibleDisk(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.RDMPointsToInaccessibleDisk);
    }
}
