/*
 * The indexer appends QK of the element's Key directly to _Path, without _Resolver, and returns a
 * VirtualIDEController builder. A null element throws.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualIDEControllerArray
			: PropertyContainer
{
	internal VirtualIDEControllerArray(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualIDEController this[global::Vmomi.Vm.Device.VirtualIDEController key]
	{
	    get
	    {
	        return new VirtualIDEController(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
