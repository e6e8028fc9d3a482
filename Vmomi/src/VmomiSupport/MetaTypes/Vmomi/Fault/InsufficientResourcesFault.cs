namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This class is raised when there are not enough resources to perform operation.</p>
    /// </summary>
    public class InsufficientResourcesFault : VimFault {
        /// <summary>
        /// Base for InvalidResourcePoolStructureFault; it adds no fields of its own, so derived
        /// builders gain none from it.
        /// </summary>
        internal InsufficientResourcesFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InsufficientResourcesFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new InsufficientResourcesFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InsufficientResourcesFault);
    }
}
