namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when config file has invalid or inconsistent content</p>
    /// </summary>
    public class InvalidVmConfig : VmConfigFault {
        /// <summary>
        /// TooManyDevices derives from this type and inherits the Property path.
        /// </summary>
        internal InvalidVmConfig(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidVmConfig PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidVmConfig(MirroredType, ""); }
        }

        /// <summary>
        /// The invalid property name.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Property {
            // The wire name is "property"; a C# property named Property is allowed.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "property"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidVmConfig);
    }
}
