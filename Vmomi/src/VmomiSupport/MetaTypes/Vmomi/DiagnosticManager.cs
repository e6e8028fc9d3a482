/*
 * Builds typed property paths for the Vmomi.DiagnosticManager managed object and the data objects
 * it returns, and names its three server methods. Each class exposes a static PropertyPath root
 * built from the mirrored Vmomi type and an empty path. Each instance property returns a fresh
 * object whose path is the current _Path, then _Resolver, then the property's wire name, so
 * chained accesses spell out a nested path. The array classes step into one element by appending
 * QK of a key to the array's path, with no _Resolver in between. Nothing is cached: every getter
 * here allocates a new object.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class DiagnosticManager : PropertyContainer {
        internal DiagnosticManager(System.Type pt, string pp)
            : base(pt, pp) {
        }

        /// <summary>
        /// global:: is needed because inside this namespace the bare name Vmomi resolves to
        /// VmomiSupport.MetaTypes.Vmomi, whose classes share names with the Vmomi types being
        /// mirrored.
        /// </summary>
        private static System.Type MirroredType = typeof(global::Vmomi.DiagnosticManager);
        public static DiagnosticManager PropertyPath {
            // Returns a new root on every call. The root carries MirroredType, whereas child
            // objects below are built from the parent's _Provider.
            get { return new DiagnosticManager(MirroredType, ""); }
        }
        /// <summary>
        /// Method names are static and carry no _Path, so they belong to the type rather than to
        /// any path instance. Each string is passed to MethodName unchanged.
        /// </summary>
        public static MethodName QueryDescriptions = new MethodName("queryDescriptions");
        public static MethodName Browse = new MethodName("browse");
        public static MethodName GenerateLogBundles = new MethodName("generateLogBundles");
        /// <summary>
        /// Reached either from its own root or by indexing a LogDescriptorArray, which keys
        /// elements by the descriptor's Key value.
        /// </summary>
        public class LogDescriptor : DynamicData {
            internal LogDescriptor(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.DiagnosticManager.LogDescriptor);
            public static DiagnosticManager.LogDescriptor PropertyPath {
                get { return new DiagnosticManager.LogDescriptor(MirroredType, ""); }
            }
            public PropertyPath Key {
                // Example: from LogDescriptor.PropertyPath, Key yields "" + _Resolver + "key",
                // because the root's _Path is empty.
                get { return new PropertyPath(_Provider, _Path + _Resolver + "key"); }
            }
            public PropertyPath FileName {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "fileName"); }
            }
            /// <summary>
            /// The trailing underscore exists only in the C# name; the path segment is creator.
            /// Format_ below follows the same pattern with format.
            /// </summary>
            public PropertyPath Creator_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "creator"); }
            }
            public PropertyPath Format_ {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "format"); }
            }
            public PropertyPath MimeType {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "mimeType"); }
            }
            /// <summary>
            /// Returns a Description builder rather than a leaf PropertyPath, so Description
            /// members can be chained after info.
            /// </summary>
            public Description Info {
                get { return new Description(_Provider, _Path + _Resolver + "info"); }
            }
        }
        public class LogDescriptorArray : PropertyContainer {
            internal LogDescriptorArray(System.Type pt, string pp)
                : base(pt, pp) {
            }
            /// <summary>
            /// Selection uses the descriptor's Key, not the object itself, so two descriptors with
            /// equal Key values give QK the same input. A null key throws NullReferenceException
            /// when key.Key is read.
            /// </summary>
            public DiagnosticManager.LogDescriptor this[global::Vmomi.DiagnosticManager.LogDescriptor key] {
                // No _Resolver is inserted here: the QK output follows the array's _Path directly,
                // and a property of the element then adds _Resolver and its own segment.
                get { return new DiagnosticManager.LogDescriptor(_Provider, _Path + QK(key.Key)); }
            }
        }
        public class LogHeader : DynamicData {
            internal LogHeader(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.DiagnosticManager.LogHeader);
            public static DiagnosticManager.LogHeader PropertyPath {
                get { return new DiagnosticManager.LogHeader(MirroredType, ""); }
            }
            public PropertyPath LineStart {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "lineStart"); }
            }
            public PropertyPath LineEnd {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "lineEnd"); }
            }
            /// <summary>
            /// Returns the shared StringArray builder instead of a leaf PropertyPath.
            /// </summary>
            public VmomiSupport.MetaTypes.StringArray LineText {
                get { return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "lineText"); }
            }
        }
        public class BundleInfo : DynamicData {
            internal BundleInfo(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.DiagnosticManager.BundleInfo);
            public static DiagnosticManager.BundleInfo PropertyPath {
                get { return new DiagnosticManager.BundleInfo(MirroredType, ""); }
            }
            /// <summary>
            /// A property named System is legal even though the constructor uses System.Type,
            /// because type names are looked up without considering properties. It returns a
            /// HostSystem builder on the parent's _Provider, so host properties can follow system.
            /// </summary>
            public HostSystem System {
                get { return new HostSystem(_Provider, _Path + _Resolver + "system"); }
            }
            public PropertyPath Url {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "url"); }
            }
        }
    }
    /// <summary>
    /// Managed-object array: the whole key object goes to QK, unlike the data-object array above,
    /// which passes key.Key.
    /// </summary>
    public class DiagnosticManagerArray : PropertyContainer {
        internal DiagnosticManagerArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public DiagnosticManager this[global::Vmomi.DiagnosticManager key] {
            get { return new DiagnosticManager(_Provider, _Path + QK(key)); }
        }
    }
}
