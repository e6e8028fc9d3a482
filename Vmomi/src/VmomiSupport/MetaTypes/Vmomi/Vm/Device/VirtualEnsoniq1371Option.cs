/*
 * Path builder for Ensoniq 1371 options that adds nothing to VirtualSoundCardOption except its own
 * mirrored type and a static root with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualEnsoniq1371Option
			: VirtualSoundCardOption
{
	internal VirtualEnsoniq1371Option(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualEnsoniq1371Option PropertyPath
	{
	    get
	    {
	        return new VirtualEnsoniq1371Option(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualEnsoniq1371Option);
}
}
