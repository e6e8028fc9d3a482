/*
 * Builds property paths for the Vmomi.LicenseManager managed object and its nested data types, and
 * names its ten methods. The manager root leads to a LicenseSource builder and a FeatureInfoArray.
 * LicenseServer and LocalLicense extend LicenseSource, AvailabilityInfo embeds a single
 * FeatureInfo, and LicenseUsageInfo combines a source with reservation and feature arrays. Every
 * getter builds a new object from the current _Provider and _Path, appending _Resolver and a wire
 * name, while the array builders append QK of the element's Key instead. Paths therefore nest as
 * deep as the chain of getters, for example manager, featureInfo, one element, then its state.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class LicenseManager : PropertyContainer {
        internal LicenseManager(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager);
        public static LicenseManager PropertyPath {
            get { return new LicenseManager(MirroredType, ""); }
        }
        public LicenseManager.LicenseSource Source {
            // Built as the base LicenseSource builder, which has no properties of its own. The
            // subtype segments licenseServer and licenseKeys are therefore not reachable from it.
            get { return new LicenseManager.LicenseSource(_Provider, _Path + _Resolver + "source"); }
        }
        public PropertyPath SourceAvailable {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "sourceAvailable"); }
        }
        /// <summary>
        /// The underscore avoids a clash with the nested FeatureInfo class, since C# forbids a
        /// member and a nested type with the same name. The path segment is featureInfo.
        /// </summary>
        public LicenseManager.FeatureInfoArray FeatureInfo_ {
            get { return new LicenseManager.FeatureInfoArray(_Provider, _Path + _Resolver + "featureInfo"); }
        }
        /// <summary>
        /// The accessor names GetSource, IsSourceAvailable and GetFeatureInfo below keep a capital
        /// first letter, while operation names are lower camel case. All of them are passed to
        /// MethodName unchanged.
        /// </summary>
        public static MethodName QuerySourceAvailability = new MethodName("querySourceAvailability");
        public static MethodName QueryUsage = new MethodName("queryUsage");
        public static MethodName SetEdition = new MethodName("setEdition");
        public static MethodName CheckFeature = new MethodName("checkFeature");
        public static MethodName Enable = new MethodName("enable");
        public static MethodName Disable = new MethodName("disable");
        public static MethodName ConfigureSource = new MethodName("configureSource");
        public static MethodName GetSource = new MethodName("GetSource");
        public static MethodName IsSourceAvailable = new MethodName("IsSourceAvailable");
        public static MethodName GetFeatureInfo = new MethodName("GetFeatureInfo");
        /// <summary>
        /// Base builder for license sources. It adds nothing beyond its root, which LicenseServer
        /// and LocalLicense replace with their own.
        /// </summary>
        public class LicenseSource : DynamicData {
            internal LicenseSource(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.LicenseSource);
            public static LicenseManager.LicenseSource PropertyPath {
                get { return new LicenseManager.LicenseSource(MirroredType, ""); }
            }
        }
        public class LicenseServer : LicenseManager.LicenseSource {
            internal LicenseServer(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.LicenseServer);
            /// <summary>
            /// new hides LicenseSource.PropertyPath, so LicenseServer.PropertyPath returns a
            /// LicenseServer root built from this class's own MirroredType.
            /// </summary>
            public static new LicenseManager.LicenseServer PropertyPath {
                get { return new LicenseManager.LicenseServer(MirroredType, ""); }
            }
            /// <summary>
            /// The underscore is required because a member may not share the name of its enclosing
            /// class. The path segment is licenseServer.
            /// </summary>
            public PropertyPath LicenseServer_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "licenseServer"); }
            }
        }
        public class LocalLicense : LicenseManager.LicenseSource {
            internal LocalLicense(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.LocalLicense);
            public static new LicenseManager.LocalLicense PropertyPath {
                get { return new LicenseManager.LocalLicense(MirroredType, ""); }
            }
            /// <summary>
            /// licenseKeys is a plain leaf, so individual keys are not addressed through this
            /// builder.
            /// </summary>
            public PropertyPath LicenseKeys {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "licenseKeys"); }
            }
        }
        /// <summary>
        /// Reached from the manager's FeatureInfo_ array, from LicenseUsageInfo.FeatureInfo and as
        /// AvailabilityInfo.Feature, so the same segment names appear under different prefixes.
        /// </summary>
        public class FeatureInfo : DynamicData {
            internal FeatureInfo(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.FeatureInfo);
            public static LicenseManager.FeatureInfo PropertyPath {
                get { return new LicenseManager.FeatureInfo(MirroredType, ""); }
            }
            public PropertyPath Key {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
            }
            public PropertyPath FeatureName {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "featureName"); }
            }
            /// <summary>
            /// State_ and CostUnit_ carry an underscore only in the C# name. The segments are state
            /// and costUnit.
            /// </summary>
            public PropertyPath State_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "state"); }
            }
            public PropertyPath CostUnit_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "costUnit"); }
            }
        }
        public class FeatureInfoArray : PropertyContainer {
            internal FeatureInfoArray(System.Type pt, string pp)
                : base(pt, pp) {
            }
            /// <summary>
            /// Example: LicenseManager.PropertyPath.FeatureInfo_[f].State_ yields "" + _Resolver +
            /// "featureInfo" + QK(f.Key) + _Resolver + "state".
            /// </summary>
            public LicenseManager.FeatureInfo this[global::Vmomi.LicenseManager.FeatureInfo key] {
                // Elements are chosen by key.Key, so a null element throws NullReferenceException
                // before QK runs. Elements with equal Key values give QK the same input.
                get { return new LicenseManager.FeatureInfo(_Provider, _Path + QK(key.Key)); }
            }
        }
        /// <summary>
        /// Reached from LicenseUsageInfo.ReservationInfo by way of ReservationInfoArray, which
        /// indexes by Key. State_ maps to state, as in FeatureInfo.
        /// </summary>
        public class ReservationInfo : DynamicData {
            internal ReservationInfo(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.ReservationInfo);
            public static LicenseManager.ReservationInfo PropertyPath {
                get { return new LicenseManager.ReservationInfo(MirroredType, ""); }
            }
            public PropertyPath Key {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
            }
            public PropertyPath State_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "state"); }
            }
            public PropertyPath Required {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "required"); }
            }
        }
        public class ReservationInfoArray : PropertyContainer {
            internal ReservationInfoArray(System.Type pt, string pp)
                : base(pt, pp) {
            }
            public LicenseManager.ReservationInfo this[global::Vmomi.LicenseManager.ReservationInfo key] {
                // Same Key-based selection as FeatureInfoArray, with the same null and duplicate
                // behaviour.
                get { return new LicenseManager.ReservationInfo(_Provider, _Path + QK(key.Key)); }
            }
        }
        public class AvailabilityInfo : DynamicData {
            internal AvailabilityInfo(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.AvailabilityInfo);
            public static LicenseManager.AvailabilityInfo PropertyPath {
                get { return new LicenseManager.AvailabilityInfo(MirroredType, ""); }
            }
            /// <summary>
            /// Returns a full FeatureInfo builder, so key, featureName, state and costUnit can
            /// follow feature. total and available remain leaves.
            /// </summary>
            public LicenseManager.FeatureInfo Feature {
                get { return new LicenseManager.FeatureInfo(_Provider, _Path + _Resolver + "feature"); }
            }
            public PropertyPath Total {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "total"); }
            }
            public PropertyPath Available {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "available"); }
            }
        }
        public class LicenseUsageInfo : DynamicData {
            internal LicenseUsageInfo(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.LicenseManager.LicenseUsageInfo);
            public static LicenseManager.LicenseUsageInfo PropertyPath {
                get { return new LicenseManager.LicenseUsageInfo(MirroredType, ""); }
            }
            /// <summary>
            /// Repeats the manager-level source and sourceAvailable segments, but relative to this
            /// usage object's _Path.
            /// </summary>
            public LicenseManager.LicenseSource Source {
                get { return new LicenseManager.LicenseSource(_Provider, _Path + _Resolver + "source"); }
            }
            public PropertyPath SourceAvailable {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "sourceAvailable"); }
            }
            /// <summary>
            /// These property names match nested type names of LicenseManager. That is legal
            /// because the properties are declared in LicenseUsageInfo, and their return types are
            /// written fully qualified.
            /// </summary>
            public LicenseManager.ReservationInfoArray ReservationInfo {
                get { return new LicenseManager.ReservationInfoArray(_Provider, _Path + _Resolver + "reservationInfo"); }
            }
            public LicenseManager.FeatureInfoArray FeatureInfo {
                get { return new LicenseManager.FeatureInfoArray(_Provider, _Path + _Resolver + "featureInfo"); }
            }
        }
    }
    public class LicenseManagerArray : PropertyContainer {
        internal LicenseManagerArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public LicenseManager this[global::Vmomi.LicenseManager key] {
            // Managed-object array: the whole LicenseManager key goes to QK, unlike the nested
            // arrays, which pass Key.
            get { return new LicenseManager(_Provider, _Path + QK(key)); }
        }
    }
}
