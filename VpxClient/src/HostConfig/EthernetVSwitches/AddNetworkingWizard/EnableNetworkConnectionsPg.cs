/*
 * Lets the user choose what kind of connection a new port group serves (virtual machines, vMotion
 * or service console) on a page of the add-vSwitch wizard. The parent-taking constructor binds the
 * page to the owning wizard and preselects the virtual-machine option. Validation writes the
 * choice back to the wizard, retitles its two later pages for that kind, creates the new port
 * group and redraws the preview when a vSwitch is known. Any radio change resets the wizard's DNS
 * flag and invalidates its preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;


namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
	public class EnableNetworkConnectionsPg : TocWzPage
	{
		private System.Windows.Forms.GroupBox mNetworkConnectionsGroupBox;
		private System.Windows.Forms.Label staticEnableVirtualMachines;
		private System.Windows.Forms.Label staticEnableServiceConsole;
		private System.Windows.Forms.Label staticEnableTCPIPServices;
		private System.Windows.Forms.RadioButton mVirtualMachinesRadioButton;
		private System.Windows.Forms.RadioButton mVMotionRadioButton;
		private System.Windows.Forms.RadioButton mServiceConsoleRadioButton;
		private System.Windows.Forms.Label staticVmotionlbl;
#region Data
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// The owning wizard, shared by every handler here; only the parent-taking constructor sets it,
	/// so the designer constructor leaves it null.
	/// </summary>
	private AddEthernetVSwitchWizard	mParent;
#endregion

		#region Construction and Destruction

		public EnableNetworkConnectionsPg() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
		}

	
	public EnableNetworkConnectionsPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
			
		// The cast throws if the page is hosted by any other wizard type.
		mParent = (AddEthernetVSwitchWizard)parent;

		// set our page title and inherit some base stuff
		mGroupDepth = 0;
		mTitle = Resource.GetString("AddEthernetVSwitch.EnableNetworkConnectionsPg.Title");
		mSubtitle = Resource.GetString("AddEthernetVSwitch.EnableNetworkConnectionsPg.SubTitle");
		mTocEntry = Resource.GetString("AddEthernetVSwitch.EnableNetworkConnectionsPg.TOCentry");
		// Checking this fires onRadioChanged, which is why mParent must be assigned first.
		mVirtualMachinesRadioButton.Checked = true;
	}

	#endregion

		#region Public Methods

		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
	{
		// The buttons share one group box, so at most one is checked; service console is the
		// fallback when none is.
		Util.PortGroupType portGroupType = Util.PortGroupType.ServiceConsole;
		if (mVirtualMachinesRadioButton.Checked)
		{
			portGroupType = Util.PortGroupType.VirtualMachine;
		}
		if (mVMotionRadioButton.Checked)
		{
			portGroupType = Util.PortGroupType.vMotion;
			// Only vMotion raises the DNS flag; onRadioChanged clears it again on any later
			// change.
			mParent.DNSNeeded = true;
		}
		if (mServiceConsoleRadioButton.Checked)
		{
			portGroupType = Util.PortGroupType.ServiceConsole;
		}

		mParent.Type = portGroupType;

			// Both later pages share one title key per kind and differ only in subtitle.
			switch (mParent.Type)
			{
				case Util.PortGroupType.VirtualMachine:
					mParent.VMAccessPg.NewTitle = Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.Title");
					mParent.VMAccessPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.SubTitle");

					mParent.ConnectionSettingsPg.NewTitle = Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.Title");
					mParent.ConnectionSettingsPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.VMAccessConnectionPg.SubTitle");
					break;
				case Util.PortGroupType.vMotion:
					mParent.VMAccessPg.NewTitle = Resource.GetString("AddEthernetVSwitch.VMotionAccessMethodPg.Title");
					mParent.VMAccessPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.VMotionAccessMethodPg.SubTitle");

					mParent.ConnectionSettingsPg.NewTitle = Resource.GetString("AddEthernetVSwitch.VMotionAccessMethodPg.Title");
					mParent.ConnectionSettingsPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.VMotionConnectionPg.SubTitle");
					break;
				case Util.PortGroupType.ServiceConsole:
					mParent.VMAccessPg.NewTitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.Title");
					mParent.VMAccessPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.SubTitle");

					mParent.ConnectionSettingsPg.NewTitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.Title");
					mParent.ConnectionSettingsPg.NewSubtitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleConnectionPg.SubTitle");
					break;
			}

		// Runs after Type is stored so the port group is built for the chosen kind; a negative
		// VLAN id such as -1 is then clamped to 0.
		mParent.InitNewPortGroup(portGroupType);
		if (mParent.NewPortGroup.Spec.VlanId < 0)
		{
			mParent.NewPortGroup.Spec.VlanId = 0;
		}

		// An empty id means no switch is known yet, so the port group stays unnamed and the
		// preview is left untouched.
		if (mParent.VSwitchId != "")
		{
			mParent.NewPortGroup.Spec.VswitchName = mParent.VSwitchId;
			mParent.Preview.ClearAll();
			mParent.Preview.AddSwitch(mParent.Type, mParent.VSwitchId);
		}

		return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
	}

    #endregion

	#region Event Handlers

	public override void AddSummaryItems(ListView list)
	{
		// The label must be set before the base call builds the summary rows from it.
		mSummaryOption = Resource.GetString("AddEthernetVSwitch.Summary.EnableNetworkConnections");
		base.AddSummaryItems(list);
	}

	#endregion

	#region Dispose
	/// <summary>
	/// Releases the designer container's components only on explicit disposal.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if(disposing)
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
		#endregion

	#region Utility Methods

	/// <summary>
	/// Fires for both the button being unchecked and the one being checked, so one switch runs it
	/// twice; nothing happens while the wizard's access page is still null.
	/// </summary>
	private void onRadioChanged(object sender, System.EventArgs e)
	{
		if (mParent.VMAccessPg != null)
		{
			// Set the default
			mParent.DNSNeeded = false;
			mParent.VMAccessPg.IsFirstActive = true;
			
			mParent.InvalidatePreview();
		}
	}

	#endregion
		
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EnableNetworkConnectionsPg));
		this.mNetworkConnectionsGroupBox = new System.Windows.Forms.GroupBox();
		this.mServiceConsoleRadioButton = new System.Windows.Forms.RadioButton();
		this.mVMotionRadioButton = new System.Windows.Forms.RadioButton();
		this.mVirtualMachinesRadioButton = new System.Windows.Forms.RadioButton();
		this.staticEnableTCPIPServices = new System.Windows.Forms.Label();
		this.staticEnableServiceConsole = new System.Windows.Forms.Label();
		this.staticEnableVirtualMachines = new System.Windows.Forms.Label();
		this.staticVmotionlbl = new System.Windows.Forms.Label();
		this.mNetworkConnectionsGroupBox.SuspendLayout();
		this.SuspendLayout();
		// 
		// mNetworkConnectionsGroupBox
		// 
		this.mNetworkConnectionsGroupBox.AccessibleDescription = resources.GetString("mNetworkConnectionsGroupBox.AccessibleDescription");
		this.mNetworkConnectionsGroupBox.AccessibleName = resources.GetString("mNetworkConnectionsGroupBox.AccessibleName");
		this.mNetworkConnectionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkConnectionsGroupBox.Anchor")));
		this.mNetworkConnectionsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkConnectionsGroupBox.BackgroundImage")));
		this.mNetworkConnectionsGroupBox.Controls.Add(this.mServiceConsoleRadioButton);
		this.mNetworkConnectionsGroupBox.Controls.Add(this.mVMotionRadioButton);
		this.mNetworkConnectionsGroupBox.Controls.Add(this.mVirtualMachinesRadioButton);
		this.mNetworkConnectionsGroupBox.Controls.Add(this.staticEnableTCPIPServices);
		this.mNetworkConnectionsGroupBox.Controls.Add(this.staticEnableServiceConsole);
		this.mNetworkConnectionsGroupBox.Controls.Add(this.staticEnableVirtualMachines);
		this.mNetworkConnectionsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkConnectionsGroupBox.Dock")));
		this.mNetworkConnectionsGroupBox.Enabled = ((bool)(resources.GetObject("mNetworkConnectionsGroupBox.Enabled")));
		this.mNetworkConnectionsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkConnectionsGroupBox.Font")));
		this.mNetworkConnectionsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkConnectionsGroupBox.ImeMode")));
		this.mNetworkConnectionsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkConnectionsGroupBox.Location")));
		this.mNetworkConnectionsGroupBox.Name = "mNetworkConnectionsGroupBox";
		this.mNetworkConnectionsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkConnectionsGroupBox.RightToLeft")));
		this.mNetworkConnectionsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkConnectionsGroupBox.Size")));
		this.mNetworkConnectionsGroupBox.TabIndex = ((int)(resources.GetObject("mNetworkConnectionsGroupBox.TabIndex")));
		this.mNetworkConnectionsGroupBox.TabStop = false;
		this.mNetworkConnectionsGroupBox.Text = resources.GetString("mNetworkConnectionsGroupBox.Text");
		this.mNetworkConnectionsGroupBox.Visible = ((bool)(resources.GetObject("mNetworkConnectionsGroupBox.Visible")));
		// 
		// mServiceConsoleRadioButton
		// 
		this.mServiceConsoleRadioButton.AccessibleDescription = resources.GetString("mServiceConsoleRadioButton.AccessibleDescription");
		this.mServiceConsoleRadioButton.AccessibleName = resources.GetString("mServiceConsoleRadioButton.AccessibleName");
		this.mServiceConsoleRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mServiceConsoleRadioButton.Anchor")));
		this.mServiceConsoleRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mServiceConsoleRadioButton.Appearance")));
		this.mServiceConsoleRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mServiceConsoleRadioButton.BackgroundImage")));
		this.mServiceConsoleRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mServiceConsoleRadioButton.CheckAlign")));
		this.mServiceConsoleRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mServiceConsoleRadioButton.Dock")));
		this.mServiceConsoleRadioButton.Enabled = ((bool)(resources.GetObject("mServiceConsoleRadioButton.Enabled")));
		this.mServiceConsoleRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mServiceConsoleRadioButton.FlatStyle")));
		this.mServiceConsoleRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mServiceConsoleRadioButton.Font")));
		this.mServiceConsoleRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mServiceConsoleRadioButton.Image")));
		this.mServiceConsoleRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mServiceConsoleRadioButton.ImageAlign")));
		this.mServiceConsoleRadioButton.ImageIndex = ((int)(resources.GetObject("mServiceConsoleRadioButton.ImageIndex")));
		this.mServiceConsoleRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mServiceConsoleRadioButton.ImeMode")));
		this.mServiceConsoleRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mServiceConsoleRadioButton.Location")));
		this.mServiceConsoleRadioButton.Name = "mServiceConsoleRadioButton";
		this.mServiceConsoleRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mServiceConsoleRadioButton.RightToLeft")));
		this.mServiceConsoleRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mServiceConsoleRadioButton.Size")));
		this.mServiceConsoleRadioButton.TabIndex = ((int)(resources.GetObject("mServiceConsoleRadioButton.TabIndex")));
		this.mServiceConsoleRadioButton.Text = resources.GetString("mServiceConsoleRadioButton.Text");
		this.mServiceConsoleRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mServiceConsoleRadioButton.TextAlign")));
		this.mServiceConsoleRadioButton.Visible = ((bool)(resources.GetObject("mServiceConsoleRadioButton.Visible")));
		this.mServiceConsoleRadioButton.CheckedChanged += new System.EventHandler(this.onRadioChanged);
		// 
		// mVMotionRadioButton
		// 
		this.mVMotionRadioButton.AccessibleDescription = resources.GetString("mVMotionRadioButton.AccessibleDescription");
		this.mVMotionRadioButton.AccessibleName = resources.GetString("mVMotionRadioButton.AccessibleName");
		this.mVMotionRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMotionRadioButton.Anchor")));
		this.mVMotionRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mVMotionRadioButton.Appearance")));
		this.mVMotionRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVMotionRadioButton.BackgroundImage")));
		this.mVMotionRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionRadioButton.CheckAlign")));
		this.mVMotionRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMotionRadioButton.Dock")));
		this.mVMotionRadioButton.Enabled = ((bool)(resources.GetObject("mVMotionRadioButton.Enabled")));
		this.mVMotionRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mVMotionRadioButton.FlatStyle")));
		this.mVMotionRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mVMotionRadioButton.Font")));
		this.mVMotionRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mVMotionRadioButton.Image")));
		this.mVMotionRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionRadioButton.ImageAlign")));
		this.mVMotionRadioButton.ImageIndex = ((int)(resources.GetObject("mVMotionRadioButton.ImageIndex")));
		this.mVMotionRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMotionRadioButton.ImeMode")));
		this.mVMotionRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mVMotionRadioButton.Location")));
		this.mVMotionRadioButton.Name = "mVMotionRadioButton";
		this.mVMotionRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMotionRadioButton.RightToLeft")));
		this.mVMotionRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mVMotionRadioButton.Size")));
		this.mVMotionRadioButton.TabIndex = ((int)(resources.GetObject("mVMotionRadioButton.TabIndex")));
		this.mVMotionRadioButton.Text = resources.GetString("mVMotionRadioButton.Text");
		this.mVMotionRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionRadioButton.TextAlign")));
		this.mVMotionRadioButton.Visible = ((bool)(resources.GetObject("mVMotionRadioButton.Visible")));
		this.mVMotionRadioButton.CheckedChanged += new System.EventHandler(this.onRadioChanged);
		// 
		// mVirtualMachinesRadioButton
		// 
		this.mVirtualMachinesRadioButton.AccessibleDescription = resources.GetString("mVirtualMachinesRadioButton.AccessibleDescription");
		this.mVirtualMachinesRadioButton.AccessibleName = resources.GetString("mVirtualMachinesRadioButton.AccessibleName");
		this.mVirtualMachinesRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVirtualMachinesRadioButton.Anchor")));
		this.mVirtualMachinesRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mVirtualMachinesRadioButton.Appearance")));
		this.mVirtualMachinesRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVirtualMachinesRadioButton.BackgroundImage")));
		this.mVirtualMachinesRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualMachinesRadioButton.CheckAlign")));
		this.mVirtualMachinesRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVirtualMachinesRadioButton.Dock")));
		this.mVirtualMachinesRadioButton.Enabled = ((bool)(resources.GetObject("mVirtualMachinesRadioButton.Enabled")));
		this.mVirtualMachinesRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mVirtualMachinesRadioButton.FlatStyle")));
		this.mVirtualMachinesRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mVirtualMachinesRadioButton.Font")));
		this.mVirtualMachinesRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mVirtualMachinesRadioButton.Image")));
		this.mVirtualMachinesRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualMachinesRadioButton.ImageAlign")));
		this.mVirtualMachinesRadioButton.ImageIndex = ((int)(resources.GetObject("mVirtualMachinesRadioButton.ImageIndex")));
		this.mVirtualMachinesRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVirtualMachinesRadioButton.ImeMode")));
		this.mVirtualMachinesRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mVirtualMachinesRadioButton.Location")));
		this.mVirtualMachinesRadioButton.Name = "mVirtualMachinesRadioButton";
		this.mVirtualMachinesRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVirtualMachinesRadioButton.RightToLeft")));
		this.mVirtualMachinesRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mVirtualMachinesRadioButton.Size")));
		this.mVirtualMachinesRadioButton.TabIndex = ((int)(resources.GetObject("mVirtualMachinesRadioButton.TabIndex")));
		this.mVirtualMachinesRadioButton.Text = resources.GetString("mVirtualMachinesRadioButton.Text");
		this.mVirtualMachinesRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualMachinesRadioButton.TextAlign")));
		this.mVirtualMachinesRadioButton.Visible = ((bool)(resources.GetObject("mVirtualMachinesRadioButton.Visible")));
		this.mVirtualMachinesRadioButton.CheckedChanged += new System.EventHandler(this.onRadioChanged);
		// 
		// staticEnableTCPIPServices
		// 
		this.staticEnableTCPIPServices.AccessibleDescription = resources.GetString("staticEnableTCPIPServices.AccessibleDescription");
		this.staticEnableTCPIPServices.AccessibleName = resources.GetString("staticEnableTCPIPServices.AccessibleName");
		this.staticEnableTCPIPServices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticEnableTCPIPServices.Anchor")));
		this.staticEnableTCPIPServices.AutoSize = ((bool)(resources.GetObject("staticEnableTCPIPServices.AutoSize")));
		this.staticEnableTCPIPServices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticEnableTCPIPServices.Dock")));
		this.staticEnableTCPIPServices.Enabled = ((bool)(resources.GetObject("staticEnableTCPIPServices.Enabled")));
		this.staticEnableTCPIPServices.Font = ((System.Drawing.Font)(resources.GetObject("staticEnableTCPIPServices.Font")));
		this.staticEnableTCPIPServices.Image = ((System.Drawing.Image)(resources.GetObject("staticEnableTCPIPServices.Image")));
		this.staticEnableTCPIPServices.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableTCPIPServices.ImageAlign")));
		this.staticEnableTCPIPServices.ImageIndex = ((int)(resources.GetObject("staticEnableTCPIPServices.ImageIndex")));
		this.staticEnableTCPIPServices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticEnableTCPIPServices.ImeMode")));
		this.staticEnableTCPIPServices.Location = ((System.Drawing.Point)(resources.GetObject("staticEnableTCPIPServices.Location")));
		this.staticEnableTCPIPServices.Name = "staticEnableTCPIPServices";
		this.staticEnableTCPIPServices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticEnableTCPIPServices.RightToLeft")));
		this.staticEnableTCPIPServices.Size = ((System.Drawing.Size)(resources.GetObject("staticEnableTCPIPServices.Size")));
		this.staticEnableTCPIPServices.TabIndex = ((int)(resources.GetObject("staticEnableTCPIPServices.TabIndex")));
		this.staticEnableTCPIPServices.Text = resources.GetString("staticEnableTCPIPServices.Text");
		this.staticEnableTCPIPServices.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableTCPIPServices.TextAlign")));
		this.staticEnableTCPIPServices.Visible = ((bool)(resources.GetObject("staticEnableTCPIPServices.Visible")));
		// 
		// staticEnableServiceConsole
		// 
		this.staticEnableServiceConsole.AccessibleDescription = resources.GetString("staticEnableServiceConsole.AccessibleDescription");
		this.staticEnableServiceConsole.AccessibleName = resources.GetString("staticEnableServiceConsole.AccessibleName");
		this.staticEnableServiceConsole.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticEnableServiceConsole.Anchor")));
		this.staticEnableServiceConsole.AutoSize = ((bool)(resources.GetObject("staticEnableServiceConsole.AutoSize")));
		this.staticEnableServiceConsole.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticEnableServiceConsole.Dock")));
		this.staticEnableServiceConsole.Enabled = ((bool)(resources.GetObject("staticEnableServiceConsole.Enabled")));
		this.staticEnableServiceConsole.Font = ((System.Drawing.Font)(resources.GetObject("staticEnableServiceConsole.Font")));
		this.staticEnableServiceConsole.Image = ((System.Drawing.Image)(resources.GetObject("staticEnableServiceConsole.Image")));
		this.staticEnableServiceConsole.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableServiceConsole.ImageAlign")));
		this.staticEnableServiceConsole.ImageIndex = ((int)(resources.GetObject("staticEnableServiceConsole.ImageIndex")));
		this.staticEnableServiceConsole.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticEnableServiceConsole.ImeMode")));
		this.staticEnableServiceConsole.Location = ((System.Drawing.Point)(resources.GetObject("staticEnableServiceConsole.Location")));
		this.staticEnableServiceConsole.Name = "staticEnableServiceConsole";
		this.staticEnableServiceConsole.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticEnableServiceConsole.RightToLeft")));
		this.staticEnableServiceConsole.Size = ((System.Drawing.Size)(resources.GetObject("staticEnableServiceConsole.Size")));
		this.staticEnableServiceConsole.TabIndex = ((int)(resources.GetObject("staticEnableServiceConsole.TabIndex")));
		this.staticEnableServiceConsole.Text = resources.GetString("staticEnableServiceConsole.Text");
		this.staticEnableServiceConsole.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableServiceConsole.TextAlign")));
		this.staticEnableServiceConsole.Visible = ((bool)(resources.GetObject("staticEnableServiceConsole.Visible")));
		// 
		// staticEnableVirtualMachines
		// 
		this.staticEnableVirtualMachines.AccessibleDescription = resources.GetString("staticEnableVirtualMachines.AccessibleDescription");
		this.staticEnableVirtualMachines.AccessibleName = resources.GetString("staticEnableVirtualMachines.AccessibleName");
		this.staticEnableVirtualMachines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticEnableVirtualMachines.Anchor")));
		this.staticEnableVirtualMachines.AutoSize = ((bool)(resources.GetObject("staticEnableVirtualMachines.AutoSize")));
		this.staticEnableVirtualMachines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticEnableVirtualMachines.Dock")));
		this.staticEnableVirtualMachines.Enabled = ((bool)(resources.GetObject("staticEnableVirtualMachines.Enabled")));
		this.staticEnableVirtualMachines.Font = ((System.Drawing.Font)(resources.GetObject("staticEnableVirtualMachines.Font")));
		this.staticEnableVirtualMachines.Image = ((System.Drawing.Image)(resources.GetObject("staticEnableVirtualMachines.Image")));
		this.staticEnableVirtualMachines.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableVirtualMachines.ImageAlign")));
		this.staticEnableVirtualMachines.ImageIndex = ((int)(resources.GetObject("staticEnableVirtualMachines.ImageIndex")));
		this.staticEnableVirtualMachines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticEnableVirtualMachines.ImeMode")));
		this.staticEnableVirtualMachines.Location = ((System.Drawing.Point)(resources.GetObject("staticEnableVirtualMachines.Location")));
		this.staticEnableVirtualMachines.Name = "staticEnableVirtualMachines";
		this.staticEnableVirtualMachines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticEnableVirtualMachines.RightToLeft")));
		this.staticEnableVirtualMachines.Size = ((System.Drawing.Size)(resources.GetObject("staticEnableVirtualMachines.Size")));
		this.staticEnableVirtualMachines.TabIndex = ((int)(resources.GetObject("staticEnableVirtualMachines.TabIndex")));
		this.staticEnableVirtualMachines.Text = resources.GetString("staticEnableVirtualMachines.Text");
		this.staticEnableVirtualMachines.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticEnableVirtualMachines.TextAlign")));
		this.staticEnableVirtualMachines.Visible = ((bool)(resources.GetObject("staticEnableVirtualMachines.Visible")));
		// 
		// staticVmotionlbl
		// 
		this.staticVmotionlbl.AccessibleDescription = resources.GetString("staticVmotionlbl.AccessibleDescription");
		this.staticVmotionlbl.AccessibleName = resources.GetString("staticVmotionlbl.AccessibleName");
		this.staticVmotionlbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVmotionlbl.Anchor")));
		this.staticVmotionlbl.AutoSize = ((bool)(resources.GetObject("staticVmotionlbl.AutoSize")));
		this.staticVmotionlbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVmotionlbl.Dock")));
		this.staticVmotionlbl.Enabled = ((bool)(resources.GetObject("staticVmotionlbl.Enabled")));
		this.staticVmotionlbl.Font = ((System.Drawing.Font)(resources.GetObject("staticVmotionlbl.Font")));
		this.staticVmotionlbl.Image = ((System.Drawing.Image)(resources.GetObject("staticVmotionlbl.Image")));
		this.staticVmotionlbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVmotionlbl.ImageAlign")));
		this.staticVmotionlbl.ImageIndex = ((int)(resources.GetObject("staticVmotionlbl.ImageIndex")));
		this.staticVmotionlbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVmotionlbl.ImeMode")));
		this.staticVmotionlbl.Location = ((System.Drawing.Point)(resources.GetObject("staticVmotionlbl.Location")));
		this.staticVmotionlbl.Name = "staticVmotionlbl";
		this.staticVmotionlbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVmotionlbl.RightToLeft")));
		this.staticVmotionlbl.Size = ((System.Drawing.Size)(resources.GetObject("staticVmotionlbl.Size")));
		this.staticVmotionlbl.TabIndex = ((int)(resources.GetObject("staticVmotionlbl.TabIndex")));
		this.staticVmotionlbl.Text = resources.GetString("staticVmotionlbl.Text");
		this.staticVmotionlbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVmotionlbl.TextAlign")));
		this.staticVmotionlbl.Visible = ((bool)(resources.GetObject("staticVmotionlbl.Visible")));
		// 
		// EnableNetworkConnectionsPg
		// 
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.mNetworkConnectionsGroupBox);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "EnableNetworkConnectionsPg";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.mNetworkConnectionsGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion
    }
}
