/*
 * Maps how SCSI devices hang off a host's adapters as a tree of read-only data objects.
 * ScsiTopology.Adapter lists Interface entries; each Interface links to a HostBusAdapter and lists
 * Target entries. Each Target has a target number, an optional transport and Lun entries, and each
 * Lun carries a LUN number and a link to the ScsiLun describing the device. A device is reached by
 * Adapter[i].Target[j].Lun[k].ScsiLun, and each optional array on that path starts null. Every
 * level has a NewInstance through DataObject.New and a typed ArrayObject list.
 */
using System.Collections.Generic;
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class ScsiTopology : DynamicData {
        [FilteredAs("adapter")]
        [Optional]
        public InterfaceArray Adapter {
            // Starts null, so a topology with no adapters reads as null rather than as an empty
            // InterfaceArray.
            get { return mAdapter; }
        }
        protected InterfaceArray mAdapter = null;
        public  static new ScsiTopology NewInstance() {
            return (ScsiTopology) DataObject.New(typeof(ScsiTopology));
        }

        /// <summary>
        /// Key starts empty, Adapter is a HostBusAdapter reference that starts null, and Target
        /// stays null when no targets are present.
        /// </summary>
        public class Interface : DynamicData {
            [FilteredAs("key")]
            public string Key {
                get { return mKey; }
            }
            protected string mKey = "";

            [FilteredAs("adapter")]
            [Link]
            public HostBusAdapter Adapter {
                get { return mAdapter; }
            }
            protected HostBusAdapter mAdapter = null;

            [Optional]
            [FilteredAs("target")]
            public TargetArray Target {
                get { return mTarget; }
            }
            protected TargetArray mTarget = null;
            public  static new ScsiTopology.Interface NewInstance() {
                return (ScsiTopology.Interface) DataObject.New(typeof(ScsiTopology.Interface));
            }

        }

        public  class InterfaceArray : ArrayObject {
            public new ScsiTopology.Interface this[int index] {
                get { return (ScsiTopology.Interface) GetElement(index); }
            }

            public new void Append(ScsiTopology.Interface item) {
                base.Append(item);
            }

            public new void Remove(ScsiTopology.Interface item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Called Target_ because a member cannot share its enclosing class's name; its number
        /// starts at -1 until assigned, and Transport stays null when absent.
        /// </summary>
        public  class Target : DynamicData {
            [FilteredAs("key")]
            public string Key {
                get { return mKey; }
            }
            protected string mKey = "";

            [FilteredAs("target")]
            public int Target_ {
                get { return mTarget_; }
            }
            protected int mTarget_ = -1;

            [FilteredAs("lun")]
            [Optional]
            public LunArray Lun {
                get { return mLun; }
            }
            protected LunArray mLun = null;

            [Optional]
            [FilteredAs("transport")]
            public TargetTransport Transport {
                get { return mTransport; }
            }
            protected TargetTransport mTransport = null;
            public  static new ScsiTopology.Target NewInstance() {
                return (ScsiTopology.Target) DataObject.New(typeof(ScsiTopology.Target));
            }

        }

        public  class TargetArray : ArrayObject {
            public new ScsiTopology.Target this[int index] {
                get { return (ScsiTopology.Target) GetElement(index); }
            }

            public new void Append(ScsiTopology.Target item) {
                base.Append(item);
            }

            public new void Remove(ScsiTopology.Target item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Called Lun_ for the same reason as Target_; the LUN number starts at -1, and ScsiLun
        /// refers to the device object defined in ScsiLun.cs.
        /// </summary>
        public  class Lun : DynamicData {
            [FilteredAs("key")]
            public string Key {
                get { return mKey; }
            }
            protected string mKey = "";
    
            [FilteredAs("lun")]
            public int Lun_ {
                get { return mLun_; }
            }
            protected int mLun_ = -1;
    
            [Link]
            [FilteredAs("scsiLun")]
            public ScsiLun ScsiLun {
                // The property shares its name with the ScsiLun type; in the declaration the name
                // is the type, and on a Lun instance it is this property.
                get { return mScsiLun; }
            }
            protected ScsiLun mScsiLun = null;
            public  static new ScsiTopology.Lun NewInstance() {
                return (ScsiTopology.Lun) DataObject.New(typeof(ScsiTopology.Lun));
            }

        }

        public  class LunArray : ArrayObject {
            public new ScsiTopology.Lun this[int index] {
                get { return (ScsiTopology.Lun) GetElement(index); }
            }

            public new void Append(ScsiTopology.Lun item) {
                base.Append(item);
            }

            public new void Remove(ScsiTopology.Lun item) {
                base.Remove(item);
            }
        }

    }
    /// <summary>
    /// Declared at namespace level so other types can hold a list of topologies; its indexer casts
    /// each element to ScsiTopology.
    /// </summary>
    public class ScsiTopologyArray : ArrayObject {
        public new ScsiTopology this[int index] {
            get { return (ScsiTopology) GetElement(index); }
        }

        public new void Append(ScsiTopology item) {
            base.Append(item);
        }

        public new void Remove(ScsiTopology item) {
            base.Remove(item);
        }
    }
}
