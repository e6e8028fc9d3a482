namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when an error occurs during connect.</p>
    /// </summary>
    public class HostConnectFault : VimFault {
        /// <summary>
        /// NoHost, NoPermissionOnHost, NotSupportedHost and TooManyHosts build on this type.
        /// </summary>
        internal HostConnectFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static HostConnectFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new HostConnectFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.HostConnectFault);
    }
}
