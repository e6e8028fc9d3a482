namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when we were unable to find the gateway from the routing table.</p>
    /// </summary>
    public class NoGateway : HostConfigFault {
        /// <summary>
        /// Builds on HostConfigFault; no fields are added.
        /// </summary>
        internal NoGateway(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoGateway PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoGateway(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoGateway);
    }
}
