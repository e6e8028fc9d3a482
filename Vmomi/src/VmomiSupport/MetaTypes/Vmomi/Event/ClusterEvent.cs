/*
 * Path level for ClusterEvent, which extends Event and is the base of the cluster, Das and Drs
 * event views in this set. It adds a root factory and a keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterEvent : Event{
        internal ClusterEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterEvent);
        public static ClusterEvent PropertyPath {
            get {
                // The empty starting path means the properties of derived views carry no prefix
                // when built from this root.
                return new ClusterEvent(MirroredType, "");
            }
        }
    }
    public class ClusterEventArray : PropertyContainer {
        internal ClusterEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterEvent this [global::Vmomi.Event.ClusterEvent key] {
            get {
                return new ClusterEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
