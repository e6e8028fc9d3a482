/*
 * Path builder for the Vmomi.HostServiceTicket data object. It exposes five leaf paths, each built
 * as _Path + _Resolver + wire name, and has no array builder or method names.
 */
namespace VmomiSupport.MetaTypes.Vmomi {
    using VirtualInfrastructure;

    public class HostServiceTicket : DynamicData {
        internal HostServiceTicket(System.Type pt, string pp)
            : base(pt, pp) {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.HostServiceTicket);
        public static HostServiceTicket PropertyPath {
            get { return new HostServiceTicket(MirroredType, ""); }
        }
        public PropertyPath Host {
            // Example: HostServiceTicket.PropertyPath.Host yields "" + _Resolver + "host". Each
            // sibling property differs only in its final segment.
            get { return new PropertyPath(_Provider, _Path + _Resolver + "host"); }
        }
        public PropertyPath Port {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "port"); }
        }
        public PropertyPath Service {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "service"); }
        }
        public PropertyPath ServiceVersion {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "serviceVersion"); }
        }
        public PropertyPath SessionId {
            get { return new PropertyPath(_Provider, _Path + _Resolver + "sessionId"); }
        }
    }
}
