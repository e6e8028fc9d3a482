using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that the host connected to a virtual NIC on the virtual machine
    /// is using a different name for the VMotion network than the destination
    /// host.
    /// </summary>
    /// <remarks>
    /// Indicates that the host connected to a virtual NIC on the virtual machine
    /// is using a different name for the VMotion network than the destination
    /// host.
    /// </remarks>
    public class MismatchedVMotionNetworkNames : MigrationFault
    {
        /// <summary>
        /// Network name used in the VMotion configuration for the source host.
        /// </summary>
        /// <remarks>
        /// Network name used in the VMotion configuration for the source host.
        /// </remarks>
        [FilteredAs("sourceNetwork")]
        public string SourceNetwork { get { return mSourceNetwork; } }

        /// <summary>
        /// Network name used in the VMotion configuration for the destination host.
        /// </summary>
        /// <remarks>
        /// Network name used in the VMotion configuration for the destination host.
        /// </remarks>
        [FilteredAs("destNetwork")]
        public string DestNetwork { get { return mDestNetwork; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Network name used in the VMotion configuration for the source host.
        /// </summary>
        /// <remarks>
        /// Network name used in the VMotion configuration for the source host.
        /// </remarks>
        protected string mSourceNetwork = "";

        /// <summary>
        /// Network name used in the VMotion configuration for the destination host.
        /// </summary>
        /// <remarks>
        /// Network name used in the VMotion configuration for the destination host.
        /// </remarks>
        protected string mDestNetwork = "";

        /**
         * Internal implementation
         */
        internal MismatchedVMotionNetworkNames()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MismatchedVMotionNetworkNames" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MismatchedVMotionNetworkNames" />
    /// </remarks>
    public class MismatchedVMotionNetworkNamesArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is another type. Both network names default to "", so an
        /// empty name can mean the field was never filled.
        /// </summary>
        public new MismatchedVMotionNetworkNames this[int index]
        {
            get
            {
                return (MismatchedVMotionNetworkNames)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps this list holding only this fault type.
        /// </summary>
        public void Append(MismatchedVMotionNetworkNames item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal with no checks.
        /// </summary>
        public void Remove(MismatchedVMotionNetworkNames item)
        {
            base.Remove(item);
        }
    }
}
