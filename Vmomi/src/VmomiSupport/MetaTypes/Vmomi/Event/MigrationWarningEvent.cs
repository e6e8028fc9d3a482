/*
 * Path builder for the mirrored MigrationWarningEvent type. It derives from MigrationEvent and
 * declares no properties, so Fault is its only member reachable here, besides a root factory and a
 * keyed array view.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationWarningEvent : MigrationEvent{
        internal MigrationWarningEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationWarningEvent);
        public static MigrationWarningEvent PropertyPath {
            get {
                return new MigrationWarningEvent(MirroredType, "");
            }
        }
    }
    public class MigrationWarningEventArray : PropertyContainer {
        internal MigrationWarningEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationWarningEvent this [global::Vmomi.Event.MigrationWarningEvent key] {
            get {
                // Appends QK(key.Key) to the container path. A null key throws
                // NullReferenceException.
                return new MigrationWarningEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
