/*
 * Path builder for an IDE controller that inherits BusNumber and Device from VirtualController. It
 * adds only its own mirrored type and a static root with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualIDEController
			: VirtualController
{
	internal VirtualIDEController(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualIDEController PropertyPath
	{
	    get
	    {
	        return new VirtualIDEController(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualIDEController);
}
}
