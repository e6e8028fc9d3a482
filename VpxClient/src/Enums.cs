/*
 * Collects the client's small enums: menu item positions, image list indexes, status bar panes and
 * a few scope and type selectors. Most members take implicit values counting up from 0, so each
 * value is a position.
 */
using System;

namespace VpxClient
{
	public enum AclMenuIndex
	{
		AMI_ADDPERMISSION
	}

	public enum CollectionScope
	{
		EntityRelated,
		Global
	};

	public enum DCMenuIndex
	{
		DCI_NEWDC
	}

	public enum DefaultAlarmMenuIndex
	{
		DAMI_NEWALARM
	}

	public enum DefaultResourcePoolMenuIndex
	{
		DRPMI_NEWRESOURCEPOOL
	}

	/// <summary>
	/// Host to VirtualMachineTemplate run from 0 to 6, and Unknown is -1, outside every valid
	/// index.
	/// </summary>
	public enum HostVMImageIndex
	{
		Host,
		HostDisconnected,
		HostMaintanenceMode,
		VirtualMachine,
		VirtualMachineOn,
		VirtualMachineStuck,
		VirtualMachineTemplate,
		// No icon.
		Unknown = -1,
	}

	public enum ImageIDs
	{
		RedAlarm,
		YellowAlarm,
		RunningTask
	}

	public enum InventoryMenuIndex
	{
		IMI_HOSTS,
		IMI_VMS,
		IMI_NETWORKS,
		IMI_DATASTORES,
		IMI_SEPARATOR,
		IMI_SHOW_VMS
	}

	/// <summary>
	/// Matches HostVMImageIndex in both names and values 0 to 2.
	/// </summary>
	public enum HostImageIndex
	{
		Host,
		HostDisconnected,
		HostMaintanenceMode
	}

	/// <summary>
	/// Starts at 0, whereas the same names in HostVMImageIndex start at 3.
	/// </summary>
	public enum VMImageIndex
	{
		VirtualMachine,
		VirtualMachineOn,
		VirtualMachineStuck,
		VirtualMachineTemplate,
	}

	public enum VMMenuIndex
	{
		VMI_NEWVM
	}

	/// <summary>
	/// Cluster to Folder run from 0 to 5. Tasks and Success restart at 0, Error is 1 and Queued is
	/// 2. This makes Success equal to Cluster, so one switch cannot use both as case labels.
	/// </summary>
	public enum TasksImageIndex
	{
		Cluster,
		Host,
		virtualMachine,
		ResourcePool,
		Datacenter,
		Folder,
		// The task status images, an image list of their own.
		Tasks = 0,
		Success = 0,
		Error = 1,
		Queued = 2
	}


	public enum TaskMenuIndex
	{
		TMI_CANCEL
	}

	public enum ResourcePoolMenuIndex
	{
		RPMI_NEWRESOURCEPOOL,
		RPMI_SEPARATOR,
		RPMI_EDITSETTINGS,
		RPMI_SEPARATOR2,
		RPMI_REMOVE,
		RPMI_RENAME
	}

	public enum RPVMImageIndex
	{
		ResourcePool,
		ResourcePoolYellow,
		ResourcePoolRed,
		VirtualMachine,
		VirtualMachineOn,
		VirtualMachineYellow,
		VirtualMachineRed,
		VirtualMachineStuck,
		VirtualMachineTemplate
	}

	public enum TastMenuIndex
	{
		TMI_NEWSCHEDULEDTASK
	}

	public enum VirtualMachineMenuIndex
	{
		VMMI_EDITSETTINGS
	}

	public enum StatusBarIndex
	{
		SBI_APPSTATUS,
		SBI_VIEWINFO,
		SBI_USERNAME
	}

	public enum TaskType
	{
		Any, Recent
	}

	public enum ListHierarchy
	{
		All, Self, Children
	}

	public enum ResourceType
	{
		CPU, Memory
	}
}
