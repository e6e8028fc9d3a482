using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Host is running on an unknown platform configuration.
    /// </summary>
    /// <remarks>
    /// Host is running on an unknown platform configuration.
    /// </remarks>
    public class PlatformConfigFault : HostConfigFault
    {
        /// <summary>
        /// message describing fault
        /// </summary>
        /// <remarks>
        /// message describing fault
        /// </remarks>
        [FilteredAs("text")]
        public string Text { get { return mText; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// message describing fault
        /// </summary>
        /// <remarks>
        /// message describing fault
        /// </remarks>
        protected string mText = "";

        /**
         * Internal implementation
         */
        internal PlatformConfigFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="PlatformConfigFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="PlatformConfigFault" />
    /// </remarks>
    public class PlatformConfigFaultArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a PlatformConfigFault. Text defaults to an empty string.
        /// </summary>
        public new PlatformConfigFault this[int index]
        {
            get
            {
                return (PlatformConfigFault)GetElement(index);
            }
        }
        /// <summary>
        /// Only a PlatformConfigFault can be appended here.
        /// </summary>
        public void Append(PlatformConfigFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(PlatformConfigFault item)
        {
            base.Remove(item);
        }
    }
}
