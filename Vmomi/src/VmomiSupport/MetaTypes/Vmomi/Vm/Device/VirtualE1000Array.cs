/*
 * The indexer appends QK of the element's Key straight to _Path, without _Resolver, and returns a
 * VirtualE1000 builder. A null element throws.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualE1000Array
			: PropertyContainer
{
	internal VirtualE1000Array(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualE1000 this[global::Vmomi.Vm.Device.VirtualE1000 key]
	{
	    get
	    {
	        return new VirtualE1000(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
