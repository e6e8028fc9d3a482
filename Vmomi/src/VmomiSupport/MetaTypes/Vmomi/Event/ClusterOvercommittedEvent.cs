/*
 * Exposes the mirrored ClusterOvercommittedEvent type as a path builder with no fields beyond
 * ClusterEvent. PropertyPath yields the root, and the array class yields one element path per key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterOvercommittedEvent : ClusterEvent{
        internal ClusterOvercommittedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterOvercommittedEvent);
        public static ClusterOvercommittedEvent PropertyPath {
            get {
                return new ClusterOvercommittedEvent(MirroredType, "");
            }
        }
    }
    public class ClusterOvercommittedEventArray : PropertyContainer {
        internal ClusterOvercommittedEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterOvercommittedEvent this [global::Vmomi.Event.ClusterOvercommittedEvent key] {
            get {
                // Every lookup returns a fresh object, and nothing is cached between calls with
                // the same key.
                return new ClusterOvercommittedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
