/*
 * Roots property paths at the Vmomi MissingLinuxCustResources type: PropertyPath builds a new
 * instance with an empty path each time it is read, so callers never share one.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class MissingLinuxCustResources : CustomizationFault {
        internal MissingLinuxCustResources(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MissingLinuxCustResources PropertyPath {
            get { return new MissingLinuxCustResources(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MissingLinuxCustResources);
    }
}
