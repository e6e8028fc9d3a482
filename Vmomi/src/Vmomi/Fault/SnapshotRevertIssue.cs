using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A problem encountered while reverting to a snapshot.
    /// </summary>
    /// <remarks>
    /// A problem encountered while reverting to a snapshot.
    /// </remarks>
    public class SnapshotRevertIssue : MigrationFault
    {
        /// <summary>
        /// The name of the snapshot that had the problem.
        /// </summary>
        /// <remarks>
        /// The name of the snapshot that had the problem.
        /// </remarks>
        [Optional]
        [FilteredAs("snapshotName")]
        public string SnapshotName { get { return mSnapshotName; } }

        /// <summary>
        /// 	array of events relevant to the snapshot revert issue
        /// </summary>
        /// <remarks>
        /// 	array of events relevant to the snapshot revert issue
        /// </remarks>
        [Optional]
        [FilteredAs("event")]
        public Vmomi.Event.EventArray Event { get { return mEvent; } }

        /// <summary>
        /// If true, there was no consistency between the state of the VM
        /// and the state of the snapshot
        /// </summary>
        /// <remarks>
        /// If true, there was no consistency between the state of the VM
        /// and the state of the snapshot
        /// </remarks>
        [FilteredAs("errors")]
        public bool Errors { get { return mErrors; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The name of the snapshot that had the problem.
        /// </summary>
        /// <remarks>
        /// The name of the snapshot that had the problem.
        /// </remarks>
        protected string mSnapshotName = null;

        /// <summary>
        /// 	array of events relevant to the snapshot revert issue
        /// </summary>
        /// <remarks>
        /// 	array of events relevant to the snapshot revert issue
        /// </remarks>
        protected Vmomi.Event.EventArray mEvent = null;

        /// <summary>
        /// If true, there was no consistency between the state of the VM
        /// and the state of the snapshot
        /// </summary>
        /// <remarks>
        /// If true, there was no consistency between the state of the VM
        /// and the state of the snapshot
        /// </remarks>
        protected bool mErrors = false;

        /**
         * Internal implementation
         */
        internal SnapshotRevertIssue()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="SnapshotRevertIssue" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="SnapshotRevertIssue" />
    /// </remarks>
    public class SnapshotRevertIssueArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a SnapshotRevertIssue. Despite its name it derives from MigrationFault.
        /// SnapshotName and Event are optional and null by default, while Errors is always present
        /// and false by default.
        /// </summary>
        public new SnapshotRevertIssue this[int index]
        {
            get
            {
                return (SnapshotRevertIssue)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps the list holding only this fault type.
        /// </summary>
        public void Append(SnapshotRevertIssue item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(SnapshotRevertIssue item)
        {
            base.Remove(item);
        }
    }
}
