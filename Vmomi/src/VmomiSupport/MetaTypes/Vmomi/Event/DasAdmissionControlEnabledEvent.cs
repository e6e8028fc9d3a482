/*
 * Path builder for the mirrored DasAdmissionControlEnabledEvent type. It has no members beyond
 * ClusterEvent, and PropertyPath and the array indexer are its two entry points.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasAdmissionControlEnabledEvent : ClusterEvent{
        internal DasAdmissionControlEnabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasAdmissionControlEnabledEvent);
        public static DasAdmissionControlEnabledEvent PropertyPath {
            get {
                return new DasAdmissionControlEnabledEvent(MirroredType, "");
            }
        }
    }
    public class DasAdmissionControlEnabledEventArray : PropertyContainer {
        internal DasAdmissionControlEnabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DasAdmissionControlEnabledEvent this [global::Vmomi.Event.DasAdmissionControlEnabledEvent key] {
            get {
                // A new instance is made on each call. A null key fails on key.Key before
                // construction.
                return new DasAdmissionControlEnabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
