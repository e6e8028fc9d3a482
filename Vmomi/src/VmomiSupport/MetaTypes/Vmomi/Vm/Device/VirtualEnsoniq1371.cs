/*
 * Path builder for an Ensoniq 1371 sound card that adds no members to VirtualSoundCard. Its static
 * root starts from the mirrored type and an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualEnsoniq1371
			: VirtualSoundCard
{
	internal VirtualEnsoniq1371(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualEnsoniq1371 PropertyPath
	{
	    get
	    {
	        return new VirtualEnsoniq1371(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualEnsoniq1371);
}
}
