/*
 * Builds the machine pick list for one rule and writes the user's changes back to it. The table
 * holds one VirtualMachineItem per machine Key. It starts with every editor machine unmarked, and
 * items for the rule's attached machines are then replaced with marked ones. UpdateDrsRuleMachines
 * applies only the changed marks to the rule as attach or detach calls, then rebuilds the table,
 * so the rule's new state becomes each item's initial mark.
 */
#region Using Directives

using System.Collections;
using VpxClient.Common.Util;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region VirtualMachineTable
	/// <summary>
	/// Summary description for VirtualMachineTable.
	/// </summary>
	internal class VirtualMachineTable
	{
		#region Variables
		private DrsRule mDrsRule;
		/// <summary>
		/// Keyed by DrsMachine.Key.
		/// </summary>
		private Hashtable mVirtualMachineTable = new Hashtable();
		private IClusterRulesEditor mRulesEditor;
		#endregion

		#region Constructor
		public VirtualMachineTable(DrsRule rule, IClusterRulesEditor editor)
		{
			mDrsRule = rule;
			mRulesEditor = editor;

			VpxDebug.Assert(null != mRulesEditor);

			RebuildTable();
		}
		#endregion

		#region Get Collection
		public ICollection GetCollection()
		{
			// This is a live view of the current table. After a rebuild it is emptied by Clear, so
			// callers must call GetCollection again.
			return mVirtualMachineTable.Values;
		}
		#endregion

		#region Rebuild Virtual Machine Table
		private void RebuildTable()
		{
			// Empty out the existing hash table
			if (null != mVirtualMachineTable)
			{
				mVirtualMachineTable.Clear();
			}

			mVirtualMachineTable = new Hashtable();

			//
			// Rebuild all the virtual machines in DRS
			//
			if (null != mRulesEditor)
			{
				ICollection virtualMachineCollection
					= mRulesEditor.GetDrsMachinesCollection();

				foreach (DrsMachine drsMachine in virtualMachineCollection)
				{
					object key = drsMachine.Key;

					VirtualMachineItem machineItem 
						= new VirtualMachineItem(drsMachine, false);

					// Add throws ArgumentException if two editor machines share a Key.
					mVirtualMachineTable.Add(key, machineItem);
				}
			}

			//
			// Update to include those virtual machines in the chosen rule
			//
			if (null != mDrsRule)
			{
				ICollection virtualMachineCollection
					= mDrsRule.GetAttachedMachines();

				foreach (DrsMachine drsMachine in virtualMachineCollection)
				{
					object key = drsMachine.Key;

					VirtualMachineItem machineItem 
						= new VirtualMachineItem(drsMachine, true);

					// The indexer overwrites the entry. Example: the editor has A, B and C and the
					// rule holds B, so A and C start unmarked and B starts marked. A machine
					// attached to the rule but missing from the editor is added as marked.
					mVirtualMachineTable[key] = machineItem;
				}
			}
		}
		#endregion

		#region Return Marked Items
		public ICollection GetMarkedItems()
		{
			ArrayList returnItems = new ArrayList();

			// Items come back in Hashtable order, which is not defined.
			foreach (VirtualMachineItem item
				in mVirtualMachineTable.Values)
			{
				if (item.Marked)
				{
					returnItems.Add(item);
				}
			}

			return returnItems;
		}
		#endregion

		#region Update DRS Rule Machines
		public void UpdateDrsRuleMachines()
		{
			if (null != mDrsRule)
			{
				foreach (VirtualMachineItem machineItem
					in mVirtualMachineTable.Values)
				{
					//
					// Always update to ensure 'newly' added VMs to be updated
					// correctly (during original rebuild process there was no
					// Update)
					//
					if (machineItem.MarkedModified)
					{
						if (machineItem.Marked)
						{
							mDrsRule.AttachDrsMachine(machineItem.DrsMachine);
						}
						else
						{
							mDrsRule.DetachDrsMachine(machineItem.DrsMachine);
						}
					}
				}
				
				// The rebuild makes every item's MarkedModified false again. Without it, a repeat
				// call would apply the same changes a second time.
				RebuildTable();
			}
		}
		#endregion
	}
	#endregion
}
