/*
 * Path builder for the mirrored ClusterStatusChangedEvent type. OldStatus and NewStatus each
 * append one named segment to the current path and return the generic
 * VirtualInfrastructure.PropertyPath class instead of a typed view. The array class extends a path
 * by event key.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterStatusChangedEvent : ClusterEvent{
        internal ClusterStatusChangedEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterStatusChangedEvent);
        public static ClusterStatusChangedEvent PropertyPath {
            get {
                return new ClusterStatusChangedEvent(MirroredType, "");
            }
        }
        public VirtualInfrastructure.PropertyPath OldStatus {
            get {
                // From the root this path is _Resolver then "oldStatus". From an array element the
                // element segment comes first.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "oldStatus");
            }
        }
        public VirtualInfrastructure.PropertyPath NewStatus {
            get {
                // Uses the same prefix as OldStatus, so both leaves under one instance differ only
                // in their final segment.
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newStatus");
            }
        }
    }
    public class ClusterStatusChangedEventArray : PropertyContainer {
        internal ClusterStatusChangedEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterStatusChangedEvent this [global::Vmomi.Event.ClusterStatusChangedEvent key] {
            get {
                return new ClusterStatusChangedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
