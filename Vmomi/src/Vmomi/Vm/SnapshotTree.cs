/*
 * Represents one node of a snapshot hierarchy: the snapshot, its virtual machine, a name, a
 * description, a creation time, a power state, a quiesced flag and the node's children. The
 * children are another SnapshotTreeArray of the same node type, so the tree nests to any depth
 * through ChildSnapshotList. Only Name and Description can be set; every other property is
 * read-only.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    public class SnapshotTree : DynamicData {
        public static SnapshotTree NewInstance() {
            return (SnapshotTree)DataObject.New(typeof(SnapshotTree));
        }

        // Properties

        [FilteredAs("snapshot")]
        public Snapshot Snapshot {
            get {
                return mSnapshot;
            }
        }
        [FilteredAs("vm")]
        public VirtualMachine Vm {
            get {
                return mVm;
            }
        }
        [FilteredAs("name")]
        public String Name {
            get {
                return mName;
            }
            set {
                mName = value;
            }
        }
        [FilteredAs("description")]
        public String Description {
            get {
                return mDescription;
            }
            set {
                mDescription = value;
            }
        }
        [FilteredAs("createTime")]
        public DateTime CreateTime {
            get {
                return mCreateTime;
            }
        }
        [FilteredAs("state")]
        public VirtualMachine.PowerState State {
            get {
                return mState;
            }
        }
        [FilteredAs("quiesced")]
        public Boolean Quiesced {
            get {
                return mQuiesced;
            }
        }
        /// <summary>
        /// Optional and null by default, so a node whose children list was never set returns null
        /// here, not an empty array.
        /// </summary>
        [FilteredAs("childSnapshotList")]
        [Optional]
        public SnapshotTreeArray ChildSnapshotList {
            get {
                return mChildSnapshotList;
            }
        }

        // Members

        protected Snapshot mSnapshot = null;
        protected VirtualMachine mVm = null;
        /// <summary>
        /// Text fields start as empty strings, not null.
        /// </summary>
        protected String mName = "";
        protected String mDescription = "";
        /// <summary>
        /// Evaluated as each instance is built, so until it is set this holds the construction
        /// time, in local time.
        /// </summary>
        protected DateTime mCreateTime = DateTime.Now;
        protected VirtualMachine.PowerState mState = VirtualMachine.PowerState.PoweredOff;
        protected Boolean mQuiesced = false;
        protected SnapshotTreeArray mChildSnapshotList = null;
    }

    /// <summary>
    /// Typed list over ArrayObject; it serves both as SnapshotInfo's root list and as each node's
    /// list of children.
    /// </summary>
    public class SnapshotTreeArray : ArrayObject {
        public new SnapshotTree this[int index] {
            get {
                return (SnapshotTree)GetElement(index);
            }
        }

        public void Append(SnapshotTree item) {
            base.Append(item);
        }
        public void Remove(SnapshotTree item) {
            base.Remove(item);
        }
    }
}
