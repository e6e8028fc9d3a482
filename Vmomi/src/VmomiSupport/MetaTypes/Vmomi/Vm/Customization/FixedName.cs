/*
 * Describes a fixed name generator as property paths. It adds a single field on top of
 * NameGenerator.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class FixedName : NameGenerator
    {
        internal FixedName(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static FixedName PropertyPath
        {
            get { return new FixedName(MirroredType, ""); }
        }

        /// <summary>
        /// Appends "name" after _Resolver to this node's path and keeps the same provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Name
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.FixedName);
    } // FixedName
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
