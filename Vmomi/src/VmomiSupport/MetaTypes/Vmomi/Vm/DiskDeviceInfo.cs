/*
 * Path builder for disk device target info. It adds Capacity as a plain PropertyPath and Vm as a
 * VirtualMachineArray builder. The IDE and SCSI disk info builders here extend it and hide its
 * static root with their own.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class DiskDeviceInfo
			: TargetInfo
{
	internal DiskDeviceInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public new static DiskDeviceInfo PropertyPath
	{
	    get
	    {
	        return new DiskDeviceInfo(MirroredType, "");
	    }
	}
	public PropertyPath Capacity
	{
	    get
	    {
	        return new PropertyPath(_Provider, _Path + _Resolver + "capacity");
	    }
	}
	public VirtualMachineArray Vm
	{
	    get
	    {
	        return new VirtualMachineArray(_Provider, _Path + _Resolver + "vm");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.DiskDeviceInfo);
}
}
