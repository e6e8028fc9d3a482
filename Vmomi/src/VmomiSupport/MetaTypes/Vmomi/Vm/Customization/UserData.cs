/*
 * Builds property paths for Sysprep user data. The full name, organization name and product ID are
 * leaf paths. The computer name is a generator node that can be extended further.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class UserData : DynamicData
    {
        internal UserData(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static UserData PropertyPath
        {
            get { return new UserData(MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath FullName
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fullName"); }
        }

        public VirtualInfrastructure.PropertyPath OrgName
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "orgName"); }
        }

        /// <summary>
        /// Returns the NameGenerator base type, so fields that exist only on its subclasses cannot
        /// be chained from here.
        /// </summary>
        public NameGenerator ComputerName
        {
            get { return new NameGenerator(_Provider, _Path + _Resolver + "computerName"); }
        }

        public VirtualInfrastructure.PropertyPath ProductId
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "productId"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.UserData);
    } // UserData
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
