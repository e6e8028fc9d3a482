namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>A general error in hostname generation has occurred during GuestCustomization. For example, an error during extraction of schema based hostName token or PrefixHostNameGenerator failure etc.</p>
    /// </summary>
    public class IpHostnameGeneratorError : CustomizationFault {
        /// <summary>
        /// Builds on CustomizationFault; no fields are added.
        /// </summary>
        internal IpHostnameGeneratorError(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static IpHostnameGeneratorError PropertyPath {
            // Each read returns a new empty root path.
            get { return new IpHostnameGeneratorError(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.IpHostnameGeneratorError);
    }
}
