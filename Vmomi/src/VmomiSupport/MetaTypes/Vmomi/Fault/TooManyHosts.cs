/*
 * Starts property paths at the Vmomi TooManyHosts type, whose mirrored type is kept in a static
 * field and passed with an empty path to the HostConnectFault constructor.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class TooManyHosts : HostConnectFault {
        internal TooManyHosts(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static TooManyHosts PropertyPath {
            get { return new TooManyHosts(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.TooManyHosts);
    }
}
