/*
 * The indexer appends QK of the element's Key directly to _Path, without _Resolver, and returns a
 * VirtualPCIController builder. A null element throws.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualPCIControllerArray
			: PropertyContainer
{
	internal VirtualPCIControllerArray(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualPCIController this[global::Vmomi.Vm.Device.VirtualPCIController key]
	{
	    get
	    {
	        return new VirtualPCIController(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
