/*
 * Shows a resource pool's VM counts, CPU and memory settings, live CPU and memory usage, and a
 * list of pool commands. The constructor builds the controls and the command list. Each refresh of
 * the managed object then registers three permission handlers, a property filter on the pool
 * summary, a 20-second usage poller and an inventory node hook. Summary updates go to
 * RefreshDisplay, poll results go to OnQuickstatPoll, node changes go to OnResourcePoolNodeUpdate,
 * and permission changes toggle command visibility. Cleanup and Dispose both undo those
 * registrations through UndoRPSpecificExternallyRegisteredHandlers, and visibility changes switch
 * polling on and off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common;
    
namespace VpxClient
{
	/// <summary>
	/// The managed object, CreateFilter, OnUpdates, OnFirstActive and the refresh and cleanup hooks
	/// come from ViewData; this class fills labels and wires handlers around them. The labels named
	/// static are only set up in InitializeComponent, while the m-prefixed value labels are written
	/// at run time and blanked on cleanup.
	/// </summary>
	public class ResourceSummary : ViewData
   {
      private VpxClient.Common.Controls.SlidePanel mCmdSlidePanel;
      private VpxClient.Common.Controls.SlidePanel mCPUSlidePanel;
      private System.Windows.Forms.Label mNumChildResPools;
      private System.Windows.Forms.Label mNumChildResPoolsLabel;
      private System.Windows.Forms.Label mNumRunningVMs;
      private System.Windows.Forms.Label mNumRunningVMsLabel;
      private System.Windows.Forms.Label mNumVMs;
      private System.Windows.Forms.Label mNumVMsLabel;
      private System.Windows.Forms.Label mCPUShares;
      private System.Windows.Forms.Label mCurrCPUUsage;
      private System.Windows.Forms.Label mCurrMemUsage;
      /// <summary>
      /// Holds the headers and the two current-usage labels that OnQuickstatPoll writes, and its
      /// header is set to the localized Resources string in the constructor.
      /// </summary>
      private VpxClient.Common.Controls.SlidePanel slidePanel1;
      private VpxClient.Common.Controls.SlidePanel mMemSlidePanel;
      private System.Windows.Forms.Label mMemShares;
      private System.Windows.Forms.Label mlMemSharesLabel;
      private EvteTo.CustomControls.CommandList mCommandList;
      private VpxClient.Common.Controls.SlidePanel mGeneralSlidePanel;
      private System.Windows.Forms.Label mCPUReservation;
      private System.Windows.Forms.Label staticCpuReservationType;
      private System.Windows.Forms.Label staticCPUSharesLabel;
      private System.Windows.Forms.Label staticConfiguredCPULabel;
      private System.Windows.Forms.Label staticMinCPUAvailableLabel;
      private System.Windows.Forms.Label mCPULimit;
      private System.Windows.Forms.Label staticMaxCPUAllowedLabel;
      private System.Windows.Forms.Label mCPUUnreserved;
      private System.Windows.Forms.Label mCPUType;
      private System.Windows.Forms.Label staticConfiguredMemLabel;
      private System.Windows.Forms.Label mMemReserved;
      private System.Windows.Forms.Label staticMinMemAvailableLabel;
      private System.Windows.Forms.Label staticMaxMemAllowedLabel;
      private System.Windows.Forms.Label staticMemType;
      private System.Windows.Forms.Label mMemType;
      private System.Windows.Forms.Label mMemLimit;
      private System.Windows.Forms.Label mMemUnreserved;
      /// <summary>
      /// Stays null until the first RefreshManagedObjectRelatedData, then is replaced by a new
      /// poller on each refresh; OnVisibleChanged and OnFirstActive toggle it.
      /// </summary>
      private VpxClient.Common.PropertyPoller mQuickstatPoll;
      private System.Windows.Forms.Label staticMemoryHeader;
      private System.Windows.Forms.Label staticCpuHeader;
      /// <summary>
      /// Config from the most recent summary update, passed to the Edit dialog; it is reset to null
      /// on cleanup, so Edit can receive null before the next summary arrives.
      /// </summary>
      private Vmomi.ResourceConfigSpec mResourceConfigSpec = null;
      /// <summary>
      /// Runtime info from the most recent summary update, kept alongside the config for the Edit
      /// command and cleared together with it.
      /// </summary>
      private Vmomi.ResourcePool.RuntimeInfo mRuntimeInfo = null;
      /// <summary>
      /// The three command items are kept as fields so OnDisabledMethodChange can show or hide each
      /// one by reference rather than searching the list.
      /// </summary>
      private EvteTo.CustomControls.CommandListItem mCommandItemEditResourcePool = null;
      private EvteTo.CustomControls.CommandListItem mCommandItemNewResourcePool = null;
      private EvteTo.CustomControls.CommandListItem mCommandItemNewVM = null;

      // Register this event handler with the PropertyPoller to get periodic updates of VM performance statistics.
      private VpxClient.Common.PropertyPoller.UpdateHandler mPollHandler;

		#region Designer generated

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResourceSummary));
            this.mGeneralSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mNumChildResPools = new System.Windows.Forms.Label();
            this.mNumChildResPoolsLabel = new System.Windows.Forms.Label();
            this.mNumRunningVMs = new System.Windows.Forms.Label();
            this.mNumRunningVMsLabel = new System.Windows.Forms.Label();
            this.mNumVMs = new System.Windows.Forms.Label();
            this.mNumVMsLabel = new System.Windows.Forms.Label();
            this.mCmdSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mCommandList = new EvteTo.CustomControls.CommandList();
            this.mCPUSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mCPUType = new System.Windows.Forms.Label();
            this.staticCpuReservationType = new System.Windows.Forms.Label();
            this.mCPUShares = new System.Windows.Forms.Label();
            this.staticCPUSharesLabel = new System.Windows.Forms.Label();
            this.mCPUReservation = new System.Windows.Forms.Label();
            this.staticConfiguredCPULabel = new System.Windows.Forms.Label();
            this.mCPUUnreserved = new System.Windows.Forms.Label();
            this.staticMinCPUAvailableLabel = new System.Windows.Forms.Label();
            this.mCPULimit = new System.Windows.Forms.Label();
            this.staticMaxCPUAllowedLabel = new System.Windows.Forms.Label();
            this.mCurrCPUUsage = new System.Windows.Forms.Label();
            this.mCurrMemUsage = new System.Windows.Forms.Label();
            this.slidePanel1 = new VpxClient.Common.Controls.SlidePanel();
            this.staticMemoryHeader = new System.Windows.Forms.Label();
            this.staticCpuHeader = new System.Windows.Forms.Label();
            this.mMemSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mMemType = new System.Windows.Forms.Label();
            this.staticMemType = new System.Windows.Forms.Label();
            this.mMemShares = new System.Windows.Forms.Label();
            this.mlMemSharesLabel = new System.Windows.Forms.Label();
            this.mMemReserved = new System.Windows.Forms.Label();
            this.staticConfiguredMemLabel = new System.Windows.Forms.Label();
            this.mMemUnreserved = new System.Windows.Forms.Label();
            this.staticMinMemAvailableLabel = new System.Windows.Forms.Label();
            this.mMemLimit = new System.Windows.Forms.Label();
            this.staticMaxMemAllowedLabel = new System.Windows.Forms.Label();
            this.mGeneralSlidePanel.SuspendLayout();
            this.mCPUSlidePanel.SuspendLayout();
            this.slidePanel1.SuspendLayout();
            this.mMemSlidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGeneralSlidePanel
            // 
            this.mGeneralSlidePanel.AccessibleDescription = resources.GetString("mGeneralSlidePanel.AccessibleDescription");
            this.mGeneralSlidePanel.AccessibleName = resources.GetString("mGeneralSlidePanel.AccessibleName");
            this.mGeneralSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGeneralSlidePanel.Anchor")));
            this.mGeneralSlidePanel.AutoScroll = ((bool)(resources.GetObject("mGeneralSlidePanel.AutoScroll")));
            this.mGeneralSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mGeneralSlidePanel.AutoScrollMargin")));
            this.mGeneralSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mGeneralSlidePanel.AutoScrollMinSize")));
            this.mGeneralSlidePanel.BackColor = System.Drawing.Color.White;
            this.mGeneralSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGeneralSlidePanel.BackgroundImage")));
            this.mGeneralSlidePanel.Controls.Add(this.mNumChildResPools);
            this.mGeneralSlidePanel.Controls.Add(this.mNumChildResPoolsLabel);
            this.mGeneralSlidePanel.Controls.Add(this.mNumRunningVMs);
            this.mGeneralSlidePanel.Controls.Add(this.mNumRunningVMsLabel);
            this.mGeneralSlidePanel.Controls.Add(this.mNumVMs);
            this.mGeneralSlidePanel.Controls.Add(this.mNumVMsLabel);
            this.mGeneralSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGeneralSlidePanel.Dock")));
            this.mGeneralSlidePanel.Enabled = ((bool)(resources.GetObject("mGeneralSlidePanel.Enabled")));
            this.mGeneralSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mGeneralSlidePanel.Font")));
            this.mGeneralSlidePanel.HeaderText = "General";
            this.mGeneralSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGeneralSlidePanel.ImeMode")));
            this.mGeneralSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mGeneralSlidePanel.Location")));
            this.mGeneralSlidePanel.Name = "mGeneralSlidePanel";
            this.mGeneralSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGeneralSlidePanel.RightToLeft")));
            this.mGeneralSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mGeneralSlidePanel.Size")));
            this.mGeneralSlidePanel.SlideDownOnCollapse = false;
            this.mGeneralSlidePanel.TabIndex = ((int)(resources.GetObject("mGeneralSlidePanel.TabIndex")));
            this.mGeneralSlidePanel.Text = resources.GetString("mGeneralSlidePanel.Text");
            this.mGeneralSlidePanel.Visible = ((bool)(resources.GetObject("mGeneralSlidePanel.Visible")));
            // 
            // mNumChildResPools
            // 
            this.mNumChildResPools.AccessibleDescription = resources.GetString("mNumChildResPools.AccessibleDescription");
            this.mNumChildResPools.AccessibleName = resources.GetString("mNumChildResPools.AccessibleName");
            this.mNumChildResPools.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumChildResPools.Anchor")));
            this.mNumChildResPools.AutoSize = ((bool)(resources.GetObject("mNumChildResPools.AutoSize")));
            this.mNumChildResPools.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumChildResPools.Dock")));
            this.mNumChildResPools.Enabled = ((bool)(resources.GetObject("mNumChildResPools.Enabled")));
            this.mNumChildResPools.Font = ((System.Drawing.Font)(resources.GetObject("mNumChildResPools.Font")));
            this.mNumChildResPools.Image = ((System.Drawing.Image)(resources.GetObject("mNumChildResPools.Image")));
            this.mNumChildResPools.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumChildResPools.ImageAlign")));
            this.mNumChildResPools.ImageIndex = ((int)(resources.GetObject("mNumChildResPools.ImageIndex")));
            this.mNumChildResPools.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumChildResPools.ImeMode")));
            this.mNumChildResPools.Location = ((System.Drawing.Point)(resources.GetObject("mNumChildResPools.Location")));
            this.mNumChildResPools.Name = "mNumChildResPools";
            this.mNumChildResPools.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumChildResPools.RightToLeft")));
            this.mNumChildResPools.Size = ((System.Drawing.Size)(resources.GetObject("mNumChildResPools.Size")));
            this.mNumChildResPools.TabIndex = ((int)(resources.GetObject("mNumChildResPools.TabIndex")));
            this.mNumChildResPools.Text = resources.GetString("mNumChildResPools.Text");
            this.mNumChildResPools.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumChildResPools.TextAlign")));
            this.mNumChildResPools.Visible = ((bool)(resources.GetObject("mNumChildResPools.Visible")));
            // 
            // mNumChildResPoolsLabel
            // 
            this.mNumChildResPoolsLabel.AccessibleDescription = resources.GetString("mNumChildResPoolsLabel.AccessibleDescription");
            this.mNumChildResPoolsLabel.AccessibleName = resources.GetString("mNumChildResPoolsLabel.AccessibleName");
            this.mNumChildResPoolsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumChildResPoolsLabel.Anchor")));
            this.mNumChildResPoolsLabel.AutoSize = ((bool)(resources.GetObject("mNumChildResPoolsLabel.AutoSize")));
            this.mNumChildResPoolsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumChildResPoolsLabel.Dock")));
            this.mNumChildResPoolsLabel.Enabled = ((bool)(resources.GetObject("mNumChildResPoolsLabel.Enabled")));
            this.mNumChildResPoolsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumChildResPoolsLabel.Font")));
            this.mNumChildResPoolsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumChildResPoolsLabel.Image")));
            this.mNumChildResPoolsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumChildResPoolsLabel.ImageAlign")));
            this.mNumChildResPoolsLabel.ImageIndex = ((int)(resources.GetObject("mNumChildResPoolsLabel.ImageIndex")));
            this.mNumChildResPoolsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumChildResPoolsLabel.ImeMode")));
            this.mNumChildResPoolsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumChildResPoolsLabel.Location")));
            this.mNumChildResPoolsLabel.Name = "mNumChildResPoolsLabel";
            this.mNumChildResPoolsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumChildResPoolsLabel.RightToLeft")));
            this.mNumChildResPoolsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumChildResPoolsLabel.Size")));
            this.mNumChildResPoolsLabel.TabIndex = ((int)(resources.GetObject("mNumChildResPoolsLabel.TabIndex")));
            this.mNumChildResPoolsLabel.Text = resources.GetString("mNumChildResPoolsLabel.Text");
            this.mNumChildResPoolsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumChildResPoolsLabel.TextAlign")));
            this.mNumChildResPoolsLabel.Visible = ((bool)(resources.GetObject("mNumChildResPoolsLabel.Visible")));
            // 
            // mNumRunningVMs
            // 
            this.mNumRunningVMs.AccessibleDescription = resources.GetString("mNumRunningVMs.AccessibleDescription");
            this.mNumRunningVMs.AccessibleName = resources.GetString("mNumRunningVMs.AccessibleName");
            this.mNumRunningVMs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumRunningVMs.Anchor")));
            this.mNumRunningVMs.AutoSize = ((bool)(resources.GetObject("mNumRunningVMs.AutoSize")));
            this.mNumRunningVMs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumRunningVMs.Dock")));
            this.mNumRunningVMs.Enabled = ((bool)(resources.GetObject("mNumRunningVMs.Enabled")));
            this.mNumRunningVMs.Font = ((System.Drawing.Font)(resources.GetObject("mNumRunningVMs.Font")));
            this.mNumRunningVMs.Image = ((System.Drawing.Image)(resources.GetObject("mNumRunningVMs.Image")));
            this.mNumRunningVMs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRunningVMs.ImageAlign")));
            this.mNumRunningVMs.ImageIndex = ((int)(resources.GetObject("mNumRunningVMs.ImageIndex")));
            this.mNumRunningVMs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumRunningVMs.ImeMode")));
            this.mNumRunningVMs.Location = ((System.Drawing.Point)(resources.GetObject("mNumRunningVMs.Location")));
            this.mNumRunningVMs.Name = "mNumRunningVMs";
            this.mNumRunningVMs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumRunningVMs.RightToLeft")));
            this.mNumRunningVMs.Size = ((System.Drawing.Size)(resources.GetObject("mNumRunningVMs.Size")));
            this.mNumRunningVMs.TabIndex = ((int)(resources.GetObject("mNumRunningVMs.TabIndex")));
            this.mNumRunningVMs.Text = resources.GetString("mNumRunningVMs.Text");
            this.mNumRunningVMs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRunningVMs.TextAlign")));
            this.mNumRunningVMs.Visible = ((bool)(resources.GetObject("mNumRunningVMs.Visible")));
            // 
            // mNumRunningVMsLabel
            // 
            this.mNumRunningVMsLabel.AccessibleDescription = resources.GetString("mNumRunningVMsLabel.AccessibleDescription");
            this.mNumRunningVMsLabel.AccessibleName = resources.GetString("mNumRunningVMsLabel.AccessibleName");
            this.mNumRunningVMsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumRunningVMsLabel.Anchor")));
            this.mNumRunningVMsLabel.AutoSize = ((bool)(resources.GetObject("mNumRunningVMsLabel.AutoSize")));
            this.mNumRunningVMsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumRunningVMsLabel.Dock")));
            this.mNumRunningVMsLabel.Enabled = ((bool)(resources.GetObject("mNumRunningVMsLabel.Enabled")));
            this.mNumRunningVMsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumRunningVMsLabel.Font")));
            this.mNumRunningVMsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumRunningVMsLabel.Image")));
            this.mNumRunningVMsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRunningVMsLabel.ImageAlign")));
            this.mNumRunningVMsLabel.ImageIndex = ((int)(resources.GetObject("mNumRunningVMsLabel.ImageIndex")));
            this.mNumRunningVMsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumRunningVMsLabel.ImeMode")));
            this.mNumRunningVMsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumRunningVMsLabel.Location")));
            this.mNumRunningVMsLabel.Name = "mNumRunningVMsLabel";
            this.mNumRunningVMsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumRunningVMsLabel.RightToLeft")));
            this.mNumRunningVMsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumRunningVMsLabel.Size")));
            this.mNumRunningVMsLabel.TabIndex = ((int)(resources.GetObject("mNumRunningVMsLabel.TabIndex")));
            this.mNumRunningVMsLabel.Text = resources.GetString("mNumRunningVMsLabel.Text");
            this.mNumRunningVMsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRunningVMsLabel.TextAlign")));
            this.mNumRunningVMsLabel.Visible = ((bool)(resources.GetObject("mNumRunningVMsLabel.Visible")));
            // 
            // mNumVMs
            // 
            this.mNumVMs.AccessibleDescription = resources.GetString("mNumVMs.AccessibleDescription");
            this.mNumVMs.AccessibleName = resources.GetString("mNumVMs.AccessibleName");
            this.mNumVMs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumVMs.Anchor")));
            this.mNumVMs.AutoSize = ((bool)(resources.GetObject("mNumVMs.AutoSize")));
            this.mNumVMs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumVMs.Dock")));
            this.mNumVMs.Enabled = ((bool)(resources.GetObject("mNumVMs.Enabled")));
            this.mNumVMs.Font = ((System.Drawing.Font)(resources.GetObject("mNumVMs.Font")));
            this.mNumVMs.Image = ((System.Drawing.Image)(resources.GetObject("mNumVMs.Image")));
            this.mNumVMs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumVMs.ImageAlign")));
            this.mNumVMs.ImageIndex = ((int)(resources.GetObject("mNumVMs.ImageIndex")));
            this.mNumVMs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumVMs.ImeMode")));
            this.mNumVMs.Location = ((System.Drawing.Point)(resources.GetObject("mNumVMs.Location")));
            this.mNumVMs.Name = "mNumVMs";
            this.mNumVMs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumVMs.RightToLeft")));
            this.mNumVMs.Size = ((System.Drawing.Size)(resources.GetObject("mNumVMs.Size")));
            this.mNumVMs.TabIndex = ((int)(resources.GetObject("mNumVMs.TabIndex")));
            this.mNumVMs.Text = resources.GetString("mNumVMs.Text");
            this.mNumVMs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumVMs.TextAlign")));
            this.mNumVMs.Visible = ((bool)(resources.GetObject("mNumVMs.Visible")));
            // 
            // mNumVMsLabel
            // 
            this.mNumVMsLabel.AccessibleDescription = resources.GetString("mNumVMsLabel.AccessibleDescription");
            this.mNumVMsLabel.AccessibleName = resources.GetString("mNumVMsLabel.AccessibleName");
            this.mNumVMsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumVMsLabel.Anchor")));
            this.mNumVMsLabel.AutoSize = ((bool)(resources.GetObject("mNumVMsLabel.AutoSize")));
            this.mNumVMsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumVMsLabel.Dock")));
            this.mNumVMsLabel.Enabled = ((bool)(resources.GetObject("mNumVMsLabel.Enabled")));
            this.mNumVMsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumVMsLabel.Font")));
            this.mNumVMsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumVMsLabel.Image")));
            this.mNumVMsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumVMsLabel.ImageAlign")));
            this.mNumVMsLabel.ImageIndex = ((int)(resources.GetObject("mNumVMsLabel.ImageIndex")));
            this.mNumVMsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumVMsLabel.ImeMode")));
            this.mNumVMsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumVMsLabel.Location")));
            this.mNumVMsLabel.Name = "mNumVMsLabel";
            this.mNumVMsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumVMsLabel.RightToLeft")));
            this.mNumVMsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumVMsLabel.Size")));
            this.mNumVMsLabel.TabIndex = ((int)(resources.GetObject("mNumVMsLabel.TabIndex")));
            this.mNumVMsLabel.Text = resources.GetString("mNumVMsLabel.Text");
            this.mNumVMsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumVMsLabel.TextAlign")));
            this.mNumVMsLabel.Visible = ((bool)(resources.GetObject("mNumVMsLabel.Visible")));
            // 
            // mCmdSlidePanel
            // 
            this.mCmdSlidePanel.AccessibleDescription = resources.GetString("mCmdSlidePanel.AccessibleDescription");
            this.mCmdSlidePanel.AccessibleName = resources.GetString("mCmdSlidePanel.AccessibleName");
            this.mCmdSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmdSlidePanel.Anchor")));
            this.mCmdSlidePanel.AutoScroll = ((bool)(resources.GetObject("mCmdSlidePanel.AutoScroll")));
            this.mCmdSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCmdSlidePanel.AutoScrollMargin")));
            this.mCmdSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCmdSlidePanel.AutoScrollMinSize")));
            this.mCmdSlidePanel.BackColor = System.Drawing.Color.White;
            this.mCmdSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmdSlidePanel.BackgroundImage")));
            this.mCmdSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmdSlidePanel.Dock")));
            this.mCmdSlidePanel.DockPadding.Bottom = 2;
            this.mCmdSlidePanel.DockPadding.Left = 2;
            this.mCmdSlidePanel.DockPadding.Right = 2;
            this.mCmdSlidePanel.DockPadding.Top = 22;
            this.mCmdSlidePanel.Enabled = ((bool)(resources.GetObject("mCmdSlidePanel.Enabled")));
            this.mCmdSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mCmdSlidePanel.Font")));
            this.mCmdSlidePanel.HeaderText = "Commands";
            this.mCmdSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmdSlidePanel.ImeMode")));
            this.mCmdSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mCmdSlidePanel.Location")));
            this.mCmdSlidePanel.Name = "mCmdSlidePanel";
            this.mCmdSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmdSlidePanel.RightToLeft")));
            this.mCmdSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mCmdSlidePanel.Size")));
            this.mCmdSlidePanel.SlideDownOnCollapse = false;
            this.mCmdSlidePanel.TabIndex = ((int)(resources.GetObject("mCmdSlidePanel.TabIndex")));
            this.mCmdSlidePanel.Text = resources.GetString("mCmdSlidePanel.Text");
            this.mCmdSlidePanel.Visible = ((bool)(resources.GetObject("mCmdSlidePanel.Visible")));
            // 
            // mCommandList
            // 
            this.mCommandList.AccessibleDescription = resources.GetString("mCommandList.AccessibleDescription");
            this.mCommandList.AccessibleName = resources.GetString("mCommandList.AccessibleName");
            this.mCommandList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCommandList.Anchor")));
            this.mCommandList.AutoScroll = ((bool)(resources.GetObject("mCommandList.AutoScroll")));
            this.mCommandList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMargin")));
            this.mCommandList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMinSize")));
            this.mCommandList.BackColor = System.Drawing.Color.White;
            this.mCommandList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCommandList.BackgroundImage")));
            this.mCommandList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCommandList.Dock")));
            this.mCommandList.Enabled = ((bool)(resources.GetObject("mCommandList.Enabled")));
            this.mCommandList.Font = ((System.Drawing.Font)(resources.GetObject("mCommandList.Font")));
            this.mCommandList.ImageList = null;
            this.mCommandList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCommandList.ImeMode")));
            this.mCommandList.Location = ((System.Drawing.Point)(resources.GetObject("mCommandList.Location")));
            this.mCommandList.Name = "mCommandList";
            this.mCommandList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCommandList.RightToLeft")));
            this.mCommandList.Size = ((System.Drawing.Size)(resources.GetObject("mCommandList.Size")));
            this.mCommandList.TabIndex = ((int)(resources.GetObject("mCommandList.TabIndex")));
            this.mCommandList.Visible = ((bool)(resources.GetObject("mCommandList.Visible")));
            // 
            // mCPUSlidePanel
            // 
            this.mCPUSlidePanel.AccessibleDescription = resources.GetString("mCPUSlidePanel.AccessibleDescription");
            this.mCPUSlidePanel.AccessibleName = resources.GetString("mCPUSlidePanel.AccessibleName");
            this.mCPUSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUSlidePanel.Anchor")));
            this.mCPUSlidePanel.AutoScroll = ((bool)(resources.GetObject("mCPUSlidePanel.AutoScroll")));
            this.mCPUSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCPUSlidePanel.AutoScrollMargin")));
            this.mCPUSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCPUSlidePanel.AutoScrollMinSize")));
            this.mCPUSlidePanel.BackColor = System.Drawing.Color.White;
            this.mCPUSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCPUSlidePanel.BackgroundImage")));
            this.mCPUSlidePanel.Controls.Add(this.mCPUType);
            this.mCPUSlidePanel.Controls.Add(this.staticCpuReservationType);
            this.mCPUSlidePanel.Controls.Add(this.mCPUShares);
            this.mCPUSlidePanel.Controls.Add(this.staticCPUSharesLabel);
            this.mCPUSlidePanel.Controls.Add(this.mCPUReservation);
            this.mCPUSlidePanel.Controls.Add(this.staticConfiguredCPULabel);
            this.mCPUSlidePanel.Controls.Add(this.mCPUUnreserved);
            this.mCPUSlidePanel.Controls.Add(this.staticMinCPUAvailableLabel);
            this.mCPUSlidePanel.Controls.Add(this.mCPULimit);
            this.mCPUSlidePanel.Controls.Add(this.staticMaxCPUAllowedLabel);
            this.mCPUSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUSlidePanel.Dock")));
            this.mCPUSlidePanel.Enabled = ((bool)(resources.GetObject("mCPUSlidePanel.Enabled")));
            this.mCPUSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mCPUSlidePanel.Font")));
            this.mCPUSlidePanel.HeaderText = "CPU";
            this.mCPUSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUSlidePanel.ImeMode")));
            this.mCPUSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mCPUSlidePanel.Location")));
            this.mCPUSlidePanel.Name = "mCPUSlidePanel";
            this.mCPUSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUSlidePanel.RightToLeft")));
            this.mCPUSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mCPUSlidePanel.Size")));
            this.mCPUSlidePanel.SlideDownOnCollapse = false;
            this.mCPUSlidePanel.TabIndex = ((int)(resources.GetObject("mCPUSlidePanel.TabIndex")));
            this.mCPUSlidePanel.Text = resources.GetString("mCPUSlidePanel.Text");
            this.mCPUSlidePanel.Visible = ((bool)(resources.GetObject("mCPUSlidePanel.Visible")));
            // 
            // mCPUType
            // 
            this.mCPUType.AccessibleDescription = resources.GetString("mCPUType.AccessibleDescription");
            this.mCPUType.AccessibleName = resources.GetString("mCPUType.AccessibleName");
            this.mCPUType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUType.Anchor")));
            this.mCPUType.AutoSize = ((bool)(resources.GetObject("mCPUType.AutoSize")));
            this.mCPUType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUType.Dock")));
            this.mCPUType.Enabled = ((bool)(resources.GetObject("mCPUType.Enabled")));
            this.mCPUType.Font = ((System.Drawing.Font)(resources.GetObject("mCPUType.Font")));
            this.mCPUType.Image = ((System.Drawing.Image)(resources.GetObject("mCPUType.Image")));
            this.mCPUType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUType.ImageAlign")));
            this.mCPUType.ImageIndex = ((int)(resources.GetObject("mCPUType.ImageIndex")));
            this.mCPUType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUType.ImeMode")));
            this.mCPUType.Location = ((System.Drawing.Point)(resources.GetObject("mCPUType.Location")));
            this.mCPUType.Name = "mCPUType";
            this.mCPUType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUType.RightToLeft")));
            this.mCPUType.Size = ((System.Drawing.Size)(resources.GetObject("mCPUType.Size")));
            this.mCPUType.TabIndex = ((int)(resources.GetObject("mCPUType.TabIndex")));
            this.mCPUType.Text = resources.GetString("mCPUType.Text");
            this.mCPUType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUType.TextAlign")));
            this.mCPUType.Visible = ((bool)(resources.GetObject("mCPUType.Visible")));
            // 
            // staticCpuReservationType
            // 
            this.staticCpuReservationType.AccessibleDescription = resources.GetString("staticCpuReservationType.AccessibleDescription");
            this.staticCpuReservationType.AccessibleName = resources.GetString("staticCpuReservationType.AccessibleName");
            this.staticCpuReservationType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCpuReservationType.Anchor")));
            this.staticCpuReservationType.AutoSize = ((bool)(resources.GetObject("staticCpuReservationType.AutoSize")));
            this.staticCpuReservationType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCpuReservationType.Dock")));
            this.staticCpuReservationType.Enabled = ((bool)(resources.GetObject("staticCpuReservationType.Enabled")));
            this.staticCpuReservationType.Font = ((System.Drawing.Font)(resources.GetObject("staticCpuReservationType.Font")));
            this.staticCpuReservationType.Image = ((System.Drawing.Image)(resources.GetObject("staticCpuReservationType.Image")));
            this.staticCpuReservationType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpuReservationType.ImageAlign")));
            this.staticCpuReservationType.ImageIndex = ((int)(resources.GetObject("staticCpuReservationType.ImageIndex")));
            this.staticCpuReservationType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCpuReservationType.ImeMode")));
            this.staticCpuReservationType.Location = ((System.Drawing.Point)(resources.GetObject("staticCpuReservationType.Location")));
            this.staticCpuReservationType.Name = "staticCpuReservationType";
            this.staticCpuReservationType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCpuReservationType.RightToLeft")));
            this.staticCpuReservationType.Size = ((System.Drawing.Size)(resources.GetObject("staticCpuReservationType.Size")));
            this.staticCpuReservationType.TabIndex = ((int)(resources.GetObject("staticCpuReservationType.TabIndex")));
            this.staticCpuReservationType.Text = resources.GetString("staticCpuReservationType.Text");
            this.staticCpuReservationType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpuReservationType.TextAlign")));
            this.staticCpuReservationType.Visible = ((bool)(resources.GetObject("staticCpuReservationType.Visible")));
            // 
            // mCPUShares
            // 
            this.mCPUShares.AccessibleDescription = resources.GetString("mCPUShares.AccessibleDescription");
            this.mCPUShares.AccessibleName = resources.GetString("mCPUShares.AccessibleName");
            this.mCPUShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUShares.Anchor")));
            this.mCPUShares.AutoSize = ((bool)(resources.GetObject("mCPUShares.AutoSize")));
            this.mCPUShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUShares.Dock")));
            this.mCPUShares.Enabled = ((bool)(resources.GetObject("mCPUShares.Enabled")));
            this.mCPUShares.Font = ((System.Drawing.Font)(resources.GetObject("mCPUShares.Font")));
            this.mCPUShares.Image = ((System.Drawing.Image)(resources.GetObject("mCPUShares.Image")));
            this.mCPUShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUShares.ImageAlign")));
            this.mCPUShares.ImageIndex = ((int)(resources.GetObject("mCPUShares.ImageIndex")));
            this.mCPUShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUShares.ImeMode")));
            this.mCPUShares.Location = ((System.Drawing.Point)(resources.GetObject("mCPUShares.Location")));
            this.mCPUShares.Name = "mCPUShares";
            this.mCPUShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUShares.RightToLeft")));
            this.mCPUShares.Size = ((System.Drawing.Size)(resources.GetObject("mCPUShares.Size")));
            this.mCPUShares.TabIndex = ((int)(resources.GetObject("mCPUShares.TabIndex")));
            this.mCPUShares.Text = resources.GetString("mCPUShares.Text");
            this.mCPUShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUShares.TextAlign")));
            this.mCPUShares.Visible = ((bool)(resources.GetObject("mCPUShares.Visible")));
            // 
            // staticCPUSharesLabel
            // 
            this.staticCPUSharesLabel.AccessibleDescription = resources.GetString("staticCPUSharesLabel.AccessibleDescription");
            this.staticCPUSharesLabel.AccessibleName = resources.GetString("staticCPUSharesLabel.AccessibleName");
            this.staticCPUSharesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCPUSharesLabel.Anchor")));
            this.staticCPUSharesLabel.AutoSize = ((bool)(resources.GetObject("staticCPUSharesLabel.AutoSize")));
            this.staticCPUSharesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCPUSharesLabel.Dock")));
            this.staticCPUSharesLabel.Enabled = ((bool)(resources.GetObject("staticCPUSharesLabel.Enabled")));
            this.staticCPUSharesLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticCPUSharesLabel.Font")));
            this.staticCPUSharesLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticCPUSharesLabel.Image")));
            this.staticCPUSharesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUSharesLabel.ImageAlign")));
            this.staticCPUSharesLabel.ImageIndex = ((int)(resources.GetObject("staticCPUSharesLabel.ImageIndex")));
            this.staticCPUSharesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCPUSharesLabel.ImeMode")));
            this.staticCPUSharesLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticCPUSharesLabel.Location")));
            this.staticCPUSharesLabel.Name = "staticCPUSharesLabel";
            this.staticCPUSharesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCPUSharesLabel.RightToLeft")));
            this.staticCPUSharesLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticCPUSharesLabel.Size")));
            this.staticCPUSharesLabel.TabIndex = ((int)(resources.GetObject("staticCPUSharesLabel.TabIndex")));
            this.staticCPUSharesLabel.Text = resources.GetString("staticCPUSharesLabel.Text");
            this.staticCPUSharesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCPUSharesLabel.TextAlign")));
            this.staticCPUSharesLabel.Visible = ((bool)(resources.GetObject("staticCPUSharesLabel.Visible")));
            // 
            // mCPUReservation
            // 
            this.mCPUReservation.AccessibleDescription = resources.GetString("mCPUReservation.AccessibleDescription");
            this.mCPUReservation.AccessibleName = resources.GetString("mCPUReservation.AccessibleName");
            this.mCPUReservation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUReservation.Anchor")));
            this.mCPUReservation.AutoSize = ((bool)(resources.GetObject("mCPUReservation.AutoSize")));
            this.mCPUReservation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUReservation.Dock")));
            this.mCPUReservation.Enabled = ((bool)(resources.GetObject("mCPUReservation.Enabled")));
            this.mCPUReservation.Font = ((System.Drawing.Font)(resources.GetObject("mCPUReservation.Font")));
            this.mCPUReservation.Image = ((System.Drawing.Image)(resources.GetObject("mCPUReservation.Image")));
            this.mCPUReservation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUReservation.ImageAlign")));
            this.mCPUReservation.ImageIndex = ((int)(resources.GetObject("mCPUReservation.ImageIndex")));
            this.mCPUReservation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUReservation.ImeMode")));
            this.mCPUReservation.Location = ((System.Drawing.Point)(resources.GetObject("mCPUReservation.Location")));
            this.mCPUReservation.Name = "mCPUReservation";
            this.mCPUReservation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUReservation.RightToLeft")));
            this.mCPUReservation.Size = ((System.Drawing.Size)(resources.GetObject("mCPUReservation.Size")));
            this.mCPUReservation.TabIndex = ((int)(resources.GetObject("mCPUReservation.TabIndex")));
            this.mCPUReservation.Text = resources.GetString("mCPUReservation.Text");
            this.mCPUReservation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUReservation.TextAlign")));
            this.mCPUReservation.Visible = ((bool)(resources.GetObject("mCPUReservation.Visible")));
            // 
            // staticConfiguredCPULabel
            // 
            this.staticConfiguredCPULabel.AccessibleDescription = resources.GetString("staticConfiguredCPULabel.AccessibleDescription");
            this.staticConfiguredCPULabel.AccessibleName = resources.GetString("staticConfiguredCPULabel.AccessibleName");
            this.staticConfiguredCPULabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConfiguredCPULabel.Anchor")));
            this.staticConfiguredCPULabel.AutoSize = ((bool)(resources.GetObject("staticConfiguredCPULabel.AutoSize")));
            this.staticConfiguredCPULabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConfiguredCPULabel.Dock")));
            this.staticConfiguredCPULabel.Enabled = ((bool)(resources.GetObject("staticConfiguredCPULabel.Enabled")));
            this.staticConfiguredCPULabel.Font = ((System.Drawing.Font)(resources.GetObject("staticConfiguredCPULabel.Font")));
            this.staticConfiguredCPULabel.Image = ((System.Drawing.Image)(resources.GetObject("staticConfiguredCPULabel.Image")));
            this.staticConfiguredCPULabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredCPULabel.ImageAlign")));
            this.staticConfiguredCPULabel.ImageIndex = ((int)(resources.GetObject("staticConfiguredCPULabel.ImageIndex")));
            this.staticConfiguredCPULabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConfiguredCPULabel.ImeMode")));
            this.staticConfiguredCPULabel.Location = ((System.Drawing.Point)(resources.GetObject("staticConfiguredCPULabel.Location")));
            this.staticConfiguredCPULabel.Name = "staticConfiguredCPULabel";
            this.staticConfiguredCPULabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConfiguredCPULabel.RightToLeft")));
            this.staticConfiguredCPULabel.Size = ((System.Drawing.Size)(resources.GetObject("staticConfiguredCPULabel.Size")));
            this.staticConfiguredCPULabel.TabIndex = ((int)(resources.GetObject("staticConfiguredCPULabel.TabIndex")));
            this.staticConfiguredCPULabel.Text = resources.GetString("staticConfiguredCPULabel.Text");
            this.staticConfiguredCPULabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredCPULabel.TextAlign")));
            this.staticConfiguredCPULabel.Visible = ((bool)(resources.GetObject("staticConfiguredCPULabel.Visible")));
            // 
            // mCPUUnreserved
            // 
            this.mCPUUnreserved.AccessibleDescription = resources.GetString("mCPUUnreserved.AccessibleDescription");
            this.mCPUUnreserved.AccessibleName = resources.GetString("mCPUUnreserved.AccessibleName");
            this.mCPUUnreserved.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPUUnreserved.Anchor")));
            this.mCPUUnreserved.AutoSize = ((bool)(resources.GetObject("mCPUUnreserved.AutoSize")));
            this.mCPUUnreserved.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPUUnreserved.Dock")));
            this.mCPUUnreserved.Enabled = ((bool)(resources.GetObject("mCPUUnreserved.Enabled")));
            this.mCPUUnreserved.Font = ((System.Drawing.Font)(resources.GetObject("mCPUUnreserved.Font")));
            this.mCPUUnreserved.Image = ((System.Drawing.Image)(resources.GetObject("mCPUUnreserved.Image")));
            this.mCPUUnreserved.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUUnreserved.ImageAlign")));
            this.mCPUUnreserved.ImageIndex = ((int)(resources.GetObject("mCPUUnreserved.ImageIndex")));
            this.mCPUUnreserved.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPUUnreserved.ImeMode")));
            this.mCPUUnreserved.Location = ((System.Drawing.Point)(resources.GetObject("mCPUUnreserved.Location")));
            this.mCPUUnreserved.Name = "mCPUUnreserved";
            this.mCPUUnreserved.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPUUnreserved.RightToLeft")));
            this.mCPUUnreserved.Size = ((System.Drawing.Size)(resources.GetObject("mCPUUnreserved.Size")));
            this.mCPUUnreserved.TabIndex = ((int)(resources.GetObject("mCPUUnreserved.TabIndex")));
            this.mCPUUnreserved.Text = resources.GetString("mCPUUnreserved.Text");
            this.mCPUUnreserved.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPUUnreserved.TextAlign")));
            this.mCPUUnreserved.Visible = ((bool)(resources.GetObject("mCPUUnreserved.Visible")));
            // 
            // staticMinCPUAvailableLabel
            // 
            this.staticMinCPUAvailableLabel.AccessibleDescription = resources.GetString("staticMinCPUAvailableLabel.AccessibleDescription");
            this.staticMinCPUAvailableLabel.AccessibleName = resources.GetString("staticMinCPUAvailableLabel.AccessibleName");
            this.staticMinCPUAvailableLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMinCPUAvailableLabel.Anchor")));
            this.staticMinCPUAvailableLabel.AutoSize = ((bool)(resources.GetObject("staticMinCPUAvailableLabel.AutoSize")));
            this.staticMinCPUAvailableLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMinCPUAvailableLabel.Dock")));
            this.staticMinCPUAvailableLabel.Enabled = ((bool)(resources.GetObject("staticMinCPUAvailableLabel.Enabled")));
            this.staticMinCPUAvailableLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticMinCPUAvailableLabel.Font")));
            this.staticMinCPUAvailableLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticMinCPUAvailableLabel.Image")));
            this.staticMinCPUAvailableLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinCPUAvailableLabel.ImageAlign")));
            this.staticMinCPUAvailableLabel.ImageIndex = ((int)(resources.GetObject("staticMinCPUAvailableLabel.ImageIndex")));
            this.staticMinCPUAvailableLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMinCPUAvailableLabel.ImeMode")));
            this.staticMinCPUAvailableLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticMinCPUAvailableLabel.Location")));
            this.staticMinCPUAvailableLabel.Name = "staticMinCPUAvailableLabel";
            this.staticMinCPUAvailableLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMinCPUAvailableLabel.RightToLeft")));
            this.staticMinCPUAvailableLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticMinCPUAvailableLabel.Size")));
            this.staticMinCPUAvailableLabel.TabIndex = ((int)(resources.GetObject("staticMinCPUAvailableLabel.TabIndex")));
            this.staticMinCPUAvailableLabel.Text = resources.GetString("staticMinCPUAvailableLabel.Text");
            this.staticMinCPUAvailableLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinCPUAvailableLabel.TextAlign")));
            this.staticMinCPUAvailableLabel.Visible = ((bool)(resources.GetObject("staticMinCPUAvailableLabel.Visible")));
            // 
            // mCPULimit
            // 
            this.mCPULimit.AccessibleDescription = resources.GetString("mCPULimit.AccessibleDescription");
            this.mCPULimit.AccessibleName = resources.GetString("mCPULimit.AccessibleName");
            this.mCPULimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCPULimit.Anchor")));
            this.mCPULimit.AutoSize = ((bool)(resources.GetObject("mCPULimit.AutoSize")));
            this.mCPULimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCPULimit.Dock")));
            this.mCPULimit.Enabled = ((bool)(resources.GetObject("mCPULimit.Enabled")));
            this.mCPULimit.Font = ((System.Drawing.Font)(resources.GetObject("mCPULimit.Font")));
            this.mCPULimit.Image = ((System.Drawing.Image)(resources.GetObject("mCPULimit.Image")));
            this.mCPULimit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPULimit.ImageAlign")));
            this.mCPULimit.ImageIndex = ((int)(resources.GetObject("mCPULimit.ImageIndex")));
            this.mCPULimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCPULimit.ImeMode")));
            this.mCPULimit.Location = ((System.Drawing.Point)(resources.GetObject("mCPULimit.Location")));
            this.mCPULimit.Name = "mCPULimit";
            this.mCPULimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCPULimit.RightToLeft")));
            this.mCPULimit.Size = ((System.Drawing.Size)(resources.GetObject("mCPULimit.Size")));
            this.mCPULimit.TabIndex = ((int)(resources.GetObject("mCPULimit.TabIndex")));
            this.mCPULimit.Text = resources.GetString("mCPULimit.Text");
            this.mCPULimit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCPULimit.TextAlign")));
            this.mCPULimit.Visible = ((bool)(resources.GetObject("mCPULimit.Visible")));
            // 
            // staticMaxCPUAllowedLabel
            // 
            this.staticMaxCPUAllowedLabel.AccessibleDescription = resources.GetString("staticMaxCPUAllowedLabel.AccessibleDescription");
            this.staticMaxCPUAllowedLabel.AccessibleName = resources.GetString("staticMaxCPUAllowedLabel.AccessibleName");
            this.staticMaxCPUAllowedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMaxCPUAllowedLabel.Anchor")));
            this.staticMaxCPUAllowedLabel.AutoSize = ((bool)(resources.GetObject("staticMaxCPUAllowedLabel.AutoSize")));
            this.staticMaxCPUAllowedLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMaxCPUAllowedLabel.Dock")));
            this.staticMaxCPUAllowedLabel.Enabled = ((bool)(resources.GetObject("staticMaxCPUAllowedLabel.Enabled")));
            this.staticMaxCPUAllowedLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticMaxCPUAllowedLabel.Font")));
            this.staticMaxCPUAllowedLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticMaxCPUAllowedLabel.Image")));
            this.staticMaxCPUAllowedLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMaxCPUAllowedLabel.ImageAlign")));
            this.staticMaxCPUAllowedLabel.ImageIndex = ((int)(resources.GetObject("staticMaxCPUAllowedLabel.ImageIndex")));
            this.staticMaxCPUAllowedLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMaxCPUAllowedLabel.ImeMode")));
            this.staticMaxCPUAllowedLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticMaxCPUAllowedLabel.Location")));
            this.staticMaxCPUAllowedLabel.Name = "staticMaxCPUAllowedLabel";
            this.staticMaxCPUAllowedLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMaxCPUAllowedLabel.RightToLeft")));
            this.staticMaxCPUAllowedLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticMaxCPUAllowedLabel.Size")));
            this.staticMaxCPUAllowedLabel.TabIndex = ((int)(resources.GetObject("staticMaxCPUAllowedLabel.TabIndex")));
            this.staticMaxCPUAllowedLabel.Text = resources.GetString("staticMaxCPUAllowedLabel.Text");
            this.staticMaxCPUAllowedLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMaxCPUAllowedLabel.TextAlign")));
            this.staticMaxCPUAllowedLabel.Visible = ((bool)(resources.GetObject("staticMaxCPUAllowedLabel.Visible")));
            // 
            // mCurrCPUUsage
            // 
            this.mCurrCPUUsage.AccessibleDescription = resources.GetString("mCurrCPUUsage.AccessibleDescription");
            this.mCurrCPUUsage.AccessibleName = resources.GetString("mCurrCPUUsage.AccessibleName");
            this.mCurrCPUUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCurrCPUUsage.Anchor")));
            this.mCurrCPUUsage.AutoSize = ((bool)(resources.GetObject("mCurrCPUUsage.AutoSize")));
            this.mCurrCPUUsage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCurrCPUUsage.Dock")));
            this.mCurrCPUUsage.Enabled = ((bool)(resources.GetObject("mCurrCPUUsage.Enabled")));
            this.mCurrCPUUsage.Font = ((System.Drawing.Font)(resources.GetObject("mCurrCPUUsage.Font")));
            this.mCurrCPUUsage.Image = ((System.Drawing.Image)(resources.GetObject("mCurrCPUUsage.Image")));
            this.mCurrCPUUsage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrCPUUsage.ImageAlign")));
            this.mCurrCPUUsage.ImageIndex = ((int)(resources.GetObject("mCurrCPUUsage.ImageIndex")));
            this.mCurrCPUUsage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCurrCPUUsage.ImeMode")));
            this.mCurrCPUUsage.Location = ((System.Drawing.Point)(resources.GetObject("mCurrCPUUsage.Location")));
            this.mCurrCPUUsage.Name = "mCurrCPUUsage";
            this.mCurrCPUUsage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCurrCPUUsage.RightToLeft")));
            this.mCurrCPUUsage.Size = ((System.Drawing.Size)(resources.GetObject("mCurrCPUUsage.Size")));
            this.mCurrCPUUsage.TabIndex = ((int)(resources.GetObject("mCurrCPUUsage.TabIndex")));
            this.mCurrCPUUsage.Text = resources.GetString("mCurrCPUUsage.Text");
            this.mCurrCPUUsage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrCPUUsage.TextAlign")));
            this.mCurrCPUUsage.Visible = ((bool)(resources.GetObject("mCurrCPUUsage.Visible")));
            // 
            // mCurrMemUsage
            // 
            this.mCurrMemUsage.AccessibleDescription = resources.GetString("mCurrMemUsage.AccessibleDescription");
            this.mCurrMemUsage.AccessibleName = resources.GetString("mCurrMemUsage.AccessibleName");
            this.mCurrMemUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCurrMemUsage.Anchor")));
            this.mCurrMemUsage.AutoSize = ((bool)(resources.GetObject("mCurrMemUsage.AutoSize")));
            this.mCurrMemUsage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCurrMemUsage.Dock")));
            this.mCurrMemUsage.Enabled = ((bool)(resources.GetObject("mCurrMemUsage.Enabled")));
            this.mCurrMemUsage.Font = ((System.Drawing.Font)(resources.GetObject("mCurrMemUsage.Font")));
            this.mCurrMemUsage.Image = ((System.Drawing.Image)(resources.GetObject("mCurrMemUsage.Image")));
            this.mCurrMemUsage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrMemUsage.ImageAlign")));
            this.mCurrMemUsage.ImageIndex = ((int)(resources.GetObject("mCurrMemUsage.ImageIndex")));
            this.mCurrMemUsage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCurrMemUsage.ImeMode")));
            this.mCurrMemUsage.Location = ((System.Drawing.Point)(resources.GetObject("mCurrMemUsage.Location")));
            this.mCurrMemUsage.Name = "mCurrMemUsage";
            this.mCurrMemUsage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCurrMemUsage.RightToLeft")));
            this.mCurrMemUsage.Size = ((System.Drawing.Size)(resources.GetObject("mCurrMemUsage.Size")));
            this.mCurrMemUsage.TabIndex = ((int)(resources.GetObject("mCurrMemUsage.TabIndex")));
            this.mCurrMemUsage.Text = resources.GetString("mCurrMemUsage.Text");
            this.mCurrMemUsage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrMemUsage.TextAlign")));
            this.mCurrMemUsage.Visible = ((bool)(resources.GetObject("mCurrMemUsage.Visible")));
            // 
            // slidePanel1
            // 
            this.slidePanel1.AccessibleDescription = resources.GetString("slidePanel1.AccessibleDescription");
            this.slidePanel1.AccessibleName = resources.GetString("slidePanel1.AccessibleName");
            this.slidePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanel1.Anchor")));
            this.slidePanel1.AutoScroll = ((bool)(resources.GetObject("slidePanel1.AutoScroll")));
            this.slidePanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanel1.AutoScrollMargin")));
            this.slidePanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanel1.AutoScrollMinSize")));
            this.slidePanel1.BackColor = System.Drawing.Color.White;
            this.slidePanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanel1.BackgroundImage")));
            this.slidePanel1.Controls.Add(this.staticMemoryHeader);
            this.slidePanel1.Controls.Add(this.staticCpuHeader);
            this.slidePanel1.Controls.Add(this.mCurrCPUUsage);
            this.slidePanel1.Controls.Add(this.mCurrMemUsage);
            this.slidePanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanel1.Dock")));
            this.slidePanel1.DockPadding.Bottom = 2;
            this.slidePanel1.DockPadding.Left = 2;
            this.slidePanel1.DockPadding.Right = 2;
            this.slidePanel1.DockPadding.Top = 22;
            this.slidePanel1.Enabled = ((bool)(resources.GetObject("slidePanel1.Enabled")));
            this.slidePanel1.Font = ((System.Drawing.Font)(resources.GetObject("slidePanel1.Font")));
            this.slidePanel1.HeaderText = "Resources";
            this.slidePanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanel1.ImeMode")));
            this.slidePanel1.Location = ((System.Drawing.Point)(resources.GetObject("slidePanel1.Location")));
            this.slidePanel1.Name = "slidePanel1";
            this.slidePanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanel1.RightToLeft")));
            this.slidePanel1.Size = ((System.Drawing.Size)(resources.GetObject("slidePanel1.Size")));
            this.slidePanel1.SlideDownOnCollapse = false;
            this.slidePanel1.TabIndex = ((int)(resources.GetObject("slidePanel1.TabIndex")));
            this.slidePanel1.Text = resources.GetString("slidePanel1.Text");
            this.slidePanel1.Visible = ((bool)(resources.GetObject("slidePanel1.Visible")));
            // 
            // staticMemoryHeader
            // 
            this.staticMemoryHeader.AccessibleDescription = resources.GetString("staticMemoryHeader.AccessibleDescription");
            this.staticMemoryHeader.AccessibleName = resources.GetString("staticMemoryHeader.AccessibleName");
            this.staticMemoryHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemoryHeader.Anchor")));
            this.staticMemoryHeader.AutoSize = ((bool)(resources.GetObject("staticMemoryHeader.AutoSize")));
            this.staticMemoryHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemoryHeader.Dock")));
            this.staticMemoryHeader.Enabled = ((bool)(resources.GetObject("staticMemoryHeader.Enabled")));
            this.staticMemoryHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticMemoryHeader.Font")));
            this.staticMemoryHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticMemoryHeader.Image")));
            this.staticMemoryHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemoryHeader.ImageAlign")));
            this.staticMemoryHeader.ImageIndex = ((int)(resources.GetObject("staticMemoryHeader.ImageIndex")));
            this.staticMemoryHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemoryHeader.ImeMode")));
            this.staticMemoryHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticMemoryHeader.Location")));
            this.staticMemoryHeader.Name = "staticMemoryHeader";
            this.staticMemoryHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemoryHeader.RightToLeft")));
            this.staticMemoryHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticMemoryHeader.Size")));
            this.staticMemoryHeader.TabIndex = ((int)(resources.GetObject("staticMemoryHeader.TabIndex")));
            this.staticMemoryHeader.Text = resources.GetString("staticMemoryHeader.Text");
            this.staticMemoryHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemoryHeader.TextAlign")));
            this.staticMemoryHeader.Visible = ((bool)(resources.GetObject("staticMemoryHeader.Visible")));
            // 
            // staticCpuHeader
            // 
            this.staticCpuHeader.AccessibleDescription = resources.GetString("staticCpuHeader.AccessibleDescription");
            this.staticCpuHeader.AccessibleName = resources.GetString("staticCpuHeader.AccessibleName");
            this.staticCpuHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCpuHeader.Anchor")));
            this.staticCpuHeader.AutoSize = ((bool)(resources.GetObject("staticCpuHeader.AutoSize")));
            this.staticCpuHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCpuHeader.Dock")));
            this.staticCpuHeader.Enabled = ((bool)(resources.GetObject("staticCpuHeader.Enabled")));
            this.staticCpuHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticCpuHeader.Font")));
            this.staticCpuHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticCpuHeader.Image")));
            this.staticCpuHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpuHeader.ImageAlign")));
            this.staticCpuHeader.ImageIndex = ((int)(resources.GetObject("staticCpuHeader.ImageIndex")));
            this.staticCpuHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCpuHeader.ImeMode")));
            this.staticCpuHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticCpuHeader.Location")));
            this.staticCpuHeader.Name = "staticCpuHeader";
            this.staticCpuHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCpuHeader.RightToLeft")));
            this.staticCpuHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticCpuHeader.Size")));
            this.staticCpuHeader.TabIndex = ((int)(resources.GetObject("staticCpuHeader.TabIndex")));
            this.staticCpuHeader.Text = resources.GetString("staticCpuHeader.Text");
            this.staticCpuHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCpuHeader.TextAlign")));
            this.staticCpuHeader.Visible = ((bool)(resources.GetObject("staticCpuHeader.Visible")));
            // 
            // mMemSlidePanel
            // 
            this.mMemSlidePanel.AccessibleDescription = resources.GetString("mMemSlidePanel.AccessibleDescription");
            this.mMemSlidePanel.AccessibleName = resources.GetString("mMemSlidePanel.AccessibleName");
            this.mMemSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemSlidePanel.Anchor")));
            this.mMemSlidePanel.AutoScroll = ((bool)(resources.GetObject("mMemSlidePanel.AutoScroll")));
            this.mMemSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mMemSlidePanel.AutoScrollMargin")));
            this.mMemSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mMemSlidePanel.AutoScrollMinSize")));
            this.mMemSlidePanel.BackColor = System.Drawing.Color.White;
            this.mMemSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMemSlidePanel.BackgroundImage")));
            this.mMemSlidePanel.Controls.Add(this.mMemType);
            this.mMemSlidePanel.Controls.Add(this.staticMemType);
            this.mMemSlidePanel.Controls.Add(this.mMemShares);
            this.mMemSlidePanel.Controls.Add(this.mlMemSharesLabel);
            this.mMemSlidePanel.Controls.Add(this.mMemReserved);
            this.mMemSlidePanel.Controls.Add(this.staticConfiguredMemLabel);
            this.mMemSlidePanel.Controls.Add(this.mMemUnreserved);
            this.mMemSlidePanel.Controls.Add(this.staticMinMemAvailableLabel);
            this.mMemSlidePanel.Controls.Add(this.mMemLimit);
            this.mMemSlidePanel.Controls.Add(this.staticMaxMemAllowedLabel);
            this.mMemSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemSlidePanel.Dock")));
            this.mMemSlidePanel.Enabled = ((bool)(resources.GetObject("mMemSlidePanel.Enabled")));
            this.mMemSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mMemSlidePanel.Font")));
            this.mMemSlidePanel.HeaderText = "Memory";
            this.mMemSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemSlidePanel.ImeMode")));
            this.mMemSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mMemSlidePanel.Location")));
            this.mMemSlidePanel.Name = "mMemSlidePanel";
            this.mMemSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemSlidePanel.RightToLeft")));
            this.mMemSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mMemSlidePanel.Size")));
            this.mMemSlidePanel.SlideDownOnCollapse = false;
            this.mMemSlidePanel.TabIndex = ((int)(resources.GetObject("mMemSlidePanel.TabIndex")));
            this.mMemSlidePanel.Text = resources.GetString("mMemSlidePanel.Text");
            this.mMemSlidePanel.Visible = ((bool)(resources.GetObject("mMemSlidePanel.Visible")));
            // 
            // mMemType
            // 
            this.mMemType.AccessibleDescription = resources.GetString("mMemType.AccessibleDescription");
            this.mMemType.AccessibleName = resources.GetString("mMemType.AccessibleName");
            this.mMemType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemType.Anchor")));
            this.mMemType.AutoSize = ((bool)(resources.GetObject("mMemType.AutoSize")));
            this.mMemType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemType.Dock")));
            this.mMemType.Enabled = ((bool)(resources.GetObject("mMemType.Enabled")));
            this.mMemType.Font = ((System.Drawing.Font)(resources.GetObject("mMemType.Font")));
            this.mMemType.Image = ((System.Drawing.Image)(resources.GetObject("mMemType.Image")));
            this.mMemType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemType.ImageAlign")));
            this.mMemType.ImageIndex = ((int)(resources.GetObject("mMemType.ImageIndex")));
            this.mMemType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemType.ImeMode")));
            this.mMemType.Location = ((System.Drawing.Point)(resources.GetObject("mMemType.Location")));
            this.mMemType.Name = "mMemType";
            this.mMemType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemType.RightToLeft")));
            this.mMemType.Size = ((System.Drawing.Size)(resources.GetObject("mMemType.Size")));
            this.mMemType.TabIndex = ((int)(resources.GetObject("mMemType.TabIndex")));
            this.mMemType.Text = resources.GetString("mMemType.Text");
            this.mMemType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemType.TextAlign")));
            this.mMemType.Visible = ((bool)(resources.GetObject("mMemType.Visible")));
            // 
            // staticMemType
            // 
            this.staticMemType.AccessibleDescription = resources.GetString("staticMemType.AccessibleDescription");
            this.staticMemType.AccessibleName = resources.GetString("staticMemType.AccessibleName");
            this.staticMemType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMemType.Anchor")));
            this.staticMemType.AutoSize = ((bool)(resources.GetObject("staticMemType.AutoSize")));
            this.staticMemType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMemType.Dock")));
            this.staticMemType.Enabled = ((bool)(resources.GetObject("staticMemType.Enabled")));
            this.staticMemType.Font = ((System.Drawing.Font)(resources.GetObject("staticMemType.Font")));
            this.staticMemType.Image = ((System.Drawing.Image)(resources.GetObject("staticMemType.Image")));
            this.staticMemType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemType.ImageAlign")));
            this.staticMemType.ImageIndex = ((int)(resources.GetObject("staticMemType.ImageIndex")));
            this.staticMemType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMemType.ImeMode")));
            this.staticMemType.Location = ((System.Drawing.Point)(resources.GetObject("staticMemType.Location")));
            this.staticMemType.Name = "staticMemType";
            this.staticMemType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMemType.RightToLeft")));
            this.staticMemType.Size = ((System.Drawing.Size)(resources.GetObject("staticMemType.Size")));
            this.staticMemType.TabIndex = ((int)(resources.GetObject("staticMemType.TabIndex")));
            this.staticMemType.Text = resources.GetString("staticMemType.Text");
            this.staticMemType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMemType.TextAlign")));
            this.staticMemType.Visible = ((bool)(resources.GetObject("staticMemType.Visible")));
            // 
            // mMemShares
            // 
            this.mMemShares.AccessibleDescription = resources.GetString("mMemShares.AccessibleDescription");
            this.mMemShares.AccessibleName = resources.GetString("mMemShares.AccessibleName");
            this.mMemShares.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemShares.Anchor")));
            this.mMemShares.AutoSize = ((bool)(resources.GetObject("mMemShares.AutoSize")));
            this.mMemShares.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemShares.Dock")));
            this.mMemShares.Enabled = ((bool)(resources.GetObject("mMemShares.Enabled")));
            this.mMemShares.Font = ((System.Drawing.Font)(resources.GetObject("mMemShares.Font")));
            this.mMemShares.Image = ((System.Drawing.Image)(resources.GetObject("mMemShares.Image")));
            this.mMemShares.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemShares.ImageAlign")));
            this.mMemShares.ImageIndex = ((int)(resources.GetObject("mMemShares.ImageIndex")));
            this.mMemShares.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemShares.ImeMode")));
            this.mMemShares.Location = ((System.Drawing.Point)(resources.GetObject("mMemShares.Location")));
            this.mMemShares.Name = "mMemShares";
            this.mMemShares.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemShares.RightToLeft")));
            this.mMemShares.Size = ((System.Drawing.Size)(resources.GetObject("mMemShares.Size")));
            this.mMemShares.TabIndex = ((int)(resources.GetObject("mMemShares.TabIndex")));
            this.mMemShares.Text = resources.GetString("mMemShares.Text");
            this.mMemShares.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemShares.TextAlign")));
            this.mMemShares.Visible = ((bool)(resources.GetObject("mMemShares.Visible")));
            // 
            // mlMemSharesLabel
            // 
            this.mlMemSharesLabel.AccessibleDescription = resources.GetString("mlMemSharesLabel.AccessibleDescription");
            this.mlMemSharesLabel.AccessibleName = resources.GetString("mlMemSharesLabel.AccessibleName");
            this.mlMemSharesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mlMemSharesLabel.Anchor")));
            this.mlMemSharesLabel.AutoSize = ((bool)(resources.GetObject("mlMemSharesLabel.AutoSize")));
            this.mlMemSharesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mlMemSharesLabel.Dock")));
            this.mlMemSharesLabel.Enabled = ((bool)(resources.GetObject("mlMemSharesLabel.Enabled")));
            this.mlMemSharesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mlMemSharesLabel.Font")));
            this.mlMemSharesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mlMemSharesLabel.Image")));
            this.mlMemSharesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlMemSharesLabel.ImageAlign")));
            this.mlMemSharesLabel.ImageIndex = ((int)(resources.GetObject("mlMemSharesLabel.ImageIndex")));
            this.mlMemSharesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mlMemSharesLabel.ImeMode")));
            this.mlMemSharesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mlMemSharesLabel.Location")));
            this.mlMemSharesLabel.Name = "mlMemSharesLabel";
            this.mlMemSharesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mlMemSharesLabel.RightToLeft")));
            this.mlMemSharesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mlMemSharesLabel.Size")));
            this.mlMemSharesLabel.TabIndex = ((int)(resources.GetObject("mlMemSharesLabel.TabIndex")));
            this.mlMemSharesLabel.Text = resources.GetString("mlMemSharesLabel.Text");
            this.mlMemSharesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlMemSharesLabel.TextAlign")));
            this.mlMemSharesLabel.Visible = ((bool)(resources.GetObject("mlMemSharesLabel.Visible")));
            // 
            // mMemReserved
            // 
            this.mMemReserved.AccessibleDescription = resources.GetString("mMemReserved.AccessibleDescription");
            this.mMemReserved.AccessibleName = resources.GetString("mMemReserved.AccessibleName");
            this.mMemReserved.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemReserved.Anchor")));
            this.mMemReserved.AutoSize = ((bool)(resources.GetObject("mMemReserved.AutoSize")));
            this.mMemReserved.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemReserved.Dock")));
            this.mMemReserved.Enabled = ((bool)(resources.GetObject("mMemReserved.Enabled")));
            this.mMemReserved.Font = ((System.Drawing.Font)(resources.GetObject("mMemReserved.Font")));
            this.mMemReserved.Image = ((System.Drawing.Image)(resources.GetObject("mMemReserved.Image")));
            this.mMemReserved.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemReserved.ImageAlign")));
            this.mMemReserved.ImageIndex = ((int)(resources.GetObject("mMemReserved.ImageIndex")));
            this.mMemReserved.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemReserved.ImeMode")));
            this.mMemReserved.Location = ((System.Drawing.Point)(resources.GetObject("mMemReserved.Location")));
            this.mMemReserved.Name = "mMemReserved";
            this.mMemReserved.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemReserved.RightToLeft")));
            this.mMemReserved.Size = ((System.Drawing.Size)(resources.GetObject("mMemReserved.Size")));
            this.mMemReserved.TabIndex = ((int)(resources.GetObject("mMemReserved.TabIndex")));
            this.mMemReserved.Text = resources.GetString("mMemReserved.Text");
            this.mMemReserved.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemReserved.TextAlign")));
            this.mMemReserved.Visible = ((bool)(resources.GetObject("mMemReserved.Visible")));
            // 
            // staticConfiguredMemLabel
            // 
            this.staticConfiguredMemLabel.AccessibleDescription = resources.GetString("staticConfiguredMemLabel.AccessibleDescription");
            this.staticConfiguredMemLabel.AccessibleName = resources.GetString("staticConfiguredMemLabel.AccessibleName");
            this.staticConfiguredMemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConfiguredMemLabel.Anchor")));
            this.staticConfiguredMemLabel.AutoSize = ((bool)(resources.GetObject("staticConfiguredMemLabel.AutoSize")));
            this.staticConfiguredMemLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConfiguredMemLabel.Dock")));
            this.staticConfiguredMemLabel.Enabled = ((bool)(resources.GetObject("staticConfiguredMemLabel.Enabled")));
            this.staticConfiguredMemLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticConfiguredMemLabel.Font")));
            this.staticConfiguredMemLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticConfiguredMemLabel.Image")));
            this.staticConfiguredMemLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredMemLabel.ImageAlign")));
            this.staticConfiguredMemLabel.ImageIndex = ((int)(resources.GetObject("staticConfiguredMemLabel.ImageIndex")));
            this.staticConfiguredMemLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConfiguredMemLabel.ImeMode")));
            this.staticConfiguredMemLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticConfiguredMemLabel.Location")));
            this.staticConfiguredMemLabel.Name = "staticConfiguredMemLabel";
            this.staticConfiguredMemLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConfiguredMemLabel.RightToLeft")));
            this.staticConfiguredMemLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticConfiguredMemLabel.Size")));
            this.staticConfiguredMemLabel.TabIndex = ((int)(resources.GetObject("staticConfiguredMemLabel.TabIndex")));
            this.staticConfiguredMemLabel.Text = resources.GetString("staticConfiguredMemLabel.Text");
            this.staticConfiguredMemLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredMemLabel.TextAlign")));
            this.staticConfiguredMemLabel.Visible = ((bool)(resources.GetObject("staticConfiguredMemLabel.Visible")));
            // 
            // mMemUnreserved
            // 
            this.mMemUnreserved.AccessibleDescription = resources.GetString("mMemUnreserved.AccessibleDescription");
            this.mMemUnreserved.AccessibleName = resources.GetString("mMemUnreserved.AccessibleName");
            this.mMemUnreserved.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemUnreserved.Anchor")));
            this.mMemUnreserved.AutoSize = ((bool)(resources.GetObject("mMemUnreserved.AutoSize")));
            this.mMemUnreserved.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemUnreserved.Dock")));
            this.mMemUnreserved.Enabled = ((bool)(resources.GetObject("mMemUnreserved.Enabled")));
            this.mMemUnreserved.Font = ((System.Drawing.Font)(resources.GetObject("mMemUnreserved.Font")));
            this.mMemUnreserved.Image = ((System.Drawing.Image)(resources.GetObject("mMemUnreserved.Image")));
            this.mMemUnreserved.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemUnreserved.ImageAlign")));
            this.mMemUnreserved.ImageIndex = ((int)(resources.GetObject("mMemUnreserved.ImageIndex")));
            this.mMemUnreserved.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemUnreserved.ImeMode")));
            this.mMemUnreserved.Location = ((System.Drawing.Point)(resources.GetObject("mMemUnreserved.Location")));
            this.mMemUnreserved.Name = "mMemUnreserved";
            this.mMemUnreserved.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemUnreserved.RightToLeft")));
            this.mMemUnreserved.Size = ((System.Drawing.Size)(resources.GetObject("mMemUnreserved.Size")));
            this.mMemUnreserved.TabIndex = ((int)(resources.GetObject("mMemUnreserved.TabIndex")));
            this.mMemUnreserved.Text = resources.GetString("mMemUnreserved.Text");
            this.mMemUnreserved.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemUnreserved.TextAlign")));
            this.mMemUnreserved.Visible = ((bool)(resources.GetObject("mMemUnreserved.Visible")));
            // 
            // staticMinMemAvailableLabel
            // 
            this.staticMinMemAvailableLabel.AccessibleDescription = resources.GetString("staticMinMemAvailableLabel.AccessibleDescription");
            this.staticMinMemAvailableLabel.AccessibleName = resources.GetString("staticMinMemAvailableLabel.AccessibleName");
            this.staticMinMemAvailableLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMinMemAvailableLabel.Anchor")));
            this.staticMinMemAvailableLabel.AutoSize = ((bool)(resources.GetObject("staticMinMemAvailableLabel.AutoSize")));
            this.staticMinMemAvailableLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMinMemAvailableLabel.Dock")));
            this.staticMinMemAvailableLabel.Enabled = ((bool)(resources.GetObject("staticMinMemAvailableLabel.Enabled")));
            this.staticMinMemAvailableLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticMinMemAvailableLabel.Font")));
            this.staticMinMemAvailableLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticMinMemAvailableLabel.Image")));
            this.staticMinMemAvailableLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinMemAvailableLabel.ImageAlign")));
            this.staticMinMemAvailableLabel.ImageIndex = ((int)(resources.GetObject("staticMinMemAvailableLabel.ImageIndex")));
            this.staticMinMemAvailableLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMinMemAvailableLabel.ImeMode")));
            this.staticMinMemAvailableLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticMinMemAvailableLabel.Location")));
            this.staticMinMemAvailableLabel.Name = "staticMinMemAvailableLabel";
            this.staticMinMemAvailableLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMinMemAvailableLabel.RightToLeft")));
            this.staticMinMemAvailableLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticMinMemAvailableLabel.Size")));
            this.staticMinMemAvailableLabel.TabIndex = ((int)(resources.GetObject("staticMinMemAvailableLabel.TabIndex")));
            this.staticMinMemAvailableLabel.Text = resources.GetString("staticMinMemAvailableLabel.Text");
            this.staticMinMemAvailableLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinMemAvailableLabel.TextAlign")));
            this.staticMinMemAvailableLabel.Visible = ((bool)(resources.GetObject("staticMinMemAvailableLabel.Visible")));
            // 
            // mMemLimit
            // 
            this.mMemLimit.AccessibleDescription = resources.GetString("mMemLimit.AccessibleDescription");
            this.mMemLimit.AccessibleName = resources.GetString("mMemLimit.AccessibleName");
            this.mMemLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMemLimit.Anchor")));
            this.mMemLimit.AutoSize = ((bool)(resources.GetObject("mMemLimit.AutoSize")));
            this.mMemLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMemLimit.Dock")));
            this.mMemLimit.Enabled = ((bool)(resources.GetObject("mMemLimit.Enabled")));
            this.mMemLimit.Font = ((System.Drawing.Font)(resources.GetObject("mMemLimit.Font")));
            this.mMemLimit.Image = ((System.Drawing.Image)(resources.GetObject("mMemLimit.Image")));
            this.mMemLimit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemLimit.ImageAlign")));
            this.mMemLimit.ImageIndex = ((int)(resources.GetObject("mMemLimit.ImageIndex")));
            this.mMemLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMemLimit.ImeMode")));
            this.mMemLimit.Location = ((System.Drawing.Point)(resources.GetObject("mMemLimit.Location")));
            this.mMemLimit.Name = "mMemLimit";
            this.mMemLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMemLimit.RightToLeft")));
            this.mMemLimit.Size = ((System.Drawing.Size)(resources.GetObject("mMemLimit.Size")));
            this.mMemLimit.TabIndex = ((int)(resources.GetObject("mMemLimit.TabIndex")));
            this.mMemLimit.Text = resources.GetString("mMemLimit.Text");
            this.mMemLimit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMemLimit.TextAlign")));
            this.mMemLimit.Visible = ((bool)(resources.GetObject("mMemLimit.Visible")));
            // 
            // staticMaxMemAllowedLabel
            // 
            this.staticMaxMemAllowedLabel.AccessibleDescription = resources.GetString("staticMaxMemAllowedLabel.AccessibleDescription");
            this.staticMaxMemAllowedLabel.AccessibleName = resources.GetString("staticMaxMemAllowedLabel.AccessibleName");
            this.staticMaxMemAllowedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMaxMemAllowedLabel.Anchor")));
            this.staticMaxMemAllowedLabel.AutoSize = ((bool)(resources.GetObject("staticMaxMemAllowedLabel.AutoSize")));
            this.staticMaxMemAllowedLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMaxMemAllowedLabel.Dock")));
            this.staticMaxMemAllowedLabel.Enabled = ((bool)(resources.GetObject("staticMaxMemAllowedLabel.Enabled")));
            this.staticMaxMemAllowedLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticMaxMemAllowedLabel.Font")));
            this.staticMaxMemAllowedLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticMaxMemAllowedLabel.Image")));
            this.staticMaxMemAllowedLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMaxMemAllowedLabel.ImageAlign")));
            this.staticMaxMemAllowedLabel.ImageIndex = ((int)(resources.GetObject("staticMaxMemAllowedLabel.ImageIndex")));
            this.staticMaxMemAllowedLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMaxMemAllowedLabel.ImeMode")));
            this.staticMaxMemAllowedLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticMaxMemAllowedLabel.Location")));
            this.staticMaxMemAllowedLabel.Name = "staticMaxMemAllowedLabel";
            this.staticMaxMemAllowedLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMaxMemAllowedLabel.RightToLeft")));
            this.staticMaxMemAllowedLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticMaxMemAllowedLabel.Size")));
            this.staticMaxMemAllowedLabel.TabIndex = ((int)(resources.GetObject("staticMaxMemAllowedLabel.TabIndex")));
            this.staticMaxMemAllowedLabel.Text = resources.GetString("staticMaxMemAllowedLabel.Text");
            this.staticMaxMemAllowedLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMaxMemAllowedLabel.TextAlign")));
            this.staticMaxMemAllowedLabel.Visible = ((bool)(resources.GetObject("staticMaxMemAllowedLabel.Visible")));
            // 
            // ResourceSummary
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mMemSlidePanel);
            this.Controls.Add(this.slidePanel1);
            this.Controls.Add(this.mCPUSlidePanel);
            this.Controls.Add(this.mCmdSlidePanel);
            this.Controls.Add(this.mGeneralSlidePanel);
            this.DockPadding.All = 4;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ResourceSummary";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mGeneralSlidePanel.ResumeLayout(false);
            this.mCPUSlidePanel.ResumeLayout(false);
            this.slidePanel1.ResumeLayout(false);
            this.mMemSlidePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion Component Designer generated code

		#endregion Designer generated

		/// <summary>
		/// InitializeComponent assigns literal header texts. The lines that follow overwrite them
		/// with localized strings, so the headers always show the localized text at run time.
		/// </summary>
		public ResourceSummary()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Set resource strings for localization
            this.mGeneralSlidePanel.HeaderText = Resource.GetString("vpxClient.ResourceSummary.General");
            mCmdSlidePanel.HeaderText = Resource.GetString("vpxClient.ResourceSummary.Commands");
            slidePanel1.HeaderText = Resource.GetString("vpxClient.ResourceSummary.Resources");
            mCPUSlidePanel.HeaderText = Resource.GetString("vpxClient.ResourceSummary.CPU");
            mMemSlidePanel.HeaderText = Resource.GetString("vpxClient.ResourceSummary.Memory");

            // Commands are built after InitializeComponent because they need mCommandList to
            // exist.
            InitCommandList();
        }

        /// <summary>Overriding because of performance span issue</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Polling follows visibility, so a hidden summary makes no periodic usage requests.
            // The poller is created in RefreshManagedObjectRelatedData; until that has run there
            // is no poller to enable.
            if (mQuickstatPoll != null)
            {
                mQuickstatPoll.Enabled = Visible;
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// On the first activation the poller is switched on whether or not it was already enabled
        /// by CreateQuickstatsPoll.
        /// </summary>
        public override void OnFirstActive()
        {
            base.OnFirstActive();
            try
            {
               // Because of the catch below, a failure here is silent.
               VpxDebug.Assert( mQuickstatPoll != null );
               // If no refresh has created the poller yet, this line throws a
               // NullReferenceException and the empty catch swallows it, so the view simply shows
               // no usage until a later refresh.
               mQuickstatPoll.Enabled = true;
            }
            catch
            {
                // In dynamic resources, we attempt to load this tab very early and fail.
                // We'll not show an exception here - later we'll refresh with the
                // new object context and we should be able to poll that datastore properly.
            }
        }

        /// <summary>
        /// Builds a property-collector filter that names one object, the current managed object,
        /// and one property spec with the runtime CPU and memory paths. It then wraps the filter in
        /// a PropertyPoller that calls OnQuickstatPoll. It reads mManagedObject, so it is only
        /// valid once a managed object is set, which is why it is called from
        /// RefreshManagedObjectRelatedData.
        /// </summary>
        private void CreateQuickstatsPoll()
        {
            Vmomi.Core.PropertyCollector.FilterSpec fs = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

            Vmomi.Core.PropertyCollector.ObjectSpec os = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
            os.Obj = mManagedObject;
            fs.ObjectSet.Append(os);

            Vmomi.Core.PropertyCollector.PropertySpec ps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
            // The property spec is typed as ResourcePool, so the two runtime paths are resolved
            // against that type.
            ps.Type = typeof(Vmomi.ResourcePool);
            // Only the CPU and memory runtime usage paths are requested. OnQuickstatPoll casts
            // every non-null value to ResourceUsage and treats any path other than CPU as memory,
            // so adding a path here means changing that handler too.
            ps.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Runtime.Cpu);
            ps.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Runtime.Memory);
            fs.PropSet.Append(ps);

            // The delegate is stored in a field and routes every poll result to OnQuickstatPoll.
            mPollHandler = new VpxClient.Common.PropertyPoller.UpdateHandler(this.OnQuickstatPoll);
            // The poll interval is in milliseconds: 20000 means a refresh every 20 seconds. A new
            // poller is built on every refresh of the managed object, and
            // UndoRPSpecificExternallyRegisteredHandlers destroys the old one.
            mQuickstatPoll = new PropertyPoller(20000, fs, mPollHandler);

            // The poller starts enabled even if the view is hidden; the next OnVisibleChanged
            // brings it in line with visibility.
            mQuickstatPoll.Enabled = true;
        }

        /// <summary>Initialize commands list</summary>
        protected void InitCommandList()
        {
            // Builds a 16x16, 16-bit image list for the command icons. The list holds three images
            // whose indexes the items below refer to.
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(16, 16);
            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;

            // The order of images fixes their indexes: 0 is edit, 1 is new pool and 2 is new VM.
            // The Items.Add calls below depend on these indexes.
            imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/resourcePool-edit"));
            imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/resourcePool-new"));
            imageList.Images.Add(VpxClient.Common.Localization.Resource.GetImage("icons/new-vm-16"));

            // The image list must be attached before items are added, because items only carry an
            // index into it.
            mCommandList.ImageList = imageList;

            // NewVM command
            mCommandItemNewVM = mCommandList.Items.Add(
                      Resource.GetString("vpxClient.ResourceSummary.NewVMMachine"),
                      2,        // Image index
                      "NewVM"   // Tag
                      );

            // Create command
            mCommandItemNewResourcePool = mCommandList.Items.Add(
                      Resource.GetString("vpxClient.ResourceSummary.NewResourcePool"),
                      1,        // Image index
                      "Create"  // Tag
                      );

            // Edit command
            mCommandItemEditResourcePool = mCommandList.Items.Add(
                      Resource.GetString("vpxClient.ResourceSummary.EditSettings"),
                      0,        // Image index
                      "Edit"    // Tag
                      );


            // Items are told apart by their tag strings. These must match the strings compared in
            // OnCommandListItemClicked.
            mCommandList.ItemClicked += new EvteTo.CustomControls.CommandList.CommandListItemClickedEventHandler(OnCommandListItemClicked);

            // The command list is added to its panel here instead of in InitializeComponent, so it
            // appears only once its items exist.
            mCmdSlidePanel.Controls.Add(this.mCommandList);
        }

        /// <summary>
        /// Runs on each new managed object. First base refresh, then three permission handlers, the
        /// summary filter, a new poller, the inventory node hook, and an immediate count fill. Any
        /// exception stops the sequence at that point and is shown in a dialog.
        /// </summary>
        protected override void RefreshManagedObjectRelatedData()
        {
            try
            {
                base.RefreshManagedObjectRelatedData();

                // The as cast gives null when the managed object is not a resource pool; rp is
                // used only as the entity for the permission registrations.
                Vmomi.ResourcePool rp = ManagedObject as Vmomi.ResourcePool;

                // These three permission handlers are registered per managed object.
                // UndoRPSpecificExternallyRegisteredHandlers removes the same three, so the sets
                // must stay paired or a handler will stay attached to a previous object.
                Vmomi.Directory.Instance.PermissionsManager.AddHandler(rp,
                    VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool, this.OnDisabledMethodChange);

                Vmomi.Directory.Instance.PermissionsManager.AddHandler(rp,
                    VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig, this.OnDisabledMethodChange);

                Vmomi.Directory.Instance.PermissionsManager.AddHandler(rp,
                    VmomiSupport.MetaTypes.Vmomi.Folder.CreateVm, this.OnDisabledMethodChange);

                // Restrict the fields we're refreshing on
                VirtualInfrastructure.PropertyPathArray ppa = new VirtualInfrastructure.PropertyPathArray();
                // The summary property carries both config and runtime, so one path feeds every
                // setting label and the cached specs.
                ppa.Append(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_);
                // Only the summary property is watched. OnUpdates reacts to nothing else.
                CreateFilter(mManagedObject, ppa);

                // Called after CreateFilter; the previous poller, if any, has already been
                // destroyed by cleanup before this creates its replacement.
                CreateQuickstatsPoll();

                // The node is found through the shared inventory data and cast with as; if it is
                // not a ResourcePoolNode the next line throws, and the catch below reports it.
                VpxClient.Common.InventoryData.ResourcePoolNode rpNode
                    = Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject) as VpxClient.Common.InventoryData.ResourcePoolNode;

                // This subscription is removed in UndoRPSpecificExternallyRegisteredHandlers,
                // which looks the node up again from mManagedObject.
                rpNode.InventoryTreeNodeChanged +=
                    new VpxClient.Common.InventoryData.InventoryNodeDataChangeHandler(OnResourcePoolNodeUpdate);

                // This call fills the VM and child pool counts at once instead of waiting for the
                // first node change.
                OnResourcePoolNodeUpdate(rpNode);
            }
            catch (Exception e)
            {
                // A failure partway through can leave some handlers registered without the poller
                // or the node hook.
                VpxClient.Common.Util.Dialogs.ShowException(e);
            }
        }

        /// <summary>
        /// Copies the three counters from the inventory node into the General panel as plain
        /// integers. For example, 5 VMs with 3 running and 2 child pools show as 5, 3 and 2.
        /// </summary>
        private void OnResourcePoolNodeUpdate(VpxClient.Common.InventoryData.InventoryTreeNode node)
        {
            // The event can deliver other node types, and their counts must not be shown here.
            if (!(node is VpxClient.Common.InventoryData.ResourcePoolNode)) { return; }

            VpxClient.Common.InventoryData.ResourcePoolNode rpNode = (VpxClient.Common.InventoryData.ResourcePoolNode) node;
            mNumVMs.Text = rpNode.NumVMs.ToString();
            mNumRunningVMs.Text = rpNode.NumRunningVMs.ToString();
            mNumChildResPools.Text = rpNode.NumRPs.ToString();
        }

        /// <summary>
        /// Receives poll results as object contents, each with a property set. For every non-null
        /// value it reads OverallUsage and writes it to the CPU or memory usage label. Null values
        /// are skipped and leave the label's previous text.
        /// </summary>
        private void OnQuickstatPoll( Vmomi.Core.PropertyCollector.ObjectContentArray ocArr )
        {
            foreach (Vmomi.Core.PropertyCollector.ObjectContent oc in ocArr)
            {
                Vmomi.DynamicPropertyArray pcArr = oc.PropSet;

                foreach (Vmomi.DynamicProperty dp in pcArr)
                {
                    if (dp.Val != null)
                    {
                        // This cast holds only because the filter asks for nothing but the two
                        // ResourceUsage paths.
                        Vmomi.ResourcePool.ResourceUsage ru = (Vmomi.ResourcePool.ResourceUsage) dp.Val;
                        // OverallUsage is a long. For CPU it goes unchanged into the MHz format,
                        // so a usage of 1500 fills the MHzVar string with 1500.
                        long overall = ru.OverallUsage;

                        // Anything that is not the CPU path falls into the memory branch.
                        if (dp.Name == VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Runtime.Cpu)
                        {
                            string fmt = Resource.GetString("vpxClient.ResourceSummary.MHzVar");
                            mCurrCPUUsage.Text = String.Format(fmt, overall);
                        }
                        else
                        {
                            // OverallUsage for memory is in bytes and is shown in MB, while CPU
                            // usage above is shown directly in MHz.
                            mCurrMemUsage.Text = VpxClient.Common.Util.Helper.ByteToMByte(overall, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Externally registered handlers are removed only on explicit disposal, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false only the base class runs; the permission handlers, poller
            // and node subscription are left as they are.
            if (disposing)
            {
                UndoRPSpecificExternallyRegisteredHandlers();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Reverses the registrations made in RefreshManagedObjectRelatedData: three permission
        /// handlers, the poller and the inventory node subscription. Every step uses
        /// mManagedObject, so it must run while the managed object is still set.
        /// </summary>
        private void UndoRPSpecificExternallyRegisteredHandlers()
        {
            // The handlers are removed in a different order from the one in which they were added;
            // only the set of three pairs has to match.
            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((Vmomi.ManagedEntity)mManagedObject,
                VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig, this.OnDisabledMethodChange);

            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((Vmomi.ManagedEntity)mManagedObject,
                VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool, this.OnDisabledMethodChange);

            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler((Vmomi.ManagedEntity)mManagedObject,
                VmomiSupport.MetaTypes.Vmomi.Folder.CreateVm, this.OnDisabledMethodChange);

            // The poller must be destroyed here because each refresh creates a new one.
            if (mQuickstatPoll != null)
            {
                mQuickstatPoll.Destroy();
            }

            // The node is looked up again rather than cached; when the lookup yields no
            // ResourcePoolNode the unsubscribe is skipped.
            VpxClient.Common.InventoryData.ResourcePoolNode rpNode
                = Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject) as VpxClient.Common.InventoryData.ResourcePoolNode;

            if (rpNode != null)
            {
                // A freshly built delegate can unsubscribe because delegate equality compares the
                // target object and method, not the delegate instance.
                rpNode.InventoryTreeNodeChanged -=
                    new VpxClient.Common.InventoryData.InventoryNodeDataChangeHandler(OnResourcePoolNodeUpdate);
            }
        }

        /// <summary>Called when New Host / Right click object changes. Cleaning up and looking for new info</summary>
        protected override void CleanupManagedObjectRelatedData()
        {
            // With no object set, nothing was registered, so there is nothing to undo.
            if (mManagedObject == null) { return; }

            // All value labels are blanked so the next object never shows stale numbers.
            // RefreshDisplay leaves some labels untouched when a value is null, so this blanking
            // is what clears them.
            mNumVMs.Text = "";
            mNumRunningVMs.Text = "";
            mNumChildResPools.Text = "";

            mCPUShares.Text = "";
            mCPUReservation.Text = "";
            mCPUType.Text = "";
            mCPULimit.Text = "";
            mCPUUnreserved.Text = "";

            mMemShares.Text = "";
            mMemReserved.Text = "";
            mMemType.Text = "";
            mMemLimit.Text = "";
            mMemUnreserved.Text = "";

            mCurrCPUUsage.Text = "";
            mCurrMemUsage.Text = "";

            // This runs before base cleanup and before the cached specs are cleared, because
            // removal looks up handlers and the node through mManagedObject.
            UndoRPSpecificExternallyRegisteredHandlers();

            // The cached specs are cleared so Edit cannot open with the previous object's
            // settings.
            mResourceConfigSpec = null;
            mRuntimeInfo = null;

            // Base cleanup comes last so that the managed object stays available to the steps
            // above.
            base.CleanupManagedObjectRelatedData();
        }

        /// <summary>
        /// Fills the CPU and memory panels from one summary, using the MHz format for CPU values
        /// and the MB format for memory values. Reservations and limits are written only when
        /// non-null, and a limit of -1 shows as Unlimited. The reservation type is Expandable only
        /// when the flag is true. Shares show the level name followed by the count.
        /// </summary>
        private void RefreshDisplay(Vmomi.ResourcePool.Summary summary)
        {
            string fmt = Resource.GetString("vpxClient.ResourceSummary.MHzVar");

            // A null reservation leaves the label's previous text in place. Cleanup blanks the
            // labels when the object changes.
            if (summary.Config.CpuAllocation.Reservation != null)
            {
                mCPUReservation.Text = String.Format(fmt, summary.Config.CpuAllocation.Reservation);
            }

            if (summary.Config.CpuAllocation.Limit != null)
            {
                // A limit of -1 is shown as unlimited rather than as "-1 MHz".
                if (summary.Config.CpuAllocation.Limit == -1)
                {
                    mCPULimit.Text = Resource.GetString("vpxClient.Unlimited");
                }
                else
                {
                    mCPULimit.Text = String.Format(fmt, summary.Config.CpuAllocation.Limit);
                }
            }

            // A null expandable flag is shown as fixed, the same as false.
            if (summary.Config.CpuAllocation.ExpandableReservation != null && ((bool)summary.Config.CpuAllocation.ExpandableReservation))
            {
                mCPUType.Text = Resource.GetString("vpxClient.ResourceSummary.Expandable");
            }
            else
            {
                mCPUType.Text = Resource.GetString("vpxClient.ResourceSummary.Fixed");
            }

            // Unreserved CPU is written on every update with no null check, formatted with the
            // same MHz string as the reservation.
            mCPUUnreserved.Text = String.Format(fmt, summary.Runtime.Cpu.UnreservedForVm);

            // CPU shares
            if (summary.Config.CpuAllocation.Shares != null)
            {
                // The share level is mapped to display text through the shared enum list; the
                // count is appended on the next line.
                mCPUShares.Text = VpxClient.Common.Util.ServerEnumsList.mSharesInfoLevels.Val(summary.Config.CpuAllocation.Shares.Level_);
                // This appends the raw share count to the level name. For example, a level with
                // 2000 shares shows as "<level> (2000)".
                mCPUShares.Text += " (" + summary.Config.CpuAllocation.Shares.Shares.ToString() + ")";
            }

            // From here on fmt holds the MB format, so the memory reservation and limit use it
            // instead of the MHz one.
            fmt = Resource.GetString("vpxClient.ResourceSummary.MBVar");

            if (summary.Config.MemoryAllocation.Reservation != null)
            {
                mMemReserved.Text = String.Format(fmt, summary.Config.MemoryAllocation.Reservation);
            }

            if (summary.Config.MemoryAllocation.Limit != null)
            {
                // As for CPU, a memory limit of -1 means no limit.
                if (summary.Config.MemoryAllocation.Limit == -1)
                {
                    mMemLimit.Text = Resource.GetString("vpxClient.Unlimited");
                }
                else
                {
                    mMemLimit.Text = String.Format(fmt, summary.Config.MemoryAllocation.Limit);
                }
            }

            if (summary.Config.MemoryAllocation.ExpandableReservation != null && ((bool)summary.Config.MemoryAllocation.ExpandableReservation))
            {
                mMemType.Text = Resource.GetString("vpxClient.ResourceSummary.Expandable");
            }
            else
            {
                mMemType.Text = Resource.GetString("vpxClient.ResourceSummary.Fixed");
            }

            // UnreservedForVm is converted from bytes to MB, unlike the reservation and limit,
            // which are formatted as given.
            mMemUnreserved.Text = VpxClient.Common.Util.Helper.ByteToMByte(summary.Runtime.Memory.UnreservedForVm, true);

            // Mem shares
            if (summary.Config.MemoryAllocation.Shares != null)
            {
                mMemShares.Text = VpxClient.Common.Util.ServerEnumsList.mSharesInfoLevels.Val(summary.Config.MemoryAllocation.Shares.Level_);
                // Built the same way as the CPU shares: the level text followed by the count in
                // parentheses.
                mMemShares.Text += " (" + summary.Config.MemoryAllocation.Shares.Shares.ToString() + ")";
            }            
        }

        /// <summary>
        /// Called by the permissions manager for each of the three methods registered in
        /// RefreshManagedObjectRelatedData. Each call updates one command item's visibility and
        /// then re-lays out the whole list. A method outside the three changes no item but still
        /// causes a relayout and repaint.
        /// </summary>
        private void OnDisabledMethodChange(Vmomi.ManagedEntity entity, VirtualInfrastructure.MethodName method, bool enabled)
        {
            // Redraw is switched off while item visibility changes and the list is laid out again.
            // It is turned back on afterwards, and Invalidate forces a full repaint of the list
            // and its children.
            VpxClient.Common.Util.Helper.SetRedraw(mCommandList.Handle, 0);

            // UpdateConfig controls Edit, CreateResourcePool controls New Resource Pool, and
            // Folder.CreateVm controls New VM.
            if (method == VmomiSupport.MetaTypes.Vmomi.ResourcePool.UpdateConfig)
            {
                // A command is shown only when the method is enabled and the user also holds the
                // matching privilege on this pool.
                this.mCommandItemEditResourcePool.Visible = enabled && VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mManagedObject,
                     VmomiSupport.PrivilegeIds.Resource.EditPool);
            }
            else if (method == VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool)
            {
                this.mCommandItemNewResourcePool.Visible = enabled && VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity((Vmomi.ManagedEntity)mManagedObject,
                    VmomiSupport.PrivilegeIds.Resource.CreatePool);
            }
            else if (method == VmomiSupport.MetaTypes.Vmomi.Folder.CreateVm)
            {
                // For the new VM command, visibility is decided by a separate helper instead of a
                // single privilege check.
                this.mCommandItemNewVM.Visible = enabled && VpxClient.Common.Util.Helper.ShowNewVmCommandInResPool(mManagedObject);
            }

            // Layout runs while redraw is still off, so the hidden or shown items are arranged
            // before anything is painted.
            mCommandList.LayoutItems();
            VpxClient.Common.Util.Helper.SetRedraw(mCommandList.Handle, 1);
            mCommandList.Invalidate(true);
        }

        /// <summary>
        /// Walks every filter update, object update and change, and acts only on changes named with
        /// the summary path. An exception anywhere is shown in a dialog and ends processing of the
        /// rest of that batch.
        /// </summary>
        protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
        {
            try
            {
                foreach (Vmomi.Core.PropertyCollector.FilterUpdate fU in fUpdates)
                {
                    Vmomi.Core.PropertyCollector.ObjectUpdateArray objUpdates = fU.ObjectSet;

                    foreach (Vmomi.Core.PropertyCollector.ObjectUpdate oU in objUpdates)
                    {
                        foreach (Vmomi.Core.PropertyCollector.Change change in oU.ChangeSet)
                        {
                            // Changes with any other name are ignored, so a summary change is the
                            // only thing that updates the cached specs and the settings labels.
                            if (change.Name == VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_)
                            {
                                // Summary_ is the only path in the filter, so its value is always
                                // cast as a Summary.
                                Vmomi.ResourcePool.Summary summary = (Vmomi.ResourcePool.Summary)change.Val;

                                // Save off for edit settings
                                mResourceConfigSpec = summary.Config;
                                // The last summary's config and runtime are kept so that Edit can
                                // open with current values. Both stay null until the first summary
                                // update arrives.
                                mRuntimeInfo = summary.Runtime;

                                RefreshDisplay(summary);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VpxClient.Common.Util.Dialogs.ShowException(e);
            }
        }

        /// <summary>
        /// Dispatches a click by the item's tag and reports any exception from the command in a
        /// dialog instead of letting it escape the event.
        /// </summary>
        private void OnCommandListItemClicked(object sender, EvteTo.CustomControls.CommandListItem item)
        {
            try
            {
                // The tag strings must match those set in InitCommandList. An unknown tag does
                // nothing.
                if ((string)item.Tag == "Edit")
                {
                    // Edit passes the cached config and runtime from the latest summary update,
                    // and the as cast passes null for a managed object that is not a resource
                    // pool.
                    Common.UiCommands.ResourcePool.EditResourcePool(mManagedObject as Vmomi.ResourcePool,
                                                mResourceConfigSpec, mRuntimeInfo);
                }
                else if ((string)item.Tag == "Create")
                {
                    // Create uses the same dialog as Edit but passes no config or runtime.
                    Common.UiCommands.ResourcePool.EditResourcePool(mManagedObject as Vmomi.ResourcePool, null, null);
                }
                else if ((string)item.Tag == "NewVM")
                {
                    // This cast throws if the object is not a resource pool. The catch below turns
                    // that into an error dialog.
                    VpxClient.Common.UiCommands.VirtualMachine.NewVM((Vmomi.ResourcePool)mManagedObject);
                }
            }
            catch (System.Exception ex)
            {
                VpxClient.Common.Util.Dialogs.ShowException(ex);
            }
        }
   }
}
