/*
 * Turns a live device into a typed VirtualDevice path node by appending PropertyContainer.QK of
 * its Key directly to the path, with no _Resolver.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    public class VirtualDeviceArray : PropertyContainer
    {
        internal VirtualDeviceArray(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public VirtualDevice this[global::Vmomi.Vm.Device.VirtualDevice key]
        {
            // A null key throws before any path is built. Devices with equal Key values yield
            // equal paths.
            get { return new VirtualDevice(_Provider, _Path + PropertyContainer.QK(key.Key)); }
        }
    } // VirtualDeviceArray
} // VmomiSupport.MetaTypes.Vmomi.Vm.Device
