/*
 * Path builder for a PCI controller that inherits BusNumber and Device from VirtualController. It
 * adds only its own mirrored type and a static root with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualPCIController
			: VirtualController
{
	internal VirtualPCIController(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualPCIController PropertyPath
	{
	    get
	    {
	        return new VirtualPCIController(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPCIController);
}
}
