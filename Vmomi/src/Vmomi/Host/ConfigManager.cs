/*
 * Data object that bundles references to a host's configuration subsystems, one read-only property
 * per subsystem. Each property is marked Optional and is backed by a protected field that starts
 * as null, so callers must check for null before using any of them. The AutoStartManager property
 * returns the proxy through which auto-start settings are read and changed. ConfigManagerArray
 * gives typed access to collections of these objects.
 */
using VirtualInfrastructure;
using Vmomi.Option;

namespace Vmomi.Host
{
    /// <summary>
    /// Although the members refer to managed subsystems, this class is DynamicData with getters
    /// only and no operations of its own.
    /// </summary>
    public class ConfigManager : DynamicData
    {
        public static new ConfigManager NewInstance()
        {
            // Hides the base NewInstance to return the typed object; the cast throws if New
            // returns another type.
            return (ConfigManager)New(typeof(ConfigManager));
        }
        /// <summary>
        /// cpuScheduler
        /// </summary>
        [FilteredAs("cpuScheduler"), Optional]
        public CpuSchedulerSystem CpuScheduler {
            get {
                return mCpuScheduler;
            }
        }
        /// <summary>
        /// Every field here starts as null, so a freshly created instance refers to no subsystem at
        /// all.
        /// </summary>
        protected CpuSchedulerSystem mCpuScheduler = null;
        /// <summary>
        /// datastoreSystem
        /// </summary>
        [FilteredAs("datastoreSystem"), Optional]
        public DatastoreSystem DatastoreSystem {
            get {
                return mDatastoreSystem;
            }
        }
        protected DatastoreSystem mDatastoreSystem = null;
        /// <summary>
        /// memoryManager
        /// </summary>
        [FilteredAs("memoryManager"), Optional]
        public MemoryManagerSystem MemoryManager {
            get {
                return mMemoryManager;
            }
        }
        protected MemoryManagerSystem mMemoryManager = null;
        /// <summary>
        /// storageSystem
        /// </summary>
        [FilteredAs("storageSystem"), Optional]
        public StorageSystem StorageSystem {
            get {
                return mStorageSystem;
            }
        }
        protected StorageSystem mStorageSystem = null;
        /// <summary>
        /// networkSystem
        /// </summary>
        [FilteredAs("networkSystem"), Optional]
        public NetworkSystem NetworkSystem {
            get {
                return mNetworkSystem;
            }
        }
        protected NetworkSystem mNetworkSystem = null;
        /// <summary>
        /// vmotionSystem
        /// </summary>
        [FilteredAs("vmotionSystem"), Optional]
        public VMotionSystem VmotionSystem {
            get {
                return mVmotionSystem;
            }
        }
        protected VMotionSystem mVmotionSystem = null;
        /// <summary>
        /// serviceSystem
        /// </summary>
        [FilteredAs("serviceSystem"), Optional]
        public ServiceSystem ServiceSystem {
            get {
                return mServiceSystem;
            }
        }
        protected ServiceSystem mServiceSystem = null;
        /// <summary>
        /// firewallSystem
        /// </summary>
        [FilteredAs("firewallSystem"), Optional]
        public FirewallSystem FirewallSystem {
            get {
                return mFirewallSystem;
            }
        }
        protected FirewallSystem mFirewallSystem = null;
        /// <summary>
        /// advancedOption
        /// </summary>
        [FilteredAs("advancedOption"), Optional]
        public OptionManager AdvancedOption {
            get {
                return mAdvancedOption;
            }
        }
        protected OptionManager mAdvancedOption = null;
        /// <summary>
        /// diagnosticSystem
        /// </summary>
        [FilteredAs("diagnosticSystem"), Optional]
        public DiagnosticSystem DiagnosticSystem {
            get {
                return mDiagnosticSystem;
            }
        }
        protected DiagnosticSystem mDiagnosticSystem = null;
        /// <summary>
        /// autoStartManager
        /// </summary>
        [FilteredAs("autoStartManager"), Optional]
        public AutoStartManager AutoStartManager {
            get {
                // Null until filled, like every other subsystem reference here.
                return mAutoStartManager;
            }
        }
        /// <summary>
        /// The field's type name still resolves to the AutoStartManager class, even though this
        /// type has a property of the same name, under C#'s rule for a member named like its type.
        /// </summary>
        protected AutoStartManager mAutoStartManager = null;
        /// <summary>
        /// snmpSystem
        /// </summary>
        [FilteredAs("snmpSystem"), Optional]
        public SnmpSystem SnmpSystem {
            get {
                return mSnmpSystem;
            }
        }
        /// <summary>
        /// Last subsystem reference; as with the others, a null value means it was not supplied.
        /// </summary>
        protected SnmpSystem mSnmpSystem = null;
    }
    /// <summary>
    /// Helper class for ConfigManager arrays
    /// </summary>
    public class ConfigManagerArray : ArrayObject {
        public new ConfigManager this[int index] {
            get {
                // Throws InvalidCastException if an element is not a ConfigManager.
                return (ConfigManager)GetElement(index);
            }
        }
        public void Append(ConfigManager item) {
            // ConfigManager is a class, so it is passed to base.Append by reference without a
            // cast.
            base.Append(item);
        }
        public void Remove(ConfigManager item) {
            base.Remove(item);
        }
    }
}
