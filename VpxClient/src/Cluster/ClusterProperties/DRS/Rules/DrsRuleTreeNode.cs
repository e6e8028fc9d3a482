/*
 * Shows one DRS rule as a checkable tree node, with one child node for each machine attached to
 * the rule. The constructor adds the node to the given collection and then calls UpdateNode.
 * UpdateNode refreshes the text, picks the icon from affinity and soft conflicts, allows or blocks
 * checking based on hard conflicts, and sets the three-state check box from RuleEnabled and
 * HasHardConflicts. It then matches the child nodes against the rule's attached machines by
 * machine key. Checking the box writes the check state back into RuleEnabled. Deleting the node
 * marks the rule for deletion once the user confirms.
 */
#region Using Directives

using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region DrsRuleTreeNode
	/// <summary>
	/// Summary description for DrsRuleTreeNode.
	/// </summary>
	internal class DrsRuleTreeNode : CheckBoxTreeNode
	{
		#region Variables
		private DrsRule mDrsRule = null;
		/// <summary>
		/// Maps a machine Key to its child DrsRuleVmTreeNode. It is rebuilt from Nodes on every
		/// PopulateChildrenNodes call, so it never holds state between calls.
		/// </summary>
		private Hashtable mTreeNodeTable = new Hashtable();
		/// <summary>
		/// These image indexes are shared by all rule nodes and stay -1 unless they are assigned
		/// elsewhere before nodes are built.
		/// </summary>
		public static int AFFINITY_IMAGE_INDEX          = -1;
		public static int AFFINITY_CONFLICT_IMAGE_INDEX = -1;
		public static int ANTI_AFFINITY_IMAGE_INDEX     = -1;
		public static int ANTI_AFFINITY_CONFLICT_INDEX  = -1;
		#endregion

		#region Get DRS Rule
		public DrsRule GetDrsRule()
		{
			return mDrsRule;
		}
		#endregion

		#region Constructor
		public DrsRuleTreeNode(DrsRule drsRule,
			TreeNodeCollection treeNodes)
		{
			VpxDebug.Assert(!(null == drsRule));

			mDrsRule = drsRule;

			// Always allow check box clicking.
			// It is possible that this node displayed as conflict along with
			// other soft conflicts, therefore once it is unchecked
			// it can be checked again if needed.
			CheckEnabled = true;

			Text = drsRule.GetRuleName();
			Tag = drsRule;

			// Add the new node to the list
			treeNodes.Add(this);

			// This runs after the node is added because UpdateCheckBoxState reads the TreeView
			// property, which is null until the node belongs to a tree. If the order is swapped,
			// the initial check box state is not set.
			UpdateNode();
		}
		#endregion

		#region UpdateNode
		public void UpdateNode()
		{
			Text = mDrsRule.GetRuleName();

			// SelectImageIndex also resets CheckEnabled from the rule's hard conflicts. This
			// replaces the unconditional true set in the constructor.
			SelectImageIndex();
			UpdateCheckBoxState();
			PopulateChildrenNodes();
		}

		private void UpdateChildren()
		{
			UpdateCheckBoxState();
			PopulateChildrenNodes();
		}

		private void PopulateChildrenNodes()
		{
			mTreeNodeTable.Clear();
			// The loop casts every child to DrsRuleVmTreeNode, so any other child type throws
			// InvalidCastException.
			foreach (DrsRuleVmTreeNode childNode in Nodes)
			{
				mTreeNodeTable[childNode.GetDrsMachine().Key] = childNode;
			}

			// The attached machines are copied into an ArrayList so the removal pass below can
			// test membership with Contains.
			ArrayList machines = new ArrayList(mDrsRule.GetAttachedMachines());

			// Example: children exist for A and B, and the rule now holds A and C. A is updated, C
			// gets a new node, and the pass below removes B.
			foreach (DrsMachine drsMachine in machines)
			{
				DrsRuleVmTreeNode vmNode
					= mTreeNodeTable[drsMachine.Key] as DrsRuleVmTreeNode;

				if (null == vmNode)
				{
					DrsRuleVmTreeNode childNode = new DrsRuleVmTreeNode(
						mDrsRule, drsMachine);

					Nodes.Add(childNode);

					mTreeNodeTable[drsMachine.Key] = childNode;
				}
				else
				{
					vmNode.UpdateNode();
				}
			}

			// Delete the extra nodes
			ArrayList treeNodes = new ArrayList(Nodes);

			// The loop runs over a snapshot because Nodes.Remove changes the collection, which
			// would break an enumeration over Nodes itself.
			foreach (DrsRuleVmTreeNode node in treeNodes)
			{
				// Contains compares with Equals, so a child is removed when its machine object is
				// no longer among the rule's attached machines.
				if (false == machines.Contains(node.GetDrsMachine()))
				{
					mTreeNodeTable.Remove(node.GetDrsMachine().Key);
					Nodes.Remove(node);
				}
			}

		}
		#endregion

		#region UpdateCheckBoxState
		private void UpdateCheckBoxState()
		{
			// If the hosting tree is not a TreeViewEx2, no check box state is set.
			if(TreeView is TreeViewEx2)
			{
				TreeViewEx2 tvex = TreeView as TreeViewEx2;
	
				// An enabled rule shows the Enabled state whatever its conflicts are.
				if(mDrsRule.RuleEnabled)
				{
					tvex.SetCheckBoxStateEx(this, EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx.Enabled);
				}
				else
				{
					if(mDrsRule.HasHardConflicts)
					{
						// If rule is "Disabled" and we have hard conflict 
						// then, only show single checkbox "Disabled - Indeterminable"
						tvex.SetCheckBoxStateEx(this, EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx.DisabledIndeterminable);
					}
					else
					{
						// If rule is "Disabled" and we have no conflict 
						tvex.SetCheckBoxStateEx(this, EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx.Disabled);
					}
				}
			}
		}
		#endregion

		#region SelectImageIndex
		private void SelectImageIndex()
		{
			if (mDrsRule.GetAffinity())
			{
				if (mDrsRule.HasSoftConflicts)
				{
					SetImageIndex(AFFINITY_CONFLICT_IMAGE_INDEX);
				}
				else
				{
					SetImageIndex(AFFINITY_IMAGE_INDEX);
				}
			}
			else if (false == mDrsRule.GetAffinity())
			{
				if (mDrsRule.HasSoftConflicts)
				{
					SetImageIndex(ANTI_AFFINITY_CONFLICT_INDEX);
				}
				else
				{
					SetImageIndex(ANTI_AFFINITY_IMAGE_INDEX);
				}
			}
			else
			{
				VpxDebug.Assert(false);
				SetImageIndex(-1);
			}

			// If any of the nodes has a "hard" conflict then we will disable check box
			if (mDrsRule.HasHardConflicts)
			{
				// A hard conflict blocks checking. DrsRulesView.mTreeView_BeforeCheck cancels
				// check changes on nodes whose CheckEnabled is false.
				CheckEnabled = false;
			}
			else
			{
				CheckEnabled = true;
			}
		}

		private void SetImageIndex(int index)
		{
			ImageIndex = SelectedImageIndex = index;
		}
		#endregion

		#region OnAfterCheck
		/// <summary>
		/// Ignores events aimed at another node, and asserts in that case.
		/// </summary>
		public override void OnAfterCheck(TreeViewEventArgs e)
		{
			if (this != e.Node)
			{
				VpxDebug.Assert(false);
				return;
			}

			// The base handler runs first, and the check box state is read only after that.
			base.OnAfterCheck(e);

			if(TreeView is EvteTo.CustomControls.TreeViewEx)
			{
				EvteTo.CustomControls.TreeViewEx tvex = TreeView as EvteTo.CustomControls.TreeViewEx;
				EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx currentState = tvex.GetCheckBoxStateEx(this);

				// Any state other than Enabled, such as Disabled or DisabledIndeterminable, turns
				// the rule off.
				if(EvteTo.CustomControls.TreeViewEx.CheckBoxStateEx.Enabled == currentState)
				{
					mDrsRule.RuleEnabled = true;
				}
				else
				{
					mDrsRule.RuleEnabled = false;
				}
			}
		}
		#endregion

		#region OnDeleteNode
		public override void OnDeleteNode()
		{
			String caption = Resource.GetString("ClusterProperties.DRS.RemoveRuleCaption");
			String message = Resource.GetString("ClusterProperties.DRS.RemoveRuleWarning");

			if (Dialogs.ShowWarning(message, caption, MessageBoxButtons.YesNo,
				MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// When the user answers No, neither the rule nor the node changes.
				mDrsRule.MarkForDeletion();
				base.OnDeleteNode();
			}
		}
		#endregion
	}
	#endregion
}
