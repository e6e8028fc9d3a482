using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that a specified element name contains invalid characters ("/",
    /// "\", "~") or is too long.
    /// </summary>
    /// <remarks>
    /// Indicates that a specified element name contains invalid characters ("/",
    /// "\", "~") or is too long.
    /// </remarks>
    public class InvalidName : VimFault
    {
        /// <summary>
        /// Requested name
        /// </summary>
        /// <remarks>
        /// Requested name
        /// </remarks>
        [FilteredAs("name")]
        public string Name { get { return mName; } }

        /// <summary>
        /// Entity for this property.
        /// </summary>
        /// <remarks>
        /// Entity for this property.
        /// </remarks>
        [FilteredAs("entity")]
        [Optional]
        public ManagedEntity Entity { get { return mEntity; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Requested name
        /// </summary>
        /// <remarks>
        /// Requested name
        /// </remarks>
        protected string mName = "";

        /// <summary>
        /// Entity for this property.
        /// </summary>
        /// <remarks>
        /// Entity for this property.
        /// </remarks>
        protected ManagedEntity mEntity = null;

        /**
         * Internal implementation
         */
        internal InvalidName()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidName" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidName" />
    /// </remarks>
    public class InvalidNameArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes every element is an InvalidName. Entity may be null, as it is optional.
        /// </summary>
        public new InvalidName this[int index]
        {
            get
            {
                return (InvalidName)GetElement(index);
            }
        }
        /// <summary>
        /// Only an InvalidName can be appended, so reads through the indexer cast cleanly.
        /// </summary>
        public void Append(InvalidName item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject; the behaviour for a missing item is not defined here.
        /// </summary>
        public void Remove(InvalidName item)
        {
            base.Remove(item);
        }
    }
}
