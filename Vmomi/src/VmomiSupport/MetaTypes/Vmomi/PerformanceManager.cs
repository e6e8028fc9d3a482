/*
 * Builds typed, chainable property-path objects for the performance manager, resource pool, search
 * index and service-instance content types. Callers name nested properties and remote operations
 * through C# members instead of hand-written strings. Each navigation class mirrors a Vmomi type
 * via typeof and starts from a static PropertyPath that passes that type with an empty path. Every
 * property getter returns a fresh object whose path is the parent's _Path, then _Resolver, then a
 * fixed wire name, so chained getters build the path one segment at a time. The array classes
 * extend a path by the result of QK for a key, and operations are exposed separately as static
 * MethodName fields; the code here only constructs new objects and mutates none.
 */
using System;
using VmomiSupport.MetaTypes;
using VmomiSupport.MetaTypes.Vmomi;

namespace VmomiSupport.MetaTypes.Vmomi
{
        /// <summary>
        /// Path class for the performance manager, derived from PropertyContainer rather than
        /// DynamicData; it carries both property paths and, at its end, the MethodName fields for
        /// its operations.
        /// </summary>
        public class PerformanceManager : PropertyContainer
        {
            /// <summary>
            /// Handed to the base only by PropertyPath; child objects receive _Provider instead, so
            /// only root objects see this value. It is private, so every nested or derived class
            /// below declares its own copy.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager);

            /// <summary>
            /// Internal, so code outside this assembly cannot build an arbitrary path and must
            /// start from PropertyPath and navigate; pt is a type and pp the path string
            /// accumulated so far.
            /// </summary>
            internal PerformanceManager(System.Type pt, string pp) : base(pt, pp) {}
            /// <summary>
            /// Starts a path from an empty string, and a new instance is built on every read, so
            /// two reads give distinct objects. Example:
            /// PerformanceManager.PropertyPath.Description yields a path of "" + _Resolver +
            /// "description".
            /// </summary>
            public static PerformanceManager PropertyPath { get { return new PerformanceManager(MirroredType, ""); } }

