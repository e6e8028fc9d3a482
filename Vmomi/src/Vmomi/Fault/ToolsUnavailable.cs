using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// EvteTo tools are not running in the guest operating system of
    /// the virtual machine.
    /// </summary>
    /// <remarks>
    /// This fault is usually returned from operations when the operation
    /// requires that EvteTo tools be running in the guest operating system,
    /// but they are not.
    /// </remarks>
    public class ToolsUnavailable : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal ToolsUnavailable()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="ToolsUnavailable" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="ToolsUnavailable" />
    /// </remarks>
    public class ToolsUnavailableArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not a ToolsUnavailable.
        /// </summary>
        public new ToolsUnavailable this[int index]
        {
            get
            {
                return (ToolsUnavailable)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps other faults out.
        /// </summary>
        public void Append(ToolsUnavailable item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(ToolsUnavailable item)
        {
            base.Remove(item);
        }
    }
}
