/*
 * Builds typed property paths for the host datastore browser, datastore info variants, disk layout
 * records and the disk manager. Each class stands for one runtime type in the global Vmomi.Host
 * namespace. Its static PropertyPath getter starts a chain with that runtime type and an empty
 * path. Each instance property then returns a new object that carries the same _Provider and
 * extends _Path with _Resolver plus a field name, and leaf fields end in a
 * VirtualInfrastructure.PropertyPath. The Array classes extend a path with PropertyContainer.QK of
 * a key instead of a field name, static MethodName fields hold operation names as strings, and no
 * getter caches its result.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Host {
    using global::System;
    using global::System.IO;
    using global::System.Xml;
    using global::System.Text;
    using global::System.Collections;
    
    /// <summary>
    /// Path root for the datastore browser object. It derives from PropertyContainer rather than
    /// DynamicData, as DiskManager and DiskManager.Lease do, and it combines field paths with the
    /// operation names declared below.
    /// </summary>
    public class DatastoreBrowser
    : PropertyContainer {
        /// <summary>
        /// The runtime type this class stands for. It is private and static, so each nested and
        /// derived class declares its own, and every PropertyPath getter seeds its root with the
        /// matching type rather than an inherited one.
        /// </summary>
        private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser);
        /// <summary>
        /// Internal, so outside this assembly a chain can only start from PropertyPath and grow
        /// through getters. Getters pass their own _Provider into the pt slot, so the value seeded
        /// by PropertyPath is handed down every step of a chain.
        /// </summary>
        internal DatastoreBrowser(Type pt, string pp) : base(pt, pp) {
        }

        public
        static DatastoreBrowser PropertyPath {
            // Returns a fresh root on each call, with an empty path. For example,
            // DatastoreBrowser.PropertyPath.Datastore gets "" + _Resolver + "datastore", which is
            // just _Resolver followed by "datastore".
            get { return new DatastoreBrowser(DatastoreBrowser.MirroredType, ""); }
        }

        /// <summary>
        /// Returns a DatastoreArray instead of a leaf, so the caller can index into individual
        /// datastores and keep chaining from this segment.
        /// </summary>
        public DatastoreArray Datastore {
            get {
                return new DatastoreArray(this._Provider, this._Path+_Resolver+"datastore");
            }
        }

        /// <summary>
        /// A leaf path: appends _Resolver and "supportedType" to this object's path and offers no
        /// typed members beyond it.
        /// </summary>
        public VirtualInfrastructure.PropertyPath SupportedType {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"supportedType");
            }
        }

        /// <summary>
        /// Operation names are static and tied to no instance or path. Each holds only the string
        /// given here, so the name used for the operation is exactly this text.
        /// </summary>
        public static VirtualInfrastructure.MethodName Search
            = new VirtualInfrastructure.MethodName("search");

        public static VirtualInfrastructure.MethodName SearchSubFolders
            = new VirtualInfrastructure.MethodName("searchSubFolders");

        public static VirtualInfrastructure.MethodName DeleteFile
            = new VirtualInfrastructure.MethodName("deleteFile");

        /// <summary>
        /// The string is stored exactly as written. Unlike search, searchSubFolders and deleteFile
        /// above, this name and GetSupportedType begin with a capital letter, and anything that
        /// looks the operation up by name sees that spelling.
        /// </summary>
        public static VirtualInfrastructure.MethodName GetDatastore
            = new VirtualInfrastructure.MethodName("GetDatastore");

        public static VirtualInfrastructure.MethodName GetSupportedType
            = new VirtualInfrastructure.MethodName("GetSupportedType");

        /// <summary>
        /// Base path type for every *Info class below. Because each of them derives from FileInfo,
        /// the path, fileSize and modification getters are available on all of them.
        /// </summary>
        public class FileInfo : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FileInfo);
            internal FileInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DatastoreBrowser.FileInfo PropertyPath {
                get { return new DatastoreBrowser.FileInfo(DatastoreBrowser.FileInfo.MirroredType, ""); }
            }

            /// <summary>
            /// This property is named Path and is separate from the inherited _Path field that
            /// holds the accumulated string. It returns a leaf that ends in the segment "path".
            /// </summary>
            public VirtualInfrastructure.PropertyPath Path {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"path");
                }
            }

            public VirtualInfrastructure.PropertyPath FileSize {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"fileSize");
                }
            }

            public VirtualInfrastructure.PropertyPath Modification {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"modification");
                }
            }

            /// <summary>
            /// FileInfo has no property that returns this class. Paths of this type are reached
            /// through SearchSpec.Details or started from its own PropertyPath.
            /// </summary>
            public class Details : DynamicData {
                private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FileInfo.Details);
                internal Details(Type pt, string pp) : base(pt, pp) {
                }
            
                public
                static DatastoreBrowser.FileInfo.Details PropertyPath {
                    get { return new DatastoreBrowser.FileInfo.Details(DatastoreBrowser.FileInfo.Details.MirroredType, ""); }
                }

                public VirtualInfrastructure.PropertyPath FileType {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"fileType");
                    }
                }

                public VirtualInfrastructure.PropertyPath FileSize {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"fileSize");
                    }
                }

                public VirtualInfrastructure.PropertyPath Modification {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"modification");
                    }
                }

            }
        }

        /// <summary>
        /// Holds no fields of its own. It serves as the base of the eight query kinds below, each
        /// of which hides this PropertyPath with its own typed root.
        /// </summary>
        public class Query : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.Query);
            internal Query(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DatastoreBrowser.Query PropertyPath {
                get { return new DatastoreBrowser.Query(DatastoreBrowser.Query.MirroredType, ""); }
            }

        }

        /// <summary>
        /// Adds typed filter and details sub-paths to Query. TemplateVmConfigQuery inherits both.
        /// </summary>
        public class VmConfigQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmConfigQuery);
            internal VmConfigQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            /// <summary>
            /// The new modifier marks the intended hiding of Query.PropertyPath.
            /// VmConfigQuery.PropertyPath therefore returns a root typed and seeded as
            /// VmConfigQuery, while Query.PropertyPath still yields a plain Query.
            /// </summary>
            public new
            static DatastoreBrowser.VmConfigQuery PropertyPath {
                get { return new DatastoreBrowser.VmConfigQuery(DatastoreBrowser.VmConfigQuery.MirroredType, ""); }
            }

            /// <summary>
            /// The trailing underscore is needed because C# does not allow a member to share a name
            /// with a nested type, and Filter is already the nested class below. The path segment
            /// is still "filter".
            /// </summary>
            public DatastoreBrowser.VmConfigQuery.Filter Filter_ {
                get {
                    return new DatastoreBrowser.VmConfigQuery.Filter(_Provider,_Path+_Resolver+"filter"); 
                }
            }
        
            /// <summary>
            /// Named Details_ for the same reason as Filter_. The appended segment is "details",
            /// and the result is typed so ConfigVersion can be chained from it.
            /// </summary>
            public DatastoreBrowser.VmConfigQuery.Details Details_ {
                get {
                    return new DatastoreBrowser.VmConfigQuery.Details(_Provider,_Path+_Resolver+"details"); 
                }
            }

            /// <summary>
            /// Filter type reachable from VmConfigQuery.Filter_. For example,
            /// VmConfigQuery.PropertyPath.Filter_.MatchConfigVersion builds _Resolver + "filter" +
            /// _Resolver + "matchConfigVersion".
            /// </summary>
            public class Filter : DynamicData {
                private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmConfigQuery.Filter);
                internal Filter(Type pt, string pp) : base(pt, pp) {
                }
            
                public
                static DatastoreBrowser.VmConfigQuery.Filter PropertyPath {
                    get { return new DatastoreBrowser.VmConfigQuery.Filter(DatastoreBrowser.VmConfigQuery.Filter.MirroredType, ""); }
                }

                /// <summary>
                /// Returns an IntArray rather than a leaf, so individual entries of the version
                /// list can be addressed by a further index.
                /// </summary>
                public IntArray MatchConfigVersion {
                    get { 
                        return new IntArray(this._Provider,this._Path+_Resolver+"matchConfigVersion");
                    }
                }

            }
        
            /// <summary>
            /// Details type reachable from VmConfigQuery.Details_. It exposes only configVersion.
            /// </summary>
            public class Details : DynamicData {
                private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmConfigQuery.Details);
                internal Details(Type pt, string pp) : base(pt, pp) {
                }
            
                public
                static DatastoreBrowser.VmConfigQuery.Details PropertyPath {
                    get { return new DatastoreBrowser.VmConfigQuery.Details(DatastoreBrowser.VmConfigQuery.Details.MirroredType, ""); }
                }

                public VirtualInfrastructure.PropertyPath ConfigVersion {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"configVersion");
                    }
                }

            }
        }

        /// <summary>
        /// Inherits Filter_ and Details_ from VmConfigQuery, so template query paths use the same
        /// filter and details segments and the same nested types.
        /// </summary>
        public class TemplateVmConfigQuery : DatastoreBrowser.VmConfigQuery {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.TemplateVmConfigQuery);
            internal TemplateVmConfigQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.TemplateVmConfigQuery PropertyPath {
                get { return new DatastoreBrowser.TemplateVmConfigQuery(DatastoreBrowser.TemplateVmConfigQuery.MirroredType, ""); }
            }

        }

        /// <summary>
        /// Parallel to VmConfigQuery but with its own nested Filter and Details classes, so
        /// disk-specific fields are only offered on disk query paths.
        /// </summary>
        public class VmDiskQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmDiskQuery);
            internal VmDiskQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmDiskQuery PropertyPath {
                get { return new DatastoreBrowser.VmDiskQuery(DatastoreBrowser.VmDiskQuery.MirroredType, ""); }
            }

            /// <summary>
            /// Returns VmDiskQuery.Filter, not VmConfigQuery.Filter. The name resolves to the class
            /// nested in this type, so disk query chains offer diskType and matchHardwareVersion.
            /// </summary>
            public DatastoreBrowser.VmDiskQuery.Filter Filter_ {
                get {
                    return new DatastoreBrowser.VmDiskQuery.Filter(_Provider,_Path+_Resolver+"filter"); 
                }
            }
        
            public DatastoreBrowser.VmDiskQuery.Details Details_ {
                get {
                    return new DatastoreBrowser.VmDiskQuery.Details(_Provider,_Path+_Resolver+"details"); 
                }
            }

            public class Filter : DynamicData {
                private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmDiskQuery.Filter);
                internal Filter(Type pt, string pp) : base(pt, pp) {
                }
            
                public
                static DatastoreBrowser.VmDiskQuery.Filter PropertyPath {
                    get { return new DatastoreBrowser.VmDiskQuery.Filter(DatastoreBrowser.VmDiskQuery.Filter.MirroredType, ""); }
                }

                public VirtualInfrastructure.PropertyPath DiskType {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"diskType");
                    }
                }

                /// <summary>
                /// Returns an IntArray like MatchConfigVersion does, so individual hardware version
                /// entries can be indexed.
                /// </summary>
                public IntArray MatchHardwareVersion {
                    get { 
                        return new IntArray(this._Provider,this._Path+_Resolver+"matchHardwareVersion");
                    }
                }

            }
        
            /// <summary>
            /// Its three fields use the same segment names as VmDiskInfo's. A details path and an
            /// info path therefore end in the same field names under different parents.
            /// </summary>
            public class Details : DynamicData {
                private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmDiskQuery.Details);
                internal Details(Type pt, string pp) : base(pt, pp) {
                }
            
                public
                static DatastoreBrowser.VmDiskQuery.Details PropertyPath {
                    get { return new DatastoreBrowser.VmDiskQuery.Details(DatastoreBrowser.VmDiskQuery.Details.MirroredType, ""); }
                }

                public VirtualInfrastructure.PropertyPath DiskType {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"diskType");
                    }
                }

                public VirtualInfrastructure.PropertyPath CapacityKb {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"capacityKb");
                    }
                }

                public VirtualInfrastructure.PropertyPath HardwareVersion {
                    get {
                        return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"hardwareVersion");
                    }
                }

            }
        }

        /// <summary>
        /// This query kind and the ones that follow declare no fields. Each only supplies its own
        /// mirrored type and typed root.
        /// </summary>
        public class FolderQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FolderQuery);
            internal FolderQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.FolderQuery PropertyPath {
                get { return new DatastoreBrowser.FolderQuery(DatastoreBrowser.FolderQuery.MirroredType, ""); }
            }

        }

        public class VmSnapshotQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmSnapshotQuery);
            internal VmSnapshotQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmSnapshotQuery PropertyPath {
                get { return new DatastoreBrowser.VmSnapshotQuery(DatastoreBrowser.VmSnapshotQuery.MirroredType, ""); }
            }

        }

        public class IsoImageQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.IsoImageQuery);
            internal IsoImageQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.IsoImageQuery PropertyPath {
                get { return new DatastoreBrowser.IsoImageQuery(DatastoreBrowser.IsoImageQuery.MirroredType, ""); }
            }

        }

        public class FloppyImageQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FloppyImageQuery);
            internal FloppyImageQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.FloppyImageQuery PropertyPath {
                get { return new DatastoreBrowser.FloppyImageQuery(DatastoreBrowser.FloppyImageQuery.MirroredType, ""); }
            }

        }

        public class VmNvramQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmNvramQuery);
            internal VmNvramQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmNvramQuery PropertyPath {
                get { return new DatastoreBrowser.VmNvramQuery(DatastoreBrowser.VmNvramQuery.MirroredType, ""); }
            }

        }

        public class VmLogQuery : DatastoreBrowser.Query {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmLogQuery);
            internal VmLogQuery(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmLogQuery PropertyPath {
                get { return new DatastoreBrowser.VmLogQuery(DatastoreBrowser.VmLogQuery.MirroredType, ""); }
            }

        }

        /// <summary>
        /// Adds configVersion to the path, fileSize and modification getters inherited from
        /// FileInfo.
        /// </summary>
        public class VmConfigInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmConfigInfo);
            internal VmConfigInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmConfigInfo PropertyPath {
                get { return new DatastoreBrowser.VmConfigInfo(DatastoreBrowser.VmConfigInfo.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath ConfigVersion {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"configVersion");
                }
            }

        }

        /// <summary>
        /// Declares nothing beyond its own root, so it offers the four fields of VmConfigInfo.
        /// </summary>
        public class TemplateVmConfigInfo : DatastoreBrowser.VmConfigInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.TemplateVmConfigInfo);
            internal TemplateVmConfigInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.TemplateVmConfigInfo PropertyPath {
                get { return new DatastoreBrowser.TemplateVmConfigInfo(DatastoreBrowser.TemplateVmConfigInfo.MirroredType, ""); }
            }

        }

        /// <summary>
        /// Adds diskType, capacityKb and hardwareVersion to the three FileInfo fields.
        /// </summary>
        public class VmDiskInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmDiskInfo);
            internal VmDiskInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmDiskInfo PropertyPath {
                get { return new DatastoreBrowser.VmDiskInfo(DatastoreBrowser.VmDiskInfo.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath DiskType {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"diskType");
                }
            }

            public VirtualInfrastructure.PropertyPath CapacityKb {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"capacityKb");
                }
            }

            public VirtualInfrastructure.PropertyPath HardwareVersion {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"hardwareVersion");
                }
            }

        }

        /// <summary>
        /// This info kind and the ones that follow add no fields. They differ from FileInfo only in
        /// the runtime type used to seed PropertyPath.
        /// </summary>
        public class FolderInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FolderInfo);
            internal FolderInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.FolderInfo PropertyPath {
                get { return new DatastoreBrowser.FolderInfo(DatastoreBrowser.FolderInfo.MirroredType, ""); }
            }

        }

        public class VmSnapshotInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmSnapshotInfo);
            internal VmSnapshotInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmSnapshotInfo PropertyPath {
                get { return new DatastoreBrowser.VmSnapshotInfo(DatastoreBrowser.VmSnapshotInfo.MirroredType, ""); }
            }

        }

        public class IsoImageInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.IsoImageInfo);
            internal IsoImageInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.IsoImageInfo PropertyPath {
                get { return new DatastoreBrowser.IsoImageInfo(DatastoreBrowser.IsoImageInfo.MirroredType, ""); }
            }

        }

        public class FloppyImageInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.FloppyImageInfo);
            internal FloppyImageInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.FloppyImageInfo PropertyPath {
                get { return new DatastoreBrowser.FloppyImageInfo(DatastoreBrowser.FloppyImageInfo.MirroredType, ""); }
            }

        }

        public class VmNvramInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmNvramInfo);
            internal VmNvramInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmNvramInfo PropertyPath {
                get { return new DatastoreBrowser.VmNvramInfo(DatastoreBrowser.VmNvramInfo.MirroredType, ""); }
            }

        }

        public class VmLogInfo : DatastoreBrowser.FileInfo {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.VmLogInfo);
            internal VmLogInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DatastoreBrowser.VmLogInfo PropertyPath {
                get { return new DatastoreBrowser.VmLogInfo(DatastoreBrowser.VmLogInfo.MirroredType, ""); }
            }

        }

        /// <summary>
        /// Path type for the search specification. It mixes leaf fields, one typed sub-object and
        /// one string array.
        /// </summary>
        public class SearchSpec : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.SearchSpec);
            internal SearchSpec(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DatastoreBrowser.SearchSpec PropertyPath {
                get { return new DatastoreBrowser.SearchSpec(DatastoreBrowser.SearchSpec.MirroredType, ""); }
            }

            /// <summary>
            /// Returns a plain leaf, so none of the typed query classes can be chained from here. A
            /// query path with typed members has to start from that query class's own PropertyPath.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Query {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"query");
                }
            }

            /// <summary>
            /// Typed as FileInfo.Details, so its three fields can be chained. For example,
            /// SearchSpec.PropertyPath.Details.FileSize builds _Resolver + "details" + _Resolver +
            /// "fileSize".
            /// </summary>
            public DatastoreBrowser.FileInfo.Details Details {
                get {
                    return new DatastoreBrowser.FileInfo.Details(_Provider,_Path+_Resolver+"details"); 
                }
            }

            public VirtualInfrastructure.PropertyPath SearchCaseInsensitive {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"searchCaseInsensitive");
                }
            }

            /// <summary>
            /// Returns a StringArray, so individual patterns in the list can be addressed by index.
            /// </summary>
            public StringArray MatchPattern {
                get { 
                    return new StringArray(this._Provider,this._Path+_Resolver+"matchPattern");
                }
            }

            public VirtualInfrastructure.PropertyPath SortFoldersFirst {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"sortFoldersFirst");
                }
            }

        }

        /// <summary>
        /// Path type for one set of search results. It gives a typed datastore sub-path plus
        /// folderPath and file leaves.
        /// </summary>
        public class SearchResults : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DatastoreBrowser.SearchResults);
            internal SearchResults(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DatastoreBrowser.SearchResults PropertyPath {
                get { return new DatastoreBrowser.SearchResults(DatastoreBrowser.SearchResults.MirroredType, ""); }
            }

            /// <summary>
            /// The property shares its name with its type, which C# allows. The returned Datastore
            /// container lets the caller keep chaining into the datastore's own members.
            /// </summary>
            public Datastore Datastore {
                get {
                    return new Datastore(this._Provider,this._Path+_Resolver+"datastore");
                }
            }

            public VirtualInfrastructure.PropertyPath FolderPath {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"folderPath");
                }
            }

            /// <summary>
            /// A leaf path ending in "file". Nothing typed can be chained past it from this class.
            /// </summary>
            public VirtualInfrastructure.PropertyPath File {
                get { 
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"file");
                }
            }

        }

    }

    /// <summary>
    /// Has no MirroredType or PropertyPath, so it cannot start a chain. It is only reached through
    /// a getter such as DatastoreBrowser-returning members elsewhere.
    /// </summary>
    public class DatastoreBrowserArray
    : PropertyContainer {
        internal DatastoreBrowserArray(Type pt, string pp) : base(pt, pp) {}
        public new DatastoreBrowser this[global::Vmomi.Host.DatastoreBrowser key] {
            // Appends PropertyContainer.QK(key) directly, with no _Resolver between. For a current
            // path P the result is P + QK(key), typed as DatastoreBrowser so further fields can
            // follow.
            get { return new DatastoreBrowser(this._Provider, this._Path+PropertyContainer.QK(key)); }
        }
    }

    /// <summary>
    /// Extends Datastore.Info, so every field inherited from that class stays available, and adds
    /// the vmfs sub-path.
    /// </summary>
    public class VmfsDatastoreInfo : Datastore.Info {
        private static Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreInfo);
        internal VmfsDatastoreInfo(Type pt, string pp) : base(pt, pp) {
        }
    
        public new
        static VmfsDatastoreInfo PropertyPath {
            get { return new VmfsDatastoreInfo(VmfsDatastoreInfo.MirroredType, ""); }
        }

        /// <summary>
        /// Returns a typed VmfsVolume, so volume fields can be chained below the "vmfs" segment.
        /// </summary>
        public VmfsVolume Vmfs {
            get { 
                return new VmfsVolume(_Provider,_Path+_Resolver+"vmfs");
            }
        }

    }

    /// <summary>
    /// Same pattern as VmfsDatastoreInfo, with a nas sub-path in place of vmfs.
    /// </summary>
    public class NasDatastoreInfo : Datastore.Info {
        private static Type MirroredType = typeof(global::Vmomi.Host.NasDatastoreInfo);
        internal NasDatastoreInfo(Type pt, string pp) : base(pt, pp) {
        }
    
        public new
        static NasDatastoreInfo PropertyPath {
            get { return new NasDatastoreInfo(NasDatastoreInfo.MirroredType, ""); }
        }

        /// <summary>
        /// Returns a typed NasVolume for chaining below the "nas" segment.
        /// </summary>
        public NasVolume Nas {
            get { 
                return new NasVolume(_Provider,_Path+_Resolver+"nas");
            }
        }

    }

    /// <summary>
    /// Adds only a leaf path field to the inherited Datastore.Info members.
    /// </summary>
    public class LocalDatastoreInfo : Datastore.Info {
        private static Type MirroredType = typeof(global::Vmomi.Host.LocalDatastoreInfo);
        internal LocalDatastoreInfo(Type pt, string pp) : base(pt, pp) {
        }
    
        public new
        static LocalDatastoreInfo PropertyPath {
            get { return new LocalDatastoreInfo(LocalDatastoreInfo.MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath Path {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"path");
            }
        }

    }

    /// <summary>
    /// Path type for a VMFS datastore spec. It exposes a single leaf, diskUuid.
    /// </summary>
    public class VmfsDatastoreSpec : DynamicData {
        private static Type MirroredType = typeof(global::Vmomi.Host.VmfsDatastoreSpec);
        internal VmfsDatastoreSpec(Type pt, string pp) : base(pt, pp) {
        }
    
        public
        static VmfsDatastoreSpec PropertyPath {
            get { return new VmfsDatastoreSpec(VmfsDatastoreSpec.MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath DiskUuid {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"diskUuid");
            }
        }

    }

    /// <summary>
    /// Path type exposing two leaves, deviceName and deviceType.
    /// </summary>
    public class Device : DynamicData {
        private static Type MirroredType = typeof(global::Vmomi.Host.Device);
        internal Device(Type pt, string pp) : base(pt, pp) {
        }
    
        public
        static Device PropertyPath {
            get { return new Device(Device.MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath DeviceName {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"deviceName");
            }
        }

        public VirtualInfrastructure.PropertyPath DeviceType {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"deviceType");
            }
        }

    }

    /// <summary>
    /// Path type for disk block layout. It has four leaf fields plus nested Extent, Mapping and
    /// ScsiMapping types.
    /// </summary>
    public class DiskBlockInfo : DynamicData {
        private static Type MirroredType = typeof(global::Vmomi.Host.DiskBlockInfo);
        internal DiskBlockInfo(Type pt, string pp) : base(pt, pp) {
        }
    
        public
        static DiskBlockInfo PropertyPath {
            get { return new DiskBlockInfo(DiskBlockInfo.MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath Size {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"size");
            }
        }

        public VirtualInfrastructure.PropertyPath Granularity {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"granularity");
            }
        }

        public VirtualInfrastructure.PropertyPath MinBlockSize {
            get {
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"minBlockSize");
            }
        }

        /// <summary>
        /// Map is a plain leaf, so the nested Mapping class is not reached from here. Mapping paths
        /// start from Mapping.PropertyPath or ScsiMapping.PropertyPath instead.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Map {
            get { 
                return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"map");
            }
        }

        /// <summary>
        /// Path type with three leaves: logicalStart, physicalStart and length.
        /// </summary>
        public class Extent : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskBlockInfo.Extent);
            internal Extent(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskBlockInfo.Extent PropertyPath {
                get { return new DiskBlockInfo.Extent(DiskBlockInfo.Extent.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath LogicalStart {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"logicalStart");
                }
            }

            public VirtualInfrastructure.PropertyPath PhysicalStart {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"physicalStart");
                }
            }

            public VirtualInfrastructure.PropertyPath Length {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"length");
                }
            }

        }

        /// <summary>
        /// Base mapping path with element and extent leaves. ScsiMapping inherits both.
        /// </summary>
        public class Mapping : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskBlockInfo.Mapping);
            internal Mapping(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskBlockInfo.Mapping PropertyPath {
                get { return new DiskBlockInfo.Mapping(DiskBlockInfo.Mapping.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath Element {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"element");
                }
            }

            /// <summary>
            /// Named like the sibling class DiskBlockInfo.Extent, which is allowed because that
            /// type is nested in DiskBlockInfo, not in Mapping. The getter still returns a plain
            /// leaf.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Extent {
                get { 
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"extent");
                }
            }

        }

        /// <summary>
        /// Adds no fields. Only its seeded runtime type differs from Mapping.
        /// </summary>
        public class ScsiMapping : DiskBlockInfo.Mapping {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskBlockInfo.ScsiMapping);
            internal ScsiMapping(Type pt, string pp) : base(pt, pp) {
            }
        
            public new
            static DiskBlockInfo.ScsiMapping PropertyPath {
                get { return new DiskBlockInfo.ScsiMapping(DiskBlockInfo.ScsiMapping.MirroredType, ""); }
            }

        }

    }

    /// <summary>
    /// Has no fields of its own. It only groups the Chs and Lba path types, each of which starts
    /// from its own PropertyPath.
    /// </summary>
    public class DiskDimensions : DynamicData {
        private static Type MirroredType = typeof(global::Vmomi.Host.DiskDimensions);
        internal DiskDimensions(Type pt, string pp) : base(pt, pp) {
        }
    
        public
        static DiskDimensions PropertyPath {
            get { return new DiskDimensions(DiskDimensions.MirroredType, ""); }
        }

        /// <summary>
        /// Path type with three leaves: cylinder, head and sector.
        /// </summary>
        public class Chs : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskDimensions.Chs);
            internal Chs(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskDimensions.Chs PropertyPath {
                get { return new DiskDimensions.Chs(DiskDimensions.Chs.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath Cylinder {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"cylinder");
                }
            }

            public VirtualInfrastructure.PropertyPath Head {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"head");
                }
            }

            public VirtualInfrastructure.PropertyPath Sector {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"sector");
                }
            }

        }

        /// <summary>
        /// Path type with two leaves: blockSize and block.
        /// </summary>
        public class Lba : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskDimensions.Lba);
            internal Lba(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskDimensions.Lba PropertyPath {
                get { return new DiskDimensions.Lba(DiskDimensions.Lba.MirroredType, ""); }
            }

            public VirtualInfrastructure.PropertyPath BlockSize {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"blockSize");
                }
            }

            public VirtualInfrastructure.PropertyPath Block {
                get {
                    return new VirtualInfrastructure.PropertyPath(this._Provider,this._Path+_Resolver+"block");
                }
            }

        }

    }

    /// <summary>
    /// Path root for the disk manager object. It exposes only the acquireLease operation name plus
    /// nested lease types.
    /// </summary>
    public class DiskManager : PropertyContainer {
        private static Type MirroredType = typeof(global::Vmomi.Host.DiskManager);
        internal DiskManager(Type pt, string pp) : base(pt, pp) {
        }

        public
        static DiskManager PropertyPath {
            get { return new DiskManager(DiskManager.MirroredType, ""); }
        }

        /// <summary>
        /// An operation name string with no path attached, like the MethodName fields on
        /// DatastoreBrowser.
        /// </summary>
        public static VirtualInfrastructure.MethodName AcquireLease
            = new VirtualInfrastructure.MethodName("acquireLease");

        /// <summary>
        /// A PropertyContainer with no fields. It carries only the renew and release operation
        /// names and a typed root.
        /// </summary>
        public class Lease : PropertyContainer {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskManager.Lease);
            internal Lease(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskManager.Lease PropertyPath {
                get { return new DiskManager.Lease(DiskManager.Lease.MirroredType, ""); }
            }

            public static VirtualInfrastructure.MethodName Renew
                = new VirtualInfrastructure.MethodName("renew");

            public static VirtualInfrastructure.MethodName Release
                = new VirtualInfrastructure.MethodName("release");

        }

        /// <summary>
        /// Nested inside DiskManager, unlike DatastoreBrowserArray and DiskManagerArray. It
        /// likewise has no root and is reached only through a getter.
        /// </summary>
        public class LeaseArray : PropertyContainer {
            internal LeaseArray(Type pt, string pp) : base(pt, pp) {}
            /// <summary>
            /// Appends QK(key) straight onto the current path with no _Resolver. The key is a
            /// runtime DiskManager.Lease object, and the result is typed as the Lease path class.
            /// </summary>
            public new Lease this[global::Vmomi.Host.DiskManager.Lease key] {
                get { return new Lease(this._Provider, this._Path+PropertyContainer.QK(key)); }
            }
        }

        /// <summary>
        /// Path type tying a lease to its options and block layout. Two of its three getters return
        /// typed containers.
        /// </summary>
        public class LeaseInfo : DynamicData {
            private static Type MirroredType = typeof(global::Vmomi.Host.DiskManager.LeaseInfo);
            internal LeaseInfo(Type pt, string pp) : base(pt, pp) {
            }
        
            public
            static DiskManager.LeaseInfo PropertyPath {
                get { return new DiskManager.LeaseInfo(DiskManager.LeaseInfo.MirroredType, ""); }
            }

            /// <summary>
            /// Returns the typed Lease path. Its only members are the static operation names, so
            /// nothing further can be chained from the instance.
            /// </summary>
            public DiskManager.Lease Lease {
                get {
                    return new DiskManager.Lease(_Provider,_Path+_Resolver+"lease"); 
                }
            }

            /// <summary>
            /// Fully qualified because OptionValueArray lives in the sibling Option namespace.
            /// Returning an array type lets individual options be indexed.
            /// </summary>
            public VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray DdbOption {
                get { 
                    return new VmomiSupport.MetaTypes.Vmomi.Option.OptionValueArray(this._Provider,this._Path+_Resolver+"ddbOption");
                }
            }

            /// <summary>
            /// Typed as DiskBlockInfo, so layout fields chain on. For example,
            /// LeaseInfo.PropertyPath.BlockInfo.Granularity builds _Resolver + "blockInfo" +
            /// _Resolver + "granularity".
            /// </summary>
            public DiskBlockInfo BlockInfo {
                get {
                    return new DiskBlockInfo(_Provider,_Path+_Resolver+"blockInfo"); 
                }
            }

        }

    }

    /// <summary>
    /// Top-level array wrapper for DiskManager. It follows the same QK-keyed indexing as
    /// DatastoreBrowserArray and has no root of its own.
    /// </summary>
    public class DiskManagerArray
    : PropertyContainer {
        internal DiskManagerArray(Type pt, string pp) : base(pt, pp) {}
        public new DiskManager this[global::Vmomi.Host.DiskManager key] {
            get { return new DiskManager(this._Provider, this._Path+PropertyContainer.QK(key)); }
        }
    }
}
