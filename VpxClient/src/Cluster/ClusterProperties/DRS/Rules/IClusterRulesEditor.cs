/*
 * Declares the DRS rules editor: adding a rule from a machine collection with enable, name and
 * affinity flags, and looking up the parent cluster, existing rules and machines.
 */
using System.Collections;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	internal interface IClusterRulesEditor
	{
		DrsRule AddRule(
			ICollection drsMachines,
			bool enable,
			string name,
			bool affinity
		);

		Vmomi.ClusterComputeResource ParentCluster
		{
			get;
		}

		ICollection DrsRulesCollection
		{
			get;
		}

		DrsMachine GetDrsMachine(Vmomi.VirtualMachine virtualMachine);

		ICollection GetDrsMachinesCollection();
	}
}
