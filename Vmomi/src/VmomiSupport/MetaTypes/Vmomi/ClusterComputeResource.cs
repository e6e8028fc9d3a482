/*
 * Builds typed property-path descriptors and method-name constants for the mirrored
 * Vmomi.ClusterComputeResource type; it holds no cluster data itself. A caller starts from the
 * static PropertyPath, which pairs the mirrored System.Type with an empty path string, and then
 * walks member getters. Each getter allocates a fresh descriptor whose path is the current _Path,
 * then _Resolver, then the member's wire name, so every chained getter adds one segment.
 * ClusterComputeResourceArray instead appends QK of a key to address one element of an
 * array-valued property.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    #region ClusterComputeResource
    /// <summary>
    /// Members of ComputeResource are inherited, and this class adds only the cluster-specific
    /// segments and method names.
    /// </summary>
    public class ClusterComputeResource : ComputeResource {
        /// <summary>
        /// Read only by PropertyPath below; the nested Summary declares its own copy, so each root
        /// carries its own mirrored type.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.ClusterComputeResource);
        /// <summary>
        /// Internal, so code outside the assembly gets instances from PropertyPath, a getter or an
        /// indexer; getters pass their _Provider as pt and the extended path as pp.
        /// </summary>
        internal ClusterComputeResource(System.Type pt, string pp) : base(pt, pp) { }
        /// <summary>
        /// A new root on every read, with nothing cached; for example, PropertyPath.Configuration
        /// builds its path from the root's _Path, _Resolver and "configuration".
        /// </summary>
        public static ClusterComputeResource PropertyPath {
            get {
                return new ClusterComputeResource(MirroredType, "");
            }
        }

        /// <summary>
        /// Returns a typed Cluster.ConfigInfo rather than a plain PropertyPath, so the chain can
        /// continue into the configuration's members. The string "configuration" is the segment
        /// written into the path: renaming the C# property leaves the path unchanged, but editing
        /// the string changes it.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Cluster.ConfigInfo Configuration {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Cluster.ConfigInfo(_Provider, _Path + _Resolver + "configuration");
            }
        }

        /// <summary>
        /// Typed as an array meta-class, in the same way that ClusterComputeResourceArray below
        /// wraps the path of an array of clusters.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.Cluster.DrsRecommendationArray DrsRecommendation {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Cluster.DrsRecommendationArray(_Provider, _Path + _Resolver + "drsRecommendation");
            }
        }

        public global::VmomiSupport.MetaTypes.Vmomi.Cluster.DrsMigrationArray MigrationHistory {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.Cluster.DrsMigrationArray(_Provider, _Path + _Resolver + "migrationHistory");
            }
        }

        /// <summary>
        /// The string passed in, not the field name, is what each MethodName receives. The strings
        /// use two forms, lower-camel names such as "reload" and Get-prefixed names such as
        /// "GetParent", so copying a field name into its string would change the lower-camel ones.
        /// </summary>
        public static global::VirtualInfrastructure.MethodName Reload = new global::VirtualInfrastructure.MethodName("reload");
        public static global::VirtualInfrastructure.MethodName Rename = new global::VirtualInfrastructure.MethodName("rename");
        public static global::VirtualInfrastructure.MethodName Destroy = new global::VirtualInfrastructure.MethodName("destroy");
        public static global::VirtualInfrastructure.MethodName GetParent = new global::VirtualInfrastructure.MethodName("GetParent");
        public static global::VirtualInfrastructure.MethodName GetCustomValue = new global::VirtualInfrastructure.MethodName("GetCustomValue");
        public static global::VirtualInfrastructure.MethodName GetOverallStatus = new global::VirtualInfrastructure.MethodName("GetOverallStatus");
        public static global::VirtualInfrastructure.MethodName GetConfigStatus = new global::VirtualInfrastructure.MethodName("GetConfigStatus");
        public static global::VirtualInfrastructure.MethodName GetConfigIssue = new global::VirtualInfrastructure.MethodName("GetConfigIssue");
        public static global::VirtualInfrastructure.MethodName GetEffectiveRole = new global::VirtualInfrastructure.MethodName("GetEffectiveRole");
        public static global::VirtualInfrastructure.MethodName GetPermission = new global::VirtualInfrastructure.MethodName("GetPermission");
        public static global::VirtualInfrastructure.MethodName GetName = new global::VirtualInfrastructure.MethodName("GetName");
        public static global::VirtualInfrastructure.MethodName GetDisabledMethod = new global::VirtualInfrastructure.MethodName("GetDisabledMethod");
        public static global::VirtualInfrastructure.MethodName GetRecentTask = new global::VirtualInfrastructure.MethodName("GetRecentTask");
        public static global::VirtualInfrastructure.MethodName GetDeclaredAlarmState = new global::VirtualInfrastructure.MethodName("GetDeclaredAlarmState");
        public static global::VirtualInfrastructure.MethodName GetTriggeredAlarmState = new global::VirtualInfrastructure.MethodName("GetTriggeredAlarmState");
        public static global::VirtualInfrastructure.MethodName GetResourcePool = new global::VirtualInfrastructure.MethodName("GetResourcePool");
        public static global::VirtualInfrastructure.MethodName GetHost = new global::VirtualInfrastructure.MethodName("GetHost");
        public static global::VirtualInfrastructure.MethodName GetDatastore = new global::VirtualInfrastructure.MethodName("GetDatastore");
        public static global::VirtualInfrastructure.MethodName GetNetwork = new global::VirtualInfrastructure.MethodName("GetNetwork");
        public static global::VirtualInfrastructure.MethodName GetSummary = new global::VirtualInfrastructure.MethodName("GetSummary");
        public static global::VirtualInfrastructure.MethodName GetEnvironmentBrowser = new global::VirtualInfrastructure.MethodName("GetEnvironmentBrowser");
        public static global::VirtualInfrastructure.MethodName Reconfigure = new global::VirtualInfrastructure.MethodName("reconfigure");
        public static global::VirtualInfrastructure.MethodName ApplyRecommendation = new global::VirtualInfrastructure.MethodName("applyRecommendation");
        public static global::VirtualInfrastructure.MethodName RecommendHostsForVm = new global::VirtualInfrastructure.MethodName("recommendHostsForVm");
        public static global::VirtualInfrastructure.MethodName AddHost = new global::VirtualInfrastructure.MethodName("addHost");
        public static global::VirtualInfrastructure.MethodName MoveInto = new global::VirtualInfrastructure.MethodName("moveInto");
        public static global::VirtualInfrastructure.MethodName MoveHostInto = new global::VirtualInfrastructure.MethodName("moveHostInto");
        /// <summary>
        /// GetConfiguration, GetDrsRecommendation and GetMigrationHistory match by name the
        /// Configuration, DrsRecommendation and MigrationHistory path members above.
        /// </summary>
        public static global::VirtualInfrastructure.MethodName GetConfiguration = new global::VirtualInfrastructure.MethodName("GetConfiguration");
        public static global::VirtualInfrastructure.MethodName GetDrsRecommendation = new global::VirtualInfrastructure.MethodName("GetDrsRecommendation");
        public static global::VirtualInfrastructure.MethodName GetMigrationHistory = new global::VirtualInfrastructure.MethodName("GetMigrationHistory");



        #region ClusterComputeResource.Summary
        /// <summary>
        /// Derives from ComputeResource.Summary, so inherited summary members stay reachable; it is
        /// nested only for naming and shares no state with the outer class.
        /// </summary>
        public class Summary : ComputeResource.Summary {
            /// <summary>
            /// Shadows the outer class's MirroredType inside this scope, so Summary.PropertyPath
            /// carries the Summary type, not the cluster type.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.ClusterComputeResource.Summary);
            internal Summary(System.Type pt, string pp) : base(pt, pp) { }
            public static Summary PropertyPath {
                get {
                    return new Summary(MirroredType, "");
                }
            }

            /// <summary>
            /// Scalar members return a plain VirtualInfrastructure.PropertyPath, which declares no
            /// further named members here, unlike the typed Configuration above.
            /// </summary>
            public global::VirtualInfrastructure.PropertyPath CurrentFailoverLevel {
                get {
                    return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "currentFailoverLevel");
                }
            }

            public global::VirtualInfrastructure.PropertyPath NumVmotions {
                get {
                    return new global::VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "numVmotions");
                }
            }
        }
        #endregion
    }
    #endregion


    #region ClusterComputeResourceArray
    /// <summary>
    /// Has no MirroredType and no static root, so an instance comes from a parent's getter.
    /// </summary>
    public class ClusterComputeResourceArray : PropertyContainer {
        internal ClusterComputeResourceArray(System.Type pt, string pp) : base(pt, pp) { }

        /// <summary>
        /// Takes a whole Vmomi.ClusterComputeResource object: QK(key) turns it into a segment that
        /// is appended straight to _Path, with no _Resolver in between. The result is a full
        /// meta-object, so array[x].Configuration continues from the element's path.
        /// </summary>
        public global::VmomiSupport.MetaTypes.Vmomi.ClusterComputeResource this[global::Vmomi.ClusterComputeResource key] {
            get {
                return new global::VmomiSupport.MetaTypes.Vmomi.ClusterComputeResource(_Provider, _Path + QK(key));
            }
        }
    }
    #endregion

}
