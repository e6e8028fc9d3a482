/*
 * Shows one machine under one rule's node. Its text is the machine's display name and its icon
 * reflects whether the machine has conflicts. Deleting the node detaches the machine from its rule
 * once the user confirms.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region DrsRuleVmTreeNode
	/// <summary>
	/// Summary description for DrsRuleVmTreeNode.
	/// </summary>
	internal class DrsRuleVmTreeNode : TreeNodeBase
	{
		#region Variables
		private DrsRule mDrsRule = null;
		private DrsMachine mDrsMachine = null;
		/// <summary>
		/// These icon indexes are shared by all machine nodes and stay -1 unless they are assigned
		/// elsewhere.
		/// </summary>
		public static int STATUS_GOOD_ICON = -1;
		public static int STATUS_CONFLICT_ICON = -1;
		#endregion

		#region Get DRS Rule

		public DrsRule GetDrsRule()
		{
			return mDrsRule;
		}
		#endregion

		#region Get DRS Machine
		public DrsMachine GetDrsMachine()
		{
			return mDrsMachine;
		}
		#endregion

		#region Constructor
		public DrsRuleVmTreeNode(DrsRule drsRule,
			DrsMachine drsMachine)
		{
			VpxDebug.Assert(!(null == drsRule));
			VpxDebug.Assert(!(null == drsMachine));

			mDrsRule = drsRule;
			mDrsMachine = drsMachine;

			// Text and icon are set during construction, so the node is complete before
			// PopulateChildrenNodes adds it to the rule node.
			UpdateNode();
		}
		#endregion

		#region OnDeleteNode
		public override void OnDeleteNode()
		{
			String caption = Resource.GetString("ClusterProperties.DRS.RemoveVMCaption");
			String message = Resource.GetString("ClusterProperties.DRS.RemoveVMWarning");

			if (Dialogs.ShowWarning(message, caption, MessageBoxButtons.YesNo,
				MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Only the rule's machine list changes here. The next PopulateChildrenNodes on the
				// parent drops any child whose machine is no longer attached.
				mDrsRule.DetachDrsMachine(mDrsMachine);
				base.OnDeleteNode();
			}
		}
		#endregion

		#region UpdateNode
		public void UpdateNode()
		{
			Text = mDrsMachine.GetDisplayName();

			// The icon reflects the machine's own conflict state, not the rule's.
			if (mDrsMachine.HasConflicts())
			{
				ImageIndex
					= SelectedImageIndex
					= STATUS_CONFLICT_ICON;
			}
			else
			{
				ImageIndex
					= SelectedImageIndex
					= STATUS_GOOD_ICON;
			}
		}
		#endregion
	}
	#endregion
}
