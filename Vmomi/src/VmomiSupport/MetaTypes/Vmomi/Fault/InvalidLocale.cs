namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown when an invalid locale is passed in during login.</p>
    /// </summary>
    public class InvalidLocale : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; no fields are added.
        /// </summary>
        internal InvalidLocale(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidLocale PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidLocale(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidLocale);
    }
}
