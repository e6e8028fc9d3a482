namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the user doesn't have the permission to access the host, for example, connect to a host using host specific credentials.</p>
    /// </summary>
    public class NoPermissionOnHost : HostConnectFault {
        /// <summary>
        /// Builds on HostConnectFault; no fields are added.
        /// </summary>
        internal NoPermissionOnHost(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoPermissionOnHost PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoPermissionOnHost(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoPermissionOnHost);
    }
}
