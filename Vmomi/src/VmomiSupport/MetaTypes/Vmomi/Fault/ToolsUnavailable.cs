namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown if EvteTo Tools is not installed or not running on guest OS.</p>
    /// </summary>
    public class ToolsUnavailable : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; no fields are added.
        /// </summary>
        internal ToolsUnavailable(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static ToolsUnavailable PropertyPath {
            // Each read returns a new empty root path.
            get { return new ToolsUnavailable(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.ToolsUnavailable);
    }
}
