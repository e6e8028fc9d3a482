/*
 * Path builder for the mirrored HostLicenseExpiredEvent type. It derives from LicenseEvent,
 * declares no properties, and pairs with an array view indexed by event.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class HostLicenseExpiredEvent : LicenseEvent{
        internal HostLicenseExpiredEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.HostLicenseExpiredEvent);
        public static HostLicenseExpiredEvent PropertyPath {
            get {
                return new HostLicenseExpiredEvent(MirroredType, "");
            }
        }
    }
    public class HostLicenseExpiredEventArray : PropertyContainer {
        internal HostLicenseExpiredEventArray(Type pt, string pp): base(pt, pp) {}
        public HostLicenseExpiredEvent this [global::Vmomi.Event.HostLicenseExpiredEvent key] {
            get {
                // A null key throws on key.Key. Otherwise the element path is _Path followed by
                // QK(key.Key).
                return new HostLicenseExpiredEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
