/*
 * Builds property paths for Linux identity settings on top of IdentitySettings. The host name is
 * returned as a generator node, and the domain as a plain path.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class LinuxPrep : IdentitySettings
    {
        internal LinuxPrep(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static LinuxPrep PropertyPath
        {
            get { return new LinuxPrep(MirroredType, ""); }
        }

        /// <summary>
        /// Returns the NameGenerator base type. Subclass fields such as FixedName.Name are not
        /// reachable from this node.
        /// </summary>
        public NameGenerator HostName
        {
            get { return new NameGenerator(_Provider, _Path + _Resolver + "hostName"); }
        }

        public VirtualInfrastructure.PropertyPath Domain
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "domain"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.LinuxPrep);
    } // LinuxPrep
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
