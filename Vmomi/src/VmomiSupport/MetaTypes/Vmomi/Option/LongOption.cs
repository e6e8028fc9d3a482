/*
 * Path builder for a long option, shaped like IntOption. The static root starts from the mirrored
 * type and an empty path, and Min, Max and DefaultValue each return a new PropertyPath built from
 * _Provider and the extended path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Option {
public class LongOption
			: OptionType
{
	internal LongOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static LongOption PropertyPath
	{
	    get
	    {
	        return new LongOption(MirroredType, "");
	    }
	}
	public PropertyPath Min
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "min");
	    }
	}
	public PropertyPath Max
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "max");
	    }
	}
	public PropertyPath DefaultValue
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "defaultValue");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Option.LongOption);
}
}
