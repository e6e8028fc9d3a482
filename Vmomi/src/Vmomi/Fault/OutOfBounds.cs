using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A value was specified that is outside the valid range.
    /// </summary>
    /// <remarks>
    /// A value was specified that is outside the valid range.
    /// </remarks>
    public class OutOfBounds : VimFault
    {
        /// <summary>
        /// The name of the method argument that contained the
        /// value that is outside the valid range.
        /// </summary>
        /// <remarks>
        /// The name of the method argument that contained the
        /// value that is outside the valid range.
        /// </remarks>
        [FilteredAs("argumentName")]
        public VirtualInfrastructure.PropertyPath ArgumentName { get { return mArgumentName; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The name of the method argument that contained the
        /// value that is outside the valid range.
        /// </summary>
        /// <remarks>
        /// The name of the method argument that contained the
        /// value that is outside the valid range.
        /// </remarks>
        protected VirtualInfrastructure.PropertyPath mArgumentName = null;

        /**
         * Internal implementation
         */
        internal OutOfBounds()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="OutOfBounds" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="OutOfBounds" />
    /// </remarks>
    public class OutOfBoundsArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not an OutOfBounds. ArgumentName is a PropertyPath
        /// that defaults to null, not a string.
        /// </summary>
        public new OutOfBounds this[int index]
        {
            get
            {
                return (OutOfBounds)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps other faults out of this list.
        /// </summary>
        public void Append(OutOfBounds item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal with no checks.
        /// </summary>
        public void Remove(OutOfBounds item)
        {
            base.Remove(item);
        }
    }
}
