/*
 * Path builder for the mirrored MigrationResourceWarningEvent type. It inherits Fault and adds
 * DstPool and DstHost, which return ResourcePoolEventArgument and HostEventArgument views built by
 * appending _Resolver and a segment name. The array class handles keyed elements.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationResourceWarningEvent : MigrationEvent{
        internal MigrationResourceWarningEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationResourceWarningEvent);
        public static MigrationResourceWarningEvent PropertyPath {
            get {
                return new MigrationResourceWarningEvent(MirroredType, "");
            }
        }
        public ResourcePoolEventArgument DstPool {
            get {
                // From an array element the path is the element path plus _Resolver plus
                // "dstPool".
                return new ResourcePoolEventArgument(_Provider, _Path + _Resolver + "dstPool");
            }
        }
        public HostEventArgument DstHost {
            get {
                // Same segment name as in the resource-error view, so paths built from matching
                // prefixes coincide.
                return new HostEventArgument(_Provider, _Path + _Resolver + "dstHost");
            }
        }
    }
    public class MigrationResourceWarningEventArray : PropertyContainer {
        internal MigrationResourceWarningEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationResourceWarningEvent this [global::Vmomi.Event.MigrationResourceWarningEvent key] {
            get {
                // Each call builds a new instance with the container's provider, and nothing is
                // cached.
                return new MigrationResourceWarningEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
