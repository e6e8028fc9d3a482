using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A Raw Device Mapping must be preserved in order to recover from the
    /// current error.
    /// </summary>
    /// <remarks>
    /// This fault is generally returned when the system is otherwise
    /// about to recommend that a RDM, which was not preserved, be
    /// deleted in order to recover from the current error.
    /// </remarks>
    public class RDMNotPreserved : MigrationFault
    {
        /// <summary>
        /// The device name, for example <c>Disk0</c>.
        /// </summary>
        /// <remarks>
        /// The device name, for example <c>Disk0</c>.
        /// </remarks>
        [FilteredAs("device")]
        public string Device { get { return mDevice; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The device name, for example <c>Disk0</c>.
        /// </summary>
        /// <remarks>
        /// The device name, for example <c>Disk0</c>.
        /// </remarks>
        protected string mDevice = "";

        /**
         * Internal implementation
         */
        internal RDMNotPreserved()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="RDMNotPreserved" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="RDMNotPreserved" />
    /// </remarks>
    public class RDMNotPreservedArray : ArrayObject
    {
        /// <summary>
        /// The cast throws for a foreign element. Device defaults to "", so an empty value may mean
        /// it was never filled in.
        /// </summary>
        public new RDMNotPreserved this[int index]
        {
            get
            {
                return (RDMNotPreserved)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append accepts only RDMNotPreserved.
        /// </summary>
        public void Append(RDMNotPreserved item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal is passed through to the base list.
        /// </summary>
        public void Remove(RDMNotPreserved item)
        {
            base.Remove(item);
        }
    }
}