            /// <summary>
            /// Returns a typed PerformanceDescription so navigation can continue into its members
            /// rather than stopping at this segment.
            /// </summary>
            public PerformanceDescription Description { get { return new PerformanceDescription(_Provider, _Path + _Resolver + "description"); } }
            /// <summary>
            /// Ends typed navigation: this segment yields a plain
            /// VirtualInfrastructure.PropertyPath, not the HistoricalInterval class declared
            /// further down, so that class's members cannot be chained from here.
            /// </summary>
            public VirtualInfrastructure.PropertyPath HistoricalInterval { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "historicalInterval"); } }
            /// <summary>
            /// Returns the array wrapper so one counter can be picked through the CounterInfoArray
            /// indexer, e.g. PropertyPath.PerfCounter[info].NameInfo.
            /// </summary>
            public CounterInfoArray PerfCounter { get { return new CounterInfoArray(_Provider, _Path + _Resolver + "perfCounter"); } }

            /// <summary>
            /// Path class for a data object nested in the performance manager type; like every
            /// DynamicData class in this file, it has properties only and no MethodName fields.
            /// </summary>
            public class ProviderSummary : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.ProviderSummary);

                internal ProviderSummary(System.Type pt, string pp) : base(pt, pp) {}
                public static ProviderSummary PropertyPath { get { return new ProviderSummary(MirroredType, ""); } }

                /// <summary>
                /// Entity is typed as ManagedEntity, so that class's members can be chained after
                /// it; the other three members end at a leaf path.
                /// </summary>
                public ManagedEntity Entity { get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
                public VirtualInfrastructure.PropertyPath CurrentSupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "currentSupported"); } }
                public VirtualInfrastructure.PropertyPath SummarySupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "summarySupported"); } }
                public VirtualInfrastructure.PropertyPath RefreshRate { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "refreshRate"); } }
            }

            /// <summary>
            /// Path class for a counter description; it is reached through CounterInfoArray's
            /// indexer or started from its own PropertyPath.
            /// </summary>
            public class CounterInfo : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.CounterInfo);

                internal CounterInfo(System.Type pt, string pp) : base(pt, pp) {}
                public static CounterInfo PropertyPath { get { return new CounterInfo(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath Key { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); } }
                public ElementDescription NameInfo { get { return new ElementDescription(_Provider, _Path + _Resolver + "nameInfo"); } }
                public ElementDescription GroupInfo { get { return new ElementDescription(_Provider, _Path + _Resolver + "groupInfo"); } }
                public ElementDescription UnitInfo { get { return new ElementDescription(_Provider, _Path + _Resolver + "unitInfo"); } }
                /// <summary>
                /// RollupType_ and StatsType_ carry a trailing underscore in C#, but the path is
                /// set by the string literal, so the wire segments stay rollupType and statsType.
                /// </summary>
                public VirtualInfrastructure.PropertyPath RollupType_ { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "rollupType"); } }
                public VirtualInfrastructure.PropertyPath StatsType_ { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "statsType"); } }
                /// <summary>
                /// associatedCounterId goes through IntArray rather than a leaf path, so an element
                /// can be indexed into further.
                /// </summary>
                public IntArray AssociatedCounterId { get { return new IntArray(_Provider, _Path + _Resolver + "associatedCounterId"); } }
            }

            /// <summary>
            /// Has no MirroredType or PropertyPath of its own, so it cannot start a path; here it
            /// is created by PerformanceManager.PerfCounter.
            /// </summary>
            public class CounterInfoArray : PropertyContainer
            {
                internal CounterInfoArray(System.Type pt, string pp) : base(pt, pp) {}
                /// <summary>
                /// Unlike the other array indexers in this file, which pass the whole key to QK,
                /// this one passes key.Key. Like them, it appends the QK result directly to _Path
                /// with no _Resolver in between, and the element keeps this wrapper's _Provider.
                /// </summary>
                public CounterInfo this[global::Vmomi.PerformanceManager.CounterInfo key] { get { return new CounterInfo(_Provider, _Path + QK(key.Key)); } }
            }

            /// <summary>
            /// Path class for a metric identifier, reached through MetricSeries.Id; both of its
            /// members are leaves.
            /// </summary>
            public class MetricId : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.MetricId);

                internal MetricId(System.Type pt, string pp) : base(pt, pp) {}
                public static MetricId PropertyPath { get { return new MetricId(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath CounterId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "counterId"); } }
                public VirtualInfrastructure.PropertyPath Instance { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "instance"); } }
            }

            /// <summary>
            /// Path class for a statistics query specification; only Entity continues typed
            /// navigation, and the rest are leaves.
            /// </summary>
            public class QuerySpec : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.QuerySpec);

                internal QuerySpec(System.Type pt, string pp) : base(pt, pp) {}
                public static QuerySpec PropertyPath { get { return new QuerySpec(MirroredType, ""); } }

                public ManagedEntity Entity { get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
                public VirtualInfrastructure.PropertyPath StartTime { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "startTime"); } }
                public VirtualInfrastructure.PropertyPath EndTime { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "endTime"); } }
                public VirtualInfrastructure.PropertyPath MaxSample { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxSample"); } }
                /// <summary>
                /// Returns a leaf path, not the MetricId path class above, so counterId and
                /// instance cannot be chained from a QuerySpec.
                /// </summary>
                public VirtualInfrastructure.PropertyPath MetricId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "metricId"); } }
                public VirtualInfrastructure.PropertyPath IntervalId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "intervalId"); } }
                public VirtualInfrastructure.PropertyPath Format { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "format"); } }
            }

            /// <summary>
            /// Path class for sample timing data with two leaf members; within this file nothing
            /// navigates to it, and EntityMetric.SampleInfo returns a leaf path rather than this
            /// class.
            /// </summary>
            public class SampleInfo : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.SampleInfo);

                internal SampleInfo(System.Type pt, string pp) : base(pt, pp) {}
                public static SampleInfo PropertyPath { get { return new SampleInfo(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath Timestamp { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "timestamp"); } }
                public VirtualInfrastructure.PropertyPath Interval { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "interval"); } }
            }

            /// <summary>
            /// Base path class for metric series; IntSeries and MetricSeriesCSV derive from it, so
            /// Id is available on all three.
            /// </summary>
            public class MetricSeries : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.MetricSeries);

                internal MetricSeries(System.Type pt, string pp) : base(pt, pp) {}
                public static MetricSeries PropertyPath { get { return new MetricSeries(MirroredType, ""); } }

                /// <summary>
                /// Returns the typed MetricId class, so a chain such as
                /// IntSeries.PropertyPath.Id.CounterId builds "" + _Resolver + "id" followed by
                /// that object's _Resolver + "counterId".
                /// </summary>
                public MetricId Id { get { return new MetricId(_Provider, _Path + _Resolver + "id"); } }
            }

            /// <summary>
            /// Adds a value leaf to the inherited Id member.
            /// </summary>
            public class IntSeries : MetricSeries
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.IntSeries);

                internal IntSeries(System.Type pt, string pp) : base(pt, pp) {}
                /// <summary>
                /// The new modifier hides MetricSeries.PropertyPath; reading it through the base
                /// name still yields a MetricSeries rooted at the base MirroredType, while this one
                /// roots at the IntSeries type.
                /// </summary>
                public new static IntSeries PropertyPath { get { return new IntSeries(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
            }

            /// <summary>
            /// Same shape as IntSeries, including the "value" segment; the two differ only in the
            /// mirrored type used by their PropertyPath roots.
            /// </summary>
            public class MetricSeriesCSV : MetricSeries
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.MetricSeriesCSV);

                internal MetricSeriesCSV(System.Type pt, string pp) : base(pt, pp) {}
                public new static MetricSeriesCSV PropertyPath { get { return new MetricSeriesCSV(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
            }

            /// <summary>
            /// Base path class whose only member is Entity; EntityMetric and EntityMetricCSV derive
            /// from it and add their own leaves.
            /// </summary>
            public class EntityMetricBase : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.EntityMetricBase);

                internal EntityMetricBase(System.Type pt, string pp) : base(pt, pp) {}
                public static EntityMetricBase PropertyPath { get { return new EntityMetricBase(MirroredType, ""); } }

                public ManagedEntity Entity { get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
            }

            public class EntityMetric : EntityMetricBase
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.EntityMetric);

                internal EntityMetric(System.Type pt, string pp) : base(pt, pp) {}
                /// <summary>
                /// Hides the base PropertyPath so the root has the derived type and the
                /// EntityMetric mirrored type.
                /// </summary>
                public new static EntityMetric PropertyPath { get { return new EntityMetric(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath SampleInfo { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sampleInfo"); } }
                public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
            }

            /// <summary>
            /// Mirrors EntityMetric but uses the segment sampleInfoCSV instead of sampleInfo; both
            /// end in a "value" leaf.
            /// </summary>
            public class EntityMetricCSV : EntityMetricBase
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.EntityMetricCSV);

                internal EntityMetricCSV(System.Type pt, string pp) : base(pt, pp) {}
                public new static EntityMetricCSV PropertyPath { get { return new EntityMetricCSV(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath SampleInfoCSV { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sampleInfoCSV"); } }
                public VirtualInfrastructure.PropertyPath Value { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); } }
            }

            /// <summary>
            /// Path class pairing one entity metric with child entity data.
            /// </summary>
            public class CompositeEntityMetric : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.PerformanceManager.CompositeEntityMetric);

                internal CompositeEntityMetric(System.Type pt, string pp) : base(pt, pp) {}
                public static CompositeEntityMetric PropertyPath { get { return new CompositeEntityMetric(MirroredType, ""); } }

                /// <summary>
                /// Typed as EntityMetricBase, so only the base Entity member can be chained here;
                /// Value and the sample-info members of the derived classes are not reachable
                /// through this getter.
                /// </summary>
                public EntityMetricBase Entity { get { return new EntityMetricBase(_Provider, _Path + _Resolver + "entity"); } }
                public VirtualInfrastructure.PropertyPath ChildEntity { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "childEntity"); } }
            }

            /// <summary>
            /// Operation names are kept as static MethodName fields, separate from the path
            /// getters; each is created once when the class is statically initialized and is shared
            /// by every user of the class.
            /// </summary>
            public static VirtualInfrastructure.MethodName QueryProviderSummary = new VirtualInfrastructure.MethodName("queryProviderSummary");
            public static VirtualInfrastructure.MethodName QueryAvailableMetric = new VirtualInfrastructure.MethodName("queryAvailableMetric");
            public static VirtualInfrastructure.MethodName QueryCounter = new VirtualInfrastructure.MethodName("queryCounter");
            public static VirtualInfrastructure.MethodName QueryStats = new VirtualInfrastructure.MethodName("queryStats");
            public static VirtualInfrastructure.MethodName QueryCompositeStats = new VirtualInfrastructure.MethodName("queryCompositeStats");
            public static VirtualInfrastructure.MethodName SummarizeStats = new VirtualInfrastructure.MethodName("summarizeStats");
            public static VirtualInfrastructure.MethodName CreateHistoricalInterval = new VirtualInfrastructure.MethodName("createHistoricalInterval");
            public static VirtualInfrastructure.MethodName RemoveHistoricalInterval = new VirtualInfrastructure.MethodName("removeHistoricalInterval");
            public static VirtualInfrastructure.MethodName UpdateHistoricalInterval = new VirtualInfrastructure.MethodName("updateHistoricalInterval");
            /// <summary>
            /// The upper-case Get-prefixed names pair with the Description, HistoricalInterval and
            /// PerfCounter properties above; the operation names before them start with a
            /// lower-case letter.
            /// </summary>
            public static VirtualInfrastructure.MethodName GetDescription = new VirtualInfrastructure.MethodName("GetDescription");
            public static VirtualInfrastructure.MethodName GetHistoricalInterval = new VirtualInfrastructure.MethodName("GetHistoricalInterval");
            public static VirtualInfrastructure.MethodName GetPerfCounter = new VirtualInfrastructure.MethodName("GetPerfCounter");
        }

        /// <summary>
        /// Wrapper for picking one performance manager from a collection of them; like the other
        /// array wrappers, it cannot start a path on its own.
        /// </summary>
        public class PerformanceManagerArray : PropertyContainer
        {
            internal PerformanceManagerArray(System.Type pt, string pp) : base(pt, pp) {}
            /// <summary>
            /// Passes the whole key to QK and appends the result directly to _Path, with no
            /// _Resolver; the element path keeps this wrapper's _Provider.
            /// </summary>
            public PerformanceManager this[global::Vmomi.PerformanceManager key] { get { return new PerformanceManager(_Provider, _Path + QK(key)); } }
        }

        /// <summary>
        /// Top-level path class, not nested in PerformanceManager; all three of its members are
        /// leaves.
        /// </summary>
        public class HistoricalInterval : DynamicData
        {
            private static System.Type MirroredType = typeof(global::Vmomi.HistoricalInterval);

            internal HistoricalInterval(System.Type pt, string pp) : base(pt, pp) {}
            public static HistoricalInterval PropertyPath { get { return new HistoricalInterval(MirroredType, ""); } }

            public VirtualInfrastructure.PropertyPath SamplingPeriod { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "samplingPeriod"); } }
            public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
            public VirtualInfrastructure.PropertyPath Length { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length"); } }
        }

        /// <summary>
        /// Path class for an allocation setting; ResourceConfigSpec uses it for both its CPU and
        /// memory allocations.
        /// </summary>
        public class ResourceAllocationInfo : DynamicData
        {
            private static System.Type MirroredType = typeof(global::Vmomi.ResourceAllocationInfo);

            internal ResourceAllocationInfo(System.Type pt, string pp) : base(pt, pp) {}
            public static ResourceAllocationInfo PropertyPath { get { return new ResourceAllocationInfo(MirroredType, ""); } }

            public VirtualInfrastructure.PropertyPath Reservation { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reservation"); } }
            public VirtualInfrastructure.PropertyPath ExpandableReservation { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "expandableReservation"); } }
            public VirtualInfrastructure.PropertyPath Limit { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "limit"); } }
            /// <summary>
            /// Shares is typed as SharesInfo, so navigation can continue past it; the other three
            /// members are leaves.
            /// </summary>
            public SharesInfo Shares { get { return new SharesInfo(_Provider, _Path + _Resolver + "shares"); } }
        }

        /// <summary>
        /// Path class for a resource configuration, reached from ResourcePool.Config and from
        /// ResourcePool.Summary.Config.
        /// </summary>
        public class ResourceConfigSpec : DynamicData
        {
            private static System.Type MirroredType = typeof(global::Vmomi.ResourceConfigSpec);

            internal ResourceConfigSpec(System.Type pt, string pp) : base(pt, pp) {}
            public static ResourceConfigSpec PropertyPath { get { return new ResourceConfigSpec(MirroredType, ""); } }

            public ManagedEntity Entity { get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
            public VirtualInfrastructure.PropertyPath ChangeVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "changeVersion"); } }
            public VirtualInfrastructure.PropertyPath LastModified { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastModified"); } }
            /// <summary>
            /// CpuAllocation and MemoryAllocation share the ResourceAllocationInfo class and differ
            /// only in the segment, e.g. Config.CpuAllocation.Limit versus
            /// Config.MemoryAllocation.Limit.
            /// </summary>
            public ResourceAllocationInfo CpuAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "cpuAllocation"); } }
            public ResourceAllocationInfo MemoryAllocation { get { return new ResourceAllocationInfo(_Provider, _Path + _Resolver + "memoryAllocation"); } }
        }

        /// <summary>
        /// Derives from ManagedEntity rather than PropertyContainer, so the members of that base
        /// class can also be chained from a resource pool path.
        /// </summary>
        public class ResourcePool : ManagedEntity
        {
            private static System.Type MirroredType = typeof(global::Vmomi.ResourcePool);

            internal ResourcePool(System.Type pt, string pp) : base(pt, pp) {}
            /// <summary>
            /// Hides ManagedEntity.PropertyPath so the root has the ResourcePool type and is built
            /// from this class's own MirroredType.
            /// </summary>
            public new static ResourcePool PropertyPath { get { return new ResourcePool(MirroredType, ""); } }

            /// <summary>
            /// The trailing underscore is needed in C#, since a property named Summary would clash
            /// with the nested Summary class declared below; the path segment is still summary.
            /// </summary>
            public Summary Summary_ { get { return new Summary(_Provider, _Path + _Resolver + "summary"); } }
            public RuntimeInfo Runtime { get { return new RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); } }
            public ComputeResource Owner { get { return new ComputeResource(_Provider, _Path + _Resolver + "owner"); } }
            /// <summary>
            /// Named ResourcePool_ because C# forbids a member with its enclosing type's name.
            /// Indexing the returned array yields child ResourcePool paths, so paths can recurse,
            /// e.g. PropertyPath.ResourcePool_[child].Config.CpuAllocation.
            /// </summary>
            public ResourcePoolArray ResourcePool_ { get { return new ResourcePoolArray(_Provider, _Path + _Resolver + "resourcePool"); } }
            public VirtualMachineArray Vm { get { return new VirtualMachineArray(_Provider, _Path + _Resolver + "vm"); } }
            /// <summary>
            /// Config and Summary_.Config both lead to ResourceConfigSpec but through different
            /// segments, config versus summary then config.
            /// </summary>
            public ResourceConfigSpec Config { get { return new ResourceConfigSpec(_Provider, _Path + _Resolver + "config"); } }
            public VirtualInfrastructure.PropertyPath ChildConfiguration { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "childConfiguration"); } }

            /// <summary>
            /// Six leaf usage values; RuntimeInfo uses this one class for both memory and CPU.
            /// </summary>
            public class ResourceUsage : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.ResourcePool.ResourceUsage);

                internal ResourceUsage(System.Type pt, string pp) : base(pt, pp) {}
                public static ResourceUsage PropertyPath { get { return new ResourceUsage(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath ReservationUsed { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reservationUsed"); } }
                public VirtualInfrastructure.PropertyPath ReservationUsedForVm { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reservationUsedForVm"); } }
                public VirtualInfrastructure.PropertyPath UnreservedForPool { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unreservedForPool"); } }
                public VirtualInfrastructure.PropertyPath UnreservedForVm { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "unreservedForVm"); } }
                public VirtualInfrastructure.PropertyPath OverallUsage { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallUsage"); } }
                public VirtualInfrastructure.PropertyPath MaxUsage { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "maxUsage"); } }
            }

            /// <summary>
            /// Reached from ResourcePool.Runtime and from Summary.Runtime, which give the same
            /// members under different prefixes.
            /// </summary>
            public class RuntimeInfo : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.ResourcePool.RuntimeInfo);

                internal RuntimeInfo(System.Type pt, string pp) : base(pt, pp) {}
                public static RuntimeInfo PropertyPath { get { return new RuntimeInfo(MirroredType, ""); } }

                /// <summary>
                /// Memory and Cpu share ResourceUsage and differ only in their segment.
                /// </summary>
                public ResourceUsage Memory { get { return new ResourceUsage(_Provider, _Path + _Resolver + "memory"); } }
                public ResourceUsage Cpu { get { return new ResourceUsage(_Provider, _Path + _Resolver + "cpu"); } }
                public VirtualInfrastructure.PropertyPath OverallStatus { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallStatus"); } }
            }

            /// <summary>
            /// Groups a name leaf with typed config and runtime paths, so a summary path repeats
            /// the structure found directly on ResourcePool.
            /// </summary>
            public class Summary : DynamicData
            {
                private static System.Type MirroredType = typeof(global::Vmomi.ResourcePool.Summary);

                internal Summary(System.Type pt, string pp) : base(pt, pp) {}
                public static Summary PropertyPath { get { return new Summary(MirroredType, ""); } }

                public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
                public ResourceConfigSpec Config { get { return new ResourceConfigSpec(_Provider, _Path + _Resolver + "config"); } }
                public RuntimeInfo Runtime { get { return new RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); } }
            }

            /// <summary>
            /// The list mixes operation names such as reload, rename and destroy with Get-prefixed
            /// names; GetSummary through GetChildConfiguration pair with the property getters
            /// above.
            /// </summary>
            public static VirtualInfrastructure.MethodName Reload = new VirtualInfrastructure.MethodName("reload");
            public static VirtualInfrastructure.MethodName Rename = new VirtualInfrastructure.MethodName("rename");
            public static VirtualInfrastructure.MethodName Destroy = new VirtualInfrastructure.MethodName("destroy");
            public static VirtualInfrastructure.MethodName GetParent = new VirtualInfrastructure.MethodName("GetParent");
            public static VirtualInfrastructure.MethodName GetCustomValue = new VirtualInfrastructure.MethodName("GetCustomValue");
            public static VirtualInfrastructure.MethodName GetOverallStatus = new VirtualInfrastructure.MethodName("GetOverallStatus");
            public static VirtualInfrastructure.MethodName GetConfigStatus = new VirtualInfrastructure.MethodName("GetConfigStatus");
            public static VirtualInfrastructure.MethodName GetConfigIssue = new VirtualInfrastructure.MethodName("GetConfigIssue");
            public static VirtualInfrastructure.MethodName GetEffectiveRole = new VirtualInfrastructure.MethodName("GetEffectiveRole");
            public static VirtualInfrastructure.MethodName GetPermission = new VirtualInfrastructure.MethodName("GetPermission");
            public static VirtualInfrastructure.MethodName GetName = new VirtualInfrastructure.MethodName("GetName");
            public static VirtualInfrastructure.MethodName GetDisabledMethod = new VirtualInfrastructure.MethodName("GetDisabledMethod");
            public static VirtualInfrastructure.MethodName GetRecentTask = new VirtualInfrastructure.MethodName("GetRecentTask");
            public static VirtualInfrastructure.MethodName GetDeclaredAlarmState = new VirtualInfrastructure.MethodName("GetDeclaredAlarmState");
            public static VirtualInfrastructure.MethodName GetTriggeredAlarmState = new VirtualInfrastructure.MethodName("GetTriggeredAlarmState");
            public static VirtualInfrastructure.MethodName UpdateConfig = new VirtualInfrastructure.MethodName("updateConfig");
            public static VirtualInfrastructure.MethodName MoveInto = new VirtualInfrastructure.MethodName("moveInto");
            public static VirtualInfrastructure.MethodName UpdateChildResourceConfiguration = new VirtualInfrastructure.MethodName("updateChildResourceConfiguration");
            public static VirtualInfrastructure.MethodName CreateResourcePool = new VirtualInfrastructure.MethodName("createResourcePool");
            public static VirtualInfrastructure.MethodName DestroyChildren = new VirtualInfrastructure.MethodName("destroyChildren");
            public static VirtualInfrastructure.MethodName GetSummary = new VirtualInfrastructure.MethodName("GetSummary");
            public static VirtualInfrastructure.MethodName GetRuntime = new VirtualInfrastructure.MethodName("GetRuntime");
            public static VirtualInfrastructure.MethodName GetOwner = new VirtualInfrastructure.MethodName("GetOwner");
            public static VirtualInfrastructure.MethodName GetResourcePool = new VirtualInfrastructure.MethodName("GetResourcePool");
            public static VirtualInfrastructure.MethodName GetVm = new VirtualInfrastructure.MethodName("GetVm");
            public static VirtualInfrastructure.MethodName GetConfig = new VirtualInfrastructure.MethodName("GetConfig");
            public static VirtualInfrastructure.MethodName GetChildConfiguration = new VirtualInfrastructure.MethodName("GetChildConfiguration");
        }

        /// <summary>
        /// Element wrapper returned by ResourcePool.ResourcePool_; it gives recursive access to
        /// child pools.
        /// </summary>
        public class ResourcePoolArray : PropertyContainer
        {
            internal ResourcePoolArray(System.Type pt, string pp) : base(pt, pp) {}
            /// <summary>
            /// Passes the whole key to QK and appends the result directly to _Path with no
            /// _Resolver in between.
            /// </summary>
            public ResourcePool this[global::Vmomi.ResourcePool key] { get { return new ResourcePool(_Provider, _Path + QK(key)); } }
        }

        /// <summary>
        /// Has a PropertyPath root but no property getters, so it is used for its operation names
        /// or as a typed segment reached from ServiceInstanceContent.SearchIndex.
        /// </summary>
        public class SearchIndex : PropertyContainer
        {
            private static System.Type MirroredType = typeof(global::Vmomi.SearchIndex);

            internal SearchIndex(System.Type pt, string pp) : base(pt, pp) {}
            public static SearchIndex PropertyPath { get { return new SearchIndex(MirroredType, ""); } }

            public static VirtualInfrastructure.MethodName FindByUuid = new VirtualInfrastructure.MethodName("findByUuid");
            public static VirtualInfrastructure.MethodName FindByDatastorePath = new VirtualInfrastructure.MethodName("findByDatastorePath");
            public static VirtualInfrastructure.MethodName FindByDnsName = new VirtualInfrastructure.MethodName("findByDnsName");
            public static VirtualInfrastructure.MethodName FindByIp = new VirtualInfrastructure.MethodName("findByIp");
            public static VirtualInfrastructure.MethodName FindByInventoryPath = new VirtualInfrastructure.MethodName("findByInventoryPath");
            public static VirtualInfrastructure.MethodName FindChild = new VirtualInfrastructure.MethodName("findChild");
        }

        /// <summary>
        /// Wrapper for picking one search index from a collection of them, built on the same
        /// pattern as the other array wrappers.
        /// </summary>
        public class SearchIndexArray : PropertyContainer
        {
            internal SearchIndexArray(System.Type pt, string pp) : base(pt, pp) {}
            public SearchIndex this[global::Vmomi.SearchIndex key] { get { return new SearchIndex(_Provider, _Path + QK(key)); } }
        }

        /// <summary>
        /// Root data class whose every member returns a typed path class, several qualified by
        /// other namespaces such as Core, Option, Scheduler, Alarm, Event and Host; none of its
        /// members is a leaf.
        /// </summary>
        public class ServiceInstanceContent : DynamicData
        {
            private static System.Type MirroredType = typeof(global::Vmomi.ServiceInstanceContent);

            internal ServiceInstanceContent(System.Type pt, string pp) : base(pt, pp) {}
            public static ServiceInstanceContent PropertyPath { get { return new ServiceInstanceContent(MirroredType, ""); } }

            public Folder RootFolder { get { return new Folder(_Provider, _Path + _Resolver + "rootFolder"); } }
            public Core.PropertyCollector PropertyCollector { get { return new Core.PropertyCollector(_Provider, _Path + _Resolver + "propertyCollector"); } }
            public AboutInfo About { get { return new AboutInfo(_Provider, _Path + _Resolver + "about"); } }
            public Option.OptionManager Setting { get { return new Option.OptionManager(_Provider, _Path + _Resolver + "setting"); } }
            public UserDirectory UserDirectory { get { return new UserDirectory(_Provider, _Path + _Resolver + "userDirectory"); } }
            public SessionManager SessionManager { get { return new SessionManager(_Provider, _Path + _Resolver + "sessionManager"); } }
            public AuthorizationManager AuthorizationManager { get { return new AuthorizationManager(_Provider, _Path + _Resolver + "authorizationManager"); } }
            /// <summary>
            /// Links this root to the PerformanceManager class above:
            /// ServiceInstanceContent.PropertyPath.PerfManager.PerfCounter builds "" + _Resolver +
            /// "perfManager", then that object's _Resolver + "perfCounter".
            /// </summary>
            public PerformanceManager PerfManager { get { return new PerformanceManager(_Provider, _Path + _Resolver + "perfManager"); } }
            public Scheduler.ScheduledTaskManager ScheduledTaskManager { get { return new Scheduler.ScheduledTaskManager(_Provider, _Path + _Resolver + "scheduledTaskManager"); } }
            public Alarm.AlarmManager AlarmManager { get { return new Alarm.AlarmManager(_Provider, _Path + _Resolver + "alarmManager"); } }
            public Event.EventManager EventManager { get { return new Event.EventManager(_Provider, _Path + _Resolver + "eventManager"); } }
            public TaskManager TaskManager { get { return new TaskManager(_Provider, _Path + _Resolver + "taskManager"); } }
            public CustomizationSpecManager CustomizationSpecManager { get { return new CustomizationSpecManager(_Provider, _Path + _Resolver + "customizationSpecManager"); } }
            public CustomFieldsManager CustomFieldsManager { get { return new CustomFieldsManager(_Provider, _Path + _Resolver + "customFieldsManager"); } }
            public Host.LocalAccountManager AccountManager { get { return new Host.LocalAccountManager(_Provider, _Path + _Resolver + "accountManager"); } }
            public DiagnosticManager DiagnosticManager { get { return new DiagnosticManager(_Provider, _Path + _Resolver + "diagnosticManager"); } }
            public LicenseManager LicenseManager { get { return new LicenseManager(_Provider, _Path + _Resolver + "licenseManager"); } }
            /// <summary>
            /// Property and type share the name SearchIndex, which C# permits; the getter returns
            /// the SearchIndex path class declared above.
            /// </summary>
            public SearchIndex SearchIndex { get { return new SearchIndex(_Provider, _Path + _Resolver + "searchIndex"); } }
        }

        /// <summary>
        /// Companion root to ServiceInstanceContent with four typed members, two of them from the
        /// Host namespace; it has the same PropertyPath root pattern as the other classes.
        /// </summary>
        public class InternalServiceInstanceContent : DynamicData
        {
            private static System.Type MirroredType = typeof(global::Vmomi.InternalServiceInstanceContent);

            internal InternalServiceInstanceContent(System.Type pt, string pp) : base(pt, pp) {}
            public static InternalServiceInstanceContent PropertyPath { get { return new InternalServiceInstanceContent(MirroredType, ""); } }

            public AgentManager AgentManager { get { return new AgentManager(_Provider, _Path + _Resolver + "agentManager"); } }
            public Host.LowLevelProvisioningManager LlProvisioningManager { get { return new Host.LowLevelProvisioningManager(_Provider, _Path + _Resolver + "llProvisioningManager"); } }
            public Host.DiskManager DiskManager { get { return new Host.DiskManager(_Provider, _Path + _Resolver + "diskManager"); } }
            public NfcService NfcService { get { return new NfcService(_Provider, _Path + _Resolver + "nfcService"); } }
        }
    }
