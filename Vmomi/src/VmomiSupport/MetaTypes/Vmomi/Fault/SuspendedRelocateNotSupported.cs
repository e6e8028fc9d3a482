namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The relocate of a suspended virtual machine is not supported.</p>
    /// </summary>
    public class SuspendedRelocateNotSupported : MigrationFault {
        /// <summary>
        /// Builds on MigrationFault; no fields are added.
        /// </summary>
        internal SuspendedRelocateNotSupported(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static SuspendedRelocateNotSupported PropertyPath {
            // Each read returns a new empty root path.
            get { return new SuspendedRelocateNotSupported(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.SuspendedRelocateNotSupported);
    }
}
