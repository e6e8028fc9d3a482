/*
 * Holds a machine's snapshot state as read-only data: the snapshot that is now current, which may
 * be absent, and the list of top-level snapshot trees.
 */
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    public class SnapshotInfo : DynamicData {
        public static SnapshotInfo NewInstance() {
            return (SnapshotInfo)DataObject.New(typeof(SnapshotInfo));
        }

        // Properties

        [FilteredAs("currentSnapshot")]
        [Optional]
        public Snapshot CurrentSnapshot {
            get {
                return mCurrentSnapshot;
            }
        }
        /// <summary>
        /// Not marked Optional, yet like CurrentSnapshot it starts null; neither property has a
        /// setter, so the values live only in the protected fields.
        /// </summary>
        [FilteredAs("rootSnapshotList")]
        public SnapshotTreeArray RootSnapshotList {
            get {
                return mRootSnapshotList;
            }
        }

        // Members

        protected Snapshot mCurrentSnapshot = null;
        protected SnapshotTreeArray mRootSnapshotList = null;
    }

    /// <summary>
    /// Typed wrapper whose indexer casts each element back to SnapshotInfo.
    /// </summary>
    public class SnapshotInfoArray : ArrayObject {
        public new SnapshotInfo this[int index] {
            get {
                return (SnapshotInfo)GetElement(index);
            }
        }

        public void Append(SnapshotInfo item) {
            base.Append(item);
        }
        public void Remove(SnapshotInfo item) {
            base.Remove(item);
        }
    }
}
