/*
 * Path builder for the mirrored DasAgentUnavailableEvent type. It adds nothing to ClusterEvent
 * except its own root factory and an array view indexed by event.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasAgentUnavailableEvent : ClusterEvent{
        internal DasAgentUnavailableEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasAgentUnavailableEvent);
        public static DasAgentUnavailableEvent PropertyPath {
            get {
                return new DasAgentUnavailableEvent(MirroredType, "");
            }
        }
    }
    public class DasAgentUnavailableEventArray : PropertyContainer {
        internal DasAgentUnavailableEventArray(Type pt, string pp): base(pt, pp) {}
        public DasAgentUnavailableEvent this [global::Vmomi.Event.DasAgentUnavailableEvent key] {
            get {
                // The element path is the container path with QK(key.Key) appended. A null key
                // throws on the member access.
                return new DasAgentUnavailableEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
