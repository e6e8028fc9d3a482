namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// Adds the name and object fields on top of those inherited from VimFault.
    /// </summary>
    public class DuplicateName : VimFault {
        internal DuplicateName(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static DuplicateName PropertyPath {
            // Each read starts a new empty path; chained calls below extend that copy only.
            get { return new DuplicateName(MirroredType, ""); }
        }

        /// <summary>
        /// The name which is duplicated
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            // The appended string must match the wire field name exactly, including case. The
            // compiler does not check it.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "name"); }
        }

        /// <summary>
        /// The duplicated object
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Object {
            // Returns a plain path, so this is the last typed step for this field.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "object"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DuplicateName);
    }
}
