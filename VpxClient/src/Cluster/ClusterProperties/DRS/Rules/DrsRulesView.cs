/*
 * A user control that wraps a DrsRulesTree of rule nodes. Populate matches top-level nodes against
 * a rule collection, keyed by rule.Key in mTreeNodeMap. Selection changes are passed on as
 * SelectionChanged. BeforeCheck blocks check changes on nodes that cannot be checked, and after
 * any check or delete UpdateView refreshes every rule node. The remaining methods map the selected
 * node back to its rule and machine.
 */
#region Using Directives

using System;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

#endregion

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
	#region DrsRulesView
	/// <summary>
	///  Summary description for DrsRulesView
	/// </summary>
	internal class DrsRulesView : System.Windows.Forms.UserControl
	{
		#region Event SelectionChanged
		/// <summary>
		/// Raised with EventArgs.Empty after every AfterSelect on the tree.
		/// </summary>
		public event EventHandler SelectionChanged;
		#endregion
	
		#region Constructor
		public DrsRulesView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// BeforeCheck and AfterCheck are wired here, while AfterSelect is wired in
			// InitializeComponent.
			mTreeView.BeforeCheck += new TreeViewCancelEventHandler(mTreeView_BeforeCheck);
			mTreeView.AfterCheck  += new TreeViewEventHandler(mTreeView_AfterCheck);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsRulesView));
            this.mTreeView = new VpxClient.Cluster.ClusterProperties.DRS.Rules.DrsRulesTree();
            this.SuspendLayout();
            // 
            // mTreeView
            // 
            this.mTreeView.AccessibleDescription = resources.GetString("mTreeView.AccessibleDescription");
            this.mTreeView.AccessibleName = resources.GetString("mTreeView.AccessibleName");
            this.mTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreeView.Anchor")));
            this.mTreeView.AntiAliasedText = false;
            this.mTreeView.BackColor = System.Drawing.Color.White;
            this.mTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreeView.BackgroundImage")));
            this.mTreeView.DisplayMessage = "";
            this.mTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreeView.Dock")));
            this.mTreeView.Enabled = ((bool)(resources.GetObject("mTreeView.Enabled")));
            this.mTreeView.Font = ((System.Drawing.Font)(resources.GetObject("mTreeView.Font")));
            this.mTreeView.ImageIndex = ((int)(resources.GetObject("mTreeView.ImageIndex")));
            this.mTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreeView.ImeMode")));
            this.mTreeView.Indent = ((int)(resources.GetObject("mTreeView.Indent")));
            this.mTreeView.ItemHeight = ((int)(resources.GetObject("mTreeView.ItemHeight")));
            this.mTreeView.Location = ((System.Drawing.Point)(resources.GetObject("mTreeView.Location")));
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.PropagateUp = true;
            this.mTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreeView.RightToLeft")));
            this.mTreeView.SelectedImageIndex = ((int)(resources.GetObject("mTreeView.SelectedImageIndex")));
            this.mTreeView.Size = ((System.Drawing.Size)(resources.GetObject("mTreeView.Size")));
            this.mTreeView.Sorted = true;
            this.mTreeView.TabIndex = ((int)(resources.GetObject("mTreeView.TabIndex")));
            this.mTreeView.Text = resources.GetString("mTreeView.Text");
            this.mTreeView.Visible = ((bool)(resources.GetObject("mTreeView.Visible")));
            this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreeView_AfterSelect);
            // 
            // DrsRulesView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mTreeView);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DrsRulesView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

		}
		#endregion

        private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
        /// <summary>
        /// Maps rule.Key to the DrsRuleTreeNode built for that rule by Populate.
        /// </summary>
        private System.Collections.Hashtable mTreeNodeMap = new System.Collections.Hashtable();
        private DrsRulesTree mTreeView;
		#region Populate
		public void Populate(ICollection drsRules)
		{
			// BeginUpdate is paired with EndUpdate in finally, so painting resumes even if a rule
			// throws during the update.
			mTreeView.BeginUpdate();

			try
			{
				foreach (DrsRule rule in drsRules)
				{
					DrsRuleTreeNode existingRuleTreeNode
						= mTreeNodeMap[rule.Key] as DrsRuleTreeNode;

					// A node is created only for a key not already mapped and only if the rule is
					// not marked for deletion. The node constructor adds itself to
					// mTreeView.Nodes.
					if (null == existingRuleTreeNode)
					{
						if (!rule.MarkedForDeletion)
						{
							DrsRuleTreeNode node = new DrsRuleTreeNode(rule,
								mTreeView.Nodes);

							mTreeNodeMap[rule.Key] = node;
						}
					}
					else
					{
						// For an already mapped rule that is now marked for deletion, only the map
						// entry is removed.
						if (rule.MarkedForDeletion)
						{
							mTreeNodeMap.Remove(rule.Key);
						}
						else
						{
							existingRuleTreeNode.UpdateNode();
						}
					}
				}
			}
			finally
			{
				mTreeView.EndUpdate();
			}
		}
		#endregion

		#region Select
		/// <summary>
		/// Reads the selected node's Tag. The result is null when nothing is selected or when the
		/// Tag is not a DrsRule.
		/// </summary>
		public DrsRule GetSelectedRule()
		{
			DrsRule rule = null;

			TreeNode node = GetSelectedNode();

			rule = GetRuleFromTreeNode(node);

			return rule;
		}

		private TreeNode GetSelectedNode()
		{
			return mTreeView.SelectedNode;
		}

		public bool SelectFirstNode()
		{
			bool retVal = false;

			// On an empty tree the current selection is left as it is.
			if (mTreeView.Nodes.Count > 0)
			{
				mTreeView.SelectedNode = mTreeView.Nodes[0];
			}

			return retVal;
		}
		#endregion

		#region GetRuleFromTreeNode
		private DrsRule GetRuleFromTreeNode(TreeNode node)
		{
			DrsRule rule = null;

			if (null != node)
			{
				rule = node.Tag as DrsRule;
			}

			return rule;
		}
		#endregion

		#region mTreeView_BeforeCheck
		private void mTreeView_BeforeCheck(object sender,
			TreeViewCancelEventArgs e)
		{
			// Cancels the check change for any node that is not a CheckBoxTreeNode.
			if (e.Node is CheckBoxTreeNode == false)
			{
				e.Cancel = true;
				return;
			}
			
			CheckBoxTreeNode node = e.Node as CheckBoxTreeNode;

			// CheckEnabled is false for rules with hard conflicts, as set by
			// DrsRuleTreeNode.SelectImageIndex.
			if(node.CheckEnabled == false)
			{
				e.Cancel = true;
				return;
			}
		}
		#endregion

		#region mTreeView_AfterSelect
		private void mTreeView_AfterSelect(object sender,
			TreeViewEventArgs e)
		{
			if(null != this.SelectionChanged)
				this.SelectionChanged(this, EventArgs.Empty);
		}
		#endregion

		#region OnDeleteClicked
		public void OnDeleteClicked()
		{
			TreeNode selectedNode = GetSelectedNode();
			// OnDeleteNode shows its own confirmation. UpdateView then runs whether or not the
			// user agreed.
			if (selectedNode is TreeNodeBase)
			{
				TreeNodeBase treeNode = selectedNode as TreeNodeBase;
				treeNode.OnDeleteNode();
				UpdateView();
			}
		}
		#endregion

		#region Get Selected Rule AND Machine
		/// <summary>
		/// A selected rule node yields the rule and a null machine. A machine node yields both. No
		/// selection, or any other node type, yields two nulls.
		/// </summary>
		public void GetSelectedPair(out DrsRule drsRule,
			out DrsMachine drsMachine)
		{
			TreeNode selectedTreeNode = GetSelectedNode();
			drsRule = null;
			drsMachine = null;

			if (null != selectedTreeNode)
			{
				if (selectedTreeNode is DrsRuleTreeNode)
				{
					DrsRuleTreeNode ruleTreeNode
						= selectedTreeNode as DrsRuleTreeNode;

					drsRule = ruleTreeNode.GetDrsRule();
				}
				else if (selectedTreeNode is DrsRuleVmTreeNode)
				{
					DrsRuleVmTreeNode virtualMachineTreeNode
						= selectedTreeNode as DrsRuleVmTreeNode;

					if (null != virtualMachineTreeNode)
					{
						drsRule = virtualMachineTreeNode.GetDrsRule();
						drsMachine = virtualMachineTreeNode.GetDrsMachine();
					}
				}
			}
		}

		/// <summary>
		/// Only top-level nodes are searched, and rules are matched by reference. If nothing
		/// matches, the selection is left unchanged.
		/// </summary>
		public void SelectDrsRule(DrsRule drsRule)
		{
			foreach (TreeNode node in mTreeView.Nodes)
			{
				if (node is DrsRuleTreeNode)
				{
					DrsRuleTreeNode ruleNode = node as DrsRuleTreeNode;

					if (ruleNode.GetDrsRule() == drsRule)
					{
						mTreeView.SelectedNode = node;
						mTreeView.Refresh();
					}
				}
			}
		}
		#endregion

		#region mTreeView_AfterCheck
		private void mTreeView_AfterCheck(object sender,
			TreeViewEventArgs e)
		{
			// Refreshes all rule nodes so icons, check states and children reflect the changed
			// rule state.
			UpdateView();
		}
		#endregion

		#region UpdateView
		public void UpdateView()
		{
			// The loop casts every top-level node to DrsRuleTreeNode, so any other node type there
			// throws InvalidCastException.
			foreach (DrsRuleTreeNode node in mTreeView.Nodes)
			{
				node.UpdateNode();
			}
		}
		#endregion
	}
	#endregion
}
