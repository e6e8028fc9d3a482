/*
 * Path builder for the mirrored ClusterReconfiguredEvent type. It inherits all its navigable
 * members from ClusterEvent and pairs with an array view indexed by event.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterReconfiguredEvent : ClusterEvent{
        internal ClusterReconfiguredEvent(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterReconfiguredEvent);
        public static ClusterReconfiguredEvent PropertyPath {
            get {
                // Because the constructor is internal, code outside the assembly reaches instances
                // only through getters such as this one and the indexer.
                return new ClusterReconfiguredEvent(MirroredType, "");
            }
        }
    }
    public class ClusterReconfiguredEventArray : PropertyContainer {
        internal ClusterReconfiguredEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterReconfiguredEvent this [global::Vmomi.Event.ClusterReconfiguredEvent key] {
            get {
                return new ClusterReconfiguredEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
