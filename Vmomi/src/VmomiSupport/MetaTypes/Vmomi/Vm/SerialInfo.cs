/*
 * Path builder for serial port target info that adds no members to TargetInfo. Its static root
 * pairs the mirrored type with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class SerialInfo
			: TargetInfo
{
	internal SerialInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static SerialInfo PropertyPath
	{
	    get
	    {
	        return new SerialInfo(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.SerialInfo);
}
}
