namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when invalid resource pool structures (example configuration tree or DRS hierarchy) are encountered.</p>
    /// </summary>
    public class InvalidResourcePoolStructureFault : InsufficientResourcesFault {
        /// <summary>
        /// Derives from InsufficientResourcesFault rather than VimFault directly; no fields are
        /// added.
        /// </summary>
        internal InvalidResourcePoolStructureFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidResourcePoolStructureFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidResourcePoolStructureFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidResourcePoolStructureFault);
    }
}
