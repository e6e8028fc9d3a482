/*
 * Shows a wizard page where the user picks the SCSI adapter type, BusLogic or LSI Logic, for a
 * virtual machine. On activation it scans the owning wizard's device options for both controller
 * options, checked only by debug asserts. It then preselects the guest OS's recommended controller
 * if neither radio button is already checked. On validation it asks the owning wizard to create
 * SCSI controllers of the chosen type and stores the chosen button's text as the summary value.
 * Both methods rely on mNWz, which only the wizard constructor sets.
 */
#region Imports
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common;
using VpxClient.TocWizard;
using VirtualInfrastructure;
using DESC = Vmomi.Vm;
using NEWDESC = Vmomi.Vm.Device;
#endregion

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Summary description for NWzSCSICtlr.
	/// </summary>
	public class NWzSCSICtlr : VpxClient.TocWizard.TocWzPage
	{
		#region Designer UI generated code
		private System.Windows.Forms.GroupBox grpAdapters;
		private System.Windows.Forms.Label staticIDE;
		private System.Windows.Forms.Label staticSCSI;
		private System.Windows.Forms.Label staticATAPI;
		/// <summary>
		/// The two radio buttons share grpAdapters as their container, so checking one unchecks the
		/// other, and their Checked state persists when the page is revisited.
		/// </summary>
		private System.Windows.Forms.RadioButton radBuslogic;
		private System.Windows.Forms.RadioButton radLsilogic;
		#endregion

		/// <summary>
		/// Owning wizard as an NWz; it supplies the device options, the guest OS descriptor and
		/// CreateSCSIControllers.
		/// </summary>
		private NWz mNWz;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Parameterless constructor leaves mNWz null, so OnActivate and ValidateData would fail on
		/// this instance.
		/// </summary>
		public NWzSCSICtlr()
		{
			InitializeComponent();
		}

		public NWzSCSICtlr(TocWizard.TocWizard myBoss) : base(myBoss)
		{
			InitializeComponent();

			// The owning wizard must be an NWz; any other type throws InvalidCastException here.
			mNWz = (NWz)myBoss;
			mGroupDepth = 0;	// Top group page 

			// Title, subtitle, table-of-contents entry and summary label all come from localized
			// resources; mSummaryOption labels the value ValidateData later puts in mSummaryValue.
			mTitle = Resource.GetString("VMConfig.NWzSCSICtlr.SelectIOAdapterTypes");
			mSubtitle = Resource.GetString("VMConfig.NWzSCSICtlr.IOAdapterTypes");
			mTocEntry = Resource.GetString("VMConfig.NWzSCSICtlr.IOAdapters");
			mSummaryOption = Resource.GetString("VMConfig.NWzSCSICtlr.SCSIAdapterType");
			mPageContextID = 1010;
		}

		public override void OnActivate()
		{
			// Get BuslogicController and LsiLogicControllerOption information
			NEWDESC.VirtualBusLogicControllerOption				optBLC = null;
			NEWDESC.VirtualLsiLogicControllerOption			optLSILC = null;

			// If the list holds several options of one type, the last one wins. The found options
			// are only checked by the asserts below and are not used further.
			foreach (NEWDESC.VirtualDeviceOption o in (ArrayObject)mNWz.Options.HardwareOptions.VirtualDeviceOption)
			{				
				if (o is NEWDESC.VirtualBusLogicControllerOption)
				{				
					optBLC = o as NEWDESC.VirtualBusLogicControllerOption;
				}
				else if (o is NEWDESC.VirtualLsiLogicControllerOption)
				{
					optLSILC = o as NEWDESC.VirtualLsiLogicControllerOption;
				}
			}
			VpxDebug.Assert(optBLC != null, "Buslogic controller info is missing!");
			VpxDebug.Assert(optLSILC != null, "LsiLogic controller info is missing!");

			// Set radio buttons to what the Guest OS recommends, if
			// the user hasn't already explicitly selected a value.
			if (!radBuslogic.Checked && !radLsilogic.Checked)
			{
				// gOS must not be null here; a null descriptor throws NullReferenceException on
				// the next line.
				DESC.GuestOsDescriptor gOS = mNWz.mHardware.GOS;

				if (gOS.RecommendedSCSIController == typeof(NEWDESC.VirtualBusLogicController))
				{
					radBuslogic.Checked = true;
				}
				else
				{
					// Any recommendation other than BusLogic falls through to LSI Logic; in
					// release builds the assert is not checked, so an unknown controller type
					// still selects LSI Logic.
					VpxDebug.Assert(gOS.RecommendedSCSIController == typeof(NEWDESC.VirtualLsiLogicController), "GuestOSDescriptor has an unrecognized recommended SCSI controller!");
					radLsilogic.Checked = true;
				}
			}

			// Base activation runs last, after the radio buttons hold their final state.
			base.OnActivate();
		}

		/// <summary>
		/// Creates the SCSI controllers for the selected adapter type.
		/// </summary>
		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Unless BusLogic is checked this branch creates LSI Logic controllers, so validation
			// never fails and always returns OK.
			if (radBuslogic.Checked)
			{
				// Use Buslogic
				mNWz.CreateSCSIControllers(typeof(NEWDESC.VirtualBusLogicController));
				// The summary shows the radio button's localized text, not the controller type
				// name.
				mSummaryValue = radBuslogic.Text;
			}
			else
			{
				// Use LSI
				mNWz.CreateSCSIControllers(typeof(NEWDESC.VirtualLsiLogicController));
				mSummaryValue = radLsilogic.Text;
			}

			return TocWizard.TocWizard.PageValidationResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only when disposing is true; when it is false only
			// the base class runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Every layout, text and accessibility property is read from this type's resource set, so
		/// localized resources can change the page's look without code changes.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzSCSICtlr));
			this.grpAdapters = new System.Windows.Forms.GroupBox();
			this.radLsilogic = new System.Windows.Forms.RadioButton();
			this.radBuslogic = new System.Windows.Forms.RadioButton();
			this.staticATAPI = new System.Windows.Forms.Label();
			this.staticSCSI = new System.Windows.Forms.Label();
			this.staticIDE = new System.Windows.Forms.Label();
			this.grpAdapters.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpAdapters
			// 
			this.grpAdapters.AccessibleDescription = resources.GetString("grpAdapters.AccessibleDescription");
			this.grpAdapters.AccessibleName = resources.GetString("grpAdapters.AccessibleName");
			this.grpAdapters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpAdapters.Anchor")));
			this.grpAdapters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpAdapters.BackgroundImage")));
			this.grpAdapters.Controls.Add(this.radLsilogic);
			this.grpAdapters.Controls.Add(this.radBuslogic);
			this.grpAdapters.Controls.Add(this.staticATAPI);
			this.grpAdapters.Controls.Add(this.staticSCSI);
			this.grpAdapters.Controls.Add(this.staticIDE);
			this.grpAdapters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpAdapters.Dock")));
			this.grpAdapters.Enabled = ((bool)(resources.GetObject("grpAdapters.Enabled")));
			this.grpAdapters.Font = ((System.Drawing.Font)(resources.GetObject("grpAdapters.Font")));
			this.grpAdapters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpAdapters.ImeMode")));
			this.grpAdapters.Location = ((System.Drawing.Point)(resources.GetObject("grpAdapters.Location")));
			this.grpAdapters.Name = "grpAdapters";
			this.grpAdapters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpAdapters.RightToLeft")));
			this.grpAdapters.Size = ((System.Drawing.Size)(resources.GetObject("grpAdapters.Size")));
			this.grpAdapters.TabIndex = ((int)(resources.GetObject("grpAdapters.TabIndex")));
			this.grpAdapters.TabStop = false;
			this.grpAdapters.Text = resources.GetString("grpAdapters.Text");
			this.grpAdapters.Visible = ((bool)(resources.GetObject("grpAdapters.Visible")));
			// 
			// radLsilogic
			// 
			this.radLsilogic.AccessibleDescription = resources.GetString("radLsilogic.AccessibleDescription");
			this.radLsilogic.AccessibleName = resources.GetString("radLsilogic.AccessibleName");
			this.radLsilogic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radLsilogic.Anchor")));
			this.radLsilogic.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radLsilogic.Appearance")));
			this.radLsilogic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radLsilogic.BackgroundImage")));
			this.radLsilogic.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsilogic.CheckAlign")));
			this.radLsilogic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radLsilogic.Dock")));
			this.radLsilogic.Enabled = ((bool)(resources.GetObject("radLsilogic.Enabled")));
			this.radLsilogic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radLsilogic.FlatStyle")));
			this.radLsilogic.Font = ((System.Drawing.Font)(resources.GetObject("radLsilogic.Font")));
			this.radLsilogic.Image = ((System.Drawing.Image)(resources.GetObject("radLsilogic.Image")));
			this.radLsilogic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsilogic.ImageAlign")));
			this.radLsilogic.ImageIndex = ((int)(resources.GetObject("radLsilogic.ImageIndex")));
			this.radLsilogic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radLsilogic.ImeMode")));
			this.radLsilogic.Location = ((System.Drawing.Point)(resources.GetObject("radLsilogic.Location")));
			this.radLsilogic.Name = "radLsilogic";
			this.radLsilogic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radLsilogic.RightToLeft")));
			this.radLsilogic.Size = ((System.Drawing.Size)(resources.GetObject("radLsilogic.Size")));
			this.radLsilogic.TabIndex = ((int)(resources.GetObject("radLsilogic.TabIndex")));
			this.radLsilogic.Text = resources.GetString("radLsilogic.Text");
			this.radLsilogic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsilogic.TextAlign")));
			this.radLsilogic.Visible = ((bool)(resources.GetObject("radLsilogic.Visible")));
			// 
			// radBuslogic
			// 
			this.radBuslogic.AccessibleDescription = resources.GetString("radBuslogic.AccessibleDescription");
			this.radBuslogic.AccessibleName = resources.GetString("radBuslogic.AccessibleName");
			this.radBuslogic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radBuslogic.Anchor")));
			this.radBuslogic.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radBuslogic.Appearance")));
			this.radBuslogic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radBuslogic.BackgroundImage")));
			this.radBuslogic.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radBuslogic.CheckAlign")));
			this.radBuslogic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radBuslogic.Dock")));
			this.radBuslogic.Enabled = ((bool)(resources.GetObject("radBuslogic.Enabled")));
			this.radBuslogic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radBuslogic.FlatStyle")));
			this.radBuslogic.Font = ((System.Drawing.Font)(resources.GetObject("radBuslogic.Font")));
			this.radBuslogic.Image = ((System.Drawing.Image)(resources.GetObject("radBuslogic.Image")));
			this.radBuslogic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radBuslogic.ImageAlign")));
			this.radBuslogic.ImageIndex = ((int)(resources.GetObject("radBuslogic.ImageIndex")));
			this.radBuslogic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radBuslogic.ImeMode")));
			this.radBuslogic.Location = ((System.Drawing.Point)(resources.GetObject("radBuslogic.Location")));
			this.radBuslogic.Name = "radBuslogic";
			this.radBuslogic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radBuslogic.RightToLeft")));
			this.radBuslogic.Size = ((System.Drawing.Size)(resources.GetObject("radBuslogic.Size")));
			this.radBuslogic.TabIndex = ((int)(resources.GetObject("radBuslogic.TabIndex")));
			this.radBuslogic.Text = resources.GetString("radBuslogic.Text");
			this.radBuslogic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radBuslogic.TextAlign")));
			this.radBuslogic.Visible = ((bool)(resources.GetObject("radBuslogic.Visible")));
			// 
			// staticATAPI
			// 
			this.staticATAPI.AccessibleDescription = resources.GetString("staticATAPI.AccessibleDescription");
			this.staticATAPI.AccessibleName = resources.GetString("staticATAPI.AccessibleName");
			this.staticATAPI.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticATAPI.Anchor")));
			this.staticATAPI.AutoSize = ((bool)(resources.GetObject("staticATAPI.AutoSize")));
			this.staticATAPI.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticATAPI.Dock")));
			this.staticATAPI.Enabled = ((bool)(resources.GetObject("staticATAPI.Enabled")));
			this.staticATAPI.Font = ((System.Drawing.Font)(resources.GetObject("staticATAPI.Font")));
			this.staticATAPI.Image = ((System.Drawing.Image)(resources.GetObject("staticATAPI.Image")));
			this.staticATAPI.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticATAPI.ImageAlign")));
			this.staticATAPI.ImageIndex = ((int)(resources.GetObject("staticATAPI.ImageIndex")));
			this.staticATAPI.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticATAPI.ImeMode")));
			this.staticATAPI.Location = ((System.Drawing.Point)(resources.GetObject("staticATAPI.Location")));
			this.staticATAPI.Name = "staticATAPI";
			this.staticATAPI.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticATAPI.RightToLeft")));
			this.staticATAPI.Size = ((System.Drawing.Size)(resources.GetObject("staticATAPI.Size")));
			this.staticATAPI.TabIndex = ((int)(resources.GetObject("staticATAPI.TabIndex")));
			this.staticATAPI.Text = resources.GetString("staticATAPI.Text");
			this.staticATAPI.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticATAPI.TextAlign")));
			this.staticATAPI.Visible = ((bool)(resources.GetObject("staticATAPI.Visible")));
			// 
			// staticSCSI
			// 
			this.staticSCSI.AccessibleDescription = resources.GetString("staticSCSI.AccessibleDescription");
			this.staticSCSI.AccessibleName = resources.GetString("staticSCSI.AccessibleName");
			this.staticSCSI.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSCSI.Anchor")));
			this.staticSCSI.AutoSize = ((bool)(resources.GetObject("staticSCSI.AutoSize")));
			this.staticSCSI.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSCSI.Dock")));
			this.staticSCSI.Enabled = ((bool)(resources.GetObject("staticSCSI.Enabled")));
			this.staticSCSI.Font = ((System.Drawing.Font)(resources.GetObject("staticSCSI.Font")));
			this.staticSCSI.Image = ((System.Drawing.Image)(resources.GetObject("staticSCSI.Image")));
			this.staticSCSI.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSCSI.ImageAlign")));
			this.staticSCSI.ImageIndex = ((int)(resources.GetObject("staticSCSI.ImageIndex")));
			this.staticSCSI.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSCSI.ImeMode")));
			this.staticSCSI.Location = ((System.Drawing.Point)(resources.GetObject("staticSCSI.Location")));
			this.staticSCSI.Name = "staticSCSI";
			this.staticSCSI.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSCSI.RightToLeft")));
			this.staticSCSI.Size = ((System.Drawing.Size)(resources.GetObject("staticSCSI.Size")));
			this.staticSCSI.TabIndex = ((int)(resources.GetObject("staticSCSI.TabIndex")));
			this.staticSCSI.Text = resources.GetString("staticSCSI.Text");
			this.staticSCSI.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSCSI.TextAlign")));
			this.staticSCSI.Visible = ((bool)(resources.GetObject("staticSCSI.Visible")));
			// 
			// staticIDE
			// 
			this.staticIDE.AccessibleDescription = resources.GetString("staticIDE.AccessibleDescription");
			this.staticIDE.AccessibleName = resources.GetString("staticIDE.AccessibleName");
			this.staticIDE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIDE.Anchor")));
			this.staticIDE.AutoSize = ((bool)(resources.GetObject("staticIDE.AutoSize")));
			this.staticIDE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIDE.Dock")));
			this.staticIDE.Enabled = ((bool)(resources.GetObject("staticIDE.Enabled")));
			this.staticIDE.Font = ((System.Drawing.Font)(resources.GetObject("staticIDE.Font")));
			this.staticIDE.Image = ((System.Drawing.Image)(resources.GetObject("staticIDE.Image")));
			this.staticIDE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIDE.ImageAlign")));
			this.staticIDE.ImageIndex = ((int)(resources.GetObject("staticIDE.ImageIndex")));
			this.staticIDE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIDE.ImeMode")));
			this.staticIDE.Location = ((System.Drawing.Point)(resources.GetObject("staticIDE.Location")));
			this.staticIDE.Name = "staticIDE";
			this.staticIDE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIDE.RightToLeft")));
			this.staticIDE.Size = ((System.Drawing.Size)(resources.GetObject("staticIDE.Size")));
			this.staticIDE.TabIndex = ((int)(resources.GetObject("staticIDE.TabIndex")));
			this.staticIDE.Text = resources.GetString("staticIDE.Text");
			this.staticIDE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIDE.TextAlign")));
			this.staticIDE.Visible = ((bool)(resources.GetObject("staticIDE.Visible")));
			// 
			// NWzSCSICtlr
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.grpAdapters);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NWzSCSICtlr";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.grpAdapters.ResumeLayout(false);
			this.ResumeLayout(false);

		}



		#endregion
	}
}
