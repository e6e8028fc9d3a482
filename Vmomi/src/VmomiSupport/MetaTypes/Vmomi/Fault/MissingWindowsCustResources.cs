namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown when a Windows customization file (for example, sysprep.xml) cannot be found.</p>
    /// </summary>
    public class MissingWindowsCustResources : CustomizationFault {
        /// <summary>
        /// Builds on CustomizationFault; no fields are added.
        /// </summary>
        internal MissingWindowsCustResources(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MissingWindowsCustResources PropertyPath {
            // Each read returns a new empty root path.
            get { return new MissingWindowsCustResources(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MissingWindowsCustResources);
    }
}
