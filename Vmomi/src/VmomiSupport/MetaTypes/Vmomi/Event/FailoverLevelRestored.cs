/*
 * Path builder for the mirrored FailoverLevelRestored type, which derives from ClusterEvent and
 * adds no members. A root factory and a keyed array view complete it.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class FailoverLevelRestored : ClusterEvent{
        internal FailoverLevelRestored(Type pt, string pp): base (pt, pp) {}
        static Type MirroredType = typeof(global::Vmomi.Event.FailoverLevelRestored);
        public static FailoverLevelRestored PropertyPath {
            get {
                return new FailoverLevelRestored(MirroredType, "");
            }
        }
    }
    public class FailoverLevelRestoredArray : PropertyContainer {
        internal FailoverLevelRestoredArray(Type pt, string pp): base(pt, pp) {}
        public FailoverLevelRestored this [global::Vmomi.Event.FailoverLevelRestored key] {
            get {
                // Every call returns a new instance whose path is this container's path plus
                // QK(key.Key).
                return new FailoverLevelRestored(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
