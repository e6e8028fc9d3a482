namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown from Hostd.GenerateLogBundles() when log bundling fails for at least one host</p>
    /// </summary>
    public class LogBundlingFailed : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; no fields are added.
        /// </summary>
        internal LogBundlingFailed(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static LogBundlingFailed PropertyPath {
            // Each read returns a new empty root path.
            get { return new LogBundlingFailed(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.LogBundlingFailed);
    }
}
