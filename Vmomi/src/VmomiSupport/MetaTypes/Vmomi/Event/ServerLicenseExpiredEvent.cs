/*
 * Path builder for the mirrored ServerLicenseExpiredEvent type, derived from LicenseEvent. Product
 * appends one segment and returns the generic VirtualInfrastructure.PropertyPath class. The array
 * view extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ServerLicenseExpiredEvent : LicenseEvent{
        internal ServerLicenseExpiredEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ServerLicenseExpiredEvent);
        public static ServerLicenseExpiredEvent PropertyPath {
            get {
                return new ServerLicenseExpiredEvent(MirroredType, "");
            }
        }
        public VirtualInfrastructure.PropertyPath Product {
            get {
                // From the root the path is _Resolver plus "product". Under an element, the
                // element path plus QK(key.Key) is the prefix.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "product");
            }
        }
    }
    public class ServerLicenseExpiredEventArray : PropertyContainer {
        internal ServerLicenseExpiredEventArray(Type pt, string pp): base(pt, pp) {}
        public ServerLicenseExpiredEvent this [global::Vmomi.Event.ServerLicenseExpiredEvent key] {
            get {
                // Shares the container's _Provider, and the new path ends in QK(key.Key).
                return new ServerLicenseExpiredEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
