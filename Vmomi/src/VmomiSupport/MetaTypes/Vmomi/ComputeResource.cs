/*
 * Builds typed property paths for the compute-resource object model instead of holding data. The
 * static PropertyPath starts a new root with an empty path string. Each navigation property
 * returns a new meta-type object whose path is the current path, then the inherited _Resolver
 * text, then a fixed field name. Chained reads therefore build up one string: from a path P,
 * Summary_.TotalCpu gives P + _Resolver + "summary" + _Resolver + "totalCpu". The MethodName
 * fields name operations, and ComputeResourceArray extends a path by an element key rather than a
 * field name. No member changes an existing object, and every step allocates a new one.
 */
namespace VmomiSupport.MetaTypes.Vmomi
{
    using System;

    using VirtualInfrastructure;

    /// <summary>
    /// Path node for the compute-resource type. It reads the _Provider, _Path and _Resolver members
    /// that come from its ManagedEntity base chain, and adds the members specific to compute
    /// resources.
    /// </summary>
    public class ComputeResource : VmomiSupport.MetaTypes.Vmomi.ManagedEntity
    {
        /// <summary>
        /// Internal, so code outside this assembly gets instances from PropertyPath, the navigation
        /// properties or an array indexer rather than from new. Both arguments go straight to the
        /// base constructor.
        /// </summary>
        internal ComputeResource(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Runtime type this meta-type mirrors, passed as the first constructor argument when
        /// PropertyPath builds a root. It is private to this class, so each nested or derived
        /// meta-type declares its own.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.ComputeResource);
        /// <summary>
        /// Entry point for building a path. Every read returns a new object built from the mirrored
        /// type and an empty path, so two reads never share an instance. The new modifier hides the
        /// inherited static of the same name, so the result is typed as ComputeResource rather than
        /// the base meta-type.
        /// </summary>
        public new static ComputeResource PropertyPath
        {
            get
            {
                return new ComputeResource(MirroredType, "");
            }
        }

        /// <summary>
        /// Navigation properties extend the current path P to P + _Resolver + a fixed name, here
        /// "resourcePool", and pass _Provider on unchanged. The string literal, not the property
        /// name, is what ends up in the path, so edit it with care.
        /// </summary>
        public ResourcePool ResourcePool
        {
            get
            {
                return new ResourcePool(this._Provider, this._Path + this._Resolver + "resourcePool");
            }
        }
        /// <summary>
        /// Returns an array meta-type, so the next step is normally its indexer, which appends an
        /// element key instead of another field name.
        /// </summary>
        public HostSystemArray Host
        {
            get
            {
                return new HostSystemArray(this._Provider, this._Path + this._Resolver + "host");
            }
        }
        public DatastoreArray Datastore
        {
            get
            {
                return new DatastoreArray(this._Provider, this._Path + this._Resolver + "datastore");
            }
        }
        public NetworkArray Network
        {
            get
            {
                return new NetworkArray(this._Provider, this._Path + this._Resolver + "network");
            }
        }
        /// <summary>
        /// Named Summary_ because C# forbids a member that shares its name with the nested Summary
        /// class. The path segment is still "summary".
        /// </summary>
        public ComputeResource.Summary Summary_
        {
            get
            {
                return new ComputeResource.Summary(this._Provider, this._Path + this._Resolver + "summary");
            }
        }
        public EnvironmentBrowser EnvironmentBrowser
        {
            get
            {
                return new EnvironmentBrowser(this._Provider, this._Path + this._Resolver + "environmentBrowser");
            }
        }
        /// <summary>
        /// Each field passes a plain string unchanged to MethodName. The first three are lowercase
        /// and the rest are Pascal-case, so copy the exact spelling when adding one. Each field is
        /// created once, when the class's static fields are initialized.
        /// </summary>
        public static MethodName Reload = new MethodName("reload");
        public static MethodName Rename = new MethodName("rename");
        public static MethodName Destroy = new MethodName("destroy");
        public static MethodName GetParent = new MethodName("GetParent");
        public static MethodName GetCustomValue = new MethodName("GetCustomValue");
        public static MethodName GetOverallStatus = new MethodName("GetOverallStatus");
        public static MethodName GetConfigStatus = new MethodName("GetConfigStatus");
        public static MethodName GetConfigIssue = new MethodName("GetConfigIssue");
        public static MethodName GetEffectiveRole = new MethodName("GetEffectiveRole");
        public static MethodName GetPermission = new MethodName("GetPermission");
        public static MethodName GetName = new MethodName("GetName");
        public static MethodName GetDisabledMethod = new MethodName("GetDisabledMethod");
        public static MethodName GetRecentTask = new MethodName("GetRecentTask");
        public static MethodName GetDeclaredAlarmState = new MethodName("GetDeclaredAlarmState");
        public static MethodName GetTriggeredAlarmState = new MethodName("GetTriggeredAlarmState");
        public static MethodName GetResourcePool = new MethodName("GetResourcePool");
        public static MethodName GetHost = new MethodName("GetHost");
        public static MethodName GetDatastore = new MethodName("GetDatastore");
        public static MethodName GetNetwork = new MethodName("GetNetwork");
        public static MethodName GetSummary = new MethodName("GetSummary");
        public static MethodName GetEnvironmentBrowser = new MethodName("GetEnvironmentBrowser");

        /// <summary>
        /// Path node for the summary data object reached through Summary_, which can also start its
        /// own path through its own PropertyPath. Its members return the general PropertyPath type
        /// rather than a specific meta-type.
        /// </summary>
        public class Summary : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            internal Summary(Type pt, string pp)
               : base(pt, pp)
            {
            }

            /// <summary>
            /// Declared again here so the nested PropertyPath below uses the summary's own runtime
            /// type. Without it, the name would resolve to the enclosing ComputeResource field,
            /// which a nested class can reach even though it is private.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.ComputeResource.Summary);
            /// <summary>
            /// Hides DynamicData's static root. ComputeResource.Summary.PropertyPath starts at the
            /// summary type itself, while ComputeResource.PropertyPath.Summary_ starts at the
            /// compute resource and adds the "summary" segment.
            /// </summary>
            public new static ComputeResource.Summary PropertyPath
            {
                get
                {
                    return new ComputeResource.Summary(MirroredType, "");
                }
            }

            /// <summary>
            /// Worked example: reached from a compute-resource path P through Summary_, this yields
            /// P + _Resolver + "summary" + _Resolver + "totalCpu". The other leaves follow the same
            /// pattern with their own segment names.
            /// </summary>
            public PropertyPath TotalCpu
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "totalCpu");
                }
            }
            public PropertyPath TotalMemory
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "totalMemory");
                }
            }
            public PropertyPath NumCpuCores
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "numCpuCores");
                }
            }
            public PropertyPath NumCpuThreads
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "numCpuThreads");
                }
            }
            public PropertyPath EffectiveCpu
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "effectiveCpu");
                }
            }
            public PropertyPath EffectiveMemory
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "effectiveMemory");
                }
            }
            public PropertyPath NumHosts
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "numHosts");
                }
            }
            public PropertyPath NumEffectiveHosts
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "numEffectiveHosts");
                }
            }
            public PropertyPath OverallStatus
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "overallStatus");
                }
            }
        }
    }
    /// <summary>
    /// Path node for an array of compute resources. Its elements are addressed through the indexer
    /// rather than by field names.
    /// </summary>
    public class ComputeResourceArray
       : PropertyContainer
    {
        internal ComputeResourceArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Appends QK(key) to _Path with no _Resolver in between, passing the whole managed object
        /// to QK. A following ResourcePool read then gives _Path + QK(key) + _Resolver +
        /// "resourcePool". The new modifier hides the PropertyContainer indexer so the result is
        /// typed as ComputeResource.
        /// </summary>
        public new ComputeResource this[global::Vmomi.ComputeResource key]
        {
            get
            {
                return new ComputeResource(this._Provider, this._Path + QK(key));
            }
        }
    }
}
