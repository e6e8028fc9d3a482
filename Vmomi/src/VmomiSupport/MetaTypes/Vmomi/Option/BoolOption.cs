/*
 * Path builder for a boolean option. The static root pairs the mirrored runtime type with an empty
 * path, and Supported and DefaultValue each return a new PropertyPath that extends _Path with
 * _Resolver and the literal name.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Option {
public class BoolOption
			: OptionType
{
	internal BoolOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static BoolOption PropertyPath
	{
	    get
	    {
	        return new BoolOption(MirroredType, "");
	    }
	}
	public PropertyPath Supported
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "supported");
	    }
	}
	public PropertyPath DefaultValue
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "defaultValue");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Option.BoolOption);
}
}
