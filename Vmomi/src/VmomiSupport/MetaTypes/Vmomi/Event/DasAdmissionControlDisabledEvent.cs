/*
 * Path builder for the mirrored DasAdmissionControlDisabledEvent type. It declares no properties
 * of its own, so paths reach fields only through ClusterEvent and its bases, and the array class
 * adds a keyed element segment.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasAdmissionControlDisabledEvent : ClusterEvent{
        internal DasAdmissionControlDisabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasAdmissionControlDisabledEvent);
        public static DasAdmissionControlDisabledEvent PropertyPath {
            get {
                return new DasAdmissionControlDisabledEvent(MirroredType, "");
            }
        }
    }
    public class DasAdmissionControlDisabledEventArray : PropertyContainer {
        internal DasAdmissionControlDisabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DasAdmissionControlDisabledEvent this [global::Vmomi.Event.DasAdmissionControlDisabledEvent key] {
            get {
                // The key is used only for its Key member. The returned object shares the
                // container's _Provider, and its path gains the QK result as a suffix.
                return new DasAdmissionControlDisabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
