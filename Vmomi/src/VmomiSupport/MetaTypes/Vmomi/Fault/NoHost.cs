namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown if the host does not respond, because there is some problem on the host.</p>
    /// </summary>
    public class NoHost : HostConnectFault {
        /// <summary>
        /// Adds the name field on top of HostConnectFault.
        /// </summary>
        internal NoHost(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoHost PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoHost(MirroredType, ""); }
        }

        /// <summary>
        /// The host name to which the connection was attempted.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            // The wire name is "name".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "name"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoHost);
    }
}
