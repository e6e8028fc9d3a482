/*
 * Path builder for SCSI passthrough target info. It has three plain PropertyPath getters and a
 * static root built from the mirrored type and an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class ScsiPassthroughInfo
			: TargetInfo
{
	internal ScsiPassthroughInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static ScsiPassthroughInfo PropertyPath
	{
	    get
	    {
	        return new ScsiPassthroughInfo(MirroredType, "");
	    }
	}
	/// <summary>
	/// The segment is "scsiClass" with no trailing underscore. Only the string literal shapes the
	/// path, not the C# property name.
	/// </summary>
	public PropertyPath ScsiClass_
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "scsiClass");
	    }
	}
	public PropertyPath Vendor
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "vendor");
	    }
	}
	public PropertyPath PhysicalUnitNumber
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "physicalUnitNumber");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.ScsiPassthroughInfo);
}
}
