namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown when a clean Linux volume could not be found.</p>
    /// </summary>
    public class LinuxVolumeNotClean : CustomizationFault {
        /// <summary>
        /// Builds on CustomizationFault; no fields are added.
        /// </summary>
        internal LinuxVolumeNotClean(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static LinuxVolumeNotClean PropertyPath {
            // Each read returns a new empty root path.
            get { return new LinuxVolumeNotClean(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.LinuxVolumeNotClean);
    }
}
