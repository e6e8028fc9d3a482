/*
 * Describes a fixed IP generator as property paths. It adds a single field on top of IpGenerator.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class FixedIp : IpGenerator
    {
        internal FixedIp(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static FixedIp PropertyPath
        {
            get { return new FixedIp(MirroredType, ""); }
        }

        /// <summary>
        /// Appends "ipAddress" after _Resolver to this node's path and keeps the same provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath IpAddress
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ipAddress"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.FixedIp);
    } // FixedIp
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
