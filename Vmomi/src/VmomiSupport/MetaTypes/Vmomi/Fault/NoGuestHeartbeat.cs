namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when no guest heartbeats are detected.</p>
    /// </summary>
    public class NoGuestHeartbeat : MigrationFault {
        /// <summary>
        /// Builds on MigrationFault; no fields are added.
        /// </summary>
        internal NoGuestHeartbeat(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoGuestHeartbeat PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoGuestHeartbeat(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoGuestHeartbeat);
    }
}
