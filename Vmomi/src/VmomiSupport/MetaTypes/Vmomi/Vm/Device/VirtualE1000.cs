/*
 * Path builder for an E1000 network card that adds no members to VirtualEthernetCard. Its static
 * root pairs the mirrored type with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualE1000
			: VirtualEthernetCard
{
	internal VirtualE1000(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualE1000 PropertyPath
	{
	    get
	    {
	        return new VirtualE1000(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualE1000);
}
}
