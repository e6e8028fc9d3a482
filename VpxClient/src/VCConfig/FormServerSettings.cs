/*
 * Shows the server configuration dialog: a tree on the left lists the settings pages, and the
 * selected page fills the container on the right with its title and subtitle above. One settings
 * object is loaded in the constructor and attached to every page, and OK saves that one object.
 * The tree's BeforeSelect handler validates the active page and then either detaches it or cancels
 * the change; AfterSelect then docks the new page and makes it active. mActivePage is the only
 * link between these handlers and the OK and Help buttons, so it must point at the page now shown,
 * or be null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.VCConfig;
using EvteTo.CustomControls;

namespace VpxClient.VCConfig
{
	public class FormServerSettings : Form
	{
		#region WinForms Designer Variables
		private Button mButtonHelp;
		/// <summary>
		/// This is the form's AcceptButton with DialogResult OK, so pressing Enter runs
		/// mButtonOK_Click and its validation just as a click does.
		/// </summary>
		private Button mButtonOK;
		/// <summary>
		/// This is the CancelButton with DialogResult Cancel and no Click handler, so Escape or
		/// Cancel closes the dialog without reaching Save.
		/// </summary>
		private Button mButtonCancel;
		private PanelEx panelEx1;
		private Panel mPanelContainer;
		private Splitter splitter2;
		protected Label mLabelTitle;
		private Label mLabelSubtitle;
		protected Panel mPanelTitle;
		private TreeView mTreeView;
		#endregion

		/// <summary>
		/// The pages are created once with the form and reused; switching nodes only moves them in
		/// and out of the container.
		/// </summary>
		private VCActiveDirectoryPage mVCActiveDirectoryPage					= new VCActiveDirectoryPage();
		private VCConfigFinishPage mVCConfigFinishPage							= new VCConfigFinishPage();
		private VCConnectionOptionsPage mVCConnectionOptionsPage				= new VCConnectionOptionsPage();
		private VCLicenseServerPage mVCLicenseServerPage						= new VCLicenseServerPage();
		private VCLoggingOptionsPage mVCLoggingOptionsPage						= new VCLoggingOptionsPage();
		private VCMailPage mVCMailPage											= new VCMailPage();
		private VCRuntimePage mVCRuntimePage									= new VCRuntimePage();
		private VCSnmpReceiversPage mVCSnmpReceiversPage						= new VCSnmpReceiversPage();
		private VCStatisticsPage mVCStatisticsPage								= new VCStatisticsPage();
		private VCWebServicePage mVCWebServicePage								= new VCWebServicePage();
		private VCDatabaseSettingsPage mVCDatabaseSettingsPage					= new VCDatabaseSettingsPage();
		/// <summary>
		/// Every page is attached to this single instance; Load runs in the constructor and Save
		/// runs on OK.
		/// </summary>
		private IVirtualCenterSettings mVirtualCenterSettings					= new IVirtualCenterSettingsImpl();

		/// <summary>
		/// This holds the page now docked in mPanelContainer. It is null before the first
		/// selection, and briefly between BeforeSelect clearing it and AfterSelect setting the next
		/// page.
		/// </summary>
		private VCBasePage mActivePage											= null;

		#region Constructors and Destructors

		public FormServerSettings()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
			
			Dialogs.SetDialogDisplayParams(this);

			// Load the current settings
			mVirtualCenterSettings.Load();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// Skipping this at design time keeps the designer from loading resources and building
			// the tree.
			if (DesignMode)
			{
				return;
			}

			// Set the title
			Text = Resource.GetString("VirtualCenter.Configuration.WizardTitle");
			PopulateContentTree();
			// Selecting the first node raises BeforeSelect and AfterSelect, which show the first
			// page. This needs PopulateContentTree to have added at least one node.
			mTreeView.SelectedNode = (TreeNode) mTreeView.Nodes[0];
		}
		#endregion

		private void PopulateContentTree()
		{
			// The list order sets the tree order, so the first entry becomes the page shown when
			// the dialog loads.
			ArrayList contentList = new ArrayList();

			// Add the wizard pages to a collection to reference later
			contentList.Add(mVCLicenseServerPage);
			contentList.Add(mVCStatisticsPage);
			contentList.Add(mVCRuntimePage);
			contentList.Add(mVCActiveDirectoryPage);
			contentList.Add(mVCMailPage);
			contentList.Add(mVCSnmpReceiversPage);
			contentList.Add(mVCWebServicePage);
			contentList.Add(mVCConnectionOptionsPage);
			contentList.Add(mVCLoggingOptionsPage);
			contentList.Add(mVCDatabaseSettingsPage);

			// Initialize each page
			mVCActiveDirectoryPage.AttachSettings(mVirtualCenterSettings);
			// Every page gets the same mVirtualCenterSettings instance that mButtonOK_Click later
			// saves.
			mVCConnectionOptionsPage.AttachSettings(mVirtualCenterSettings);
			mVCLicenseServerPage.AttachSettings(mVirtualCenterSettings);
			mVCStatisticsPage.AttachSettings(mVirtualCenterSettings);
			mVCRuntimePage.AttachSettings(mVirtualCenterSettings);
			mVCMailPage.AttachSettings(mVirtualCenterSettings);
			mVCSnmpReceiversPage.AttachSettings(mVirtualCenterSettings);
			mVCWebServicePage.AttachSettings(mVirtualCenterSettings);
			mVCLoggingOptionsPage.AttachSettings(mVirtualCenterSettings);
			mVCDatabaseSettingsPage.AttachSettings(mVirtualCenterSettings);
			
			// Each node's Tag holds its page, and the selection handlers read it back from there.
			foreach (VCBasePage page in contentList)
			{
				// Add a node to the tree view
				string tocEntry = page.TocEntry;
				// The nodes are flat, all added at root level with TocEntry as their text.
				TreeNode tocEntryNode = new TreeNode(tocEntry);
				tocEntryNode.Tag = page;
				mTreeView.Nodes.Add(tocEntryNode);
			}
		}

		#region Windows Forms Designer Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormServerSettings));
			this.mButtonHelp = new System.Windows.Forms.Button();
			this.mButtonOK = new System.Windows.Forms.Button();
			this.mButtonCancel = new System.Windows.Forms.Button();
			this.panelEx1 = new EvteTo.CustomControls.PanelEx();
			this.mPanelContainer = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.mTreeView = new System.Windows.Forms.TreeView();
			this.mPanelTitle = new System.Windows.Forms.Panel();
			this.mLabelTitle = new System.Windows.Forms.Label();
			this.mLabelSubtitle = new System.Windows.Forms.Label();
			this.panelEx1.SuspendLayout();
			this.mPanelTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// mButtonHelp
			// 
			this.mButtonHelp.AccessibleDescription = resources.GetString("mButtonHelp.AccessibleDescription");
			this.mButtonHelp.AccessibleName = resources.GetString("mButtonHelp.AccessibleName");
			this.mButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonHelp.Anchor")));
			this.mButtonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonHelp.BackgroundImage")));
			this.mButtonHelp.CausesValidation = false;
			this.mButtonHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonHelp.Dock")));
			this.mButtonHelp.Enabled = ((bool)(resources.GetObject("mButtonHelp.Enabled")));
			this.mButtonHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonHelp.FlatStyle")));
			this.mButtonHelp.Font = ((System.Drawing.Font)(resources.GetObject("mButtonHelp.Font")));
			this.mButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("mButtonHelp.Image")));
			this.mButtonHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHelp.ImageAlign")));
			this.mButtonHelp.ImageIndex = ((int)(resources.GetObject("mButtonHelp.ImageIndex")));
			this.mButtonHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonHelp.ImeMode")));
			this.mButtonHelp.Location = ((System.Drawing.Point)(resources.GetObject("mButtonHelp.Location")));
			this.mButtonHelp.Name = "mButtonHelp";
			this.mButtonHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonHelp.RightToLeft")));
			this.mButtonHelp.Size = ((System.Drawing.Size)(resources.GetObject("mButtonHelp.Size")));
			this.mButtonHelp.TabIndex = ((int)(resources.GetObject("mButtonHelp.TabIndex")));
			this.mButtonHelp.Text = resources.GetString("mButtonHelp.Text");
			this.mButtonHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonHelp.TextAlign")));
			this.mButtonHelp.Visible = ((bool)(resources.GetObject("mButtonHelp.Visible")));
			this.mButtonHelp.Click += new System.EventHandler(this.mButtonHelp_Click);
			// 
			// mButtonOK
			// 
			this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
			this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
			this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
			this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
			this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
			this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
			this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
			this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
			this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
			this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
			this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
			this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
			this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
			this.mButtonOK.Name = "mButtonOK";
			this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
			this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
			this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
			this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
			this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
			this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
			this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
			// 
			// mButtonCancel
			// 
			this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
			this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
			this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
			this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
			this.mButtonCancel.CausesValidation = false;
			this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
			this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
			this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
			this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
			this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
			this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
			this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
			this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
			this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
			this.mButtonCancel.Name = "mButtonCancel";
			this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
			this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
			this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
			this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
			this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
			this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
			// 
			// panelEx1
			// 
			this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
			this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
			this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
			this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
			this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
			this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
			this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
			this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.panelEx1.Controls.Add(this.mPanelContainer);
			this.panelEx1.Controls.Add(this.splitter2);
			this.panelEx1.Controls.Add(this.mTreeView);
			this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
			this.panelEx1.DockPadding.All = 8;
			this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
			this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
			this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
			this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
			this.panelEx1.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("panelEx1.Side")));
			this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
			this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
			this.panelEx1.Text = resources.GetString("panelEx1.Text");
			this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
			// 
			// mPanelContainer
			// 
			this.mPanelContainer.AccessibleDescription = resources.GetString("mPanelContainer.AccessibleDescription");
			this.mPanelContainer.AccessibleName = resources.GetString("mPanelContainer.AccessibleName");
			this.mPanelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelContainer.Anchor")));
			this.mPanelContainer.AutoScroll = ((bool)(resources.GetObject("mPanelContainer.AutoScroll")));
			this.mPanelContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.AutoScrollMargin")));
			this.mPanelContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.AutoScrollMinSize")));
			this.mPanelContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelContainer.BackgroundImage")));
			this.mPanelContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelContainer.Dock")));
			this.mPanelContainer.Enabled = ((bool)(resources.GetObject("mPanelContainer.Enabled")));
			this.mPanelContainer.Font = ((System.Drawing.Font)(resources.GetObject("mPanelContainer.Font")));
			this.mPanelContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelContainer.ImeMode")));
			this.mPanelContainer.Location = ((System.Drawing.Point)(resources.GetObject("mPanelContainer.Location")));
			this.mPanelContainer.Name = "mPanelContainer";
			this.mPanelContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelContainer.RightToLeft")));
			this.mPanelContainer.Size = ((System.Drawing.Size)(resources.GetObject("mPanelContainer.Size")));
			this.mPanelContainer.TabIndex = ((int)(resources.GetObject("mPanelContainer.TabIndex")));
			this.mPanelContainer.Text = resources.GetString("mPanelContainer.Text");
			this.mPanelContainer.Visible = ((bool)(resources.GetObject("mPanelContainer.Visible")));
			// 
			// splitter2
			// 
			this.splitter2.AccessibleDescription = resources.GetString("splitter2.AccessibleDescription");
			this.splitter2.AccessibleName = resources.GetString("splitter2.AccessibleName");
			this.splitter2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter2.Anchor")));
			this.splitter2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter2.BackgroundImage")));
			this.splitter2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter2.Dock")));
			this.splitter2.Enabled = ((bool)(resources.GetObject("splitter2.Enabled")));
			this.splitter2.Font = ((System.Drawing.Font)(resources.GetObject("splitter2.Font")));
			this.splitter2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter2.ImeMode")));
			this.splitter2.Location = ((System.Drawing.Point)(resources.GetObject("splitter2.Location")));
			this.splitter2.MinExtra = ((int)(resources.GetObject("splitter2.MinExtra")));
			this.splitter2.MinSize = ((int)(resources.GetObject("splitter2.MinSize")));
			this.splitter2.Name = "splitter2";
			this.splitter2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter2.RightToLeft")));
			this.splitter2.Size = ((System.Drawing.Size)(resources.GetObject("splitter2.Size")));
			this.splitter2.TabIndex = ((int)(resources.GetObject("splitter2.TabIndex")));
			this.splitter2.TabStop = false;
			this.splitter2.Visible = ((bool)(resources.GetObject("splitter2.Visible")));
			// 
			// mTreeView
			// 
			this.mTreeView.AccessibleDescription = resources.GetString("mTreeView.AccessibleDescription");
			this.mTreeView.AccessibleName = resources.GetString("mTreeView.AccessibleName");
			this.mTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTreeView.Anchor")));
			this.mTreeView.BackColor = System.Drawing.Color.White;
			this.mTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTreeView.BackgroundImage")));
			this.mTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTreeView.Dock")));
			this.mTreeView.Enabled = ((bool)(resources.GetObject("mTreeView.Enabled")));
			this.mTreeView.Font = ((System.Drawing.Font)(resources.GetObject("mTreeView.Font")));
			this.mTreeView.FullRowSelect = true;
			this.mTreeView.ImageIndex = ((int)(resources.GetObject("mTreeView.ImageIndex")));
			this.mTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTreeView.ImeMode")));
			this.mTreeView.Indent = ((int)(resources.GetObject("mTreeView.Indent")));
			this.mTreeView.ItemHeight = ((int)(resources.GetObject("mTreeView.ItemHeight")));
			this.mTreeView.Location = ((System.Drawing.Point)(resources.GetObject("mTreeView.Location")));
			this.mTreeView.Name = "mTreeView";
			this.mTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTreeView.RightToLeft")));
			this.mTreeView.SelectedImageIndex = ((int)(resources.GetObject("mTreeView.SelectedImageIndex")));
			this.mTreeView.ShowLines = false;
			this.mTreeView.ShowRootLines = false;
			this.mTreeView.Size = ((System.Drawing.Size)(resources.GetObject("mTreeView.Size")));
			this.mTreeView.TabIndex = ((int)(resources.GetObject("mTreeView.TabIndex")));
			this.mTreeView.Text = resources.GetString("mTreeView.Text");
			this.mTreeView.Visible = ((bool)(resources.GetObject("mTreeView.Visible")));
			this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.mTreeView_AfterSelect);
			this.mTreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.mTreeView_BeforeSelect);
			// 
			// mPanelTitle
			// 
			this.mPanelTitle.AccessibleDescription = resources.GetString("mPanelTitle.AccessibleDescription");
			this.mPanelTitle.AccessibleName = resources.GetString("mPanelTitle.AccessibleName");
			this.mPanelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelTitle.Anchor")));
			this.mPanelTitle.AutoScroll = ((bool)(resources.GetObject("mPanelTitle.AutoScroll")));
			this.mPanelTitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelTitle.AutoScrollMargin")));
			this.mPanelTitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelTitle.AutoScrollMinSize")));
			this.mPanelTitle.BackColor = System.Drawing.SystemColors.Window;
			this.mPanelTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelTitle.BackgroundImage")));
			this.mPanelTitle.Controls.Add(this.mLabelTitle);
			this.mPanelTitle.Controls.Add(this.mLabelSubtitle);
			this.mPanelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelTitle.Dock")));
			this.mPanelTitle.Enabled = ((bool)(resources.GetObject("mPanelTitle.Enabled")));
			this.mPanelTitle.Font = ((System.Drawing.Font)(resources.GetObject("mPanelTitle.Font")));
			this.mPanelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelTitle.ImeMode")));
			this.mPanelTitle.Location = ((System.Drawing.Point)(resources.GetObject("mPanelTitle.Location")));
			this.mPanelTitle.Name = "mPanelTitle";
			this.mPanelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelTitle.RightToLeft")));
			this.mPanelTitle.Size = ((System.Drawing.Size)(resources.GetObject("mPanelTitle.Size")));
			this.mPanelTitle.TabIndex = ((int)(resources.GetObject("mPanelTitle.TabIndex")));
			this.mPanelTitle.Text = resources.GetString("mPanelTitle.Text");
			this.mPanelTitle.Visible = ((bool)(resources.GetObject("mPanelTitle.Visible")));
			// 
			// mLabelTitle
			// 
			this.mLabelTitle.AccessibleDescription = resources.GetString("mLabelTitle.AccessibleDescription");
			this.mLabelTitle.AccessibleName = resources.GetString("mLabelTitle.AccessibleName");
			this.mLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelTitle.Anchor")));
			this.mLabelTitle.AutoSize = ((bool)(resources.GetObject("mLabelTitle.AutoSize")));
			this.mLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelTitle.Dock")));
			this.mLabelTitle.Enabled = ((bool)(resources.GetObject("mLabelTitle.Enabled")));
			this.mLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("mLabelTitle.Font")));
			this.mLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("mLabelTitle.Image")));
			this.mLabelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTitle.ImageAlign")));
			this.mLabelTitle.ImageIndex = ((int)(resources.GetObject("mLabelTitle.ImageIndex")));
			this.mLabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelTitle.ImeMode")));
			this.mLabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("mLabelTitle.Location")));
			this.mLabelTitle.Name = "mLabelTitle";
			this.mLabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelTitle.RightToLeft")));
			this.mLabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("mLabelTitle.Size")));
			this.mLabelTitle.TabIndex = ((int)(resources.GetObject("mLabelTitle.TabIndex")));
			this.mLabelTitle.Text = resources.GetString("mLabelTitle.Text");
			this.mLabelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTitle.TextAlign")));
			this.mLabelTitle.Visible = ((bool)(resources.GetObject("mLabelTitle.Visible")));
			// 
			// mLabelSubtitle
			// 
			this.mLabelSubtitle.AccessibleDescription = resources.GetString("mLabelSubtitle.AccessibleDescription");
			this.mLabelSubtitle.AccessibleName = resources.GetString("mLabelSubtitle.AccessibleName");
			this.mLabelSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelSubtitle.Anchor")));
			this.mLabelSubtitle.AutoSize = ((bool)(resources.GetObject("mLabelSubtitle.AutoSize")));
			this.mLabelSubtitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelSubtitle.Dock")));
			this.mLabelSubtitle.Enabled = ((bool)(resources.GetObject("mLabelSubtitle.Enabled")));
			this.mLabelSubtitle.Font = ((System.Drawing.Font)(resources.GetObject("mLabelSubtitle.Font")));
			this.mLabelSubtitle.Image = ((System.Drawing.Image)(resources.GetObject("mLabelSubtitle.Image")));
			this.mLabelSubtitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelSubtitle.ImageAlign")));
			this.mLabelSubtitle.ImageIndex = ((int)(resources.GetObject("mLabelSubtitle.ImageIndex")));
			this.mLabelSubtitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelSubtitle.ImeMode")));
			this.mLabelSubtitle.Location = ((System.Drawing.Point)(resources.GetObject("mLabelSubtitle.Location")));
			this.mLabelSubtitle.Name = "mLabelSubtitle";
			this.mLabelSubtitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelSubtitle.RightToLeft")));
			this.mLabelSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("mLabelSubtitle.Size")));
			this.mLabelSubtitle.TabIndex = ((int)(resources.GetObject("mLabelSubtitle.TabIndex")));
			this.mLabelSubtitle.Text = resources.GetString("mLabelSubtitle.Text");
			this.mLabelSubtitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelSubtitle.TextAlign")));
			this.mLabelSubtitle.Visible = ((bool)(resources.GetObject("mLabelSubtitle.Visible")));
			// 
			// FormServerSettings
			// 
			this.AcceptButton = this.mButtonOK;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mButtonCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mPanelTitle);
			this.Controls.Add(this.mButtonCancel);
			this.Controls.Add(this.mButtonOK);
			this.Controls.Add(this.mButtonHelp);
			this.Controls.Add(this.panelEx1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormServerSettings";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.panelEx1.ResumeLayout(false);
			this.mPanelTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// This method deals with the selection changes on the node hierarchy view. It will attempt
		/// to validate the data on the current page (if there is one) and cancels the selection
		/// change when the data is not valid.
		/// </summary>
		/// <param name="sender">The object that initiated this </param>
		/// <param name="e">The event that is being thrown by the object.  It should be 
		/// TreeViewCancelEventArgs for a BeforeSelect event</param>
		private void mTreeView_BeforeSelect(
			object sender, 
			TreeViewCancelEventArgs e)
		{
			// A node whose Tag is not a VCBasePage gives null here and is let through with nothing
			// done.
			TreeNode treeNode = e.Node;
			VCBasePage page = treeNode.Tag as VCBasePage;

			// If there is no page, or there is one and it is the current one,
			// ignore the selection change...
			if ((null == page) || (mActivePage == page))
			{
				return;
			}

			// Remove the current page if there is one...
			if (null != mActivePage)
			{
                // Cancelling the selection keeps the user on the invalid page. Only a page that
                // validates is detached and cleared, which lets AfterSelect install the new one.
                if (mActivePage.ValidateData() == TocWizard.TocWizard.PageValidationResult.OK)
                {
                    mActivePage.Hide();
                    if (mPanelContainer.Controls.Contains(mActivePage))
                    {
                        // The Contains test avoids calling Remove for a page that is not in the
                        // container.
                        mPanelContainer.Controls.Remove(mActivePage);
                    }
                    // Once removed from the container, the page must have no parent before the
                    // next page takes its place.
                    VpxDebug.Assert(null == mActivePage.Parent);
                    mActivePage = null;
                }
                else
                {
                    // With Cancel set, the selection does not change, AfterSelect does not fire,
                    // and mActivePage keeps the current page.
                    e.Cancel = true;
                }
			}
		}
		
		/// <summary>
		/// This method shows the page that belongs to the newly selected node and
		/// updates the title and subtitle.
		/// </summary>
		/// <param name="sender">The object that initiated this </param>
		/// <param name="e">The event that is being thrown by the object.  It should be 
		/// TreeViewEventArgs for an AfterSelect event</param>
		private void mTreeView_AfterSelect(
			object sender, 
			TreeViewEventArgs e)
		{
			TreeNode treeNode = e.Node;
			// The page comes back from the Tag set in PopulateContentTree.
			VCBasePage page = treeNode.Tag as VCBasePage;

			// BeforeSelect has already cleared mActivePage for any real change, so only one page
			// sits in the container at a time.
			mPanelContainer.Controls.Add(page);
			mActivePage = page;
			VpxDebug.Assert(mPanelContainer == mActivePage.Parent);
			// Fill makes the page take the whole container, whatever size it was designed at.
			mActivePage.Dock = DockStyle.Fill;
			mActivePage.Show();
			// The page's own texts replace whatever the designer resources put in the two labels.
			mLabelTitle.Text = page.Title;
			mLabelSubtitle.Text = page.Subtitle;
		}

		/// <summary>
		/// The OK button's DialogResult is already OK when this runs. Setting None here is what
		/// keeps the dialog open. With no active page the result stays OK and the settings are
		/// saved unchecked.
		/// </summary>
		private void mButtonOK_Click (object sender, EventArgs e)
		{
			if (mActivePage != null)
			{
                if (mActivePage.ValidateData() != TocWizard.TocWizard.PageValidationResult.OK)
                {
                    DialogResult = DialogResult.None;
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
			}
			
			// This is reached with OK only when the open page passed validation. A failed check
			// leaves it at None and skips the save.
			if (DialogResult == DialogResult.OK)
			{
				try
				{
					// Save runs only after a passing or absent validation, and it writes the one
					// settings object all pages share.
					mVirtualCenterSettings.Save();
				}
				catch (System.Exception ex)
				{
					// A failed save shows the error and sets None, so the dialog stays open and
					// the user can correct the values and press OK again.
					Dialogs.ShowException(ex, Text);
					DialogResult = DialogResult.None;
				}
			}
		}

		private void mButtonHelp_Click(object sender, System.EventArgs e)
		{
			if (mActivePage != null)
			{
				// The help context is read on each press, so the topic follows the page shown at
				// that moment.
				int helpID = mActivePage.GetPageHelpContext();
				// A help context of zero or less means the page has no topic, so nothing is
				// opened.
				if (helpID > 0 )
				{
					VpxClient.Common.Util.Help.OpenHelp(helpID);
				}
			}
		}
	}
}
