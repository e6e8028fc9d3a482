namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown if there are no disks to customize in the clone/deploy OVF operation.</p>
    /// </summary>
    public class NoDisksToCustomize : CustomizationFault {
        /// <summary>
        /// Builds on CustomizationFault; no fields are added.
        /// </summary>
        internal NoDisksToCustomize(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoDisksToCustomize PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoDisksToCustomize(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoDisksToCustomize);
    }
}
