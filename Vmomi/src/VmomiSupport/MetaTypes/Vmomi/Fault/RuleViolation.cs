namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>Virtual Machine affinity, anti-affinity and disk anti-affinity rule exceptions from the VMPlacement module.</p>
    /// </summary>
    public class RuleViolation : VmConfigFault {
        /// <summary>
        /// Builds on VmConfigFault; no fields are added.
        /// </summary>
        internal RuleViolation(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static RuleViolation PropertyPath {
            // Each read returns a new empty root path.
            get { return new RuleViolation(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.RuleViolation);
    }
}
