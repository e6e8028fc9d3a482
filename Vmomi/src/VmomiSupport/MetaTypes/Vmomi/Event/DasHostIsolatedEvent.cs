/*
 * Path builder for the mirrored DasHostIsolatedEvent type. IsolatedHost appends one named segment
 * and returns a HostEventArgument view, and the array class extends a path with a keyed element
 * segment.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasHostIsolatedEvent : ClusterEvent{
        internal DasHostIsolatedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasHostIsolatedEvent);
        public static DasHostIsolatedEvent PropertyPath {
            get {
                return new DasHostIsolatedEvent(MirroredType, "");
            }
        }
        public HostEventArgument IsolatedHost {
            get {
                // Returns a new object each read. Its path is the current _Path followed by
                // _Resolver and "isolatedHost".
                return new HostEventArgument(_Provider, _Path + _Resolver + "isolatedHost");
            }
        }
    }
    public class DasHostIsolatedEventArray : PropertyContainer {
        internal DasHostIsolatedEventArray(Type pt, string pp): base(pt, pp) {}
        public DasHostIsolatedEvent this [global::Vmomi.Event.DasHostIsolatedEvent key] {
            get {
                // The element segment comes from QK(key.Key) and is appended without _Resolver.
                return new DasHostIsolatedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
