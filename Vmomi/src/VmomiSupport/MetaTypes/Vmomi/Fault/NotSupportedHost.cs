namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the product version or the product name of the specified host is not supported.</p>
    /// </summary>
    public class NotSupportedHost : HostConnectFault {
        /// <summary>
        /// Adds the productName and productVersion fields. Both return plain paths.
        /// </summary>
        internal NotSupportedHost(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NotSupportedHost PropertyPath {
            // Each read returns a new empty root path.
            get { return new NotSupportedHost(MirroredType, ""); }
        }

        /// <summary>
        /// Name of the host product.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath ProductName {
            // The wire name is "productName", in camel case.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "productName"); }
        }

        /// <summary>
        /// Host product version.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath ProductVersion {
            // The wire name is "productVersion", in camel case.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "productVersion"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NotSupportedHost);
    }
}
