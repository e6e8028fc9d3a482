namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The file is already in use.</p>
    /// </summary>
    public class ConcurrentAccess : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base, so inherited field properties extend the
        /// same path.
        /// </summary>
        internal ConcurrentAccess(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static ConcurrentAccess PropertyPath {
            // The root path is empty; appending a field yields the resolver followed by the field
            // name.
            get { return new ConcurrentAccess(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.ConcurrentAccess);
    }
}
