/*
 * Path builder for the mirrored NoLicenseEvent type, derived from LicenseEvent. Feature returns a
 * LicenseManager.FeatureInfo view one segment deeper, and the array class extends paths by event
 * key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class NoLicenseEvent : LicenseEvent{
        internal NoLicenseEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.NoLicenseEvent);
        public static NoLicenseEvent PropertyPath {
            get {
                return new NoLicenseEvent(MirroredType, "");
            }
        }
        public LicenseManager.FeatureInfo Feature {
            get {
                // From the root the path is _Resolver plus "feature", the same segment that
                // LicenseExpiredEvent builds.
                return new LicenseManager.FeatureInfo(_Provider, _Path + _Resolver + "feature");
            }
        }
    }
    public class NoLicenseEventArray : PropertyContainer {
        internal NoLicenseEventArray(Type pt, string pp): base(pt, pp) {}
        public NoLicenseEvent this [global::Vmomi.Event.NoLicenseEvent key] {
            get {
                // Each call returns a fresh instance whose path ends in QK(key.Key).
                return new NoLicenseEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
