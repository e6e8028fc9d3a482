/*
 * Path builder for SCSI disk target info. It adds Disk, a Host.ScsiDisk builder for the "disk"
 * segment, and hides DiskDeviceInfo's static root with its own.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi.Vm {
public class ScsiDiskDeviceInfo
			: DiskDeviceInfo
{
	internal ScsiDiskDeviceInfo(Type pt, String pp)
	    : base(pt, pp)
	{
	}
	public new static ScsiDiskDeviceInfo PropertyPath
	{
	    get
	    {
	        return new ScsiDiskDeviceInfo(MirroredType, "");
	    }
	}
	public Host.ScsiDisk Disk
	{
	    get
	    {
	        return new Host.ScsiDisk(_Provider, _Path + _Resolver + "disk");
	    }
	}
	static System.Type MirroredType = typeof(global::Vmomi.Vm.ScsiDiskDeviceInfo);
}
}
