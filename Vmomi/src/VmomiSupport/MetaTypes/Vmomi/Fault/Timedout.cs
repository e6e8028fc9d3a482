/*
 * Starts property paths at the Vmomi Timedout type; each read of PropertyPath returns a new
 * instance holding the mirrored type and an empty path.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class Timedout : VimFault {
        internal Timedout(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static Timedout PropertyPath {
            get { return new Timedout(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.Timedout);
    }
}
