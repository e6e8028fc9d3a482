using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Faults related to permissions.
    /// </summary>
    /// <remarks>
    /// Faults related to permissions.
    /// </remarks>
    public class InvalidLogin : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal InvalidLogin()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidLogin" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidLogin" />
    /// </remarks>
    public class InvalidLoginArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException if the element is not an InvalidLogin.
        /// </summary>
        public new InvalidLogin this[int index]
        {
            get
            {
                return (InvalidLogin)GetElement(index);
            }
        }
        /// <summary>
        /// Accepts only InvalidLogin, keeping the indexer's cast valid for items added here.
        /// </summary>
        public void Append(InvalidLogin item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates removal to the base list unchanged.
        /// </summary>
        public void Remove(InvalidLogin item)
        {
            base.Remove(item);
        }
    }
}
