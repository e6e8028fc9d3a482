namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The license key is invalid.</p>
    /// </summary>
    public class InvalidLicense : VimFault {
        /// <summary>
        /// Adds the licenseContent field.
        /// </summary>
        internal InvalidLicense(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidLicense PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidLicense(MirroredType, ""); }
        }

        /// <summary>
        /// The invalid license key.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath LicenseContent {
            // The property name differs from the field summary, but the appended wire name is
            // "licenseContent".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "licenseContent"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidLicense);
    }
}
