/*
 * Builds path objects for the mirrored ClusterCreatedEvent type. PropertyPath gives a root with an
 * empty path, Parent extends that path, and the array class adds a keyed segment for one element.
 */
using System; 

namespace VmomiSupport.MetaTypes.Vmomi.Event {
    public class ClusterCreatedEvent : ClusterEvent{
        internal ClusterCreatedEvent(Type pt, string pp): base (pt, pp) {}
        /// <summary>
        /// Private to this class and read only by PropertyPath, which hands it to the root
        /// instance.
        /// </summary>
        static Type MirroredType = typeof(global::Vmomi.Event.ClusterCreatedEvent);
        public static ClusterCreatedEvent PropertyPath {
            get {
                return new ClusterCreatedEvent(MirroredType, "");
            }
        }
        public FolderEventArgument Parent {
            get {
                // Each read builds a new object from the current path. From the root the result is
                // _Resolver followed by "parent".
                return new FolderEventArgument(_Provider, _Path + _Resolver + "parent");
            }
        }
    }
    public class ClusterCreatedEventArray : PropertyContainer {
        internal ClusterCreatedEventArray(Type pt, string pp): base(pt, pp) {}
        public ClusterCreatedEvent this [global::Vmomi.Event.ClusterCreatedEvent key] {
            get {
                // The element path is this path plus QK(key.Key), so element.Parent yields that
                // plus _Resolver plus "parent".
                return new ClusterCreatedEvent(_Provider, _Path + QK(key.Key));
            }
        }        
    }
}
