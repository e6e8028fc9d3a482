/*
 * The indexer appends QK of the element's Key directly to _Path, without _Resolver, and returns a
 * VirtualEnsoniq1371 builder. A null element throws on key.Key.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualEnsoniq1371Array
			: PropertyContainer
{
	internal VirtualEnsoniq1371Array(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualEnsoniq1371 this[global::Vmomi.Vm.Device.VirtualEnsoniq1371 key]
	{
	    get
	    {
	        return new VirtualEnsoniq1371(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
