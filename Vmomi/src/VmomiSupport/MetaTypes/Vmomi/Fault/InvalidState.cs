namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown when the method is invoked on an object whose execution state forbids this operation.</p>
    /// </summary>
    public class InvalidState : VimFault {
        /// <summary>
        /// NoActiveHostInCluster derives from this type; no fields are added here.
        /// </summary>
        internal InvalidState(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidState PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidState(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidState);
    }
}
