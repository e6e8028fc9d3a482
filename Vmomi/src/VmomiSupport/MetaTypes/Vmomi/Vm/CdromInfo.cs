/*
 * Path builder for CD-ROM target info that adds no members to TargetInfo. Its static root pairs
 * the mirrored type with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class CdromInfo
			: TargetInfo
{
	internal CdromInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static CdromInfo PropertyPath
	{
	    get
	    {
	        return new CdromInfo(MirroredType, "");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.CdromInfo);
}
}
