#region Using Directives

using System;
using System.Collections;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region IClusterRulesEditorImpl
	/// <summary>
	/// Summary description for IClusterRulesEditorImpl.
	/// </summary>
	internal class IClusterRulesEditorImpl : IClusterRulesEditor
	{
		#region Variables
		private Vmomi.ClusterComputeResource mCluster;
		private Vmomi.Cluster.RuleInfoArray mClusterDrsRulesInfos = new Vmomi.Cluster.RuleInfoArray();
		private Hashtable mDrsRulesTable = new Hashtable();
		private Hashtable mDrsMachinesTable = new Hashtable();
		/// <summary>
		/// NextRuleKey is static, so keys keep decreasing across all editor instances.
		/// </summary>
		private static Random random = new Random();
		private static int NextRuleKey = 0;	
		#endregion

        #region Constructor
		public IClusterRulesEditorImpl()
		{
		}
        #endregion

        #region Initialize
		/// <summary>
		/// Machines are registered per host. A VM seen on more than one host is registered once,
		/// keyed by Suid. Rules are built after the machines are registered.
		/// </summary>
		public void Initialize(Vmomi.Cluster.RuleInfoArray ruleInfoArray,
			Vmomi.ClusterComputeResource cluster)
		{
			VpxDebug.Assert(null != cluster);

			mCluster = cluster;

			//
			// Obtain a copy of the rule information which we can modify until
			// user decides to apply the change.
			//
			mClusterDrsRulesInfos
				= ruleInfoArray.ValueClone() as Vmomi.Cluster.RuleInfoArray;

			// Initialize the virtual machines
			foreach (Vmomi.HostSystem hostSystem in cluster.GetHost())
			{
				Vmomi.VirtualMachineArray virtualMachineArray
					= hostSystem.GetVm();

				foreach (Vmomi.VirtualMachine virtualMachine in virtualMachineArray)
				{
					//
					// Create an wrapper object for the virtual machine so
					// it is facilitated for us for easier operation.
					//
					RegisterVirtualMachine(virtualMachine);
				}
			}

			// Initial the DRS Rules collection
			BuildDrsRulesCollection();
		}
		#endregion

		#region Build Reconfiguration Specification
		/// <summary>
		/// Only rules that return a spec are included. Their order follows Hashtable enumeration,
		/// which is not defined.
		/// </summary>
		public Vmomi.Cluster.RuleSpecArray BuildReconfigureSpec(bool incremental)
		{
			Vmomi.Cluster.RuleSpecArray ruleSpecs
				= new Vmomi.Cluster.RuleSpecArray();

			foreach (DrsRule drsRule in mDrsRulesTable.Values)
			{
				Vmomi.Cluster.RuleSpec spec = drsRule.BuildReconfigureSpec();

				if (null != spec)
				{
					ruleSpecs.Append(spec);

					Vmomi.Cluster.RuleInfo info = spec.Info;

				}
			}

            return ruleSpecs;
		}

		public Vmomi.ClusterComputeResource ParentCluster
		{
			get
			{
				return mCluster;
			}
		}
		#endregion

		#region Add Rule
		/// <summary>
		/// The rule's key comes from CreateUniqueRuleKey. Adding a key that is already in
		/// mDrsRulesTable makes Hashtable.Add throw ArgumentException.
		/// </summary>
		public DrsRule AddRule(ICollection drsMachines, bool enable, string ruleName, bool affinity)
		{
			Vmomi.Cluster.RuleInfo info = null;

			//
			// Add new rule to the existing list of rules
			//
			if (true == affinity)
			{
				Vmomi.Cluster.AffinityRuleSpec spec = new Vmomi.Cluster.AffinityRuleSpec();

				spec.Vm = new Vmomi.VirtualMachineArray();
				spec.Vm.Append(null);
				spec.Vm.Remove(null);

				spec.Enabled = enable;
				spec.Name = ruleName;
				spec.Key = CreateUniqueRuleKey();

				mClusterDrsRulesInfos.Append(spec);

				info = spec;
			}
			else
			{
				Vmomi.Cluster.AntiAffinityRuleSpec spec = new Vmomi.Cluster.AntiAffinityRuleSpec();

				spec.Vm = new Vmomi.VirtualMachineArray();
				spec.Vm.Append(null);
				spec.Vm.Remove(null);

				spec.Enabled = enable;
				spec.Name = ruleName;
				spec.Key = CreateUniqueRuleKey();

				mClusterDrsRulesInfos.Append(spec);

				info = spec;
			}


			// The last argument is false here and true for rules loaded from the cluster in
			// BuildDrsRulesCollection.
			DrsRule rule = new DrsRule(info, this, false);

			// New rule by default has no virtual machines, attach to those
			// virtual machines supplied to this function.
			foreach (DrsMachine drsMachine in drsMachines)
			{
				rule.AttachDrsMachine(drsMachine);
			}

			// If new rule has automatically conflicted, we should disable the rule.
			if (rule.HasHardConflicts)
			{
				rule.RuleEnabled = false;
			}
			
			//
			// We use this new key to distinguish which rule is new regardless
			// of the actual rule name etc.
			//
			mDrsRulesTable.Add(info.Key, rule);

			return rule;
		}

		/// <summary>
		/// This function generates unique keys for new rules added to the list.
		/// It is used to track added rules
		/// </summary>
		/// <returns></returns>
		private int CreateUniqueRuleKey()
		{
			// This decrements before returning, so the keys are -1, -2, -3 and so on.
			NextRuleKey = NextRuleKey - 1;
			return NextRuleKey;
		}

		#endregion

		#region Rules Collection
		/// <summary>
		/// This returns a new list on each call. Callers can change it without affecting the table,
		/// and rules marked for deletion are left out.
		/// </summary>
		public ICollection DrsRulesCollection
		{
			get
			{
				//
				// Create a temporary copy of the DRS rules that are not marked
				// for deletion.
				//
				int expectedSize = mDrsRulesTable.Values.Count;
				ArrayList returnList = new ArrayList(expectedSize);

				foreach (DrsRule drsRule in mDrsRulesTable.Values)
				{
					if (false == drsRule.MarkedForDeletion)
					{
						returnList.Add(drsRule);
					}
				}
				
				return returnList;
			}
		}

		/// <summary>
		/// Build the complete DRS rules collection
		/// </summary>
		private void BuildDrsRulesCollection()
		{
			mDrsRulesTable.Clear();

			// Null entries in the info array are skipped. A duplicate key would make Add throw.
			foreach (Vmomi.Cluster.RuleInfo drsRuleInfo in mClusterDrsRulesInfos)
			{
				if(null != drsRuleInfo)
				{
					DrsRule drsRule = new DrsRule(drsRuleInfo, this, true);

					mDrsRulesTable.Add(drsRuleInfo.Key, drsRule);
				}
			}
		}
        #endregion

		#region VirtualMachine Collection
		public ICollection GetDrsMachinesCollection()
		{
			return mDrsMachinesTable.Values;
		}
		#endregion

		#region LookUp VirtualMachine from Table
		/// <summary>
		/// The lookup is by Suid. An unknown VM is registered on the spot, so a valid VM never
		/// yields null.
		/// </summary>
		public DrsMachine GetDrsMachine(Vmomi.VirtualMachine virtualMachine)
		{
			string suidString = virtualMachine.Suid;

			DrsMachine returnMachine = null;

			if (mDrsMachinesTable.ContainsKey(suidString))
			{
				returnMachine = mDrsMachinesTable[suidString] as DrsMachine;
			}

			if (null == returnMachine)
			{
				returnMachine = RegisterVirtualMachine(virtualMachine);
			}

			return returnMachine;
		}
		#endregion

		#region Need To Register Virtual Machine
		/// <summary>
		/// Calling this again for the same Suid returns the existing DrsMachine and creates no
		/// second one.
		/// </summary>
		public DrsMachine RegisterVirtualMachine(Vmomi.VirtualMachine virtualMachine)
		{
			string suidString = virtualMachine.Suid;

			DrsMachine returnMachine = null;

			if (!mDrsMachinesTable.ContainsKey(suidString))
			{
				returnMachine = new DrsMachine(virtualMachine, null);

				mDrsMachinesTable.Add(suidString, returnMachine);
			}
			else
			{
				returnMachine = mDrsMachinesTable[suidString] as DrsMachine;
			}

			VpxDebug.Assert(null != returnMachine);

			return returnMachine;
		}
		#endregion
	}
	#endregion
}
