namespace VpxClient
{
    partial class DatastoreSummary
    {
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DatastoreSummary));
			this.mGeneralSlidePanel = new VpxClient.Common.Controls.SlidePanel();
			this.mType = new System.Windows.Forms.Label();
			this.mTypeLabel = new System.Windows.Forms.Label();
			this.mNumTemplates = new System.Windows.Forms.Label();
			this.mNumTemplatesLabel = new System.Windows.Forms.Label();
			this.mNumVMs = new System.Windows.Forms.Label();
			this.mNumVMsLabel = new System.Windows.Forms.Label();
			this.mNumHosts = new System.Windows.Forms.Label();
			this.mNumHostsLabel = new System.Windows.Forms.Label();
			this.mLocation = new EvteTo.CustomControls.LabelEx();
			this.mLocationLabel = new System.Windows.Forms.Label();
			this.mCmdSlidePanel = new VpxClient.Common.Controls.SlidePanel();
			this.mCommandList = new EvteTo.CustomControls.CommandList();
			this.mCapacitySlidePanel = new VpxClient.Common.Controls.SlidePanel();
			this.mAvailableSpace = new System.Windows.Forms.Label();
			this.mAvailableSpaceLabel = new System.Windows.Forms.Label();
			this.mUsedSpace = new System.Windows.Forms.Label();
			this.mUsedSpaceLabel = new System.Windows.Forms.Label();
			this.mTotalCapacity = new System.Windows.Forms.Label();
			this.mTotalCapacityLabel = new System.Windows.Forms.Label();
			this.mGeneralSlidePanel.SuspendLayout();
			this.mCmdSlidePanel.SuspendLayout();
			this.mCapacitySlidePanel.SuspendLayout();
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
			this.mGeneralSlidePanel.Controls.Add(this.mType);
			this.mGeneralSlidePanel.Controls.Add(this.mTypeLabel);
			this.mGeneralSlidePanel.Controls.Add(this.mNumTemplates);
			this.mGeneralSlidePanel.Controls.Add(this.mNumTemplatesLabel);
			this.mGeneralSlidePanel.Controls.Add(this.mNumVMs);
			this.mGeneralSlidePanel.Controls.Add(this.mNumVMsLabel);
			this.mGeneralSlidePanel.Controls.Add(this.mNumHosts);
			this.mGeneralSlidePanel.Controls.Add(this.mNumHostsLabel);
			this.mGeneralSlidePanel.Controls.Add(this.mLocation);
			this.mGeneralSlidePanel.Controls.Add(this.mLocationLabel);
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
			// mType
			// 
			this.mType.AccessibleDescription = resources.GetString("mType.AccessibleDescription");
			this.mType.AccessibleName = resources.GetString("mType.AccessibleName");
			this.mType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mType.Anchor")));
			this.mType.AutoSize = ((bool)(resources.GetObject("mType.AutoSize")));
			this.mType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mType.Dock")));
			this.mType.Enabled = ((bool)(resources.GetObject("mType.Enabled")));
			this.mType.Font = ((System.Drawing.Font)(resources.GetObject("mType.Font")));
			this.mType.Image = ((System.Drawing.Image)(resources.GetObject("mType.Image")));
			this.mType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mType.ImageAlign")));
			this.mType.ImageIndex = ((int)(resources.GetObject("mType.ImageIndex")));
			this.mType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mType.ImeMode")));
			this.mType.Location = ((System.Drawing.Point)(resources.GetObject("mType.Location")));
			this.mType.Name = "mType";
			this.mType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mType.RightToLeft")));
			this.mType.Size = ((System.Drawing.Size)(resources.GetObject("mType.Size")));
			this.mType.TabIndex = ((int)(resources.GetObject("mType.TabIndex")));
			this.mType.Text = resources.GetString("mType.Text");
			this.mType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mType.TextAlign")));
			this.mType.Visible = ((bool)(resources.GetObject("mType.Visible")));
			// 
			// mTypeLabel
			// 
			this.mTypeLabel.AccessibleDescription = resources.GetString("mTypeLabel.AccessibleDescription");
			this.mTypeLabel.AccessibleName = resources.GetString("mTypeLabel.AccessibleName");
			this.mTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTypeLabel.Anchor")));
			this.mTypeLabel.AutoSize = ((bool)(resources.GetObject("mTypeLabel.AutoSize")));
			this.mTypeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTypeLabel.Dock")));
			this.mTypeLabel.Enabled = ((bool)(resources.GetObject("mTypeLabel.Enabled")));
			this.mTypeLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTypeLabel.Font")));
			this.mTypeLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTypeLabel.Image")));
			this.mTypeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTypeLabel.ImageAlign")));
			this.mTypeLabel.ImageIndex = ((int)(resources.GetObject("mTypeLabel.ImageIndex")));
			this.mTypeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTypeLabel.ImeMode")));
			this.mTypeLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTypeLabel.Location")));
			this.mTypeLabel.Name = "mTypeLabel";
			this.mTypeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTypeLabel.RightToLeft")));
			this.mTypeLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTypeLabel.Size")));
			this.mTypeLabel.TabIndex = ((int)(resources.GetObject("mTypeLabel.TabIndex")));
			this.mTypeLabel.Text = resources.GetString("mTypeLabel.Text");
			this.mTypeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTypeLabel.TextAlign")));
			this.mTypeLabel.Visible = ((bool)(resources.GetObject("mTypeLabel.Visible")));
			// 
			// mNumTemplates
			// 
			this.mNumTemplates.AccessibleDescription = resources.GetString("mNumTemplates.AccessibleDescription");
			this.mNumTemplates.AccessibleName = resources.GetString("mNumTemplates.AccessibleName");
			this.mNumTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumTemplates.Anchor")));
			this.mNumTemplates.AutoSize = ((bool)(resources.GetObject("mNumTemplates.AutoSize")));
			this.mNumTemplates.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumTemplates.Dock")));
			this.mNumTemplates.Enabled = ((bool)(resources.GetObject("mNumTemplates.Enabled")));
			this.mNumTemplates.Font = ((System.Drawing.Font)(resources.GetObject("mNumTemplates.Font")));
			this.mNumTemplates.Image = ((System.Drawing.Image)(resources.GetObject("mNumTemplates.Image")));
			this.mNumTemplates.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumTemplates.ImageAlign")));
			this.mNumTemplates.ImageIndex = ((int)(resources.GetObject("mNumTemplates.ImageIndex")));
			this.mNumTemplates.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumTemplates.ImeMode")));
			this.mNumTemplates.Location = ((System.Drawing.Point)(resources.GetObject("mNumTemplates.Location")));
			this.mNumTemplates.Name = "mNumTemplates";
			this.mNumTemplates.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumTemplates.RightToLeft")));
			this.mNumTemplates.Size = ((System.Drawing.Size)(resources.GetObject("mNumTemplates.Size")));
			this.mNumTemplates.TabIndex = ((int)(resources.GetObject("mNumTemplates.TabIndex")));
			this.mNumTemplates.Text = resources.GetString("mNumTemplates.Text");
			this.mNumTemplates.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumTemplates.TextAlign")));
			this.mNumTemplates.Visible = ((bool)(resources.GetObject("mNumTemplates.Visible")));
			// 
			// mNumTemplatesLabel
			// 
			this.mNumTemplatesLabel.AccessibleDescription = resources.GetString("mNumTemplatesLabel.AccessibleDescription");
			this.mNumTemplatesLabel.AccessibleName = resources.GetString("mNumTemplatesLabel.AccessibleName");
			this.mNumTemplatesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumTemplatesLabel.Anchor")));
			this.mNumTemplatesLabel.AutoSize = ((bool)(resources.GetObject("mNumTemplatesLabel.AutoSize")));
			this.mNumTemplatesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumTemplatesLabel.Dock")));
			this.mNumTemplatesLabel.Enabled = ((bool)(resources.GetObject("mNumTemplatesLabel.Enabled")));
			this.mNumTemplatesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumTemplatesLabel.Font")));
			this.mNumTemplatesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumTemplatesLabel.Image")));
			this.mNumTemplatesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumTemplatesLabel.ImageAlign")));
			this.mNumTemplatesLabel.ImageIndex = ((int)(resources.GetObject("mNumTemplatesLabel.ImageIndex")));
			this.mNumTemplatesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumTemplatesLabel.ImeMode")));
			this.mNumTemplatesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumTemplatesLabel.Location")));
			this.mNumTemplatesLabel.Name = "mNumTemplatesLabel";
			this.mNumTemplatesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumTemplatesLabel.RightToLeft")));
			this.mNumTemplatesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumTemplatesLabel.Size")));
			this.mNumTemplatesLabel.TabIndex = ((int)(resources.GetObject("mNumTemplatesLabel.TabIndex")));
			this.mNumTemplatesLabel.Text = resources.GetString("mNumTemplatesLabel.Text");
			this.mNumTemplatesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumTemplatesLabel.TextAlign")));
			this.mNumTemplatesLabel.Visible = ((bool)(resources.GetObject("mNumTemplatesLabel.Visible")));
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
			// mNumHosts
			// 
			this.mNumHosts.AccessibleDescription = resources.GetString("mNumHosts.AccessibleDescription");
			this.mNumHosts.AccessibleName = resources.GetString("mNumHosts.AccessibleName");
			this.mNumHosts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumHosts.Anchor")));
			this.mNumHosts.AutoSize = ((bool)(resources.GetObject("mNumHosts.AutoSize")));
			this.mNumHosts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumHosts.Dock")));
			this.mNumHosts.Enabled = ((bool)(resources.GetObject("mNumHosts.Enabled")));
			this.mNumHosts.Font = ((System.Drawing.Font)(resources.GetObject("mNumHosts.Font")));
			this.mNumHosts.Image = ((System.Drawing.Image)(resources.GetObject("mNumHosts.Image")));
			this.mNumHosts.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumHosts.ImageAlign")));
			this.mNumHosts.ImageIndex = ((int)(resources.GetObject("mNumHosts.ImageIndex")));
			this.mNumHosts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumHosts.ImeMode")));
			this.mNumHosts.Location = ((System.Drawing.Point)(resources.GetObject("mNumHosts.Location")));
			this.mNumHosts.Name = "mNumHosts";
			this.mNumHosts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumHosts.RightToLeft")));
			this.mNumHosts.Size = ((System.Drawing.Size)(resources.GetObject("mNumHosts.Size")));
			this.mNumHosts.TabIndex = ((int)(resources.GetObject("mNumHosts.TabIndex")));
			this.mNumHosts.Text = resources.GetString("mNumHosts.Text");
			this.mNumHosts.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumHosts.TextAlign")));
			this.mNumHosts.Visible = ((bool)(resources.GetObject("mNumHosts.Visible")));
			// 
			// mNumHostsLabel
			// 
			this.mNumHostsLabel.AccessibleDescription = resources.GetString("mNumHostsLabel.AccessibleDescription");
			this.mNumHostsLabel.AccessibleName = resources.GetString("mNumHostsLabel.AccessibleName");
			this.mNumHostsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumHostsLabel.Anchor")));
			this.mNumHostsLabel.AutoSize = ((bool)(resources.GetObject("mNumHostsLabel.AutoSize")));
			this.mNumHostsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumHostsLabel.Dock")));
			this.mNumHostsLabel.Enabled = ((bool)(resources.GetObject("mNumHostsLabel.Enabled")));
			this.mNumHostsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumHostsLabel.Font")));
			this.mNumHostsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumHostsLabel.Image")));
			this.mNumHostsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumHostsLabel.ImageAlign")));
			this.mNumHostsLabel.ImageIndex = ((int)(resources.GetObject("mNumHostsLabel.ImageIndex")));
			this.mNumHostsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumHostsLabel.ImeMode")));
			this.mNumHostsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumHostsLabel.Location")));
			this.mNumHostsLabel.Name = "mNumHostsLabel";
			this.mNumHostsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumHostsLabel.RightToLeft")));
			this.mNumHostsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumHostsLabel.Size")));
			this.mNumHostsLabel.TabIndex = ((int)(resources.GetObject("mNumHostsLabel.TabIndex")));
			this.mNumHostsLabel.Text = resources.GetString("mNumHostsLabel.Text");
			this.mNumHostsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumHostsLabel.TextAlign")));
			this.mNumHostsLabel.Visible = ((bool)(resources.GetObject("mNumHostsLabel.Visible")));
			// 
			// mLocation
			// 
			this.mLocation.AccessibleDescription = resources.GetString("mLocation.AccessibleDescription");
			this.mLocation.AccessibleName = resources.GetString("mLocation.AccessibleName");
			this.mLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLocation.Anchor")));
			this.mLocation.AntiAliasedText = false;
			this.mLocation.AutoSize = ((bool)(resources.GetObject("mLocation.AutoSize")));
			this.mLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLocation.Dock")));
			this.mLocation.Enabled = ((bool)(resources.GetObject("mLocation.Enabled")));
			this.mLocation.Font = ((System.Drawing.Font)(resources.GetObject("mLocation.Font")));
			this.mLocation.Image = ((System.Drawing.Image)(resources.GetObject("mLocation.Image")));
			this.mLocation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocation.ImageAlign")));
			this.mLocation.ImageIndex = ((int)(resources.GetObject("mLocation.ImageIndex")));
			this.mLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLocation.ImeMode")));
			this.mLocation.Location = ((System.Drawing.Point)(resources.GetObject("mLocation.Location")));
			this.mLocation.Name = "mLocation";
			this.mLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLocation.RightToLeft")));
			this.mLocation.Size = ((System.Drawing.Size)(resources.GetObject("mLocation.Size")));
			this.mLocation.TabIndex = ((int)(resources.GetObject("mLocation.TabIndex")));
			this.mLocation.Text = resources.GetString("mLocation.Text");
			this.mLocation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocation.TextAlign")));
			this.mLocation.Visible = ((bool)(resources.GetObject("mLocation.Visible")));
			// 
			// mLocationLabel
			// 
			this.mLocationLabel.AccessibleDescription = resources.GetString("mLocationLabel.AccessibleDescription");
			this.mLocationLabel.AccessibleName = resources.GetString("mLocationLabel.AccessibleName");
			this.mLocationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLocationLabel.Anchor")));
			this.mLocationLabel.AutoSize = ((bool)(resources.GetObject("mLocationLabel.AutoSize")));
			this.mLocationLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLocationLabel.Dock")));
			this.mLocationLabel.Enabled = ((bool)(resources.GetObject("mLocationLabel.Enabled")));
			this.mLocationLabel.Font = ((System.Drawing.Font)(resources.GetObject("mLocationLabel.Font")));
			this.mLocationLabel.Image = ((System.Drawing.Image)(resources.GetObject("mLocationLabel.Image")));
			this.mLocationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocationLabel.ImageAlign")));
			this.mLocationLabel.ImageIndex = ((int)(resources.GetObject("mLocationLabel.ImageIndex")));
			this.mLocationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLocationLabel.ImeMode")));
			this.mLocationLabel.Location = ((System.Drawing.Point)(resources.GetObject("mLocationLabel.Location")));
			this.mLocationLabel.Name = "mLocationLabel";
			this.mLocationLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLocationLabel.RightToLeft")));
			this.mLocationLabel.Size = ((System.Drawing.Size)(resources.GetObject("mLocationLabel.Size")));
			this.mLocationLabel.TabIndex = ((int)(resources.GetObject("mLocationLabel.TabIndex")));
			this.mLocationLabel.Text = resources.GetString("mLocationLabel.Text");
			this.mLocationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocationLabel.TextAlign")));
			this.mLocationLabel.Visible = ((bool)(resources.GetObject("mLocationLabel.Visible")));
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
			this.mCmdSlidePanel.Controls.Add(this.mCommandList);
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
			this.mCommandList.DockPadding.All = 2;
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
			// mCapacitySlidePanel
			// 
			this.mCapacitySlidePanel.AccessibleDescription = resources.GetString("mCapacitySlidePanel.AccessibleDescription");
			this.mCapacitySlidePanel.AccessibleName = resources.GetString("mCapacitySlidePanel.AccessibleName");
			this.mCapacitySlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCapacitySlidePanel.Anchor")));
			this.mCapacitySlidePanel.AutoScroll = ((bool)(resources.GetObject("mCapacitySlidePanel.AutoScroll")));
			this.mCapacitySlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCapacitySlidePanel.AutoScrollMargin")));
			this.mCapacitySlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCapacitySlidePanel.AutoScrollMinSize")));
			this.mCapacitySlidePanel.BackColor = System.Drawing.Color.White;
			this.mCapacitySlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCapacitySlidePanel.BackgroundImage")));
			this.mCapacitySlidePanel.Controls.Add(this.mAvailableSpace);
			this.mCapacitySlidePanel.Controls.Add(this.mAvailableSpaceLabel);
			this.mCapacitySlidePanel.Controls.Add(this.mUsedSpace);
			this.mCapacitySlidePanel.Controls.Add(this.mUsedSpaceLabel);
			this.mCapacitySlidePanel.Controls.Add(this.mTotalCapacity);
			this.mCapacitySlidePanel.Controls.Add(this.mTotalCapacityLabel);
			this.mCapacitySlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCapacitySlidePanel.Dock")));
			this.mCapacitySlidePanel.Enabled = ((bool)(resources.GetObject("mCapacitySlidePanel.Enabled")));
			this.mCapacitySlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mCapacitySlidePanel.Font")));
			this.mCapacitySlidePanel.HeaderText = "Capacity";
			this.mCapacitySlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCapacitySlidePanel.ImeMode")));
			this.mCapacitySlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mCapacitySlidePanel.Location")));
			this.mCapacitySlidePanel.Name = "mCapacitySlidePanel";
			this.mCapacitySlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCapacitySlidePanel.RightToLeft")));
			this.mCapacitySlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mCapacitySlidePanel.Size")));
			this.mCapacitySlidePanel.SlideDownOnCollapse = false;
			this.mCapacitySlidePanel.TabIndex = ((int)(resources.GetObject("mCapacitySlidePanel.TabIndex")));
			this.mCapacitySlidePanel.Text = resources.GetString("mCapacitySlidePanel.Text");
			this.mCapacitySlidePanel.Visible = ((bool)(resources.GetObject("mCapacitySlidePanel.Visible")));
			// 
			// mAvailableSpace
			// 
			this.mAvailableSpace.AccessibleDescription = resources.GetString("mAvailableSpace.AccessibleDescription");
			this.mAvailableSpace.AccessibleName = resources.GetString("mAvailableSpace.AccessibleName");
			this.mAvailableSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAvailableSpace.Anchor")));
			this.mAvailableSpace.AutoSize = ((bool)(resources.GetObject("mAvailableSpace.AutoSize")));
			this.mAvailableSpace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAvailableSpace.Dock")));
			this.mAvailableSpace.Enabled = ((bool)(resources.GetObject("mAvailableSpace.Enabled")));
			this.mAvailableSpace.Font = ((System.Drawing.Font)(resources.GetObject("mAvailableSpace.Font")));
			this.mAvailableSpace.Image = ((System.Drawing.Image)(resources.GetObject("mAvailableSpace.Image")));
			this.mAvailableSpace.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAvailableSpace.ImageAlign")));
			this.mAvailableSpace.ImageIndex = ((int)(resources.GetObject("mAvailableSpace.ImageIndex")));
			this.mAvailableSpace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAvailableSpace.ImeMode")));
			this.mAvailableSpace.Location = ((System.Drawing.Point)(resources.GetObject("mAvailableSpace.Location")));
			this.mAvailableSpace.Name = "mAvailableSpace";
			this.mAvailableSpace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAvailableSpace.RightToLeft")));
			this.mAvailableSpace.Size = ((System.Drawing.Size)(resources.GetObject("mAvailableSpace.Size")));
			this.mAvailableSpace.TabIndex = ((int)(resources.GetObject("mAvailableSpace.TabIndex")));
			this.mAvailableSpace.Text = resources.GetString("mAvailableSpace.Text");
			this.mAvailableSpace.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAvailableSpace.TextAlign")));
			this.mAvailableSpace.Visible = ((bool)(resources.GetObject("mAvailableSpace.Visible")));
			// 
			// mAvailableSpaceLabel
			// 
			this.mAvailableSpaceLabel.AccessibleDescription = resources.GetString("mAvailableSpaceLabel.AccessibleDescription");
			this.mAvailableSpaceLabel.AccessibleName = resources.GetString("mAvailableSpaceLabel.AccessibleName");
			this.mAvailableSpaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAvailableSpaceLabel.Anchor")));
			this.mAvailableSpaceLabel.AutoSize = ((bool)(resources.GetObject("mAvailableSpaceLabel.AutoSize")));
			this.mAvailableSpaceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAvailableSpaceLabel.Dock")));
			this.mAvailableSpaceLabel.Enabled = ((bool)(resources.GetObject("mAvailableSpaceLabel.Enabled")));
			this.mAvailableSpaceLabel.Font = ((System.Drawing.Font)(resources.GetObject("mAvailableSpaceLabel.Font")));
			this.mAvailableSpaceLabel.Image = ((System.Drawing.Image)(resources.GetObject("mAvailableSpaceLabel.Image")));
			this.mAvailableSpaceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAvailableSpaceLabel.ImageAlign")));
			this.mAvailableSpaceLabel.ImageIndex = ((int)(resources.GetObject("mAvailableSpaceLabel.ImageIndex")));
			this.mAvailableSpaceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAvailableSpaceLabel.ImeMode")));
			this.mAvailableSpaceLabel.Location = ((System.Drawing.Point)(resources.GetObject("mAvailableSpaceLabel.Location")));
			this.mAvailableSpaceLabel.Name = "mAvailableSpaceLabel";
			this.mAvailableSpaceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAvailableSpaceLabel.RightToLeft")));
			this.mAvailableSpaceLabel.Size = ((System.Drawing.Size)(resources.GetObject("mAvailableSpaceLabel.Size")));
			this.mAvailableSpaceLabel.TabIndex = ((int)(resources.GetObject("mAvailableSpaceLabel.TabIndex")));
			this.mAvailableSpaceLabel.Text = resources.GetString("mAvailableSpaceLabel.Text");
			this.mAvailableSpaceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAvailableSpaceLabel.TextAlign")));
			this.mAvailableSpaceLabel.Visible = ((bool)(resources.GetObject("mAvailableSpaceLabel.Visible")));
			// 
			// mUsedSpace
			// 
			this.mUsedSpace.AccessibleDescription = resources.GetString("mUsedSpace.AccessibleDescription");
			this.mUsedSpace.AccessibleName = resources.GetString("mUsedSpace.AccessibleName");
			this.mUsedSpace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUsedSpace.Anchor")));
			this.mUsedSpace.AutoSize = ((bool)(resources.GetObject("mUsedSpace.AutoSize")));
			this.mUsedSpace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUsedSpace.Dock")));
			this.mUsedSpace.Enabled = ((bool)(resources.GetObject("mUsedSpace.Enabled")));
			this.mUsedSpace.Font = ((System.Drawing.Font)(resources.GetObject("mUsedSpace.Font")));
			this.mUsedSpace.Image = ((System.Drawing.Image)(resources.GetObject("mUsedSpace.Image")));
			this.mUsedSpace.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsedSpace.ImageAlign")));
			this.mUsedSpace.ImageIndex = ((int)(resources.GetObject("mUsedSpace.ImageIndex")));
			this.mUsedSpace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUsedSpace.ImeMode")));
			this.mUsedSpace.Location = ((System.Drawing.Point)(resources.GetObject("mUsedSpace.Location")));
			this.mUsedSpace.Name = "mUsedSpace";
			this.mUsedSpace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUsedSpace.RightToLeft")));
			this.mUsedSpace.Size = ((System.Drawing.Size)(resources.GetObject("mUsedSpace.Size")));
			this.mUsedSpace.TabIndex = ((int)(resources.GetObject("mUsedSpace.TabIndex")));
			this.mUsedSpace.Text = resources.GetString("mUsedSpace.Text");
			this.mUsedSpace.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsedSpace.TextAlign")));
			this.mUsedSpace.Visible = ((bool)(resources.GetObject("mUsedSpace.Visible")));
			// 
			// mUsedSpaceLabel
			// 
			this.mUsedSpaceLabel.AccessibleDescription = resources.GetString("mUsedSpaceLabel.AccessibleDescription");
			this.mUsedSpaceLabel.AccessibleName = resources.GetString("mUsedSpaceLabel.AccessibleName");
			this.mUsedSpaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUsedSpaceLabel.Anchor")));
			this.mUsedSpaceLabel.AutoSize = ((bool)(resources.GetObject("mUsedSpaceLabel.AutoSize")));
			this.mUsedSpaceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUsedSpaceLabel.Dock")));
			this.mUsedSpaceLabel.Enabled = ((bool)(resources.GetObject("mUsedSpaceLabel.Enabled")));
			this.mUsedSpaceLabel.Font = ((System.Drawing.Font)(resources.GetObject("mUsedSpaceLabel.Font")));
			this.mUsedSpaceLabel.Image = ((System.Drawing.Image)(resources.GetObject("mUsedSpaceLabel.Image")));
			this.mUsedSpaceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsedSpaceLabel.ImageAlign")));
			this.mUsedSpaceLabel.ImageIndex = ((int)(resources.GetObject("mUsedSpaceLabel.ImageIndex")));
			this.mUsedSpaceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUsedSpaceLabel.ImeMode")));
			this.mUsedSpaceLabel.Location = ((System.Drawing.Point)(resources.GetObject("mUsedSpaceLabel.Location")));
			this.mUsedSpaceLabel.Name = "mUsedSpaceLabel";
			this.mUsedSpaceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUsedSpaceLabel.RightToLeft")));
			this.mUsedSpaceLabel.Size = ((System.Drawing.Size)(resources.GetObject("mUsedSpaceLabel.Size")));
			this.mUsedSpaceLabel.TabIndex = ((int)(resources.GetObject("mUsedSpaceLabel.TabIndex")));
			this.mUsedSpaceLabel.Text = resources.GetString("mUsedSpaceLabel.Text");
			this.mUsedSpaceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsedSpaceLabel.TextAlign")));
			this.mUsedSpaceLabel.Visible = ((bool)(resources.GetObject("mUsedSpaceLabel.Visible")));
			// 
			// mTotalCapacity
			// 
			this.mTotalCapacity.AccessibleDescription = resources.GetString("mTotalCapacity.AccessibleDescription");
			this.mTotalCapacity.AccessibleName = resources.GetString("mTotalCapacity.AccessibleName");
			this.mTotalCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalCapacity.Anchor")));
			this.mTotalCapacity.AutoSize = ((bool)(resources.GetObject("mTotalCapacity.AutoSize")));
			this.mTotalCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalCapacity.Dock")));
			this.mTotalCapacity.Enabled = ((bool)(resources.GetObject("mTotalCapacity.Enabled")));
			this.mTotalCapacity.Font = ((System.Drawing.Font)(resources.GetObject("mTotalCapacity.Font")));
			this.mTotalCapacity.Image = ((System.Drawing.Image)(resources.GetObject("mTotalCapacity.Image")));
			this.mTotalCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCapacity.ImageAlign")));
			this.mTotalCapacity.ImageIndex = ((int)(resources.GetObject("mTotalCapacity.ImageIndex")));
			this.mTotalCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalCapacity.ImeMode")));
			this.mTotalCapacity.Location = ((System.Drawing.Point)(resources.GetObject("mTotalCapacity.Location")));
			this.mTotalCapacity.Name = "mTotalCapacity";
			this.mTotalCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalCapacity.RightToLeft")));
			this.mTotalCapacity.Size = ((System.Drawing.Size)(resources.GetObject("mTotalCapacity.Size")));
			this.mTotalCapacity.TabIndex = ((int)(resources.GetObject("mTotalCapacity.TabIndex")));
			this.mTotalCapacity.Text = resources.GetString("mTotalCapacity.Text");
			this.mTotalCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCapacity.TextAlign")));
			this.mTotalCapacity.Visible = ((bool)(resources.GetObject("mTotalCapacity.Visible")));
			// 
			// mTotalCapacityLabel
			// 
			this.mTotalCapacityLabel.AccessibleDescription = resources.GetString("mTotalCapacityLabel.AccessibleDescription");
			this.mTotalCapacityLabel.AccessibleName = resources.GetString("mTotalCapacityLabel.AccessibleName");
			this.mTotalCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalCapacityLabel.Anchor")));
			this.mTotalCapacityLabel.AutoSize = ((bool)(resources.GetObject("mTotalCapacityLabel.AutoSize")));
			this.mTotalCapacityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalCapacityLabel.Dock")));
			this.mTotalCapacityLabel.Enabled = ((bool)(resources.GetObject("mTotalCapacityLabel.Enabled")));
			this.mTotalCapacityLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTotalCapacityLabel.Font")));
			this.mTotalCapacityLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTotalCapacityLabel.Image")));
			this.mTotalCapacityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCapacityLabel.ImageAlign")));
			this.mTotalCapacityLabel.ImageIndex = ((int)(resources.GetObject("mTotalCapacityLabel.ImageIndex")));
			this.mTotalCapacityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalCapacityLabel.ImeMode")));
			this.mTotalCapacityLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTotalCapacityLabel.Location")));
			this.mTotalCapacityLabel.Name = "mTotalCapacityLabel";
			this.mTotalCapacityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalCapacityLabel.RightToLeft")));
			this.mTotalCapacityLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTotalCapacityLabel.Size")));
			this.mTotalCapacityLabel.TabIndex = ((int)(resources.GetObject("mTotalCapacityLabel.TabIndex")));
			this.mTotalCapacityLabel.Text = resources.GetString("mTotalCapacityLabel.Text");
			this.mTotalCapacityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCapacityLabel.TextAlign")));
			this.mTotalCapacityLabel.Visible = ((bool)(resources.GetObject("mTotalCapacityLabel.Visible")));
			// 
			// DatastoreSummary
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mCapacitySlidePanel);
			this.Controls.Add(this.mCmdSlidePanel);
			this.Controls.Add(this.mGeneralSlidePanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DatastoreSummary";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ViewType = EvteTo.CustomControls.ViewType.NORMAL;
			this.mGeneralSlidePanel.ResumeLayout(false);
			this.mCmdSlidePanel.ResumeLayout(false);
			this.mCapacitySlidePanel.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		private VpxClient.Common.Controls.SlidePanel mGeneralSlidePanel;
        private System.Windows.Forms.Label mType;
        private System.Windows.Forms.Label mTypeLabel;
		private VpxClient.Common.Controls.SlidePanel mCmdSlidePanel;
		private EvteTo.CustomControls.CommandList mCommandList;
		private VpxClient.Common.Controls.SlidePanel mCapacitySlidePanel;
        private System.Windows.Forms.Label mAvailableSpace;
        private System.Windows.Forms.Label mAvailableSpaceLabel;
        private System.Windows.Forms.Label mUsedSpace;
        private System.Windows.Forms.Label mUsedSpaceLabel;
        private System.Windows.Forms.Label mTotalCapacity;
        private System.Windows.Forms.Label mTotalCapacityLabel;
        private EvteTo.CustomControls.LabelEx mLocation;
        private System.Windows.Forms.Label mLocationLabel;
        private System.Windows.Forms.Label mNumTemplates;
        private System.Windows.Forms.Label mNumTemplatesLabel;
        private System.Windows.Forms.Label mNumVMs;
        private System.Windows.Forms.Label mNumVMsLabel;
        private System.Windows.Forms.Label mNumHosts;
        private System.Windows.Forms.Label mNumHostsLabel;
    }
}
