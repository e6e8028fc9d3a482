namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// Base class for customization errors
    /// </summary>
    public class CustomizationFault : VimFault {
        /// <summary>
        /// Builders for derived customization faults chain through this constructor to keep one
        /// path format.
        /// </summary>
        internal CustomizationFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static CustomizationFault PropertyPath {
            // A new root instance is returned on every read.
            get { return new CustomizationFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.CustomizationFault);
    }
}
