/*
 * Path builder for Vmomi.MethodDescription that adds a key segment to the Description builder,
 * with an array builder that picks elements by that key.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class MethodDescription : Description {
        internal MethodDescription(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.MethodDescription);
        public static new MethodDescription PropertyPath {
            get { return new MethodDescription(MirroredType, ""); }
        }
        public PropertyPath Key {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
        }
    }
    public class MethodDescriptionArray : PropertyContainer {
        internal MethodDescriptionArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public MethodDescription this[global::Vmomi.MethodDescription key] {
            // key.Key is read before QK runs, so a null element throws. Equal Key values give QK
            // the same input.
            get { return new MethodDescription(_Provider, _Path + QK(key.Key)); }
        }
    }
}
