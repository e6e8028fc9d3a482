/*
 * Path builder for the mirrored VMotionLicenseExpiredEvent type. It derives from LicenseEvent with
 * no properties of its own and pairs with an array view indexed by event.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class VMotionLicenseExpiredEvent : LicenseEvent{
        internal VMotionLicenseExpiredEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.VMotionLicenseExpiredEvent);
        public static VMotionLicenseExpiredEvent PropertyPath {
            get {
                return new VMotionLicenseExpiredEvent(MirroredType, "");
            }
        }
    }
    public class VMotionLicenseExpiredEventArray : PropertyContainer {
        internal VMotionLicenseExpiredEventArray(Type pt, string pp): base(pt, pp) {}
        public VMotionLicenseExpiredEvent this [global::Vmomi.Event.VMotionLicenseExpiredEvent key] {
            get {
                // Each call returns a new instance whose path is _Path plus QK(key.Key). A null
                // key throws NullReferenceException.
                return new VMotionLicenseExpiredEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
