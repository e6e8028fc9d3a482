namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when there is no virtual NIC configured on the host.</p>
    /// </summary>
    public class NoVirtualNic : HostConfigFault {
        internal NoVirtualNic(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoVirtualNic PropertyPath {
            get { return new NoVirtualNic(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoVirtualNic);
    }
}
