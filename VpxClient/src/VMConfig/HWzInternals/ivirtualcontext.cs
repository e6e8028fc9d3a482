/*
 * Declares the context that a virtual hardware builder works against, and the builder itself. The
 * context holds the output ConfigSpec and answers queries about SCSI and IDE bus nodes, device
 * options, counts and infos, networks, datastores, the datastore browser and the guest OS. It also
 * assigns device keys. The builder produces a VirtualDeviceSpec and exposes the same datastore
 * browser UI type.
 */
using System;
using System.Collections;
using VmomiV = Vmomi.Vm;
using VmomiDev = Vmomi.Vm.Device;
using VpxClient.Common.ControlBinding;
using VpxClient.DatastoreBrowserClient;
using Vmomi.Host;


namespace VpxClient.VMConfig.HWzInternals
{
	interface IVirtualContext
	{
		VmomiV.ConfigSpec OutputDeviceSpecs
		{
			get;
		}

		ISingleSelection GetScsiVirtualNodes();
		/// <summary>
		/// Overload narrowed by a unit number.
		/// </summary>
		ISingleSelection GetScsiVirtualNodes(int unit);
		ISingleSelection GetIdeVirtualNodes();

		/// <summary>
		/// Both assign methods take a BusNodeManager.BusNodeBoxTag for the chosen node and return a
		/// bool.
		/// </summary>
		bool AssignScsiNode(BusNodeManager.BusNodeBoxTag tag, VmomiDev.VirtualDevice device);
		bool AssignIdeNode(BusNodeManager.BusNodeBoxTag tag, VmomiDev.VirtualDevice device);

		ICollection GetDeviceOptions(Type deviceOptionType);

		PrivilegeHelper Privileges
		{
			get;
		}

		void AssignDeviceKey(VmomiDev.VirtualDevice device);

		int GetDeviceCount(Type deviceType);

		ICollection GetDeviceInfos(Type type);

		ICollection GetNetworks();
		
		ICollection GetLegacyNetworks();

		VmomiV.DatastoreInfo LookupDatastoreInfo(Vmomi.Datastore datastore);

		Vmomi.Datastore.Summary LookupDatastoreSummary(Vmomi.Datastore datastore);

		VmomiV.DatastoreInfoArray GetDatastoreInfoArray();

		Vmomi.Datastore.SummaryArray GetDatastoreSummaryArray();
		
		Vmomi.Host.DatastoreBrowser GetDatastoreBrowser();

		void SetVmxDatastore(Vmomi.Datastore datastore);

		Vmomi.Datastore GetVmxDatastore();

		IDatastoreBrowserUI DatastoreBrowserUI
		{
			get;
		}

		VmomiV.GuestOsDescriptor GetGuestOsDescriptor();
	}

	interface IVirtualDeviceBuilder
	{
		VmomiDev.VirtualDeviceSpec BuildDeviceSpec();

		IDatastoreBrowserUI DatastoreBrowserUI
		{
			get;
		}
	}
}
