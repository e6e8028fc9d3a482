/*
 * Path builder for E1000 options that adds nothing to VirtualEthernetCardOption beyond its own
 * mirrored type and a static root with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualE1000Option
			: VirtualEthernetCardOption
{
	internal VirtualE1000Option(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualE1000Option PropertyPath
	{
	    get
	    {
	        return new VirtualE1000Option(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualE1000Option);
}
}
