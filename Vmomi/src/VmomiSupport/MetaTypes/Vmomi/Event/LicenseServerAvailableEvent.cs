/*
 * Path builder for the mirrored LicenseServerAvailableEvent type, derived from LicenseEvent.
 * LicenseServer appends one segment and returns the generic VirtualInfrastructure.PropertyPath
 * class. The array class extends a path by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class LicenseServerAvailableEvent : LicenseEvent{
        internal LicenseServerAvailableEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.LicenseServerAvailableEvent);
        public static LicenseServerAvailableEvent PropertyPath {
            get {
                return new LicenseServerAvailableEvent(MirroredType, "");
            }
        }
        public VirtualInfrastructure.PropertyPath LicenseServer {
            get {
                // From the root the path is _Resolver then "licenseServer". From an array element
                // the element path comes first.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "licenseServer");
            }
        }
    }
    public class LicenseServerAvailableEventArray : PropertyContainer {
        internal LicenseServerAvailableEventArray(Type pt, string pp): base(pt, pp) {}
        public LicenseServerAvailableEvent this [global::Vmomi.Event.LicenseServerAvailableEvent key] {
            get {
                // The new instance keeps the container's provider, and its path ends in
                // QK(key.Key).
                return new LicenseServerAvailableEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
