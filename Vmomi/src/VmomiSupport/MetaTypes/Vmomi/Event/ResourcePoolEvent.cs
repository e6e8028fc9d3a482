/*
 * Path level for ResourcePoolEvent, which extends Event. ResourcePool appends one segment and
 * returns a ResourcePoolEventArgument view, and the resource pool event views in this set inherit
 * it. The array class extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ResourcePoolEvent : Event{
        internal ResourcePoolEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ResourcePoolEvent);
        public static ResourcePoolEvent PropertyPath {
            get {
                return new ResourcePoolEvent(MirroredType, "");
            }
        }
        public ResourcePoolEventArgument ResourcePool {
            get {
                // From the root the path is _Resolver then "resourcePool", and each read builds a
                // new object.
                return new ResourcePoolEventArgument(_Provider, _Path + _Resolver + "resourcePool");
            }
        }
    }
    public class ResourcePoolEventArray : PropertyContainer {
        internal ResourcePoolEventArray(Type pt, string pp): base(pt, pp) {}
        public ResourcePoolEvent this [global::Vmomi.Event.ResourcePoolEvent key] {
            get {
                // Builds a fresh instance per call. A null key throws before construction.
                return new ResourcePoolEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
