namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when there are too many devices added to the virtual machine.</p>
    /// </summary>
    public class TooManyDevices : InvalidVmConfig {
        /// <summary>
        /// Inherits the Property path from InvalidVmConfig; no fields are added.
        /// </summary>
        internal TooManyDevices(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static TooManyDevices PropertyPath {
            // Each read returns a new empty root path.
            get { return new TooManyDevices(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.TooManyDevices);
    }
}
