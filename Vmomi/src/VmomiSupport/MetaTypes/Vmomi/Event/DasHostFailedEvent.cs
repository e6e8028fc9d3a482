/*
 * Path builder for the mirrored DasHostFailedEvent type. FailedHost extends the path with one
 * segment and returns a HostEventArgument view, and the array class extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DasHostFailedEvent : ClusterEvent{
        internal DasHostFailedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DasHostFailedEvent);
        public static DasHostFailedEvent PropertyPath {
            get {
                return new DasHostFailedEvent(MirroredType, "");
            }
        }
        public HostEventArgument FailedHost {
            get {
                // From the root the path is _Resolver plus "failedHost". Under an array element it
                // becomes the element path plus _Resolver plus "failedHost".
                return new HostEventArgument(_Provider, _Path + _Resolver + "failedHost");
            }
        }
    }
    public class DasHostFailedEventArray : PropertyContainer {
        internal DasHostFailedEventArray(Type pt, string pp): base(pt, pp) {}
        public DasHostFailedEvent this [global::Vmomi.Event.DasHostFailedEvent key] {
            get {
                // A null key throws NullReferenceException when key.Key is read.
                return new DasHostFailedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
