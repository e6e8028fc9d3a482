/*
 * Path builder for floppy target info that adds no members to TargetInfo. Its static root pairs
 * the mirrored type with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class FloppyInfo
			: TargetInfo
{
	internal FloppyInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static FloppyInfo PropertyPath
	{
	    get
	    {
	        return new FloppyInfo(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.FloppyInfo);
}
}
