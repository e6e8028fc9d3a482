/*
 * Path builder for parallel port target info that adds no members to TargetInfo. Its static root
 * pairs the mirrored type with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class ParallelInfo
			: TargetInfo
{
	internal ParallelInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static ParallelInfo PropertyPath
	{
	    get
	    {
	        return new ParallelInfo(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.ParallelInfo);
}
}
