/*
 * Path builder for network target info. Its single getter returns a Network.Summary builder for
 * _Path + _Resolver + "network", and its static root starts with an empty path.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class NetworkInfo
			: TargetInfo
{
	internal NetworkInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static NetworkInfo PropertyPath
	{
	    get
	    {
	        return new NetworkInfo(MirroredType, "");
	    }
	}
	public Network.Summary Network
	{
	    get
	    {
	        return new Network.Summary(_Provider, _Path + _Resolver + "network");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.NetworkInfo);
}
}
