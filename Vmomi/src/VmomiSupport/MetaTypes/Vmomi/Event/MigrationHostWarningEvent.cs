/*
 * Path builder for the mirrored MigrationHostWarningEvent type. Alongside the inherited Fault,
 * DstHost builds a HostEventArgument path one segment deeper, and the array view turns an event
 * key into an element path.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationHostWarningEvent : MigrationEvent{
        internal MigrationHostWarningEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationHostWarningEvent);
        public static MigrationHostWarningEvent PropertyPath {
            get {
                return new MigrationHostWarningEvent(MirroredType, "");
            }
        }
        public HostEventArgument DstHost {
            get {
                // Uses the same "dstHost" segment as the host-error view, so equal prefixes give
                // equal leaf paths in both types.
                return new HostEventArgument(_Provider, _Path + _Resolver + "dstHost");
            }
        }
    }
    public class MigrationHostWarningEventArray : PropertyContainer {
        internal MigrationHostWarningEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationHostWarningEvent this [global::Vmomi.Event.MigrationHostWarningEvent key] {
            get {
                // The appended segment is QK(key.Key), with no _Resolver. A null key throws.
                return new MigrationHostWarningEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
