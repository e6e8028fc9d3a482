using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that a license is invalid.
    /// </summary>
    /// <remarks>
    /// Indicates that a license is invalid.
    /// </remarks>
    public class InvalidLicense : VimFault
    {
        /// <summary>
        /// The content of the invalid license.
        /// </summary>
        /// <remarks>
        /// The content of the invalid license.
        /// </remarks>
        [FilteredAs("licenseContent")]
        public string LicenseContent { get { return mLicenseContent; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The content of the invalid license.
        /// </summary>
        /// <remarks>
        /// The content of the invalid license.
        /// </remarks>
        protected string mLicenseContent = "";

        /**
         * Internal implementation
         */
        internal InvalidLicense()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidLicense" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidLicense" />
    /// </remarks>
    public class InvalidLicenseArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException if the stored element is not an InvalidLicense.
        /// </summary>
        public new InvalidLicense this[int index]
        {
            get
            {
                return (InvalidLicense)GetElement(index);
            }
        }
        /// <summary>
        /// Only typed overloads are exposed here; the base call does the real storage.
        /// </summary>
        public void Append(InvalidLicense item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removes through the base list; what happens to an absent item depends on ArrayObject.
        /// </summary>
        public void Remove(InvalidLicense item)
        {
            base.Remove(item);
        }
    }
}
