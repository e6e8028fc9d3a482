/*
 * Hardware image indexes and removal kinds; GenSCSI shares 7 with SCSICtlr, and Default shares 10
 * with Disk.
 */
using System;

namespace VpxClient.VMConfig
{
	public enum HardwareRemoveType
	{
		None = 0,
		Remove,
		RemoveDelete
	}

	public enum HardwareImages
	{
		Memory = 0,
		CPU,
		USB,
		Audio,
		Floppy,
		CDROM,
		NIC,
		SCSICtlr,
		GenSCSI = SCSICtlr,
		Parallel,
		Serial,
		Disk,
		Default = Disk
	}
}
