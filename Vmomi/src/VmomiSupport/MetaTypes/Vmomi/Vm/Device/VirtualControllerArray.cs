/*
 * The indexer appends QK of the element's Key directly to _Path, with no _Resolver, and returns a
 * VirtualController builder. A null element throws on key.Key.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualControllerArray
			: PropertyContainer
{
	internal VirtualControllerArray(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualController this[global::Vmomi.Vm.Device.VirtualController key]
	{
	    get
	    {
	        return new VirtualController(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
