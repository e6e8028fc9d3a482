/*
 * Builds typed property paths for an adapter mapping. PropertyPath starts an empty root for the
 * mirrored type, and each property appends its field name after _Resolver while keeping the same
 * provider.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class AdapterMapping : DynamicData
    {
        internal AdapterMapping(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        /// <summary>
        /// Each read builds a fresh root. The new modifier hides DynamicData's PropertyPath, so a
        /// read through a base-typed reference gets the base root instead.
        /// </summary>
        public new static AdapterMapping PropertyPath
        {
            get { return new AdapterMapping(MirroredType, ""); }
        }

        public VirtualInfrastructure.PropertyPath MacAddress
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "macAddress"); }
        }

        public IPSettings Adapter
        {
            // Returns an IPSettings node so that IP fields keep extending the "adapter" path.
            get { return new IPSettings(_Provider, _Path + _Resolver + "adapter"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.AdapterMapping);
    } // AdapterMapping
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
