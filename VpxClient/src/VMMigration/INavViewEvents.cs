/*
 * Declares navigation view selection events, one each for cluster, host and resource pool plus
 * NothingSelected, and a validator that returns a bool for a virtual machine.
 */
using System;
using System.Windows.Forms;
using VmomiV = Vmomi.Vm;
using VmomiC = Vmomi.Cluster;
using VmomiH = Vmomi.Host;
using VmomiManagedEntity = Vmomi.ManagedEntity;

namespace VpxClient.VMMigration
{
	public interface INavViewEvents
	{
		event NavViewEventHandler ClusterComputeResourceSelected;
		event NavViewEventHandler HostSystemSelected;
		event NavViewEventHandler ResourcePoolSelected;
		event System.EventHandler NothingSelected;
	}

	interface IVirtualMachineValidator
	{
		bool Validate(Vmomi.VirtualMachine virtualMachine);
	}

}
