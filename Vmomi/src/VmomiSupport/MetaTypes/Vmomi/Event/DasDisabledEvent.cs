/*
 * Path builder for the mirrored DasDisabledEvent type. It inherits its members from ClusterEvent
 * and pairs with a keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasDisabledEvent : ClusterEvent{
        internal DasDisabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasDisabledEvent);
        public static DasDisabledEvent PropertyPath {
            get {
                return new DasDisabledEvent(MirroredType, "");
            }
        }
    }
    public class DasDisabledEventArray : PropertyContainer {
        internal DasDisabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DasDisabledEvent this [global::Vmomi.Event.DasDisabledEvent key] {
            get {
                // Each call builds a fresh instance, and the result depends only on _Path and
                // key.Key.
                return new DasDisabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
