/*
 * Path builder for the mirrored MigrationResourceErrorEvent type. Besides the inherited Fault, it
 * offers DstPool as a ResourcePoolEventArgument view and DstHost as a HostEventArgument view, each
 * one segment below the current path. The array class extends paths by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class MigrationResourceErrorEvent : MigrationEvent{
        internal MigrationResourceErrorEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.MigrationResourceErrorEvent);
        public static MigrationResourceErrorEvent PropertyPath {
            get {
                return new MigrationResourceErrorEvent(MirroredType, "");
            }
        }
        public ResourcePoolEventArgument DstPool {
            get {
                // From the root the path is _Resolver plus "dstPool", and each read builds a new
                // object.
                return new ResourcePoolEventArgument(_Provider, _Path + _Resolver + "dstPool");
            }
        }
        public HostEventArgument DstHost {
            get {
                // Shares the same prefix as DstPool, so the two paths differ only in their last
                // segment, "dstHost" versus "dstPool".
                return new HostEventArgument(_Provider, _Path + _Resolver + "dstHost");
            }
        }
    }
    public class MigrationResourceErrorEventArray : PropertyContainer {
        internal MigrationResourceErrorEventArray(Type pt, string pp): base(pt, pp) {}
        public MigrationResourceErrorEvent this [global::Vmomi.Event.MigrationResourceErrorEvent key] {
            get {
                // The element path is _Path followed by QK(key.Key). A null key throws before
                // construction.
                return new MigrationResourceErrorEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
