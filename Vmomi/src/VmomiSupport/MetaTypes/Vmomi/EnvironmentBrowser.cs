/*
 * Path builder for the Vmomi.EnvironmentBrowser managed object: a root, one navigable
 * datastoreBrowser property and four method names, with an array builder keyed by the managed
 * object itself.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class EnvironmentBrowser : PropertyContainer {
        internal EnvironmentBrowser(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.EnvironmentBrowser);
        public static EnvironmentBrowser PropertyPath {
            get { return new EnvironmentBrowser(MirroredType, ""); }
        }
        public Host.DatastoreBrowser DatastoreBrowser {
            // Returns a Host.DatastoreBrowser builder on this object's _Provider, so paths can
            // continue past datastoreBrowser.
            get { return new Host.DatastoreBrowser(_Provider, _Path + _Resolver + "datastoreBrowser"); }
        }
        public static MethodName QueryConfigOptionDescriptor = new MethodName("queryConfigOptionDescriptor");
        public static MethodName QueryConfigOption = new MethodName("queryConfigOption");
        public static MethodName QueryConfigTarget = new MethodName("queryConfigTarget");
        /// <summary>
        /// This accessor-style name starts with an upper-case letter, while the operation names
        /// above are lower camel case. Each string is passed to MethodName as written.
        /// </summary>
        public static MethodName GetDatastoreBrowser = new MethodName("GetDatastoreBrowser");
    }
    public class EnvironmentBrowserArray : PropertyContainer {
        internal EnvironmentBrowserArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public EnvironmentBrowser this[global::Vmomi.EnvironmentBrowser key] {
            get { return new EnvironmentBrowser(_Provider, _Path + QK(key)); }
        }
    }
}
