namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The argument value is out of allowed bounds.</p>
    /// </summary>
    public class OutOfBounds : VimFault {
        /// <summary>
        /// Adds the argumentName field.
        /// </summary>
        internal OutOfBounds(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static OutOfBounds PropertyPath {
            // Each read returns a new empty root path.
            get { return new OutOfBounds(MirroredType, ""); }
        }

        /// <summary>
        /// The method's argument name.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath ArgumentName {
            // The wire name is "argumentName", in camel case.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "argumentName"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.OutOfBounds);
    }
}
