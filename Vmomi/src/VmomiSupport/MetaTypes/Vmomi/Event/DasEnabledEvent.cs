/*
 * Path builder for the mirrored DasEnabledEvent type. It has a root factory and a keyed array
 * view, and all properties come from ClusterEvent.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasEnabledEvent : ClusterEvent{
        internal DasEnabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasEnabledEvent);
        public static DasEnabledEvent PropertyPath {
            get {
                return new DasEnabledEvent(MirroredType, "");
            }
        }
    }
    public class DasEnabledEventArray : PropertyContainer {
        internal DasEnabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DasEnabledEvent this [global::Vmomi.Event.DasEnabledEvent key] {
            get {
                // Uses the container's _Provider unchanged, so element paths stay bound to the
                // same provider.
                return new DasEnabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
