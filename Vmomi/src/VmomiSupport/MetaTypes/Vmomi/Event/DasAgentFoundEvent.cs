/*
 * Mirrors DasAgentFoundEvent as a path builder: a root through PropertyPath, ClusterEvent members
 * by inheritance, and keyed element paths through the array class.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasAgentFoundEvent : ClusterEvent{
        internal DasAgentFoundEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasAgentFoundEvent);
        public static DasAgentFoundEvent PropertyPath {
            get {
                return new DasAgentFoundEvent(MirroredType, "");
            }
        }
    }
    public class DasAgentFoundEventArray : PropertyContainer {
        internal DasAgentFoundEventArray(Type pt, string pp): base(pt, pp) {}
        public DasAgentFoundEvent this [global::Vmomi.Event.DasAgentFoundEvent key] {
            get {
                // Appends QK(key.Key) directly to _Path, with no _Resolver in between, unlike
                // named properties.
                return new DasAgentFoundEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
