/*
 * Path builder for the mirrored LicenseServerUnavailableEvent type, derived from LicenseEvent.
 * LicenseServer adds a "licenseServer" segment and returns the generic
 * VirtualInfrastructure.PropertyPath, and the array view extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class LicenseServerUnavailableEvent : LicenseEvent{
        internal LicenseServerUnavailableEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.LicenseServerUnavailableEvent);
        public static LicenseServerUnavailableEvent PropertyPath {
            get {
                return new LicenseServerUnavailableEvent(MirroredType, "");
            }
        }
        public VirtualInfrastructure.PropertyPath LicenseServer {
            get {
                // Builds the same segment name as the available-server view, so both types yield
                // matching leaf paths from equal prefixes.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "licenseServer");
            }
        }
    }
    public class LicenseServerUnavailableEventArray : PropertyContainer {
        internal LicenseServerUnavailableEventArray(Type pt, string pp): base(pt, pp) {}
        public LicenseServerUnavailableEvent this [global::Vmomi.Event.LicenseServerUnavailableEvent key] {
            get {
                // Each call builds a new object. A null key throws NullReferenceException on
                // key.Key.
                return new LicenseServerUnavailableEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
