/*
 * Read-only record of what a host reports it supports: boolean feature flags and optional numeric
 * limits. Each property has only a getter, so callers cannot change a value through it. Booleans
 * start false and the IntOptional limits start null, so a fresh NewInstance reports no features
 * and no limits until its fields are filled. CapabilityArray wraps ArrayObject so that elements
 * come back typed.
 */
using VirtualInfrastructure;
using Vmomi.Host;

namespace Vmomi.Host
{
    /// <summary>
    /// No public setters exist on this type, so changes to a Capability must go through its
    /// protected fields.
    /// </summary>
    public class Capability : DynamicData
    {
        public static new Capability NewInstance()
        {
            // Hides the base NewInstance to return the typed object; the cast throws if New
            // produces another type.
            return (Capability)New(typeof(Capability));
        }
        /// <summary>
        /// recursiveResourcePoolsSupported
        /// </summary>
        [FilteredAs("recursiveResourcePoolsSupported")]
        public bool RecursiveResourcePoolsSupported {
            get {
                return mRecursiveResourcePoolsSupported;
            }
        }
        /// <summary>
        /// Defaults to false, so a flag never written reads the same as an unsupported feature;
        /// this holds for every bool in this class.
        /// </summary>
        protected bool mRecursiveResourcePoolsSupported = false;
        /// <summary>
        /// rebootSupported
        /// </summary>
        [FilteredAs("rebootSupported")]
        public bool RebootSupported {
            get {
                return mRebootSupported;
            }
        }
        protected bool mRebootSupported = false;
        /// <summary>
        /// shutdownSupported
        /// </summary>
        [FilteredAs("shutdownSupported")]
        public bool ShutdownSupported {
            get {
                return mShutdownSupported;
            }
        }
        protected bool mShutdownSupported = false;
        /// <summary>
        /// vmotionSupported
        /// </summary>
        [FilteredAs("vmotionSupported")]
        public bool VmotionSupported {
            get {
                return mVmotionSupported;
            }
        }
        protected bool mVmotionSupported = false;
        /// <summary>
        /// maxSupportedVMs
        /// </summary>
        [FilteredAs("maxSupportedVMs"), Optional]
        public IntOptional MaxSupportedVMs {
            get {
                return mMaxSupportedVMs;
            }
        }
        /// <summary>
        /// Null, not 0, when no value is present: an unset limit and a limit of zero are different
        /// states, so test for null before use.
        /// </summary>
        protected IntOptional mMaxSupportedVMs = null;
        /// <summary>
        /// maxRunningVMs
        /// </summary>
        [FilteredAs("maxRunningVMs"), Optional]
        public IntOptional MaxRunningVMs {
            get {
                return mMaxRunningVMs;
            }
        }
        protected IntOptional mMaxRunningVMs = null;
        /// <summary>
        /// maxSupportedVcpus
        /// </summary>
        [FilteredAs("maxSupportedVcpus"), Optional]
        public IntOptional MaxSupportedVcpus {
            get {
                return mMaxSupportedVcpus;
            }
        }
        /// <summary>
        /// Same rule as the other two IntOptional limits: null until a value is supplied.
        /// </summary>
        protected IntOptional mMaxSupportedVcpus = null;
        /// <summary>
        /// datastorePrincipalSupported
        /// </summary>
        [FilteredAs("datastorePrincipalSupported")]
        public bool DatastorePrincipalSupported {
            get {
                return mDatastorePrincipalSupported;
            }
        }
        protected bool mDatastorePrincipalSupported = false;
        /// <summary>
        /// sanSupported
        /// </summary>
        [FilteredAs("sanSupported")]
        public bool SanSupported {
            get {
                return mSanSupported;
            }
        }
        protected bool mSanSupported = false;
        /// <summary>
        /// nfsSupported
        /// </summary>
        [FilteredAs("nfsSupported")]
        public bool NfsSupported {
            get {
                return mNfsSupported;
            }
        }
        protected bool mNfsSupported = false;
        /// <summary>
        /// iscsiSupported
        /// </summary>
        [FilteredAs("iscsiSupported")]
        public bool IscsiSupported {
            get {
                return mIscsiSupported;
            }
        }
        protected bool mIscsiSupported = false;
        /// <summary>
        /// vlanTaggingSupported
        /// </summary>
        [FilteredAs("vlanTaggingSupported")]
        public bool VlanTaggingSupported {
            get {
                return mVlanTaggingSupported;
            }
        }
        protected bool mVlanTaggingSupported = false;
        /// <summary>
        /// nicTeamingSupported
        /// </summary>
        [FilteredAs("nicTeamingSupported")]
        public bool NicTeamingSupported {
            get {
                return mNicTeamingSupported;
            }
        }
        protected bool mNicTeamingSupported = false;
        /// <summary>
        /// highGuestMemSupported
        /// </summary>
        [FilteredAs("highGuestMemSupported")]
        public bool HighGuestMemSupported {
            get {
                return mHighGuestMemSupported;
            }
        }
        protected bool mHighGuestMemSupported = false;
        /// <summary>
        /// maintenanceModeSupported
        /// </summary>
        [FilteredAs("maintenanceModeSupported")]
        public bool MaintenanceModeSupported {
            get {
                return mMaintenanceModeSupported;
            }
        }
        protected bool mMaintenanceModeSupported = false;
        /// <summary>
        /// suspendedRelocateSupported
        /// </summary>
        [FilteredAs("suspendedRelocateSupported")]
        public bool SuspendedRelocateSupported {
            get {
                return mSuspendedRelocateSupported;
            }
        }
        /// <summary>
        /// Last of the boolean flags; like the others it starts false and has no setter.
        /// </summary>
        protected bool mSuspendedRelocateSupported = false;
    }
    /// <summary>
    /// Helper class for Capability arrays
    /// </summary>
    public class CapabilityArray : ArrayObject {
        public new Capability this[int index] {
            get {
                // Cast fails with InvalidCastException if an element is not a Capability.
                return (Capability)GetElement(index);
            }
        }
        public void Append(Capability item) {
            // Capability is a class, so it passes to base.Append by reference without a cast.
            base.Append(item);
        }
        public void Remove(Capability item) {
            base.Remove(item);
        }
    }
}
