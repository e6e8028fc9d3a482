using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// This fault is used to indicate that an invalid state error has occurred.
    /// </summary>
    /// <remarks>
    /// This fault is used to indicate that an invalid state error has occurred.
    /// </remarks>
    public class InvalidState : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal InvalidState()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidState" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidState" />
    /// </remarks>
    public class InvalidStateArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes an InvalidState element. Subclasses such as NoActiveHostInCluster pass
        /// the cast too.
        /// </summary>
        public new InvalidState this[int index]
        {
            get
            {
                return (InvalidState)GetElement(index);
            }
        }
        /// <summary>
        /// Accepts InvalidState or any subclass of it.
        /// </summary>
        public void Append(InvalidState item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal; no check is added here.
        /// </summary>
        public void Remove(InvalidState item)
        {
            base.Remove(item);
        }
    }
}
