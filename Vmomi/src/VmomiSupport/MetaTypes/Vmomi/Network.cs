/*
 * Path builder for the Vmomi.Network managed object and its nested Summary data object, plus the
 * names of five methods. Summary_ leads into Summary, whose Network property leads back to a
 * Network builder, so paths can alternate between the two. host and vm lead to the shared
 * HostSystemArray and VirtualMachineArray builders.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class Network : PropertyContainer {
        internal Network(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Network);
        public static Network PropertyPath {
            get { return new Network(MirroredType, ""); }
        }
        public PropertyPath Name {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
        }
        /// <summary>
        /// The underscore is needed because a member cannot share its name with the nested Summary
        /// class. The segment is summary.
        /// </summary>
        public Network.Summary Summary_ {
            get { return new Network.Summary(_Provider, _Path + _Resolver + "summary"); }
        }
        public HostSystemArray Host {
            get { return new HostSystemArray(_Provider, _Path + _Resolver + "host"); }
        }
        public VirtualMachineArray Vm {
            get { return new VirtualMachineArray(_Provider, _Path + _Resolver + "vm"); }
        }
        public static MethodName Destroy = new MethodName("destroy");
        public static MethodName GetName = new MethodName("GetName");
        public static MethodName GetSummary = new MethodName("GetSummary");
        public static MethodName GetHost = new MethodName("GetHost");
        public static MethodName GetVm = new MethodName("GetVm");
        public class Summary : DynamicData {
            internal Summary(System.Type pt, string pp)
                : base(pt, pp) {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Network.Summary);
            public static Network.Summary PropertyPath {
                get { return new Network.Summary(MirroredType, ""); }
            }
            /// <summary>
            /// Example: Network.PropertyPath.Summary_.Network.Name yields "" + _Resolver +
            /// "summary" + _Resolver + "network" + _Resolver + "name".
            /// </summary>
            public Network Network {
                get { return new Network(_Provider, _Path + _Resolver + "network"); }
            }
            public PropertyPath Name {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "name"); }
            }
            public PropertyPath Accessible {
                get { return new PropertyPath(_Provider, _Path + _Resolver + "accessible"); }
            }
        }
    }
    public class NetworkArray : PropertyContainer {
        internal NetworkArray(System.Type pt, string pp)
            : base(pt, pp) {
        }
        public Network this[global::Vmomi.Network key] {
            // Networks are keyed by the whole object given to QK, with no _Resolver before it.
            get { return new Network(_Provider, _Path + QK(key)); }
        }
    }
}
