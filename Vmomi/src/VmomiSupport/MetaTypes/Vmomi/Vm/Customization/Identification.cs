/*
 * Builds property paths for identification settings. The workgroup, domain and admin fields are
 * plain paths. The admin password is a typed Password node that can be extended further.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class Identification : DynamicData
    {
        internal Identification(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static Identification PropertyPath
        {
            get { return new Identification(MirroredType, ""); }
        }

        /// <summary>
        /// JoinWorkgroup and JoinDomain are independent leaf paths. This class does not enforce any
        /// choice between them.
        /// </summary>
        public VirtualInfrastructure.PropertyPath JoinWorkgroup
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "joinWorkgroup"); }
        }

        public VirtualInfrastructure.PropertyPath JoinDomain
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "joinDomain"); }
        }

        public VirtualInfrastructure.PropertyPath DomainAdmin
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "domainAdmin"); }
        }

        /// <summary>
        /// For example, Identification.PropertyPath.DomainAdminPassword.PlainText joins
        /// "domainAdminPassword" and then "plainText", each after _Resolver.
        /// </summary>
        public Password DomainAdminPassword
        {
            get { return new Password(_Provider, _Path + _Resolver + "domainAdminPassword"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.Identification);
    } // Identification
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
