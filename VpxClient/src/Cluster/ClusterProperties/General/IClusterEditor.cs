/*
 * Gathers the DRS, availability, rules, VM automation and VM availability editors, plus the bound
 * cluster name text field, behind one interface.
 */
namespace VpxClient.Cluster.ClusterProperties.General
{
	interface IClusterEditor
	{
		DRS.IClusterDrsEditor ClusterDrsEditor
		{
			get;
		}

		DAS.IClusterDasEditor ClusterDasEditor
		{
			get;
		}

		DRS.Rules.IClusterRulesEditor ClusterRulesEditor
		{
			get;
		}

		DAS.IVmAutomationEditor VmAutomationEditor
		{
			get;
		}

		DAS.IVmAvailabilityEditor VmAvailabilityEditor
		{
			get;
		}

		Common.ControlBinding.ITextField ClusterName
		{
			get;
		}
	}
}
