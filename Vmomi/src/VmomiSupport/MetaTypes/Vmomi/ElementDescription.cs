/*
 * Path builder for Vmomi.ElementDescription that adds a key segment to the Description builder,
 * plus an array builder that selects elements by that key.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class ElementDescription : Description {
        internal ElementDescription(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.ElementDescription);
        public static new ElementDescription PropertyPath {
            get { return new ElementDescription(MirroredType, ""); }
        }
        public PropertyPath Key {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
        }
    }
    public class ElementDescriptionArray : PropertyContainer {
        internal ElementDescriptionArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public ElementDescription this[global::Vmomi.ElementDescription key] {
            // key.Key is read before QK runs, so a null element throws. Equal Key values give QK
            // the same input.
            get { return new ElementDescription(_Provider, _Path + QK(key.Key)); }
        }
    }
}
