/*
 * Path builder for IDE controller options. It adds two IntOption getters, for the IDE disk and
 * CD-ROM count segments, to those inherited from VirtualControllerOption.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualIDEControllerOption
			: VirtualControllerOption
{
	internal VirtualIDEControllerOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	/// <summary>
	/// The new modifier hides VirtualControllerOption.PropertyPath, so this root is typed as the
	/// IDE option and built from its own MirroredType.
	/// </summary>
	new public static VirtualIDEControllerOption PropertyPath
	{
	    get
	    {
	        return new VirtualIDEControllerOption(MirroredType, "");
	    }
	}
	public MetaTypes.Vmomi.Option.IntOption NumIDEDisks
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numIDEDisks");
	    }
	}
	public MetaTypes.Vmomi.Option.IntOption NumIDECdroms
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numIDECdroms");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualIDEControllerOption);
}
}
