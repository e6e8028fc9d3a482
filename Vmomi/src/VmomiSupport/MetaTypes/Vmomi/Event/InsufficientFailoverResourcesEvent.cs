/*
 * Path builder for the mirrored InsufficientFailoverResourcesEvent type. It has no properties
 * beyond ClusterEvent, PropertyPath gives the root, and the array indexer gives a path for one
 * keyed element.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class InsufficientFailoverResourcesEvent : ClusterEvent{
        internal InsufficientFailoverResourcesEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.InsufficientFailoverResourcesEvent);
        public static InsufficientFailoverResourcesEvent PropertyPath {
            get {
                return new InsufficientFailoverResourcesEvent(MirroredType, "");
            }
        }
    }
    public class InsufficientFailoverResourcesEventArray : PropertyContainer {
        internal InsufficientFailoverResourcesEventArray(Type pt, string pp): base(pt, pp) {}
        public InsufficientFailoverResourcesEvent this [global::Vmomi.Event.InsufficientFailoverResourcesEvent key] {
            get {
                // Shares _Provider with the container and builds the path by appending
                // QK(key.Key), with nothing cached between calls.
                return new InsufficientFailoverResourcesEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
