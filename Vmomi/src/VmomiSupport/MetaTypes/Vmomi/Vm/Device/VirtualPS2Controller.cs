/*
 * Path builder for a PS2 controller that inherits BusNumber and Device from VirtualController. It
 * adds only its own mirrored type and a static root with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualPS2Controller
			: VirtualController
{
	internal VirtualPS2Controller(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualPS2Controller PropertyPath
	{
	    get
	    {
	        return new VirtualPS2Controller(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPS2Controller);
}
}
