/*
 * Path builder for the mirrored MigrationErrorEvent type. It derives from MigrationEvent, so Fault
 * is reachable through inheritance, and it adds only a root factory and a keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationErrorEvent : MigrationEvent{
        internal MigrationErrorEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationErrorEvent);
        public static MigrationErrorEvent PropertyPath {
            get {
                return new MigrationErrorEvent(MirroredType, "");
            }
        }
    }
    public class MigrationErrorEventArray : PropertyContainer {
        internal MigrationErrorEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationErrorEvent this [global::Vmomi.Event.MigrationErrorEvent key] {
            get {
                // The element path is _Path plus QK(key.Key), and the element's inherited Fault
                // then appends _Resolver plus "fault".
                return new MigrationErrorEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
