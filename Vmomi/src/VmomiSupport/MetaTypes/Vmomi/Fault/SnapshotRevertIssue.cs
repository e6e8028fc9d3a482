namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>The configuration being reverted to is not compatible with the existing virtual machine.</p>
    /// </summary>
    public class SnapshotRevertIssue : MigrationFault {
        /// <summary>
        /// Adds three fields: snapshotName, event and errors.
        /// </summary>
        internal SnapshotRevertIssue(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static SnapshotRevertIssue PropertyPath {
            // Each read returns a new empty root path.
            get { return new SnapshotRevertIssue(MirroredType, ""); }
        }

        /// <summary>
        /// Name of the snapshot being reverted.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath SnapshotName {
            // The wire name is "snapshotName".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "snapshotName"); }
        }

        /// <summary>
        /// Any event fired while doing this operation.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Event.EventArray Event {
            // Returns an EventArray builder from the Event namespace rather than a plain path.
            // That namespace is why the file imports it.
            get { return new global::VmomiSupport.MetaTypes.Vmomi.Event.EventArray(this._Provider, this._Path + this._Resolver + "event"); }
        }

        public global::VirtualInfrastructure.PropertyPath Errors {
            // Returns a plain path; the wire name is "errors".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "errors"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.SnapshotRevertIssue);
    }
}
