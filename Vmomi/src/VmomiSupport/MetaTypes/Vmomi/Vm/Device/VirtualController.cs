/*
 * Path builder for a virtual controller that extends the VirtualDevice builder with BusNumber, a
 * plain PropertyPath, and Device, an IntArray for the "device" segment. The IDE, PCI and PS2
 * controller builders in this set inherit both getters.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualController
			: VirtualDevice
{
	internal VirtualController(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualController PropertyPath
	{
	    get
	    {
	        return new VirtualController(MirroredType, "");
	    }
	}
	public PropertyPath BusNumber
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "busNumber");
	    }
	}
	public IntArray Device
	{
	    get
	    {
	        return new IntArray(_Provider, _Path + _Resolver + "device");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualController);
}
}
