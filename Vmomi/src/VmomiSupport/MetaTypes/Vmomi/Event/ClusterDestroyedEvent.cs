/*
 * Path-building view of the mirrored ClusterDestroyedEvent type. It declares no members beyond
 * ClusterEvent, so all navigation comes from the base, and the array class turns an event key into
 * an element path.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterDestroyedEvent : ClusterEvent{
        internal ClusterDestroyedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterDestroyedEvent);
        public static ClusterDestroyedEvent PropertyPath {
            get {
                return new ClusterDestroyedEvent(MirroredType, "");
            }
        }
    }
    public class ClusterDestroyedEventArray : PropertyContainer {
        internal ClusterDestroyedEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterDestroyedEvent this [global::Vmomi.Event.ClusterDestroyedEvent key] {
            get {
                // Reading key.Key throws NullReferenceException for a null key, before any path is
                // built.
                return new ClusterDestroyedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
