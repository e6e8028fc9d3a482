/*
 * Path builder for the mirrored DrsEnabledEvent type. Behavior appends one segment and returns the
 * generic VirtualInfrastructure.PropertyPath class, and the array class extends paths by event
 * key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class DrsEnabledEvent : ClusterEvent{
        internal DrsEnabledEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.DrsEnabledEvent);
        public static DrsEnabledEvent PropertyPath {
            get {
                return new DrsEnabledEvent(MirroredType, "");
            }
        }
        public VirtualInfrastructure.PropertyPath Behavior {
            get {
                // From the root the path is _Resolver plus "behavior". From an element it is the
                // element path followed by the same two parts.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "behavior");
            }
        }
    }
    public class DrsEnabledEventArray : PropertyContainer {
        internal DrsEnabledEventArray(Type pt, string pp): base(pt, pp) {}
        public DrsEnabledEvent this [global::Vmomi.Event.DrsEnabledEvent key] {
            get {
                // The appended segment is QK(key.Key), and other members of key are ignored.
                return new DrsEnabledEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
