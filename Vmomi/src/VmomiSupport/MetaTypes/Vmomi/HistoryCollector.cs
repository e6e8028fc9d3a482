/*
 * Path builder for Vmomi.HistoryCollector with a single filter leaf, the names of its five
 * methods, and an array builder that selects collectors by object.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class HistoryCollector : PropertyContainer {
        internal HistoryCollector(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.HistoryCollector);
        public static new HistoryCollector PropertyPath {
            get { return new HistoryCollector(MirroredType, ""); }
        }
        public PropertyPath Filter {
            // filter is returned as a plain PropertyPath leaf, so no typed members can be chained
            // after it.
            get { return new PropertyPath(_Provider, _Path + _Resolver + "filter"); }
        }
        public static MethodName SetLatestPageSize = new MethodName("setLatestPageSize");
        public static MethodName Rewind = new MethodName("rewind");
        public static MethodName Reset = new MethodName("reset");
        public static MethodName Remove = new MethodName("remove");
        public static MethodName GetFilter = new MethodName("GetFilter");
    }
    public class HistoryCollectorArray : PropertyContainer {
        internal HistoryCollectorArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public HistoryCollector this[global::Vmomi.HistoryCollector key] {
            // The whole collector is handed to QK as the key, and the result is appended to _Path
            // without _Resolver.
            get { return new HistoryCollector(_Provider, _Path + QK(key)); }
        }
    }
}
