/*
 * Path builder for the mirrored ResourcePoolCreatedEvent type. Parent appends a "parent" segment
 * and returns a ResourcePoolEventArgument view, while ResourcePool is inherited from
 * ResourcePoolEvent. The array class extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ResourcePoolCreatedEvent : ResourcePoolEvent{
        internal ResourcePoolCreatedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolCreatedEvent);
        public static ResourcePoolCreatedEvent PropertyPath {
            get {
                return new ResourcePoolCreatedEvent(MirroredType, "");
            }
        }
        public ResourcePoolEventArgument Parent {
            get {
                // Uses the same "parent" segment as ClusterCreatedEvent.Parent but returns a
                // ResourcePoolEventArgument rather than a FolderEventArgument. From the root the
                // path is _Resolver plus "parent".
                return new ResourcePoolEventArgument(_Provider, _Path + _Resolver + "parent");
            }
        }
    }
    public class ResourcePoolCreatedEventArray : PropertyContainer {
        internal ResourcePoolCreatedEventArray(Type pt, string pp): base(pt, pp) {}
        public ResourcePoolCreatedEvent this [global::Vmomi.Event.ResourcePoolCreatedEvent key] {
            get {
                // A null key throws on key.Key. Otherwise the path is _Path plus QK(key.Key).
                return new ResourcePoolCreatedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
