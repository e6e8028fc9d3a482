/*
 * Path builder for a choice option. Its static root pairs the mirrored type with an empty path,
 * and DefaultIndex returns a plain PropertyPath.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Option {
public class ChoiceOption
			: OptionType
{
	internal ChoiceOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static ChoiceOption PropertyPath
	{
	    get
	    {
	        return new ChoiceOption(MirroredType, "");
	    }
	}
	/// <summary>
	/// Typed as ElementDescriptionArray, so the "choiceInfo" path goes to that array builder
	/// instead of a plain PropertyPath.
	/// </summary>
	public ElementDescriptionArray ChoiceInfo
	{
	    get
	    {
	        return new ElementDescriptionArray(_Provider, _Path + _Resolver + "choiceInfo");
	    }
	}
	public PropertyPath DefaultIndex
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "defaultIndex");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Option.ChoiceOption);
}
}
