using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Occurs if a client method call times out.
    /// </summary>
    /// <remarks>
    /// Occurs if a client method call times out.
    /// </remarks>
    public class Timedout : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal Timedout()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="Timedout" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="Timedout" />
    /// </remarks>
    public class TimedoutArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the slot holds another fault type.
        /// </summary>
        public new Timedout this[int index]
        {
            get
            {
                return (Timedout)GetElement(index);
            }
        }
        /// <summary>
        /// Only a Timedout can be appended, so the indexer's cast holds.
        /// </summary>
        public void Append(Timedout item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(Timedout item)
        {
            base.Remove(item);
        }
    }
}
