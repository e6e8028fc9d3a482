/*
 * Path builder for the mirrored ResourcePoolDestroyedEvent type. It declares no properties, so
 * ResourcePool comes from ResourcePoolEvent, and it pairs with a keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ResourcePoolDestroyedEvent : ResourcePoolEvent{
        internal ResourcePoolDestroyedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolDestroyedEvent);
        public static ResourcePoolDestroyedEvent PropertyPath {
            get {
                return new ResourcePoolDestroyedEvent(MirroredType, "");
            }
        }
    }
    public class ResourcePoolDestroyedEventArray : PropertyContainer {
        internal ResourcePoolDestroyedEventArray(Type pt, string pp): base(pt, pp) {}
        public ResourcePoolDestroyedEvent this [global::Vmomi.Event.ResourcePoolDestroyedEvent key] {
            get {
                // The element path is _Path plus QK(key.Key), so the inherited ResourcePool then
                // adds _Resolver plus "resourcePool".
                return new ResourcePoolDestroyedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
