/*
 * Path builder for PCI controller options. It adds four IntOption getters, for SCSI controller,
 * Ethernet card, video card and sound card counts, on top of VirtualControllerOption's Devices and
 * SupportedDevice.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device {
public class VirtualPCIControllerOption
			: VirtualControllerOption
{
	internal VirtualPCIControllerOption(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	/// <summary>
	/// The new modifier hides VirtualControllerOption.PropertyPath, so this root is typed as the
	/// PCI option and built from its own MirroredType.
	/// </summary>
	new public static VirtualPCIControllerOption PropertyPath
	{
	    get
	    {
	        return new VirtualPCIControllerOption(MirroredType, "");
	    }
	}
	/// <summary>
	/// Each getter hands IntOption its own literal segment, so NumSCSIControllers gives _Path +
	/// _Resolver + "numSCSIControllers".
	/// </summary>
	public MetaTypes.Vmomi.Option.IntOption NumSCSIControllers
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSCSIControllers");
	    }
	}
	public MetaTypes.Vmomi.Option.IntOption NumEthernetCards
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numEthernetCards");
	    }
	}
	public MetaTypes.Vmomi.Option.IntOption NumVideoCards
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numVideoCards");
	    }
	}
	public MetaTypes.Vmomi.Option.IntOption NumSoundCards
	{
	    get
	    {
	        return new MetaTypes.Vmomi.Option.IntOption(_Provider, _Path + _Resolver + "numSoundCards");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPCIControllerOption);
}
}
