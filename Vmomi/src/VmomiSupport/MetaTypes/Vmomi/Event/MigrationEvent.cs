/*
 * Path builder for the mirrored MigrationEvent type, which extends VmEvent. Fault appends one
 * segment and returns a MethodFault view, and the migration event views in this set inherit that
 * property.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationEvent : VmEvent{
        internal MigrationEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationEvent);
        public static MigrationEvent PropertyPath {
            get {
                return new MigrationEvent(MirroredType, "");
            }
        }
        public MethodFault Fault {
            get {
                // From the root the path is _Resolver plus "fault". Each read makes a new
                // MethodFault bound to the same provider.
                return new MethodFault(_Provider, _Path + _Resolver + "fault");
            }
        }
    }
    public class MigrationEventArray : PropertyContainer {
        internal MigrationEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationEvent this [global::Vmomi.Event.MigrationEvent key] {
            get {
                // A null key throws on key.Key, and otherwise QK(key.Key) is appended to the
                // container path.
                return new MigrationEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
