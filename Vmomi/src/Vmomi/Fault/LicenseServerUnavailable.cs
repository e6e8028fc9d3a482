using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that the license server is unavailable.
    /// </summary>
    /// <remarks>
    /// Indicates that the license server is unavailable.
    /// </remarks>
    public class LicenseServerUnavailable : VimFault
    {
        /// <summary>
        /// The license server that is unavailable.
        /// </summary>
        /// <remarks>
        /// The license server that is unavailable.
        /// </remarks>
        [FilteredAs("licenseServer")]
        public string LicenseServer { get { return mLicenseServer; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The license server that is unavailable.
        /// </summary>
        /// <remarks>
        /// The license server that is unavailable.
        /// </remarks>
        protected string mLicenseServer = "";

        /**
         * Internal implementation
         */
        internal LicenseServerUnavailable()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="LicenseServerUnavailable" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="LicenseServerUnavailable" />
    /// </remarks>
    public class LicenseServerUnavailableArray : ArrayObject
    {
        /// <summary>
        /// Throws InvalidCastException if the slot holds another type. LicenseServer defaults to an
        /// empty string, not null.
        /// </summary>
        public new LicenseServerUnavailable this[int index]
        {
            get
            {
                return (LicenseServerUnavailable)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload prevents mixing in other faults.
        /// </summary>
        public void Append(LicenseServerUnavailable item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes to ArrayObject unchanged.
        /// </summary>
        public void Remove(LicenseServerUnavailable item)
        {
            base.Remove(item);
        }
    }
}
