/*
 * Path builder for the Vmomi.PerformanceDescription data object. Its counterType and statsType
 * segments both lead to ElementDescriptionArray builders, so an element and then its key can
 * follow.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class PerformanceDescription : DynamicData {
        internal PerformanceDescription(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.PerformanceDescription);
        public static PerformanceDescription PropertyPath {
            get { return new PerformanceDescription(MirroredType, ""); }
        }
        public ElementDescriptionArray CounterType {
            // Example: PerformanceDescription.PropertyPath.CounterType[e].Key yields "" +
            // _Resolver + "counterType" + QK(e.Key) + _Resolver + "key".
            get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "counterType"); }
        }
        public ElementDescriptionArray StatsType {
            get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "statsType"); }
        }
    }
}
