namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when config file has invalid format</p>
    /// </summary>
    public class InvalidFormat : VmConfigFault {
        /// <summary>
        /// InvalidSnapshotFormat derives from this type; no fields are added here.
        /// </summary>
        internal InvalidFormat(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidFormat PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidFormat(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidFormat);
    }
}
