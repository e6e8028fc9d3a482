/*
 * Lets callers begin property-path resolution at the Vmomi MigrationFault type, adding no members
 * beyond those the base class offers.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class MigrationFault : VimFault {
        internal MigrationFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MigrationFault PropertyPath {
            // Each read returns a new instance.
            get { return new MigrationFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MigrationFault);
    }
}
