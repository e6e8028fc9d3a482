/*
 * Path builder for the mirrored LicenseExpiredEvent type. Unlike the other license event views
 * here, it derives from Event rather than LicenseEvent. Feature returns a
 * LicenseManager.FeatureInfo view, and the array class adds keyed element segments.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class LicenseExpiredEvent : Event{
        internal LicenseExpiredEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.LicenseExpiredEvent);
        public static LicenseExpiredEvent PropertyPath {
            get {
                return new LicenseExpiredEvent(MirroredType, "");
            }
        }
        public LicenseManager.FeatureInfo Feature {
            get {
                // From the root the path is _Resolver plus "feature", and each read constructs a
                // new FeatureInfo.
                return new LicenseManager.FeatureInfo(_Provider, _Path + _Resolver + "feature");
            }
        }
    }
    public class LicenseExpiredEventArray : PropertyContainer {
        internal LicenseExpiredEventArray(Type pt, string pp): base(pt, pp) {}
        public LicenseExpiredEvent this [global::Vmomi.Event.LicenseExpiredEvent key] {
            get {
                // Appends QK(key.Key) to the container path. A null key throws.
                return new LicenseExpiredEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
