/*
 * Path builder for controller options, where SupportedDevice returns a plain PropertyPath. The IDE
 * and PCI option builders here extend this class.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualControllerOption
			: VirtualDeviceOption
{
	internal VirtualControllerOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public static VirtualControllerOption PropertyPath
	{
	    get
	    {
	        return new VirtualControllerOption(MirroredType, "");
	    }
	}
	/// <summary>
	/// Devices hands IntOption the path _Path + _Resolver + "devices". IntOption's Min, Max or
	/// DefaultValue getter then appends _Resolver and its own name.
	/// </summary>
	public MetaTypes.Vmomi.Option.IntOption Devices
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "devices");
	    }
	}
	public PropertyPath SupportedDevice
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "supportedDevice");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualControllerOption);
}
}
