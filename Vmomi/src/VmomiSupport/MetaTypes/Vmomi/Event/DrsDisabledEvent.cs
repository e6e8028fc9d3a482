/*
 * Path builder for the mirrored DrsDisabledEvent type. It has no members beyond ClusterEvent, a
 * PropertyPath root and a keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DrsDisabledEvent : ClusterEvent{
        internal DrsDisabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DrsDisabledEvent);
        public static DrsDisabledEvent PropertyPath {
            get {
                return new DrsDisabledEvent(MirroredType, "");
            }
        }
    }
    public class DrsDisabledEventArray : PropertyContainer {
        internal DrsDisabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DrsDisabledEvent this [global::Vmomi.Event.DrsDisabledEvent key] {
            get {
                // Builds a fresh instance with the container's provider. A null key throws before
                // construction.
                return new DrsDisabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
