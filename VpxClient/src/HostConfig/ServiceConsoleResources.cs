/*
 * Shows and edits the host's system resource reservations in two views: a simple panel with the
 * "host/system" CPU and memory reservations, and an advanced panel with the whole resource tree
 * and details for the selected node. SetObject subscribes to the SystemResources property.
 * OnUpdates stores each new root and calls RefreshPage, which rebuilds the tree, finds the
 * "host/system" entry and fills the simple labels. Selecting a node runs DisplayDetails, which
 * fills the detail labels and records the selection so the next rebuild can select it again. Both
 * edit links go through EditResources, and the page changes only when the host reports the new
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using static Vmomi.Core.PropertyCollector;
using VmomiSupport;
using VirtualInfrastructure;
using VpxClient.Common;
using Vmomi.Host;
using Vmomi;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.HostConfig
{
	public class ServiceConsoleResources : HostConfigPage
	{
		/// <summary>
		/// Key of the entry whose reservations the simple view shows and edits.
		/// </summary>
		private const string SYSTEM_KEY = "host/system";
	   private System.Windows.Forms.Panel mSimplePanel;
		private System.Windows.Forms.Label staticSimpleDesc;
		private LinkButton mSimpleViewLink;
		private IContainer components = null;
		private System.Windows.Forms.Panel mAdvancedPanel;
		private System.Windows.Forms.Label staticResPoolHeader;
		private System.Windows.Forms.Panel mTreePanel;
		private System.Windows.Forms.Splitter mSplitter;
		private System.Windows.Forms.Panel mDetailsPanel;
		private LinkButton mAdvancedViewLink;
		private System.Windows.Forms.TreeView mTreeResourcePools;
		private System.Windows.Forms.Panel panelResourceDetails;
		private System.Windows.Forms.Label staticCPU;
		private System.Windows.Forms.Label staticCPUMin;
		private System.Windows.Forms.Label staticCPUMax;
		private System.Windows.Forms.Label staticCPUShares;
		private System.Windows.Forms.Label staticCPUAllowGrow;
		private System.Windows.Forms.Label labelCPUMin;
		private System.Windows.Forms.Label labelCPUMax;
		private System.Windows.Forms.Label labelCPUShares;
		private System.Windows.Forms.Label labelMemAllowToGrow;
		private System.Windows.Forms.Label labelMemShares;
		private System.Windows.Forms.Label labelMemMax;
		private System.Windows.Forms.Label labelMemMin;
		private System.Windows.Forms.Label staticMemory;
		private System.Windows.Forms.Label staticMemAllowToGrow;
		private System.Windows.Forms.Label staticMemShares;
		private System.Windows.Forms.Label staticMemMax;
		private System.Windows.Forms.Label staticMemMin;
		private System.Windows.Forms.Label labelCPUAllowMinToGrow;
		/// <summary>
		/// Last root received from OnUpdates; while it is null, RefreshPage builds no tree and
		/// leaves the edit links as they are.
		/// </summary>
		private SystemResourceInfo mRootResInfo;
		/// <summary>
		/// Set by FindResourceInfo after each rebuild; when null, the simple labels show "-" and
		/// the system edit link does nothing.
		/// </summary>
		private SystemResourceInfo mSystemResInfo;
		/// <summary>
		/// Written by DisplayDetails and cleared by SetObject; MakeResourceTreeNode compares keys
		/// against it.
		/// </summary>
		private SystemResourceInfo mSelectedResInfo = null;
		/// <summary>
		/// The node from a tree build whose key matched mSelectedResInfo; RefreshPage selects it
		/// once the build is done.
		/// </summary>
		private TreeNode   mSelectedResNode = null;
		private LinkButton mAdvancedEditLink;
		private HeaderLabel staticHeader;
		private HeaderLabel staticDetails;
		private LinkButton mEditSystemReservation;
		private System.Windows.Forms.Label mSysMemory;
		private System.Windows.Forms.Label staticSysMemLabel;
		private System.Windows.Forms.Label mSysCPU;
		private System.Windows.Forms.Label staticSysCPULabel;
		private HeaderLabel staticSystemResourceHeader;
		
		public ServiceConsoleResources()
		{
			InitializeComponent();

			// The link area covers the whole caption, whatever length the localized text from
			// resources has.
			mSimpleViewLink.LinkArea = new LinkArea(0, mSimpleViewLink.Text.Length);
			mAdvancedViewLink.LinkArea = new LinkArea(0, mAdvancedViewLink.Text.Length);
			mAdvancedEditLink.LinkArea = new LinkArea(0, mAdvancedEditLink.Text.Length);
			staticHeader.Caption = Resource.GetString("HostConfig.ServiceConsoleResources.SecurityResourceApplication");
			staticDetails.Caption = Resource.GetString("HostConfig.ServiceConsoleResources.Details");
			staticSystemResourceHeader.Caption = Resource.GetString("HostConfig.ServiceConsoleResources.SystemResourceAllocation");
			// The designer size becomes the page's minimum size.
			mMinSize = Size;

			// The list holds one image at index 0.
			mTreeResourcePools.ImageList = new ImageList();
			Image imgPool = Resource.GetImage("icons/resourcePool");
			mTreeResourcePools.ImageList.Images.Add(imgPool);
			// Hooked here, so selecting the first root during a rebuild already runs
			// DisplayDetails.
			mTreeResourcePools.AfterSelect += new TreeViewEventHandler(mTreeResourcePools_AfterSelect);

			mAdvancedEditLink.Click += new EventHandler(mAdvancedEditLink_Click);
			mEditSystemReservation.Click += new EventHandler(mEditSystemReservation_Click);
		}

		/// <summary>
		/// Depth-first, parent before children; returns the first node whose key equals sTarget, or
		/// null when none does.
		/// </summary>
		private SystemResourceInfo FindResourceInfo(SystemResourceInfo resInfoRoot, string sTarget)
		{
			SystemResourceInfo resInfo = null;

			if (resInfoRoot.Key.Equals(sTarget))
				return resInfoRoot;

			// The children are enumerated through ArrayObject, and an empty child list ends that
			// branch.
			foreach (SystemResourceInfo child in (ArrayObject)resInfoRoot.Child)
			{
				resInfo = FindResourceInfo(child, sTarget);
				if (null != resInfo)
					return resInfo;
			}
			return null;
		}

		/// <summary>
		/// Adds resInfo and its subtree under nodeParent, or as a tree root when nodeParent is
		/// null. Node text is the last key segment: "host/system" shows "system", and a key with no
		/// '/' shows whole, since LastIndexOf gives -1 and the substring starts at 0.
		/// </summary>
		private void MakeResourceTreeNode(TreeNode nodeParent, SystemResourceInfo resInfo)
		{
			TreeNode node = new TreeNode();
			string sName = resInfo.Key;
			// Example: "host/system/kernel" gives index 11, so the text is "kernel", which
			// CanEditNode then checks by name.
			int indx = sName.LastIndexOf('/');
			sName = sName.Substring(indx + 1);

			node.Text = sName;
			node.Tag = resInfo;

			// Remembers the node whose key matches the last shown details, so a rebuild can
			// restore the selection by key.
			if ((null != mSelectedResInfo) && (resInfo.Key == mSelectedResInfo.Key))
			    mSelectedResNode = node;
			if (null == nodeParent)
				mTreeResourcePools.Nodes.Add(node);
			else
				nodeParent.Nodes.Add(node);

			foreach (SystemResourceInfo child in (ArrayObject)resInfo.Child)
			{
				MakeResourceTreeNode(node, child);
			}
			
			// Runs only once the whole tree is built, so the key match above has already seen
			// every node. Selecting the first root fires AfterSelect, which overwrites
			// mSelectedResInfo.
			if (null == nodeParent)
			{
				mTreeResourcePools.ExpandAll();

				// select the first root node
				if (0 < mTreeResourcePools.Nodes.Count)
					mTreeResourcePools.SelectedNode = mTreeResourcePools.Nodes[0];
			}
		}

		/// <summary>
		/// Returns early for the same object so the subscription and the user's selection survive;
		/// a new host clears the remembered selection so its tree starts at the root.
		/// </summary>
		public override void SetObject(VirtualInfrastructure.ManagedObject obj)
		{
			if (obj == this.ManagedObject)	// already set
				return;

			base.SetObject(obj);
			mSelectedResInfo = null;
			mSelectedResNode = null;

			// OnUpdates acts only on changes whose name equals this same property path.
			CreateFilter(MetaTypes.Vmomi.HostSystem.PropertyPath.SystemResources);
		}

		/// <summary>
		/// Each SystemResources change replaces the whole tree root and redraws the page.
		/// </summary>
		protected override void OnUpdates(FilterUpdateArray fUpdates)
		{
			try
			{
			    foreach (FilterUpdate fUpdate in fUpdates)
			    {
			        ObjectUpdateArray objectSet = fUpdate.ObjectSet;
			        foreach (ObjectUpdate oUpdate in objectSet)
			        {
			            foreach (Change change in oUpdate.ChangeSet)
			            {
			                // Other property changes are ignored. Each matching change in a batch
			                // triggers a full rebuild.
			                if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.SystemResources)
			                {
			                    // A value of another type throws InvalidCastException, which the
			                    // handler below catches.
			                    mRootResInfo = (SystemResourceInfo)change.Val;
			                    RefreshPage();
			                }
			            }
			        }
			    }
			}
			catch (Exception exc)
			{
				// An exception stops the rest of the batch from being processed.
				Dialogs.ShowException(exc);
			}
		}

		protected override void RefreshPage()
		{
			try
			{
				// Re-applies the current view so the advanced details match the new data.
				ToggleSimpleView(mSimplePanel.Visible);

				if (null != mRootResInfo)
				{
					if (null != mRootResInfo)
					{
						// Clearing first makes the new root Nodes[0], which MakeResourceTreeNode
						// selects.
						mTreeResourcePools.Nodes.Clear();
						MakeResourceTreeNode(null, mRootResInfo);
						// The search runs on the data, not the tree, so it finds the entry at any
						// depth.
						mSystemResInfo = FindResourceInfo(mRootResInfo, SYSTEM_KEY);
						
						// Restores the node captured during the build; this must follow the
						// rebuild, because selecting the first root has already replaced
						// mSelectedResInfo.
						if (null != mSelectedResNode)
						    mTreeResourcePools.SelectedNode = mSelectedResNode;
					}
					
					// The privilege is checked on every refresh, so a change in permissions shows
					// after the next update.
					bool isHostEditable = Helper.CheckPrivilegeOnEntity(
								(HostSystem)ManagedObject, VmomiSupport.PrivilegeIds.Host.Config.Resources);
					// Root nodes never get the edit link, whatever the privilege.
					mAdvancedEditLink.Enabled = CanEditNode(mTreeResourcePools.SelectedNode);

					// The simple edit link needs both the resource privilege and a connected host.
					// No node rules apply to it.
					mEditSystemReservation.Enabled = ((isHostEditable == true) && (IsHostConnected == true));
				}

				// Both labels show "-" when the update holds no "host/system" entry.
				mSysCPU.Text = "-";
				mSysMemory.Text = "-";
				// The format strings are filled with the reservation numbers. For example, a
				// memory reservation of 256 is passed as the argument to MBVar.
				string sZeroMHz = Resource.GetString("HostConfig.ServiceConsoleResources.MHzVar");
				string sZeroMB = Resource.GetString("HostConfig.ServiceConsoleResources.MBVar");

				if (null != mSystemResInfo)
				{
					// A missing Config or allocation throws here. The catch below reports it, and
					// the labels keep "-".
					mSysCPU.Text = string.Format(sZeroMHz, mSystemResInfo.Config.CpuAllocation.Reservation);
					mSysMemory.Text = string.Format(sZeroMB, mSystemResInfo.Config.MemoryAllocation.Reservation);
				}
			}
			catch (Exception exc)
			{
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// "kernel", "idle" and root nodes are never editable; the check goes by the displayed last
		/// key segment, so any node with that name is excluded at any depth.
		/// </summary>
		private bool CanEditNode(TreeNode node)
		{
			// The name test runs before the privilege check, so nodes named "kernel" or "idle"
			// never reach the server-side privilege lookup.
			if (node.Text == "kernel" || node.Text == "idle" || (null == node.Parent))
				return false;

			// Editing needs the Host.Config.Resources privilege on this host and a live
			// connection.
			return (Helper.CheckPrivilegeOnEntity((HostSystem)ManagedObject,
			        VmomiSupport.PrivilegeIds.Host.Config.Resources) && IsHostConnected);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Reads every property from the type's resource file. The header captions set here are
		/// replaced in the constructor by localized strings.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof (ServiceConsoleResources));
			this.mSimplePanel = new System.Windows.Forms.Panel();
			this.mEditSystemReservation = new LinkButton();
			this.mSysMemory = new System.Windows.Forms.Label();
			this.staticSysMemLabel = new System.Windows.Forms.Label();
			this.staticSysCPULabel = new System.Windows.Forms.Label();
			this.mSysCPU = new System.Windows.Forms.Label();
			this.staticSimpleDesc = new System.Windows.Forms.Label();
			this.staticHeader = new HeaderLabel();
			this.staticSystemResourceHeader = new HeaderLabel();
			this.mSimpleViewLink = new LinkButton();
			this.mAdvancedViewLink = new LinkButton();
			this.mAdvancedPanel = new System.Windows.Forms.Panel();
			this.mDetailsPanel = new System.Windows.Forms.Panel();
			this.mAdvancedEditLink = new LinkButton();
			this.panelResourceDetails = new System.Windows.Forms.Panel();
			this.labelCPUAllowMinToGrow = new System.Windows.Forms.Label();
			this.labelMemAllowToGrow = new System.Windows.Forms.Label();
			this.labelMemShares = new System.Windows.Forms.Label();
			this.labelMemMax = new System.Windows.Forms.Label();
			this.labelMemMin = new System.Windows.Forms.Label();
			this.staticMemAllowToGrow = new System.Windows.Forms.Label();
			this.staticMemShares = new System.Windows.Forms.Label();
			this.staticMemMax = new System.Windows.Forms.Label();
			this.staticMemMin = new System.Windows.Forms.Label();
			this.staticMemory = new System.Windows.Forms.Label();
			this.labelCPUShares = new System.Windows.Forms.Label();
			this.labelCPUMax = new System.Windows.Forms.Label();
			this.labelCPUMin = new System.Windows.Forms.Label();
			this.staticCPUAllowGrow = new System.Windows.Forms.Label();
			this.staticCPUShares = new System.Windows.Forms.Label();
			this.staticCPUMax = new System.Windows.Forms.Label();
			this.staticCPUMin = new System.Windows.Forms.Label();
			this.staticCPU = new System.Windows.Forms.Label();
			this.staticDetails = new HeaderLabel();
			this.mSplitter = new System.Windows.Forms.Splitter();
			this.mTreePanel = new System.Windows.Forms.Panel();
			this.mTreeResourcePools = new System.Windows.Forms.TreeView();
			this.staticResPoolHeader = new System.Windows.Forms.Label();
			this.mSimplePanel.SuspendLayout();
			this.mAdvancedPanel.SuspendLayout();
			this.mDetailsPanel.SuspendLayout();
			this.panelResourceDetails.SuspendLayout();
			this.mTreePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mSimplePanel
			// 
			this.mSimplePanel.AccessibleDescription = resources.GetString("mSimplePanel.AccessibleDescription");
			this.mSimplePanel.AccessibleName = resources.GetString("mSimplePanel.AccessibleName");
			this.mSimplePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSimplePanel.Anchor")));
			this.mSimplePanel.AutoScroll = ((bool)(resources.GetObject("mSimplePanel.AutoScroll")));
			this.mSimplePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSimplePanel.AutoScrollMargin")));
			this.mSimplePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSimplePanel.AutoScrollMinSize")));
			this.mSimplePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSimplePanel.BackgroundImage")));
			this.mSimplePanel.Controls.Add(this.mEditSystemReservation);
			this.mSimplePanel.Controls.Add(this.mSysMemory);
			this.mSimplePanel.Controls.Add(this.staticSysMemLabel);
			this.mSimplePanel.Controls.Add(this.staticSysCPULabel);
			this.mSimplePanel.Controls.Add(this.mSysCPU);
			this.mSimplePanel.Controls.Add(this.staticSimpleDesc);
			this.mSimplePanel.Controls.Add(this.staticHeader);
			this.mSimplePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSimplePanel.Dock")));
			this.mSimplePanel.Enabled = ((bool)(resources.GetObject("mSimplePanel.Enabled")));
			this.mSimplePanel.Font = ((System.Drawing.Font)(resources.GetObject("mSimplePanel.Font")));
			this.mSimplePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSimplePanel.ImeMode")));
			this.mSimplePanel.Location = ((System.Drawing.Point)(resources.GetObject("mSimplePanel.Location")));
			this.mSimplePanel.Name = "mSimplePanel";
			this.mSimplePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSimplePanel.RightToLeft")));
			this.mSimplePanel.Size = ((System.Drawing.Size)(resources.GetObject("mSimplePanel.Size")));
			this.mSimplePanel.TabIndex = ((int)(resources.GetObject("mSimplePanel.TabIndex")));
			this.mSimplePanel.Text = resources.GetString("mSimplePanel.Text");
			this.mSimplePanel.Visible = ((bool)(resources.GetObject("mSimplePanel.Visible")));
			// 
			// mEditSystemReservation
			// 
			this.mEditSystemReservation.AccessibleDescription = resources.GetString("mEditSystemReservation.AccessibleDescription");
			this.mEditSystemReservation.AccessibleName = resources.GetString("mEditSystemReservation.AccessibleName");
			this.mEditSystemReservation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditSystemReservation.Anchor")));
			this.mEditSystemReservation.AutoSize = ((bool)(resources.GetObject("mEditSystemReservation.AutoSize")));
			this.mEditSystemReservation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditSystemReservation.Dock")));
			this.mEditSystemReservation.Enabled = ((bool)(resources.GetObject("mEditSystemReservation.Enabled")));
			this.mEditSystemReservation.Font = ((System.Drawing.Font)(resources.GetObject("mEditSystemReservation.Font")));
			this.mEditSystemReservation.Image = ((System.Drawing.Image)(resources.GetObject("mEditSystemReservation.Image")));
			this.mEditSystemReservation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSystemReservation.ImageAlign")));
			this.mEditSystemReservation.ImageIndex = ((int)(resources.GetObject("mEditSystemReservation.ImageIndex")));
			this.mEditSystemReservation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditSystemReservation.ImeMode")));
			this.mEditSystemReservation.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mEditSystemReservation.LinkArea")));
			this.mEditSystemReservation.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mEditSystemReservation.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mEditSystemReservation.Location = ((System.Drawing.Point)(resources.GetObject("mEditSystemReservation.Location")));
			this.mEditSystemReservation.Name = "mEditSystemReservation";
			this.mEditSystemReservation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditSystemReservation.RightToLeft")));
			this.mEditSystemReservation.Size = ((System.Drawing.Size)(resources.GetObject("mEditSystemReservation.Size")));
			this.mEditSystemReservation.TabIndex = ((int)(resources.GetObject("mEditSystemReservation.TabIndex")));
			this.mEditSystemReservation.TabStop = true;
			this.mEditSystemReservation.Text = resources.GetString("mEditSystemReservation.Text");
			this.mEditSystemReservation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSystemReservation.TextAlign")));
			this.mEditSystemReservation.Visible = ((bool)(resources.GetObject("mEditSystemReservation.Visible")));
			this.mEditSystemReservation.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			// 
			// mSysMemory
			// 
			this.mSysMemory.AccessibleDescription = resources.GetString("mSysMemory.AccessibleDescription");
			this.mSysMemory.AccessibleName = resources.GetString("mSysMemory.AccessibleName");
			this.mSysMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSysMemory.Anchor")));
			this.mSysMemory.AutoSize = ((bool)(resources.GetObject("mSysMemory.AutoSize")));
			this.mSysMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSysMemory.Dock")));
			this.mSysMemory.Enabled = ((bool)(resources.GetObject("mSysMemory.Enabled")));
			this.mSysMemory.Font = ((System.Drawing.Font)(resources.GetObject("mSysMemory.Font")));
			this.mSysMemory.Image = ((System.Drawing.Image)(resources.GetObject("mSysMemory.Image")));
			this.mSysMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSysMemory.ImageAlign")));
			this.mSysMemory.ImageIndex = ((int)(resources.GetObject("mSysMemory.ImageIndex")));
			this.mSysMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSysMemory.ImeMode")));
			this.mSysMemory.Location = ((System.Drawing.Point)(resources.GetObject("mSysMemory.Location")));
			this.mSysMemory.Name = "mSysMemory";
			this.mSysMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSysMemory.RightToLeft")));
			this.mSysMemory.Size = ((System.Drawing.Size)(resources.GetObject("mSysMemory.Size")));
			this.mSysMemory.TabIndex = ((int)(resources.GetObject("mSysMemory.TabIndex")));
			this.mSysMemory.Text = resources.GetString("mSysMemory.Text");
			this.mSysMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSysMemory.TextAlign")));
			this.mSysMemory.Visible = ((bool)(resources.GetObject("mSysMemory.Visible")));
			// 
			// staticSysMemLabel
			// 
			this.staticSysMemLabel.AccessibleDescription = resources.GetString("staticSysMemLabel.AccessibleDescription");
			this.staticSysMemLabel.AccessibleName = resources.GetString("staticSysMemLabel.AccessibleName");
			this.staticSysMemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSysMemLabel.Anchor")));
			this.staticSysMemLabel.AutoSize = ((bool)(resources.GetObject("staticSysMemLabel.AutoSize")));
			this.staticSysMemLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSysMemLabel.Dock")));
			this.staticSysMemLabel.Enabled = ((bool)(resources.GetObject("staticSysMemLabel.Enabled")));
			this.staticSysMemLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticSysMemLabel.Font")));
			this.staticSysMemLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticSysMemLabel.Image")));
			this.staticSysMemLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSysMemLabel.ImageAlign")));
			this.staticSysMemLabel.ImageIndex = ((int)(resources.GetObject("staticSysMemLabel.ImageIndex")));
			this.staticSysMemLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSysMemLabel.ImeMode")));
			this.staticSysMemLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticSysMemLabel.Location")));
			this.staticSysMemLabel.Name = "staticSysMemLabel";
			this.staticSysMemLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSysMemLabel.RightToLeft")));
			this.staticSysMemLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticSysMemLabel.Size")));
			this.staticSysMemLabel.TabIndex = ((int)(resources.GetObject("staticSysMemLabel.TabIndex")));
			this.staticSysMemLabel.Text = resources.GetString("staticSysMemLabel.Text");
			this.staticSysMemLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSysMemLabel.TextAlign")));
			this.staticSysMemLabel.Visible = ((bool)(resources.GetObject("staticSysMemLabel.Visible")));
			// 
			// staticSysCPULabel
			// 
			this.staticSysCPULabel.AccessibleDescription = resources.GetString("staticSysCPULabel.AccessibleDescription");
			this.staticSysCPULabel.AccessibleName = resources.GetString("staticSysCPULabel.AccessibleName");
			this.staticSysCPULabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSysCPULabel.Anchor")));
			this.staticSysCPULabel.AutoSize = ((bool)(resources.GetObject("staticSysCPULabel.AutoSize")));
			this.staticSysCPULabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSysCPULabel.Dock")));
			this.staticSysCPULabel.Enabled = ((bool)(resources.GetObject("staticSysCPULabel.Enabled")));
			this.staticSysCPULabel.Font = ((System.Drawing.Font)(resources.GetObject("staticSysCPULabel.Font")));
			this.staticSysCPULabel.Image = ((System.Drawing.Image)(resources.GetObject("staticSysCPULabel.Image")));
			this.staticSysCPULabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSysCPULabel.ImageAlign")));
			this.staticSysCPULabel.ImageIndex = ((int)(resources.GetObject("staticSysCPULabel.ImageIndex")));
			this.staticSysCPULabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSysCPULabel.ImeMode")));
			this.staticSysCPULabel.Location = ((System.Drawing.Point)(resources.GetObject("staticSysCPULabel.Location")));
			this.staticSysCPULabel.Name = "staticSysCPULabel";
			this.staticSysCPULabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSysCPULabel.RightToLeft")));
			this.staticSysCPULabel.Size = ((System.Drawing.Size)(resources.GetObject("staticSysCPULabel.Size")));
			this.staticSysCPULabel.TabIndex = ((int)(resources.GetObject("staticSysCPULabel.TabIndex")));
			this.staticSysCPULabel.Text = resources.GetString("staticSysCPULabel.Text");
			this.staticSysCPULabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSysCPULabel.TextAlign")));
			this.staticSysCPULabel.Visible = ((bool)(resources.GetObject("staticSysCPULabel.Visible")));
			// 
			// mSysCPU
			// 
			this.mSysCPU.AccessibleDescription = resources.GetString("mSysCPU.AccessibleDescription");
			this.mSysCPU.AccessibleName = resources.GetString("mSysCPU.AccessibleName");
			this.mSysCPU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSysCPU.Anchor")));
			this.mSysCPU.AutoSize = ((bool)(resources.GetObject("mSysCPU.AutoSize")));
			this.mSysCPU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSysCPU.Dock")));
			this.mSysCPU.Enabled = ((bool)(resources.GetObject("mSysCPU.Enabled")));
			this.mSysCPU.Font = ((System.Drawing.Font)(resources.GetObject("mSysCPU.Font")));
			this.mSysCPU.Image = ((System.Drawing.Image)(resources.GetObject("mSysCPU.Image")));
			this.mSysCPU.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSysCPU.ImageAlign")));
			this.mSysCPU.ImageIndex = ((int)(resources.GetObject("mSysCPU.ImageIndex")));
			this.mSysCPU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSysCPU.ImeMode")));
			this.mSysCPU.Location = ((System.Drawing.Point)(resources.GetObject("mSysCPU.Location")));
			this.mSysCPU.Name = "mSysCPU";
			this.mSysCPU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSysCPU.RightToLeft")));
			this.mSysCPU.Size = ((System.Drawing.Size)(resources.GetObject("mSysCPU.Size")));
			this.mSysCPU.TabIndex = ((int)(resources.GetObject("mSysCPU.TabIndex")));
			this.mSysCPU.Text = resources.GetString("mSysCPU.Text");
			this.mSysCPU.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSysCPU.TextAlign")));
			this.mSysCPU.Visible = ((bool)(resources.GetObject("mSysCPU.Visible")));
			// 
			// staticSimpleDesc
			// 
			this.staticSimpleDesc.AccessibleDescription = resources.GetString("staticSimpleDesc.AccessibleDescription");
			this.staticSimpleDesc.AccessibleName = resources.GetString("staticSimpleDesc.AccessibleName");
			this.staticSimpleDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSimpleDesc.Anchor")));
			this.staticSimpleDesc.AutoSize = ((bool)(resources.GetObject("staticSimpleDesc.AutoSize")));
			this.staticSimpleDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSimpleDesc.Dock")));
			this.staticSimpleDesc.Enabled = ((bool)(resources.GetObject("staticSimpleDesc.Enabled")));
			this.staticSimpleDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticSimpleDesc.Font")));
			this.staticSimpleDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticSimpleDesc.Image")));
			this.staticSimpleDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSimpleDesc.ImageAlign")));
			this.staticSimpleDesc.ImageIndex = ((int)(resources.GetObject("staticSimpleDesc.ImageIndex")));
			this.staticSimpleDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSimpleDesc.ImeMode")));
			this.staticSimpleDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticSimpleDesc.Location")));
			this.staticSimpleDesc.Name = "staticSimpleDesc";
			this.staticSimpleDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSimpleDesc.RightToLeft")));
			this.staticSimpleDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticSimpleDesc.Size")));
			this.staticSimpleDesc.TabIndex = ((int)(resources.GetObject("staticSimpleDesc.TabIndex")));
			this.staticSimpleDesc.Text = resources.GetString("staticSimpleDesc.Text");
			this.staticSimpleDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSimpleDesc.TextAlign")));
			this.staticSimpleDesc.Visible = ((bool)(resources.GetObject("staticSimpleDesc.Visible")));
			// 
			// staticHeader
			// 
			this.staticHeader.AccessibleDescription = resources.GetString("staticHeader.AccessibleDescription");
			this.staticHeader.AccessibleName = resources.GetString("staticHeader.AccessibleName");
			this.staticHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeader.Anchor")));
			this.staticHeader.AutoScroll = ((bool)(resources.GetObject("staticHeader.AutoScroll")));
			this.staticHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMargin")));
			this.staticHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMinSize")));
			this.staticHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticHeader.BackgroundImage")));
			this.staticHeader.BorderStyle = HeaderLabel.Style.Line;
			this.staticHeader.Caption = "System Resource Allocation";
			this.staticHeader.Closed = false;
			this.staticHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeader.Dock")));
			this.staticHeader.Enabled = ((bool)(resources.GetObject("staticHeader.Enabled")));
			this.staticHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticHeader.Font")));
			this.staticHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeader.ImeMode")));
			this.staticHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticHeader.Location")));
			this.staticHeader.Name = "staticHeader";
			this.staticHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeader.RightToLeft")));
			this.staticHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticHeader.Size")));
			this.staticHeader.TabIndex = ((int)(resources.GetObject("staticHeader.TabIndex")));
			this.staticHeader.Visible = ((bool)(resources.GetObject("staticHeader.Visible")));
			// 
			// staticSystemResourceHeader
			// 
			this.staticSystemResourceHeader.AccessibleDescription = resources.GetString("staticSystemResourceHeader.AccessibleDescription");
			this.staticSystemResourceHeader.AccessibleName = resources.GetString("staticSystemResourceHeader.AccessibleName");
			this.staticSystemResourceHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSystemResourceHeader.Anchor")));
			this.staticSystemResourceHeader.AutoScroll = ((bool)(resources.GetObject("staticSystemResourceHeader.AutoScroll")));
			this.staticSystemResourceHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticSystemResourceHeader.AutoScrollMargin")));
			this.staticSystemResourceHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticSystemResourceHeader.AutoScrollMinSize")));
			this.staticSystemResourceHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticSystemResourceHeader.BackgroundImage")));
			this.staticSystemResourceHeader.BorderStyle = HeaderLabel.Style.Line;
			this.staticSystemResourceHeader.Caption = "System Resource Allocation";
			this.staticSystemResourceHeader.Closed = false;
			this.staticSystemResourceHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSystemResourceHeader.Dock")));
			this.staticSystemResourceHeader.Enabled = ((bool)(resources.GetObject("staticSystemResourceHeader.Enabled")));
			this.staticSystemResourceHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticSystemResourceHeader.Font")));
			this.staticSystemResourceHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSystemResourceHeader.ImeMode")));
			this.staticSystemResourceHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticSystemResourceHeader.Location")));
			this.staticSystemResourceHeader.Name = "staticSystemResourceHeader";
			this.staticSystemResourceHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSystemResourceHeader.RightToLeft")));
			this.staticSystemResourceHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticSystemResourceHeader.Size")));
			this.staticSystemResourceHeader.TabIndex = ((int)(resources.GetObject("staticSystemResourceHeader.TabIndex")));
			this.staticSystemResourceHeader.Visible = ((bool)(resources.GetObject("staticSystemResourceHeader.Visible")));
			// 
			// mSimpleViewLink
			// 
			this.mSimpleViewLink.AccessibleDescription = resources.GetString("mSimpleViewLink.AccessibleDescription");
			this.mSimpleViewLink.AccessibleName = resources.GetString("mSimpleViewLink.AccessibleName");
			this.mSimpleViewLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSimpleViewLink.Anchor")));
			this.mSimpleViewLink.AutoSize = ((bool)(resources.GetObject("mSimpleViewLink.AutoSize")));
			this.mSimpleViewLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSimpleViewLink.Dock")));
			this.mSimpleViewLink.Enabled = ((bool)(resources.GetObject("mSimpleViewLink.Enabled")));
			this.mSimpleViewLink.Font = ((System.Drawing.Font)(resources.GetObject("mSimpleViewLink.Font")));
			this.mSimpleViewLink.Image = ((System.Drawing.Image)(resources.GetObject("mSimpleViewLink.Image")));
			this.mSimpleViewLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSimpleViewLink.ImageAlign")));
			this.mSimpleViewLink.ImageIndex = ((int)(resources.GetObject("mSimpleViewLink.ImageIndex")));
			this.mSimpleViewLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSimpleViewLink.ImeMode")));
			this.mSimpleViewLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mSimpleViewLink.LinkArea")));
			this.mSimpleViewLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mSimpleViewLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mSimpleViewLink.Location = ((System.Drawing.Point)(resources.GetObject("mSimpleViewLink.Location")));
			this.mSimpleViewLink.Name = "mSimpleViewLink";
			this.mSimpleViewLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSimpleViewLink.RightToLeft")));
			this.mSimpleViewLink.Size = ((System.Drawing.Size)(resources.GetObject("mSimpleViewLink.Size")));
			this.mSimpleViewLink.TabIndex = ((int)(resources.GetObject("mSimpleViewLink.TabIndex")));
			this.mSimpleViewLink.TabStop = true;
			this.mSimpleViewLink.Text = resources.GetString("mSimpleViewLink.Text");
			this.mSimpleViewLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSimpleViewLink.TextAlign")));
			this.mSimpleViewLink.Visible = ((bool)(resources.GetObject("mSimpleViewLink.Visible")));
			this.mSimpleViewLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mSimpleViewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mSimpleViewLink_LinkClicked);
			// 
			// mAdvancedViewLink
			// 
			this.mAdvancedViewLink.AccessibleDescription = resources.GetString("mAdvancedViewLink.AccessibleDescription");
			this.mAdvancedViewLink.AccessibleName = resources.GetString("mAdvancedViewLink.AccessibleName");
			this.mAdvancedViewLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdvancedViewLink.Anchor")));
			this.mAdvancedViewLink.AutoSize = ((bool)(resources.GetObject("mAdvancedViewLink.AutoSize")));
			this.mAdvancedViewLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdvancedViewLink.Dock")));
			this.mAdvancedViewLink.Enabled = ((bool)(resources.GetObject("mAdvancedViewLink.Enabled")));
			this.mAdvancedViewLink.Font = ((System.Drawing.Font)(resources.GetObject("mAdvancedViewLink.Font")));
			this.mAdvancedViewLink.Image = ((System.Drawing.Image)(resources.GetObject("mAdvancedViewLink.Image")));
			this.mAdvancedViewLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedViewLink.ImageAlign")));
			this.mAdvancedViewLink.ImageIndex = ((int)(resources.GetObject("mAdvancedViewLink.ImageIndex")));
			this.mAdvancedViewLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdvancedViewLink.ImeMode")));
			this.mAdvancedViewLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mAdvancedViewLink.LinkArea")));
			this.mAdvancedViewLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mAdvancedViewLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mAdvancedViewLink.Location = ((System.Drawing.Point)(resources.GetObject("mAdvancedViewLink.Location")));
			this.mAdvancedViewLink.Name = "mAdvancedViewLink";
			this.mAdvancedViewLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdvancedViewLink.RightToLeft")));
			this.mAdvancedViewLink.Size = ((System.Drawing.Size)(resources.GetObject("mAdvancedViewLink.Size")));
			this.mAdvancedViewLink.TabIndex = ((int)(resources.GetObject("mAdvancedViewLink.TabIndex")));
			this.mAdvancedViewLink.TabStop = true;
			this.mAdvancedViewLink.Text = resources.GetString("mAdvancedViewLink.Text");
			this.mAdvancedViewLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedViewLink.TextAlign")));
			this.mAdvancedViewLink.Visible = ((bool)(resources.GetObject("mAdvancedViewLink.Visible")));
			this.mAdvancedViewLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mAdvancedViewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mAdvancedViewLink_LinkClicked);
			// 
			// mAdvancedPanel
			// 
			this.mAdvancedPanel.AccessibleDescription = resources.GetString("mAdvancedPanel.AccessibleDescription");
			this.mAdvancedPanel.AccessibleName = resources.GetString("mAdvancedPanel.AccessibleName");
			this.mAdvancedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdvancedPanel.Anchor")));
			this.mAdvancedPanel.AutoScroll = ((bool)(resources.GetObject("mAdvancedPanel.AutoScroll")));
			this.mAdvancedPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mAdvancedPanel.AutoScrollMargin")));
			this.mAdvancedPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mAdvancedPanel.AutoScrollMinSize")));
			this.mAdvancedPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdvancedPanel.BackgroundImage")));
			this.mAdvancedPanel.Controls.Add(this.mDetailsPanel);
			this.mAdvancedPanel.Controls.Add(this.mSplitter);
			this.mAdvancedPanel.Controls.Add(this.mTreePanel);
			this.mAdvancedPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdvancedPanel.Dock")));
			this.mAdvancedPanel.Enabled = ((bool)(resources.GetObject("mAdvancedPanel.Enabled")));
			this.mAdvancedPanel.Font = ((System.Drawing.Font)(resources.GetObject("mAdvancedPanel.Font")));
			this.mAdvancedPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdvancedPanel.ImeMode")));
			this.mAdvancedPanel.Location = ((System.Drawing.Point)(resources.GetObject("mAdvancedPanel.Location")));
			this.mAdvancedPanel.Name = "mAdvancedPanel";
			this.mAdvancedPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdvancedPanel.RightToLeft")));
			this.mAdvancedPanel.Size = ((System.Drawing.Size)(resources.GetObject("mAdvancedPanel.Size")));
			this.mAdvancedPanel.TabIndex = ((int)(resources.GetObject("mAdvancedPanel.TabIndex")));
			this.mAdvancedPanel.Text = resources.GetString("mAdvancedPanel.Text");
			this.mAdvancedPanel.Visible = ((bool)(resources.GetObject("mAdvancedPanel.Visible")));
			// 
			// mDetailsPanel
			// 
			this.mDetailsPanel.AccessibleDescription = resources.GetString("mDetailsPanel.AccessibleDescription");
			this.mDetailsPanel.AccessibleName = resources.GetString("mDetailsPanel.AccessibleName");
			this.mDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetailsPanel.Anchor")));
			this.mDetailsPanel.AutoScroll = ((bool)(resources.GetObject("mDetailsPanel.AutoScroll")));
			this.mDetailsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.AutoScrollMargin")));
			this.mDetailsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.AutoScrollMinSize")));
			this.mDetailsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDetailsPanel.BackgroundImage")));
			this.mDetailsPanel.Controls.Add(this.mAdvancedEditLink);
			this.mDetailsPanel.Controls.Add(this.panelResourceDetails);
			this.mDetailsPanel.Controls.Add(this.staticDetails);
			this.mDetailsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetailsPanel.Dock")));
			this.mDetailsPanel.Enabled = ((bool)(resources.GetObject("mDetailsPanel.Enabled")));
			this.mDetailsPanel.Font = ((System.Drawing.Font)(resources.GetObject("mDetailsPanel.Font")));
			this.mDetailsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetailsPanel.ImeMode")));
			this.mDetailsPanel.Location = ((System.Drawing.Point)(resources.GetObject("mDetailsPanel.Location")));
			this.mDetailsPanel.Name = "mDetailsPanel";
			this.mDetailsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetailsPanel.RightToLeft")));
			this.mDetailsPanel.Size = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.Size")));
			this.mDetailsPanel.TabIndex = ((int)(resources.GetObject("mDetailsPanel.TabIndex")));
			this.mDetailsPanel.Text = resources.GetString("mDetailsPanel.Text");
			this.mDetailsPanel.Visible = ((bool)(resources.GetObject("mDetailsPanel.Visible")));
			// 
			// mAdvancedEditLink
			// 
			this.mAdvancedEditLink.AccessibleDescription = resources.GetString("mAdvancedEditLink.AccessibleDescription");
			this.mAdvancedEditLink.AccessibleName = resources.GetString("mAdvancedEditLink.AccessibleName");
			this.mAdvancedEditLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdvancedEditLink.Anchor")));
			this.mAdvancedEditLink.AutoSize = ((bool)(resources.GetObject("mAdvancedEditLink.AutoSize")));
			this.mAdvancedEditLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdvancedEditLink.Dock")));
			this.mAdvancedEditLink.Enabled = ((bool)(resources.GetObject("mAdvancedEditLink.Enabled")));
			this.mAdvancedEditLink.Font = ((System.Drawing.Font)(resources.GetObject("mAdvancedEditLink.Font")));
			this.mAdvancedEditLink.Image = ((System.Drawing.Image)(resources.GetObject("mAdvancedEditLink.Image")));
			this.mAdvancedEditLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedEditLink.ImageAlign")));
			this.mAdvancedEditLink.ImageIndex = ((int)(resources.GetObject("mAdvancedEditLink.ImageIndex")));
			this.mAdvancedEditLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdvancedEditLink.ImeMode")));
			this.mAdvancedEditLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mAdvancedEditLink.LinkArea")));
			this.mAdvancedEditLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mAdvancedEditLink.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mAdvancedEditLink.Location = ((System.Drawing.Point)(resources.GetObject("mAdvancedEditLink.Location")));
			this.mAdvancedEditLink.Name = "mAdvancedEditLink";
			this.mAdvancedEditLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdvancedEditLink.RightToLeft")));
			this.mAdvancedEditLink.Size = ((System.Drawing.Size)(resources.GetObject("mAdvancedEditLink.Size")));
			this.mAdvancedEditLink.TabIndex = ((int)(resources.GetObject("mAdvancedEditLink.TabIndex")));
			this.mAdvancedEditLink.TabStop = true;
			this.mAdvancedEditLink.Text = resources.GetString("mAdvancedEditLink.Text");
			this.mAdvancedEditLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedEditLink.TextAlign")));
			this.mAdvancedEditLink.Visible = ((bool)(resources.GetObject("mAdvancedEditLink.Visible")));
			this.mAdvancedEditLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			// 
			// panelResourceDetails
			// 
			this.panelResourceDetails.AccessibleDescription = resources.GetString("panelResourceDetails.AccessibleDescription");
			this.panelResourceDetails.AccessibleName = resources.GetString("panelResourceDetails.AccessibleName");
			this.panelResourceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelResourceDetails.Anchor")));
			this.panelResourceDetails.AutoScroll = ((bool)(resources.GetObject("panelResourceDetails.AutoScroll")));
			this.panelResourceDetails.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelResourceDetails.AutoScrollMargin")));
			this.panelResourceDetails.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelResourceDetails.AutoScrollMinSize")));
			this.panelResourceDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelResourceDetails.BackgroundImage")));
			this.panelResourceDetails.Controls.Add(this.labelCPUAllowMinToGrow);
			this.panelResourceDetails.Controls.Add(this.labelMemAllowToGrow);
			this.panelResourceDetails.Controls.Add(this.labelMemShares);
			this.panelResourceDetails.Controls.Add(this.labelMemMax);
			this.panelResourceDetails.Controls.Add(this.labelMemMin);
			this.panelResourceDetails.Controls.Add(this.staticMemAllowToGrow);
			this.panelResourceDetails.Controls.Add(this.staticMemShares);
			this.panelResourceDetails.Controls.Add(this.staticMemMax);
			this.panelResourceDetails.Controls.Add(this.staticMemMin);
			this.panelResourceDetails.Controls.Add(this.staticMemory);
			this.panelResourceDetails.Controls.Add(this.labelCPUShares);
			this.panelResourceDetails.Controls.Add(this.labelCPUMax);
			this.panelResourceDetails.Controls.Add(this.labelCPUMin);
			this.panelResourceDetails.Controls.Add(this.staticCPUAllowGrow);
			this.panelResourceDetails.Controls.Add(this.staticCPUShares);
			this.panelResourceDetails.Controls.Add(this.staticCPUMax);
			this.panelResourceDetails.Controls.Add(this.staticCPUMin);
			this.panelResourceDetails.Controls.Add(this.staticCPU);
			this.panelResourceDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelResourceDetails.Dock")));
			this.panelResourceDetails.Enabled = ((bool)(resources.GetObject("panelResourceDetails.Enabled")));
			this.panelResourceDetails.Font = ((System.Drawing.Font)(resources.GetObject("panelResourceDetails.Font")));
			this.panelResourceDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelResourceDetails.ImeMode")));
			this.panelResourceDetails.Location = ((System.Drawing.Point)(resources.GetObject("panelResourceDetails.Location")));
			this.panelResourceDetails.Name = "panelResourceDetails";
			this.panelResourceDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelResourceDetails.RightToLeft")));
			this.panelResourceDetails.Size = ((System.Drawing.Size)(resources.GetObject("panelResourceDetails.Size")));
			this.panelResourceDetails.TabIndex = ((int)(resources.GetObject("panelResourceDetails.TabIndex")));
			this.panelResourceDetails.Text = resources.GetString("panelResourceDetails.Text");
			this.panelResourceDetails.Visible = ((bool)(resources.GetObject("panelResourceDetails.Visible")));
			// 
			// labelCPUAllowMinToGrow
			// 
			this.labelCPUAllowMinToGrow.AccessibleDescription = resources.GetString("labelCPUAllowMinToGrow.AccessibleDescription");
			this.labelCPUAllowMinToGrow.AccessibleName = resources.GetString("labelCPUAllowMinToGrow.AccessibleName");
			this.labelCPUAllowMinToGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCPUAllowMinToGrow.Anchor")));
			this.labelCPUAllowMinToGrow.AutoSize = ((bool)(resources.GetObject("labelCPUAllowMinToGrow.AutoSize")));
			this.labelCPUAllowMinToGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCPUAllowMinToGrow.Dock")));
			this.labelCPUAllowMinToGrow.Enabled = ((bool)(resources.GetObject("labelCPUAllowMinToGrow.Enabled")));
			this.labelCPUAllowMinToGrow.Font = ((System.Drawing.Font)(resources.GetObject("labelCPUAllowMinToGrow.Font")));
			this.labelCPUAllowMinToGrow.Image = ((System.Drawing.Image)(resources.GetObject("labelCPUAllowMinToGrow.Image")));
			this.labelCPUAllowMinToGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUAllowMinToGrow.ImageAlign")));
			this.labelCPUAllowMinToGrow.ImageIndex = ((int)(resources.GetObject("labelCPUAllowMinToGrow.ImageIndex")));
			this.labelCPUAllowMinToGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCPUAllowMinToGrow.ImeMode")));
			this.labelCPUAllowMinToGrow.Location = ((System.Drawing.Point)(resources.GetObject("labelCPUAllowMinToGrow.Location")));
			this.labelCPUAllowMinToGrow.Name = "labelCPUAllowMinToGrow";
			this.labelCPUAllowMinToGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCPUAllowMinToGrow.RightToLeft")));
			this.labelCPUAllowMinToGrow.Size = ((System.Drawing.Size)(resources.GetObject("labelCPUAllowMinToGrow.Size")));
			this.labelCPUAllowMinToGrow.TabIndex = ((int)(resources.GetObject("labelCPUAllowMinToGrow.TabIndex")));
			this.labelCPUAllowMinToGrow.Text = resources.GetString("labelCPUAllowMinToGrow.Text");
			this.labelCPUAllowMinToGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUAllowMinToGrow.TextAlign")));
			this.labelCPUAllowMinToGrow.Visible = ((bool)(resources.GetObject("labelCPUAllowMinToGrow.Visible")));
			// 
			// labelMemAllowToGrow
			// 
			this.labelMemAllowToGrow.AccessibleDescription = resources.GetString("labelMemAllowToGrow.AccessibleDescription");
			this.labelMemAllowToGrow.AccessibleName = resources.GetString("labelMemAllowToGrow.AccessibleName");
			this.labelMemAllowToGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMemAllowToGrow.Anchor")));
			this.labelMemAllowToGrow.AutoSize = ((bool)(resources.GetObject("labelMemAllowToGrow.AutoSize")));
			this.labelMemAllowToGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMemAllowToGrow.Dock")));
			this.labelMemAllowToGrow.Enabled = ((bool)(resources.GetObject("labelMemAllowToGrow.Enabled")));
			this.labelMemAllowToGrow.Font = ((System.Drawing.Font)(resources.GetObject("labelMemAllowToGrow.Font")));
			this.labelMemAllowToGrow.Image = ((System.Drawing.Image)(resources.GetObject("labelMemAllowToGrow.Image")));
			this.labelMemAllowToGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemAllowToGrow.ImageAlign")));
			this.labelMemAllowToGrow.ImageIndex = ((int)(resources.GetObject("labelMemAllowToGrow.ImageIndex")));
			this.labelMemAllowToGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMemAllowToGrow.ImeMode")));
			this.labelMemAllowToGrow.Location = ((System.Drawing.Point)(resources.GetObject("labelMemAllowToGrow.Location")));
			this.labelMemAllowToGrow.Name = "labelMemAllowToGrow";
			this.labelMemAllowToGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMemAllowToGrow.RightToLeft")));
			this.labelMemAllowToGrow.Size = ((System.Drawing.Size)(resources.GetObject("labelMemAllowToGrow.Size")));
			this.labelMemAllowToGrow.TabIndex = ((int)(resources.GetObject("labelMemAllowToGrow.TabIndex")));
			this.labelMemAllowToGrow.Text = resources.GetString("labelMemAllowToGrow.Text");
			this.labelMemAllowToGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemAllowToGrow.TextAlign")));
			this.labelMemAllowToGrow.Visible = ((bool)(resources.GetObject("labelMemAllowToGrow.Visible")));
			// 
			// labelMemShares
			// 
			this.labelMemShares.AccessibleDescription = resources.GetString("labelMemShares.AccessibleDescription");
			this.labelMemShares.AccessibleName = resources.GetString("labelMemShares.AccessibleName");
			this.labelMemShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMemShares.Anchor")));
			this.labelMemShares.AutoSize = ((bool)(resources.GetObject("labelMemShares.AutoSize")));
			this.labelMemShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMemShares.Dock")));
			this.labelMemShares.Enabled = ((bool)(resources.GetObject("labelMemShares.Enabled")));
			this.labelMemShares.Font = ((System.Drawing.Font)(resources.GetObject("labelMemShares.Font")));
			this.labelMemShares.Image = ((System.Drawing.Image)(resources.GetObject("labelMemShares.Image")));
			this.labelMemShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemShares.ImageAlign")));
			this.labelMemShares.ImageIndex = ((int)(resources.GetObject("labelMemShares.ImageIndex")));
			this.labelMemShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMemShares.ImeMode")));
			this.labelMemShares.Location = ((System.Drawing.Point)(resources.GetObject("labelMemShares.Location")));
			this.labelMemShares.Name = "labelMemShares";
			this.labelMemShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMemShares.RightToLeft")));
			this.labelMemShares.Size = ((System.Drawing.Size)(resources.GetObject("labelMemShares.Size")));
			this.labelMemShares.TabIndex = ((int)(resources.GetObject("labelMemShares.TabIndex")));
			this.labelMemShares.Text = resources.GetString("labelMemShares.Text");
			this.labelMemShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemShares.TextAlign")));
			this.labelMemShares.Visible = ((bool)(resources.GetObject("labelMemShares.Visible")));
			// 
			// labelMemMax
			// 
			this.labelMemMax.AccessibleDescription = resources.GetString("labelMemMax.AccessibleDescription");
			this.labelMemMax.AccessibleName = resources.GetString("labelMemMax.AccessibleName");
			this.labelMemMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMemMax.Anchor")));
			this.labelMemMax.AutoSize = ((bool)(resources.GetObject("labelMemMax.AutoSize")));
			this.labelMemMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMemMax.Dock")));
			this.labelMemMax.Enabled = ((bool)(resources.GetObject("labelMemMax.Enabled")));
			this.labelMemMax.Font = ((System.Drawing.Font)(resources.GetObject("labelMemMax.Font")));
			this.labelMemMax.Image = ((System.Drawing.Image)(resources.GetObject("labelMemMax.Image")));
			this.labelMemMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemMax.ImageAlign")));
			this.labelMemMax.ImageIndex = ((int)(resources.GetObject("labelMemMax.ImageIndex")));
			this.labelMemMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMemMax.ImeMode")));
			this.labelMemMax.Location = ((System.Drawing.Point)(resources.GetObject("labelMemMax.Location")));
			this.labelMemMax.Name = "labelMemMax";
			this.labelMemMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMemMax.RightToLeft")));
			this.labelMemMax.Size = ((System.Drawing.Size)(resources.GetObject("labelMemMax.Size")));
			this.labelMemMax.TabIndex = ((int)(resources.GetObject("labelMemMax.TabIndex")));
			this.labelMemMax.Text = resources.GetString("labelMemMax.Text");
			this.labelMemMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemMax.TextAlign")));
			this.labelMemMax.Visible = ((bool)(resources.GetObject("labelMemMax.Visible")));
			// 
			// labelMemMin
			// 
			this.labelMemMin.AccessibleDescription = resources.GetString("labelMemMin.AccessibleDescription");
			this.labelMemMin.AccessibleName = resources.GetString("labelMemMin.AccessibleName");
			this.labelMemMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMemMin.Anchor")));
			this.labelMemMin.AutoSize = ((bool)(resources.GetObject("labelMemMin.AutoSize")));
			this.labelMemMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMemMin.Dock")));
			this.labelMemMin.Enabled = ((bool)(resources.GetObject("labelMemMin.Enabled")));
			this.labelMemMin.Font = ((System.Drawing.Font)(resources.GetObject("labelMemMin.Font")));
			this.labelMemMin.Image = ((System.Drawing.Image)(resources.GetObject("labelMemMin.Image")));
			this.labelMemMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemMin.ImageAlign")));
			this.labelMemMin.ImageIndex = ((int)(resources.GetObject("labelMemMin.ImageIndex")));
			this.labelMemMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMemMin.ImeMode")));
			this.labelMemMin.Location = ((System.Drawing.Point)(resources.GetObject("labelMemMin.Location")));
			this.labelMemMin.Name = "labelMemMin";
			this.labelMemMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMemMin.RightToLeft")));
			this.labelMemMin.Size = ((System.Drawing.Size)(resources.GetObject("labelMemMin.Size")));
			this.labelMemMin.TabIndex = ((int)(resources.GetObject("labelMemMin.TabIndex")));
			this.labelMemMin.Text = resources.GetString("labelMemMin.Text");
			this.labelMemMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMemMin.TextAlign")));
			this.labelMemMin.Visible = ((bool)(resources.GetObject("labelMemMin.Visible")));
			// 
			// staticMemAllowToGrow
			// 
			this.staticMemAllowToGrow.AccessibleDescription = resources.GetString("staticMemAllowToGrow.AccessibleDescription");
			this.staticMemAllowToGrow.AccessibleName = resources.GetString("staticMemAllowToGrow.AccessibleName");
			this.staticMemAllowToGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemAllowToGrow.Anchor")));
			this.staticMemAllowToGrow.AutoSize = ((bool)(resources.GetObject("staticMemAllowToGrow.AutoSize")));
			this.staticMemAllowToGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemAllowToGrow.Dock")));
			this.staticMemAllowToGrow.Enabled = ((bool)(resources.GetObject("staticMemAllowToGrow.Enabled")));
			this.staticMemAllowToGrow.Font = ((System.Drawing.Font)(resources.GetObject("staticMemAllowToGrow.Font")));
			this.staticMemAllowToGrow.Image = ((System.Drawing.Image)(resources.GetObject("staticMemAllowToGrow.Image")));
			this.staticMemAllowToGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemAllowToGrow.ImageAlign")));
			this.staticMemAllowToGrow.ImageIndex = ((int)(resources.GetObject("staticMemAllowToGrow.ImageIndex")));
			this.staticMemAllowToGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemAllowToGrow.ImeMode")));
			this.staticMemAllowToGrow.Location = ((System.Drawing.Point)(resources.GetObject("staticMemAllowToGrow.Location")));
			this.staticMemAllowToGrow.Name = "staticMemAllowToGrow";
			this.staticMemAllowToGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemAllowToGrow.RightToLeft")));
			this.staticMemAllowToGrow.Size = ((System.Drawing.Size)(resources.GetObject("staticMemAllowToGrow.Size")));
			this.staticMemAllowToGrow.TabIndex = ((int)(resources.GetObject("staticMemAllowToGrow.TabIndex")));
			this.staticMemAllowToGrow.Text = resources.GetString("staticMemAllowToGrow.Text");
			this.staticMemAllowToGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemAllowToGrow.TextAlign")));
			this.staticMemAllowToGrow.Visible = ((bool)(resources.GetObject("staticMemAllowToGrow.Visible")));
			// 
			// staticMemShares
			// 
			this.staticMemShares.AccessibleDescription = resources.GetString("staticMemShares.AccessibleDescription");
			this.staticMemShares.AccessibleName = resources.GetString("staticMemShares.AccessibleName");
			this.staticMemShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemShares.Anchor")));
			this.staticMemShares.AutoSize = ((bool)(resources.GetObject("staticMemShares.AutoSize")));
			this.staticMemShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemShares.Dock")));
			this.staticMemShares.Enabled = ((bool)(resources.GetObject("staticMemShares.Enabled")));
			this.staticMemShares.Font = ((System.Drawing.Font)(resources.GetObject("staticMemShares.Font")));
			this.staticMemShares.Image = ((System.Drawing.Image)(resources.GetObject("staticMemShares.Image")));
			this.staticMemShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemShares.ImageAlign")));
			this.staticMemShares.ImageIndex = ((int)(resources.GetObject("staticMemShares.ImageIndex")));
			this.staticMemShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemShares.ImeMode")));
			this.staticMemShares.Location = ((System.Drawing.Point)(resources.GetObject("staticMemShares.Location")));
			this.staticMemShares.Name = "staticMemShares";
			this.staticMemShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemShares.RightToLeft")));
			this.staticMemShares.Size = ((System.Drawing.Size)(resources.GetObject("staticMemShares.Size")));
			this.staticMemShares.TabIndex = ((int)(resources.GetObject("staticMemShares.TabIndex")));
			this.staticMemShares.Text = resources.GetString("staticMemShares.Text");
			this.staticMemShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemShares.TextAlign")));
			this.staticMemShares.Visible = ((bool)(resources.GetObject("staticMemShares.Visible")));
			// 
			// staticMemMax
			// 
			this.staticMemMax.AccessibleDescription = resources.GetString("staticMemMax.AccessibleDescription");
			this.staticMemMax.AccessibleName = resources.GetString("staticMemMax.AccessibleName");
			this.staticMemMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemMax.Anchor")));
			this.staticMemMax.AutoSize = ((bool)(resources.GetObject("staticMemMax.AutoSize")));
			this.staticMemMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemMax.Dock")));
			this.staticMemMax.Enabled = ((bool)(resources.GetObject("staticMemMax.Enabled")));
			this.staticMemMax.Font = ((System.Drawing.Font)(resources.GetObject("staticMemMax.Font")));
			this.staticMemMax.Image = ((System.Drawing.Image)(resources.GetObject("staticMemMax.Image")));
			this.staticMemMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemMax.ImageAlign")));
			this.staticMemMax.ImageIndex = ((int)(resources.GetObject("staticMemMax.ImageIndex")));
			this.staticMemMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemMax.ImeMode")));
			this.staticMemMax.Location = ((System.Drawing.Point)(resources.GetObject("staticMemMax.Location")));
			this.staticMemMax.Name = "staticMemMax";
			this.staticMemMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemMax.RightToLeft")));
			this.staticMemMax.Size = ((System.Drawing.Size)(resources.GetObject("staticMemMax.Size")));
			this.staticMemMax.TabIndex = ((int)(resources.GetObject("staticMemMax.TabIndex")));
			this.staticMemMax.Text = resources.GetString("staticMemMax.Text");
			this.staticMemMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemMax.TextAlign")));
			this.staticMemMax.Visible = ((bool)(resources.GetObject("staticMemMax.Visible")));
			// 
			// staticMemMin
			// 
			this.staticMemMin.AccessibleDescription = resources.GetString("staticMemMin.AccessibleDescription");
			this.staticMemMin.AccessibleName = resources.GetString("staticMemMin.AccessibleName");
			this.staticMemMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemMin.Anchor")));
			this.staticMemMin.AutoSize = ((bool)(resources.GetObject("staticMemMin.AutoSize")));
			this.staticMemMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemMin.Dock")));
			this.staticMemMin.Enabled = ((bool)(resources.GetObject("staticMemMin.Enabled")));
			this.staticMemMin.Font = ((System.Drawing.Font)(resources.GetObject("staticMemMin.Font")));
			this.staticMemMin.Image = ((System.Drawing.Image)(resources.GetObject("staticMemMin.Image")));
			this.staticMemMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemMin.ImageAlign")));
			this.staticMemMin.ImageIndex = ((int)(resources.GetObject("staticMemMin.ImageIndex")));
			this.staticMemMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemMin.ImeMode")));
			this.staticMemMin.Location = ((System.Drawing.Point)(resources.GetObject("staticMemMin.Location")));
			this.staticMemMin.Name = "staticMemMin";
			this.staticMemMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemMin.RightToLeft")));
			this.staticMemMin.Size = ((System.Drawing.Size)(resources.GetObject("staticMemMin.Size")));
			this.staticMemMin.TabIndex = ((int)(resources.GetObject("staticMemMin.TabIndex")));
			this.staticMemMin.Text = resources.GetString("staticMemMin.Text");
			this.staticMemMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemMin.TextAlign")));
			this.staticMemMin.Visible = ((bool)(resources.GetObject("staticMemMin.Visible")));
			// 
			// staticMemory
			// 
			this.staticMemory.AccessibleDescription = resources.GetString("staticMemory.AccessibleDescription");
			this.staticMemory.AccessibleName = resources.GetString("staticMemory.AccessibleName");
			this.staticMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemory.Anchor")));
			this.staticMemory.AutoSize = ((bool)(resources.GetObject("staticMemory.AutoSize")));
			this.staticMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemory.Dock")));
			this.staticMemory.Enabled = ((bool)(resources.GetObject("staticMemory.Enabled")));
			this.staticMemory.Font = ((System.Drawing.Font)(resources.GetObject("staticMemory.Font")));
			this.staticMemory.Image = ((System.Drawing.Image)(resources.GetObject("staticMemory.Image")));
			this.staticMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.ImageAlign")));
			this.staticMemory.ImageIndex = ((int)(resources.GetObject("staticMemory.ImageIndex")));
			this.staticMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemory.ImeMode")));
			this.staticMemory.Location = ((System.Drawing.Point)(resources.GetObject("staticMemory.Location")));
			this.staticMemory.Name = "staticMemory";
			this.staticMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemory.RightToLeft")));
			this.staticMemory.Size = ((System.Drawing.Size)(resources.GetObject("staticMemory.Size")));
			this.staticMemory.TabIndex = ((int)(resources.GetObject("staticMemory.TabIndex")));
			this.staticMemory.Text = resources.GetString("staticMemory.Text");
			this.staticMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemory.TextAlign")));
			this.staticMemory.Visible = ((bool)(resources.GetObject("staticMemory.Visible")));
			// 
			// labelCPUShares
			// 
			this.labelCPUShares.AccessibleDescription = resources.GetString("labelCPUShares.AccessibleDescription");
			this.labelCPUShares.AccessibleName = resources.GetString("labelCPUShares.AccessibleName");
			this.labelCPUShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCPUShares.Anchor")));
			this.labelCPUShares.AutoSize = ((bool)(resources.GetObject("labelCPUShares.AutoSize")));
			this.labelCPUShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCPUShares.Dock")));
			this.labelCPUShares.Enabled = ((bool)(resources.GetObject("labelCPUShares.Enabled")));
			this.labelCPUShares.Font = ((System.Drawing.Font)(resources.GetObject("labelCPUShares.Font")));
			this.labelCPUShares.Image = ((System.Drawing.Image)(resources.GetObject("labelCPUShares.Image")));
			this.labelCPUShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUShares.ImageAlign")));
			this.labelCPUShares.ImageIndex = ((int)(resources.GetObject("labelCPUShares.ImageIndex")));
			this.labelCPUShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCPUShares.ImeMode")));
			this.labelCPUShares.Location = ((System.Drawing.Point)(resources.GetObject("labelCPUShares.Location")));
			this.labelCPUShares.Name = "labelCPUShares";
			this.labelCPUShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCPUShares.RightToLeft")));
			this.labelCPUShares.Size = ((System.Drawing.Size)(resources.GetObject("labelCPUShares.Size")));
			this.labelCPUShares.TabIndex = ((int)(resources.GetObject("labelCPUShares.TabIndex")));
			this.labelCPUShares.Text = resources.GetString("labelCPUShares.Text");
			this.labelCPUShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUShares.TextAlign")));
			this.labelCPUShares.Visible = ((bool)(resources.GetObject("labelCPUShares.Visible")));
			// 
			// labelCPUMax
			// 
			this.labelCPUMax.AccessibleDescription = resources.GetString("labelCPUMax.AccessibleDescription");
			this.labelCPUMax.AccessibleName = resources.GetString("labelCPUMax.AccessibleName");
			this.labelCPUMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCPUMax.Anchor")));
			this.labelCPUMax.AutoSize = ((bool)(resources.GetObject("labelCPUMax.AutoSize")));
			this.labelCPUMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCPUMax.Dock")));
			this.labelCPUMax.Enabled = ((bool)(resources.GetObject("labelCPUMax.Enabled")));
			this.labelCPUMax.Font = ((System.Drawing.Font)(resources.GetObject("labelCPUMax.Font")));
			this.labelCPUMax.Image = ((System.Drawing.Image)(resources.GetObject("labelCPUMax.Image")));
			this.labelCPUMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUMax.ImageAlign")));
			this.labelCPUMax.ImageIndex = ((int)(resources.GetObject("labelCPUMax.ImageIndex")));
			this.labelCPUMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCPUMax.ImeMode")));
			this.labelCPUMax.Location = ((System.Drawing.Point)(resources.GetObject("labelCPUMax.Location")));
			this.labelCPUMax.Name = "labelCPUMax";
			this.labelCPUMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCPUMax.RightToLeft")));
			this.labelCPUMax.Size = ((System.Drawing.Size)(resources.GetObject("labelCPUMax.Size")));
			this.labelCPUMax.TabIndex = ((int)(resources.GetObject("labelCPUMax.TabIndex")));
			this.labelCPUMax.Text = resources.GetString("labelCPUMax.Text");
			this.labelCPUMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUMax.TextAlign")));
			this.labelCPUMax.Visible = ((bool)(resources.GetObject("labelCPUMax.Visible")));
			// 
			// labelCPUMin
			// 
			this.labelCPUMin.AccessibleDescription = resources.GetString("labelCPUMin.AccessibleDescription");
			this.labelCPUMin.AccessibleName = resources.GetString("labelCPUMin.AccessibleName");
			this.labelCPUMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCPUMin.Anchor")));
			this.labelCPUMin.AutoSize = ((bool)(resources.GetObject("labelCPUMin.AutoSize")));
			this.labelCPUMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCPUMin.Dock")));
			this.labelCPUMin.Enabled = ((bool)(resources.GetObject("labelCPUMin.Enabled")));
			this.labelCPUMin.Font = ((System.Drawing.Font)(resources.GetObject("labelCPUMin.Font")));
			this.labelCPUMin.Image = ((System.Drawing.Image)(resources.GetObject("labelCPUMin.Image")));
			this.labelCPUMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUMin.ImageAlign")));
			this.labelCPUMin.ImageIndex = ((int)(resources.GetObject("labelCPUMin.ImageIndex")));
			this.labelCPUMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCPUMin.ImeMode")));
			this.labelCPUMin.Location = ((System.Drawing.Point)(resources.GetObject("labelCPUMin.Location")));
			this.labelCPUMin.Name = "labelCPUMin";
			this.labelCPUMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCPUMin.RightToLeft")));
			this.labelCPUMin.Size = ((System.Drawing.Size)(resources.GetObject("labelCPUMin.Size")));
			this.labelCPUMin.TabIndex = ((int)(resources.GetObject("labelCPUMin.TabIndex")));
			this.labelCPUMin.Text = resources.GetString("labelCPUMin.Text");
			this.labelCPUMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCPUMin.TextAlign")));
			this.labelCPUMin.Visible = ((bool)(resources.GetObject("labelCPUMin.Visible")));
			// 
			// staticCPUAllowGrow
			// 
			this.staticCPUAllowGrow.AccessibleDescription = resources.GetString("staticCPUAllowGrow.AccessibleDescription");
			this.staticCPUAllowGrow.AccessibleName = resources.GetString("staticCPUAllowGrow.AccessibleName");
			this.staticCPUAllowGrow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPUAllowGrow.Anchor")));
			this.staticCPUAllowGrow.AutoSize = ((bool)(resources.GetObject("staticCPUAllowGrow.AutoSize")));
			this.staticCPUAllowGrow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPUAllowGrow.Dock")));
			this.staticCPUAllowGrow.Enabled = ((bool)(resources.GetObject("staticCPUAllowGrow.Enabled")));
			this.staticCPUAllowGrow.Font = ((System.Drawing.Font)(resources.GetObject("staticCPUAllowGrow.Font")));
			this.staticCPUAllowGrow.Image = ((System.Drawing.Image)(resources.GetObject("staticCPUAllowGrow.Image")));
			this.staticCPUAllowGrow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUAllowGrow.ImageAlign")));
			this.staticCPUAllowGrow.ImageIndex = ((int)(resources.GetObject("staticCPUAllowGrow.ImageIndex")));
			this.staticCPUAllowGrow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPUAllowGrow.ImeMode")));
			this.staticCPUAllowGrow.Location = ((System.Drawing.Point)(resources.GetObject("staticCPUAllowGrow.Location")));
			this.staticCPUAllowGrow.Name = "staticCPUAllowGrow";
			this.staticCPUAllowGrow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPUAllowGrow.RightToLeft")));
			this.staticCPUAllowGrow.Size = ((System.Drawing.Size)(resources.GetObject("staticCPUAllowGrow.Size")));
			this.staticCPUAllowGrow.TabIndex = ((int)(resources.GetObject("staticCPUAllowGrow.TabIndex")));
			this.staticCPUAllowGrow.Text = resources.GetString("staticCPUAllowGrow.Text");
			this.staticCPUAllowGrow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUAllowGrow.TextAlign")));
			this.staticCPUAllowGrow.Visible = ((bool)(resources.GetObject("staticCPUAllowGrow.Visible")));
			// 
			// staticCPUShares
			// 
			this.staticCPUShares.AccessibleDescription = resources.GetString("staticCPUShares.AccessibleDescription");
			this.staticCPUShares.AccessibleName = resources.GetString("staticCPUShares.AccessibleName");
			this.staticCPUShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPUShares.Anchor")));
			this.staticCPUShares.AutoSize = ((bool)(resources.GetObject("staticCPUShares.AutoSize")));
			this.staticCPUShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPUShares.Dock")));
			this.staticCPUShares.Enabled = ((bool)(resources.GetObject("staticCPUShares.Enabled")));
			this.staticCPUShares.Font = ((System.Drawing.Font)(resources.GetObject("staticCPUShares.Font")));
			this.staticCPUShares.Image = ((System.Drawing.Image)(resources.GetObject("staticCPUShares.Image")));
			this.staticCPUShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUShares.ImageAlign")));
			this.staticCPUShares.ImageIndex = ((int)(resources.GetObject("staticCPUShares.ImageIndex")));
			this.staticCPUShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPUShares.ImeMode")));
			this.staticCPUShares.Location = ((System.Drawing.Point)(resources.GetObject("staticCPUShares.Location")));
			this.staticCPUShares.Name = "staticCPUShares";
			this.staticCPUShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPUShares.RightToLeft")));
			this.staticCPUShares.Size = ((System.Drawing.Size)(resources.GetObject("staticCPUShares.Size")));
			this.staticCPUShares.TabIndex = ((int)(resources.GetObject("staticCPUShares.TabIndex")));
			this.staticCPUShares.Text = resources.GetString("staticCPUShares.Text");
			this.staticCPUShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUShares.TextAlign")));
			this.staticCPUShares.Visible = ((bool)(resources.GetObject("staticCPUShares.Visible")));
			// 
			// staticCPUMax
			// 
			this.staticCPUMax.AccessibleDescription = resources.GetString("staticCPUMax.AccessibleDescription");
			this.staticCPUMax.AccessibleName = resources.GetString("staticCPUMax.AccessibleName");
			this.staticCPUMax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPUMax.Anchor")));
			this.staticCPUMax.AutoSize = ((bool)(resources.GetObject("staticCPUMax.AutoSize")));
			this.staticCPUMax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPUMax.Dock")));
			this.staticCPUMax.Enabled = ((bool)(resources.GetObject("staticCPUMax.Enabled")));
			this.staticCPUMax.Font = ((System.Drawing.Font)(resources.GetObject("staticCPUMax.Font")));
			this.staticCPUMax.Image = ((System.Drawing.Image)(resources.GetObject("staticCPUMax.Image")));
			this.staticCPUMax.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUMax.ImageAlign")));
			this.staticCPUMax.ImageIndex = ((int)(resources.GetObject("staticCPUMax.ImageIndex")));
			this.staticCPUMax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPUMax.ImeMode")));
			this.staticCPUMax.Location = ((System.Drawing.Point)(resources.GetObject("staticCPUMax.Location")));
			this.staticCPUMax.Name = "staticCPUMax";
			this.staticCPUMax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPUMax.RightToLeft")));
			this.staticCPUMax.Size = ((System.Drawing.Size)(resources.GetObject("staticCPUMax.Size")));
			this.staticCPUMax.TabIndex = ((int)(resources.GetObject("staticCPUMax.TabIndex")));
			this.staticCPUMax.Text = resources.GetString("staticCPUMax.Text");
			this.staticCPUMax.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUMax.TextAlign")));
			this.staticCPUMax.Visible = ((bool)(resources.GetObject("staticCPUMax.Visible")));
			// 
			// staticCPUMin
			// 
			this.staticCPUMin.AccessibleDescription = resources.GetString("staticCPUMin.AccessibleDescription");
			this.staticCPUMin.AccessibleName = resources.GetString("staticCPUMin.AccessibleName");
			this.staticCPUMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPUMin.Anchor")));
			this.staticCPUMin.AutoSize = ((bool)(resources.GetObject("staticCPUMin.AutoSize")));
			this.staticCPUMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPUMin.Dock")));
			this.staticCPUMin.Enabled = ((bool)(resources.GetObject("staticCPUMin.Enabled")));
			this.staticCPUMin.Font = ((System.Drawing.Font)(resources.GetObject("staticCPUMin.Font")));
			this.staticCPUMin.Image = ((System.Drawing.Image)(resources.GetObject("staticCPUMin.Image")));
			this.staticCPUMin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUMin.ImageAlign")));
			this.staticCPUMin.ImageIndex = ((int)(resources.GetObject("staticCPUMin.ImageIndex")));
			this.staticCPUMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPUMin.ImeMode")));
			this.staticCPUMin.Location = ((System.Drawing.Point)(resources.GetObject("staticCPUMin.Location")));
			this.staticCPUMin.Name = "staticCPUMin";
			this.staticCPUMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPUMin.RightToLeft")));
			this.staticCPUMin.Size = ((System.Drawing.Size)(resources.GetObject("staticCPUMin.Size")));
			this.staticCPUMin.TabIndex = ((int)(resources.GetObject("staticCPUMin.TabIndex")));
			this.staticCPUMin.Text = resources.GetString("staticCPUMin.Text");
			this.staticCPUMin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUMin.TextAlign")));
			this.staticCPUMin.Visible = ((bool)(resources.GetObject("staticCPUMin.Visible")));
			// 
			// staticCPU
			// 
			this.staticCPU.AccessibleDescription = resources.GetString("staticCPU.AccessibleDescription");
			this.staticCPU.AccessibleName = resources.GetString("staticCPU.AccessibleName");
			this.staticCPU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPU.Anchor")));
			this.staticCPU.AutoSize = ((bool)(resources.GetObject("staticCPU.AutoSize")));
			this.staticCPU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPU.Dock")));
			this.staticCPU.Enabled = ((bool)(resources.GetObject("staticCPU.Enabled")));
			this.staticCPU.Font = ((System.Drawing.Font)(resources.GetObject("staticCPU.Font")));
			this.staticCPU.Image = ((System.Drawing.Image)(resources.GetObject("staticCPU.Image")));
			this.staticCPU.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPU.ImageAlign")));
			this.staticCPU.ImageIndex = ((int)(resources.GetObject("staticCPU.ImageIndex")));
			this.staticCPU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPU.ImeMode")));
			this.staticCPU.Location = ((System.Drawing.Point)(resources.GetObject("staticCPU.Location")));
			this.staticCPU.Name = "staticCPU";
			this.staticCPU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPU.RightToLeft")));
			this.staticCPU.Size = ((System.Drawing.Size)(resources.GetObject("staticCPU.Size")));
			this.staticCPU.TabIndex = ((int)(resources.GetObject("staticCPU.TabIndex")));
			this.staticCPU.Text = resources.GetString("staticCPU.Text");
			this.staticCPU.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPU.TextAlign")));
			this.staticCPU.Visible = ((bool)(resources.GetObject("staticCPU.Visible")));
			// 
			// staticDetails
			// 
			this.staticDetails.AccessibleDescription = resources.GetString("staticDetails.AccessibleDescription");
			this.staticDetails.AccessibleName = resources.GetString("staticDetails.AccessibleName");
			this.staticDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDetails.Anchor")));
			this.staticDetails.AutoScroll = ((bool)(resources.GetObject("staticDetails.AutoScroll")));
			this.staticDetails.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticDetails.AutoScrollMargin")));
			this.staticDetails.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticDetails.AutoScrollMinSize")));
			this.staticDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticDetails.BackgroundImage")));
			this.staticDetails.BorderStyle = HeaderLabel.Style.DottedLine;
			this.staticDetails.Caption = "Details";
			this.staticDetails.Closed = false;
			this.staticDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDetails.Dock")));
			this.staticDetails.Enabled = ((bool)(resources.GetObject("staticDetails.Enabled")));
			this.staticDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticDetails.Font")));
			this.staticDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDetails.ImeMode")));
			this.staticDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticDetails.Location")));
			this.staticDetails.Name = "staticDetails";
			this.staticDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDetails.RightToLeft")));
			this.staticDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticDetails.Size")));
			this.staticDetails.TabIndex = ((int)(resources.GetObject("staticDetails.TabIndex")));
			this.staticDetails.Visible = ((bool)(resources.GetObject("staticDetails.Visible")));
			// 
			// mSplitter
			// 
			this.mSplitter.AccessibleDescription = resources.GetString("mSplitter.AccessibleDescription");
			this.mSplitter.AccessibleName = resources.GetString("mSplitter.AccessibleName");
			this.mSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSplitter.Anchor")));
			this.mSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSplitter.BackgroundImage")));
			this.mSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSplitter.Dock")));
			this.mSplitter.Enabled = ((bool)(resources.GetObject("mSplitter.Enabled")));
			this.mSplitter.Font = ((System.Drawing.Font)(resources.GetObject("mSplitter.Font")));
			this.mSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSplitter.ImeMode")));
			this.mSplitter.Location = ((System.Drawing.Point)(resources.GetObject("mSplitter.Location")));
			this.mSplitter.MinExtra = ((int)(resources.GetObject("mSplitter.MinExtra")));
			this.mSplitter.MinSize = ((int)(resources.GetObject("mSplitter.MinSize")));
			this.mSplitter.Name = "mSplitter";
			this.mSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSplitter.RightToLeft")));
			this.mSplitter.Size = ((System.Drawing.Size)(resources.GetObject("mSplitter.Size")));
			this.mSplitter.TabIndex = ((int)(resources.GetObject("mSplitter.TabIndex")));
			this.mSplitter.TabStop = false;
			this.mSplitter.Visible = ((bool)(resources.GetObject("mSplitter.Visible")));
			// 
			// mTreePanel
			// 
			this.mTreePanel.AccessibleDescription = resources.GetString("mTreePanel.AccessibleDescription");
			this.mTreePanel.AccessibleName = resources.GetString("mTreePanel.AccessibleName");
			this.mTreePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreePanel.Anchor")));
			this.mTreePanel.AutoScroll = ((bool)(resources.GetObject("mTreePanel.AutoScroll")));
			this.mTreePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTreePanel.AutoScrollMargin")));
			this.mTreePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTreePanel.AutoScrollMinSize")));
			this.mTreePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreePanel.BackgroundImage")));
			this.mTreePanel.Controls.Add(this.mTreeResourcePools);
			this.mTreePanel.Controls.Add(this.staticResPoolHeader);
			this.mTreePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreePanel.Dock")));
			this.mTreePanel.Enabled = ((bool)(resources.GetObject("mTreePanel.Enabled")));
			this.mTreePanel.Font = ((System.Drawing.Font)(resources.GetObject("mTreePanel.Font")));
			this.mTreePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreePanel.ImeMode")));
			this.mTreePanel.Location = ((System.Drawing.Point)(resources.GetObject("mTreePanel.Location")));
			this.mTreePanel.Name = "mTreePanel";
			this.mTreePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreePanel.RightToLeft")));
			this.mTreePanel.Size = ((System.Drawing.Size)(resources.GetObject("mTreePanel.Size")));
			this.mTreePanel.TabIndex = ((int)(resources.GetObject("mTreePanel.TabIndex")));
			this.mTreePanel.Text = resources.GetString("mTreePanel.Text");
			this.mTreePanel.Visible = ((bool)(resources.GetObject("mTreePanel.Visible")));
			// 
			// mTreeResourcePools
			// 
			this.mTreeResourcePools.AccessibleDescription = resources.GetString("mTreeResourcePools.AccessibleDescription");
			this.mTreeResourcePools.AccessibleName = resources.GetString("mTreeResourcePools.AccessibleName");
			this.mTreeResourcePools.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreeResourcePools.Anchor")));
			this.mTreeResourcePools.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreeResourcePools.BackgroundImage")));
			this.mTreeResourcePools.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreeResourcePools.Dock")));
			this.mTreeResourcePools.Enabled = ((bool)(resources.GetObject("mTreeResourcePools.Enabled")));
			this.mTreeResourcePools.Font = ((System.Drawing.Font)(resources.GetObject("mTreeResourcePools.Font")));
			this.mTreeResourcePools.HideSelection = false;
			this.mTreeResourcePools.ImageIndex = ((int)(resources.GetObject("mTreeResourcePools.ImageIndex")));
			this.mTreeResourcePools.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreeResourcePools.ImeMode")));
			this.mTreeResourcePools.Indent = ((int)(resources.GetObject("mTreeResourcePools.Indent")));
			this.mTreeResourcePools.ItemHeight = ((int)(resources.GetObject("mTreeResourcePools.ItemHeight")));
			this.mTreeResourcePools.Location = ((System.Drawing.Point)(resources.GetObject("mTreeResourcePools.Location")));
			this.mTreeResourcePools.Name = "mTreeResourcePools";
			this.mTreeResourcePools.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreeResourcePools.RightToLeft")));
			this.mTreeResourcePools.SelectedImageIndex = ((int)(resources.GetObject("mTreeResourcePools.SelectedImageIndex")));
			this.mTreeResourcePools.Size = ((System.Drawing.Size)(resources.GetObject("mTreeResourcePools.Size")));
			this.mTreeResourcePools.TabIndex = ((int)(resources.GetObject("mTreeResourcePools.TabIndex")));
			this.mTreeResourcePools.Text = resources.GetString("mTreeResourcePools.Text");
			this.mTreeResourcePools.Visible = ((bool)(resources.GetObject("mTreeResourcePools.Visible")));
			// 
			// staticResPoolHeader
			// 
			this.staticResPoolHeader.AccessibleDescription = resources.GetString("staticResPoolHeader.AccessibleDescription");
			this.staticResPoolHeader.AccessibleName = resources.GetString("staticResPoolHeader.AccessibleName");
			this.staticResPoolHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticResPoolHeader.Anchor")));
			this.staticResPoolHeader.AutoSize = ((bool)(resources.GetObject("staticResPoolHeader.AutoSize")));
			this.staticResPoolHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticResPoolHeader.Dock")));
			this.staticResPoolHeader.Enabled = ((bool)(resources.GetObject("staticResPoolHeader.Enabled")));
			this.staticResPoolHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticResPoolHeader.Font")));
			this.staticResPoolHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticResPoolHeader.Image")));
			this.staticResPoolHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticResPoolHeader.ImageAlign")));
			this.staticResPoolHeader.ImageIndex = ((int)(resources.GetObject("staticResPoolHeader.ImageIndex")));
			this.staticResPoolHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticResPoolHeader.ImeMode")));
			this.staticResPoolHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticResPoolHeader.Location")));
			this.staticResPoolHeader.Name = "staticResPoolHeader";
			this.staticResPoolHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticResPoolHeader.RightToLeft")));
			this.staticResPoolHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticResPoolHeader.Size")));
			this.staticResPoolHeader.TabIndex = ((int)(resources.GetObject("staticResPoolHeader.TabIndex")));
			this.staticResPoolHeader.Text = resources.GetString("staticResPoolHeader.Text");
			this.staticResPoolHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticResPoolHeader.TextAlign")));
			this.staticResPoolHeader.Visible = ((bool)(resources.GetObject("staticResPoolHeader.Visible")));
			// 
			// $this
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mSimplePanel);
			this.Controls.Add(this.mAdvancedPanel);
			this.Controls.Add(this.mAdvancedViewLink);
			this.Controls.Add(this.mSimpleViewLink);
			this.Controls.Add(this.staticSystemResourceHeader);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ServiceConsoleResources";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mSimplePanel.ResumeLayout(false);
			this.mAdvancedPanel.ResumeLayout(false);
			this.mDetailsPanel.ResumeLayout(false);
			this.panelResourceDetails.ResumeLayout(false);
			this.mTreePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Opens the edit dialog for one entry and, on OK, sends the edited copy to the host
		/// without waiting for it.
		/// </summary>
		private void EditResources(SystemResourceInfo resInfo)
		{
			try
			{
				using (FormEditCpuResAlloc dlg = new FormEditCpuResAlloc())
				{
					HostSystem host = ManagedObject as HostSystem;

					dlg.Host = host;
					// The dialog gets a clone, so cancelling or changing the dialog leaves the
					// node's tagged object untouched.
					dlg.ResInfo = resInfo.ValueClone() as SystemResourceInfo;

					DialogResult dr = dlg.ShowDialog();
					if (dr == DialogResult.OK)
				    {
						// Host is null when ManagedObject is not a HostSystem, because of the "as"
						// cast. In that case nothing is sent.
						if (null != dlg.Host)
						{
							dlg.Host.UpdateSystemResources(dlg.ResInfo, 
												new MethodInvocationReturnHandler(OnResourceEdited));
							
							// The update returns at once; OnResourceEdited restores the cursor
							// when the call finishes.
							Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				      }
				   }
				}
			}
			catch (Exception e)
			{
				// Errors raised while opening the dialog or starting the call are shown here.
				// Errors from the host arrive in OnResourceEdited.
				Dialogs.ShowException(e);
			}
		}
		 
		/// <summary>
		/// Only errors are shown here. On success the page changes when the host reports the new
		/// SystemResources value through OnUpdates, not from dialog data.
		/// </summary>
		private void OnResourceEdited(MethodInvocation method)
		{
			// The cursor is restored before the error check, so it resets on failure as well as on
			// success.
			Cursor.Current = System.Windows.Forms.Cursors.Default;

			if (null != method.Error)
			{
				Dialogs.ShowError(method.Error.Message);
			}
		}

		/// <summary>
		/// Each view link is enabled only while the other view is showing, so only the link that
		/// switches views can be clicked.
		/// </summary>
		private void ToggleSimpleView(bool bShowSimple)
		{
			mSimpleViewLink.Enabled = bShowSimple ? false : true;
			mAdvancedViewLink.Enabled = bShowSimple;
			mSimplePanel.Visible = bShowSimple;
			mAdvancedPanel.Visible = bShowSimple ? false : true;

			// Entering the advanced view focuses the tree and redraws details for the current
			// selection.
			if (!bShowSimple)
			{
				// Select gives the tree focus, so keyboard navigation works as soon as the
				// advanced panel appears.
				mTreeResourcePools.Select();
				DisplayDetails();
			}
		}

		private void DisplayDetails()
		{
			// With no selection, the labels and mSelectedResInfo keep their previous values.
			if (null == mTreeResourcePools.SelectedNode)
				return;

			SystemResourceInfo resInfo = 
				mTreeResourcePools.SelectedNode.Tag as SystemResourceInfo;
			
			// Kept so MakeResourceTreeNode can find the same key after the next rebuild.
			mSelectedResInfo = resInfo;
			// Fields are cleared first so a node whose Tag is not a SystemResourceInfo shows
			// blanks.
			labelCPUMin.Text = "";
			labelCPUMax.Text = "";
			labelCPUShares.Text = "";
			labelCPUAllowMinToGrow.Text = "";
			labelMemMin.Text = "";
			labelMemMax.Text = "";
			labelMemShares.Text = "";
			labelMemAllowToGrow.Text = "";
			
			// The edit link state is worked out again for each selection, because CanEditNode
			// depends on the node.
			mAdvancedEditLink.Enabled = CanEditNode(mTreeResourcePools.SelectedNode);
			if (null != resInfo)
			{
				ResourceAllocationInfo cpu = resInfo.Config.CpuAllocation;
				ResourceAllocationInfo mem = resInfo.Config.MemoryAllocation;

				// cpu
				labelCPUMin.Text = string.Format(
					Resource.GetString(
						"HostConfig.ServiceConsoleResources.MHzVar"), 
						cpu.Reservation);

				// A null or -1 limit is shown as unlimited; a limit of 2000 is formatted through
				// MHzVar.
				if ((null != cpu.Limit) && (-1 != cpu.Limit))
				{
					labelCPUMax.Text = string.Format(
						Resource.GetString(
						"HostConfig.ServiceConsoleResources.MHzVar"),
						cpu.Limit);
				}
				else
				{
					labelCPUMax.Text = 
						Resource.GetString("vpxClient.Unlimited");
				}
				// The share count is shown as a plain number, with no unit string.
				labelCPUShares.Text = cpu.Shares.Shares.ToString();				
				// If the cast of ExpandableReservation throws, as with a null value, the field
				// reads No.
				try
				{
					labelCPUAllowMinToGrow.Text = ((bool)cpu.ExpandableReservation) ?
							Resource.GetString("BWz.Tables.CompliantYes") :
							Resource.GetString("BWz.Tables.CompliantNo");
				}
				catch
				{
					labelCPUAllowMinToGrow.Text =
										Resource.GetString("BWz.Tables.CompliantNo");
				}

				// memory
				labelMemMin.Text = string.Format(
						Resource.GetString(
							"HostConfig.ServiceConsoleResources.MBVar"), 
							mem.Reservation);

				// The same rule as for CPU: a null or -1 limit reads as unlimited, and any other
				// value is formatted through MBVar.
				if ((null != mem.Limit) && (-1 != mem.Limit))
				{
					labelMemMax.Text = string.Format(
						Resource.GetString(
						"HostConfig.ServiceConsoleResources.MBVar"),
						mem.Limit);
				}
				else
				{
					labelMemMax.Text = 
						Resource.GetString("vpxClient.Unlimited");
				}

				labelMemShares.Text = mem.Shares.Shares.ToString();
				try
				{
					// As with CPU, a failed cast falls back to No.
					labelMemAllowToGrow.Text =
						((bool)mem.ExpandableReservation) ?
						Resource.GetString("BWz.Tables.CompliantYes") :
						Resource.GetString("BWz.Tables.CompliantNo");
				}
				catch
				{
					labelMemAllowToGrow.Text = 
						Resource.GetString("BWz.Tables.CompliantNo");
				}
			}
		}

		private void mSimpleViewLink_LinkClicked(object sender, 
											LinkLabelLinkClickedEventArgs e)
		{
			ToggleSimpleView(true);
		}

		private void mAdvancedViewLink_LinkClicked(object sender, 
											LinkLabelLinkClickedEventArgs e)
		{
			ToggleSimpleView(false);
		}

		private void mTreeResourcePools_AfterSelect(object sender,
											TreeViewEventArgs e)
		{
			DisplayDetails();
		}

		private void mAdvancedEditLink_Click(object sender, EventArgs e)
		{
			// The link is enabled only when CanEditNode allowed the selected node, so kernel, idle
			// and root entries are not passed on.
			SystemResourceInfo resInfo =
						mTreeResourcePools.SelectedNode.Tag as SystemResourceInfo;

			if(null != resInfo)
				EditResources(resInfo);
		}

		private void mEditSystemReservation_Click(object sender, EventArgs e)
		{
			// Edits the "host/system" entry found at the last refresh. When the host had no such
			// entry, the click does nothing.
			if(null != mSystemResInfo)
				EditResources(mSystemResInfo);
		}
	}
}
