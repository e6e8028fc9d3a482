/*
 * The indexer appends QK of the given element's Key straight to _Path, without _Resolver, and
 * returns a VirtualCdrom builder. A null element throws on key.Key.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualCdromArray
			: PropertyContainer
{
	internal VirtualCdromArray(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public VirtualCdrom this[global::Vmomi.Vm.Device.VirtualCdrom key]
	{
	    get
	    {
	        return new VirtualCdrom(_Provider, _Path + QK(key.Key));
	    }
	}
}
}
