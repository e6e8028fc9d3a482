/*
 * Groups one machine's summary into read-only parts: ConfigSummary for configuration figures,
 * QuickStats for usage figures and GuestSummary for guest details. It also holds the RuntimeInfo,
 * an overall status and custom values. Every property has only a getter and is tied to its server
 * name by FilteredAs. Optional values use null or a nullable wrapper for "not reported". Required
 * ones hold fixed defaults: empty strings, false, null references or Gray status. Summary and each
 * nested type have a matching typed array class over ArrayObject.
 */
using System;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Vm {
    /// <summary>
    /// Summary of one machine, grouping config, runtime, guest and quick statistics; all read-only.
    /// </summary>
    public class Summary : DynamicData {
        /// <summary>
        /// Builds the object through DataObject.New by type; the cast relies on that call returning
        /// a Summary.
        /// </summary>
        public static Summary NewInstance() {
            return (Summary)DataObject.New(typeof(Summary));
        }

        /// <summary>
        /// Configuration figures; the optional counts and sizes stay null when the server doesn't
        /// report them.
        /// </summary>
        public class ConfigSummary : DynamicData {
            /// <summary>
            /// Returns a ConfigSummary from DataObject.New, with fields starting at the defaults
            /// set below.
            /// </summary>
            public static new ConfigSummary NewInstance() {
                return (ConfigSummary)DataObject.New(typeof(ConfigSummary));
            }

            // Properties

            [FilteredAs("name")]
            public String Name {
                get {
                    return mName;
                }
            }
            /// <summary>
            /// Template is required, so when it has not been filled it reads false rather than
            /// null.
            /// </summary>
            [FilteredAs("template")]
            public Boolean Template {
                get {
                    return mTemplate;
                }
            }
            [FilteredAs("vmPathName")]
            public String VmPathName {
                get {
                    return mVmPathName;
                }
            }
            [FilteredAs("memorySizeMB")]
            [Optional]
            public IntOptional MemorySizeMB {
                get {
                    return mMemorySizeMB;
                }
            }
            /// <summary>
            /// CpuReservation and MemoryReservation are separate IntOptional wrappers, so one can
            /// be set while the other is null; check each on its own.
            /// </summary>
            [FilteredAs("cpuReservation")]
            [Optional]
            public IntOptional CpuReservation {
                get {
                    return mCpuReservation;
                }
            }
            [FilteredAs("memoryReservation")]
            [Optional]
            public IntOptional MemoryReservation {
                get {
                    return mMemoryReservation;
                }
            }
            /// <summary>
            /// The counts are wrapped too, so a machine with no disks reads as a wrapper holding 0,
            /// while an unreported count reads as null.
            /// </summary>
            [FilteredAs("numCpu")]
            [Optional]
            public IntOptional NumCpu {
                get {
                    return mNumCpu;
                }
            }
            [FilteredAs("numEthernetCards")]
            [Optional]
            public IntOptional NumEthernetCards {
                get {
                    return mNumEthernetCards;
                }
            }
            [FilteredAs("numVirtualDisks")]
            [Optional]
            public IntOptional NumVirtualDisks {
                get {
                    return mNumVirtualDisks;
                }
            }
            [FilteredAs("uuid")]
            [Optional]
            public String Uuid {
                get {
                    return mUuid;
                }
            }
            /// <summary>
            /// This class keeps its own GuestId and GuestFullName. GuestSummary holds fields with
            /// the same names, and nothing here keeps the two sets in step.
            /// </summary>
            [FilteredAs("guestId")]
            [Optional]
            public String GuestId {
                get {
                    return mGuestId;
                }
            }
            [FilteredAs("guestFullName")]
            [Optional]
            public String GuestFullName {
                get {
                    return mGuestFullName;
                }
            }
            [FilteredAs("annotation")]
            [Optional]
            public String Annotation {
                get {
                    return mAnnotation;
                }
            }

            // Members

            protected String mName = "";
            /// <summary>
            /// Required fields such as mTemplate and mVmPathName, like mName above, get non-null
            /// defaults (false or an empty string), so they read as values even before data
            /// arrives.
            /// </summary>
            protected Boolean mTemplate = false;
            protected String mVmPathName = "";
            protected IntOptional mMemorySizeMB = null;
            protected IntOptional mCpuReservation = null;
            protected IntOptional mMemoryReservation = null;
            protected IntOptional mNumCpu = null;
            protected IntOptional mNumEthernetCards = null;
            protected IntOptional mNumVirtualDisks = null;
            /// <summary>
            /// Strings that are optional default to null, while required ones default to an empty
            /// string, so null here means "not reported".
            /// </summary>
            protected String mUuid = null;
            protected String mGuestId = null;
            protected String mGuestFullName = null;
            protected String mAnnotation = null;
        }

        /// <summary>
        /// Typed list of ConfigSummary objects. The indexer casts each element, so one of another
        /// type throws InvalidCastException on read.
        /// </summary>
        public class ConfigSummaryArray : ArrayObject {
            public new ConfigSummary this[int index] {
                get {
                    return (ConfigSummary)GetElement(index);
                }
            }

            public void Append(ConfigSummary item) {
                base.Append(item);
            }
            public void Remove(ConfigSummary item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Usage figures; each optional value stays null when not sampled, which differs from a
        /// reported zero.
        /// </summary>
        public class QuickStats : DynamicData {
            /// <summary>
            /// Returns a QuickStats from DataObject.New, starting with every usage figure null and
            /// the heartbeat status Gray.
            /// </summary>
            public static new QuickStats NewInstance() {
                return (QuickStats)DataObject.New(typeof(QuickStats));
            }

            // Properties

            [FilteredAs("overallCpuUsage")]
            [Optional]
            public IntOptional OverallCpuUsage {
                get {
                    return mOverallCpuUsage;
                }
            }
            /// <summary>
            /// GuestMemoryUsage and HostMemoryUsage are held apart, each with its own null state,
            /// so one may be set while the other is not.
            /// </summary>
            [FilteredAs("guestMemoryUsage")]
            [Optional]
            public IntOptional GuestMemoryUsage {
                get {
                    return mGuestMemoryUsage;
                }
            }
            [FilteredAs("hostMemoryUsage")]
            [Optional]
            public IntOptional HostMemoryUsage {
                get {
                    return mHostMemoryUsage;
                }
            }
            /// <summary>
            /// GuestHeartbeatStatus is the only QuickStats property without Optional, and the only
            /// one that does not default to null.
            /// </summary>
            [FilteredAs("guestHeartbeatStatus")]
            public ManagedEntity.Status GuestHeartbeatStatus {
                get {
                    return mGuestHeartbeatStatus;
                }
            }
            [FilteredAs("distributedCpuEntitlement")]
            [Optional]
            public IntOptional DistributedCpuEntitlement {
                get {
                    return mDistributedCpuEntitlement;
                }
            }
            /// <summary>
            /// The two entitlement figures follow the usage figures above: each is its own
            /// IntOptional and may be null while the others are set.
            /// </summary>
            [FilteredAs("distributedMemoryEntitlement")]
            [Optional]
            public IntOptional DistributedMemoryEntitlement {
                get {
                    return mDistributedMemoryEntitlement;
                }
            }

            // Members

            protected IntOptional mOverallCpuUsage = null;
            protected IntOptional mGuestMemoryUsage = null;
            protected IntOptional mHostMemoryUsage = null;
            /// <summary>
            /// Gray is the starting status until data arrives.
            /// </summary>
            protected ManagedEntity.Status mGuestHeartbeatStatus = ManagedEntity.Status.Gray;
            protected IntOptional mDistributedCpuEntitlement = null;
            protected IntOptional mDistributedMemoryEntitlement = null;
        }

        /// <summary>
        /// Same typed wrapper pattern as the other arrays. Append and Remove take a QuickStats and
        /// pass it to the base class, and the indexer casts on read.
        /// </summary>
        public class QuickStatsArray : ArrayObject {
            public new QuickStats this[int index] {
                get {
                    return (QuickStats)GetElement(index);
                }
            }

            public void Append(QuickStats item) {
                base.Append(item);
            }
            public void Remove(QuickStats item) {
                base.Remove(item);
            }
        }

        /// <summary>
        /// Guest-side details; all fields stay null until a guest report supplies them.
        /// </summary>
        public class GuestSummary : DynamicData {
            public static new GuestSummary NewInstance() {
                return (GuestSummary)DataObject.New(typeof(GuestSummary));
            }

            // Properties

            [FilteredAs("guestId")]
            [Optional]
            public String GuestId {
                get {
                    return mGuestId;
                }
            }
            [FilteredAs("guestFullName")]
            [Optional]
            public String GuestFullName {
                get {
                    return mGuestFullName;
                }
            }
            /// <summary>
            /// Held as GuestInfo.ToolsStatusOptional with a null default, so a status that was
            /// never set reads as null; test for that before reading the value.
            /// </summary>
            [Optional]
            [FilteredAs("toolsStatus")]
            public GuestInfo.ToolsStatusOptional ToolsStatus {
                get {
                    return mToolsStatus;
                }
            }
            /// <summary>
            /// HostName and IpAddress are single plain strings, each null until set.
            /// </summary>
            [FilteredAs("hostName")]
            [Optional]
            public String HostName {
                get {
                    return mHostName;
                }
            }
            [FilteredAs("ipAddress")]
            [Optional]
            public String IpAddress {
                get {
                    return mIpAddress;
                }
            }

            // Members

            protected String mGuestId = null;
            protected String mGuestFullName = null;
            protected GuestInfo.ToolsStatusOptional mToolsStatus = null;
            protected String mHostName = null;
            protected String mIpAddress = null;
        }

        /// <summary>
        /// Typed list of GuestSummary objects. The indexer casts each element, so one of another
        /// type throws InvalidCastException on read.
        /// </summary>
        public class GuestSummaryArray : ArrayObject {
            public new GuestSummary this[int index] {
                get {
                    return (GuestSummary)GetElement(index);
                }
            }

            public void Append(GuestSummary item) {
                base.Append(item);
            }
            public void Remove(GuestSummary item) {
                base.Remove(item);
            }
        }

        // Properties
        [FilteredAs("vm")]
        [Optional]
        public VirtualMachine Vm {
            // Vm is marked Optional and defaults to null, so a Summary can exist with no link to
            // its machine.
            get {
                return mVm;
            }
        }
        /// <summary>
        /// Runtime, Config and QuickStats_ have no Optional mark, yet their fields start as null,
        /// so a Summary that has not been filled returns null for each of them.
        /// </summary>
        [FilteredAs("runtime")]
        public RuntimeInfo Runtime {
            get {
                return mRuntime;
            }
        }
        [FilteredAs("guest")]
        [Optional]
        public GuestSummary Guest {
            // Guest is Optional and null by default, so check Guest itself for null before reading
            // any GuestSummary field.
            get {
                return mGuest;
            }
        }
        [FilteredAs("config")]
        public ConfigSummary Config {
            get {
                return mConfig;
            }
        }
        /// <summary>
        /// The trailing underscore keeps the property name apart from the nested QuickStats type.
        /// </summary>
        [FilteredAs("quickStats")]
        public QuickStats QuickStats_ {
            get {
                return mQuickStats_;
            }
        }
        [FilteredAs("overallStatus")]
        public ManagedEntity.Status OverallStatus {
            get {
                return mOverallStatus;
            }
        }
        /// <summary>
        /// CustomValue is a typed array from CustomFieldsManager. It stays null, not an empty
        /// array, unless filled.
        /// </summary>
        [FilteredAs("customValue")]
        [Optional]
        public CustomFieldsManager.ValueArray CustomValue {
            get {
                return mCustomValue;
            }
        }

        // Members

        protected VirtualMachine mVm = null;
        protected RuntimeInfo mRuntime = null;
        protected GuestSummary mGuest = null;
        protected ConfigSummary mConfig = null;
        protected QuickStats mQuickStats_ = null;
        /// <summary>
        /// Gray until the server supplies a status.
        /// </summary>
        protected ManagedEntity.Status mOverallStatus = ManagedEntity.Status.Gray;
        protected CustomFieldsManager.ValueArray mCustomValue = null;
    }

    /// <summary>
    /// Typed list of Summary objects. The indexer hides the base one with new and casts each
    /// element, so a wrongly typed element throws InvalidCastException on read.
    /// </summary>
    public class SummaryArray : ArrayObject {
        public new Summary this[int index] {
            get {
                return (Summary)GetElement(index);
            }
        }

        public void Append(Summary item) {
            base.Append(item);
        }
        public void Remove(Summary item) {
            base.Remove(item);
        }
    }
}
