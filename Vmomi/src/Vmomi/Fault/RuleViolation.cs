using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// An affinity rule requires a different host from the rest of
    /// the parent cluster.
    /// </summary>
    /// <remarks>
    /// This fault is returned if a DRS affinity rule specifies that a
    /// virtual machine must run on a host in the cluster that is not already
    /// running one of the virtual machines listed in the affinity rule.
    /// </remarks>
    public class RuleViolation : VmConfigFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal RuleViolation()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="RuleViolation" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="RuleViolation" />
    /// </remarks>
    public class RuleViolationArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the slot holds another fault; a VmConfigFault handler also catches
        /// this one.
        /// </summary>
        public new RuleViolation this[int index]
        {
            get
            {
                return (RuleViolation)GetElement(index);
            }
        }
        /// <summary>
        /// Only a RuleViolation can be added.
        /// </summary>
        public void Append(RuleViolation item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes to the base list unchanged.
        /// </summary>
        public void Remove(RuleViolation item)
        {
            base.Remove(item);
        }
    }
}
