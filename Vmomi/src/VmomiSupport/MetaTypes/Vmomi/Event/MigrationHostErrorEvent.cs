/*
 * Path builder for the mirrored MigrationHostErrorEvent type. It inherits Fault from
 * MigrationEvent and adds DstHost, a HostEventArgument view one segment below the event. The array
 * class extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationHostErrorEvent : MigrationEvent{
        internal MigrationHostErrorEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationHostErrorEvent);
        public static MigrationHostErrorEvent PropertyPath {
            get {
                return new MigrationHostErrorEvent(MirroredType, "");
            }
        }
        public HostEventArgument DstHost {
            get {
                // From the root the path is _Resolver then "dstHost". Under an element, the
                // element path plus QK(key.Key) comes first.
                return new HostEventArgument(_Provider, _Path + _Resolver + "dstHost");
            }
        }
    }
    public class MigrationHostErrorEventArray : PropertyContainer {
        internal MigrationHostErrorEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationHostErrorEvent this [global::Vmomi.Event.MigrationHostErrorEvent key] {
            get {
                // Builds a fresh instance each call, sharing the container's _Provider.
                return new MigrationHostErrorEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
