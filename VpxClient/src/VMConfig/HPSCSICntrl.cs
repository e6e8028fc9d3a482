/*
 * Shows a virtual machine's SCSI controller model and bus sharing mode on a configuration page and
 * lets the user change them. ScanOptions reads the host's BusLogic and LsiLogic controller options
 * into fields. Activate then fills the controls from the selected device using those fields, and
 * EnableItems enables only the sharing modes the matching option lists. Sharing edits are written
 * straight onto mCtlr and the device is marked dirty. A model change goes through a confirmation
 * dialog and DoReplace, which hands the editor a new controller of the other model as a
 * replacement.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Vmomi.Vm.Device;
using VirtualInfrastructure.Utils;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig {
	public class HPSCSICntrl : HardwarePage {
		private Label staticType;
		private GroupBox mGrpType;
		private GroupBox mGrpSharing;
		private RadioButton mRadNone;
		private RadioButton mRadVirtual;
		private RadioButton mRadPhysical;
		private Label staticNone;
		private Label staticVirtual;
		private Label staticPhysical;
		private Label mLblType;
		private Button mBtnType;
		private Label staticSharing;
		private System.ComponentModel.IContainer components = null;

		// Custom members
		protected VirtualSCSIController mCtlr;
		/// <summary>
		/// The host's BusLogic option found by ScanOptions, or null when the host offers none;
		/// mOptLsi plays the same role for LsiLogic.
		/// </summary>
		protected VirtualBusLogicControllerOption mOptBus;
		/// <summary>
		/// Copied into showSharing by Activate to decide whether the sharing group is visible for a
		/// BusLogic controller.
		/// </summary>
		protected bool mShareBus;
		protected VirtualLsiLogicControllerOption mOptLsi;
		protected bool mShareLsi;
		/// <summary>
		/// Display names for the two models, shown in the type label and returned as summaries.
		/// </summary>
		protected string mBuslogic;
		protected string mLsiLogic;

		/// <summary>
		/// Leaves the display names and help ID unset; only the ConfigEditor constructor below
		/// loads them.
		/// </summary>
		public HPSCSICntrl() {
			InitializeComponent();
		}

		public HPSCSICntrl(ConfigEditor ce) : base(ce) {
			InitializeComponent();
			mBuslogic = Resource.GetString("CfgEdit.HPSCSI.Buslogic");
			mLsiLogic = Resource.GetString("CfgEdit.HPSCSI.LsiLogic");
			mHelpID = 1095;
		}

		/// <summary>
		/// Accepts every VirtualSCSIController subtype, while SummarizeDevice, Activate and
		/// EnableItems tell apart only BusLogic and LsiLogic.
		/// </summary>
		public override bool HandlesDevice(VirtualDevice dev) {
			return dev is VirtualSCSIController;
		}

		/// <summary>
		/// The controller cannot be removed from this page.
		/// </summary>
		public override HardwareRemoveType RemoveType {
			get { return HardwareRemoveType.None; }
		}

		public override string NewDeviceName(VirtualDevice device) {
			return Resource.GetString("CfgEdit.HPSCSICntrl.NewLabel");
		}

		/// <summary>
		/// Anything that is not BusLogic gets the LsiLogic name once the debug assertion has run.
		/// </summary>
		public override string SummarizeDevice(VirtualDevice device) {
			if (device is VirtualBusLogicController) {
				return mBuslogic;
			}
			VpxDebug.Assert(device is VirtualLsiLogicController, "Unrecognized SCSI controller type to summarize");
			return mLsiLogic;
		}

		/// <summary>
		/// The fields are reset first so a rescan never keeps options from an earlier one; when
		/// mCE.VM is null nothing is read, and the result is Invalid.
		/// </summary>
		protected override OptionsStatus ScanOptions() {
			mOptBus = null;
			mShareBus = false;
			mOptLsi = null;
			mShareLsi = false;

			if (mCE.VM != null) {
				// Get the options
				foreach (VirtualDeviceOption opt in mCE.Options.HardwareOptions.VirtualDeviceOption) {
					// If the list held two options of the same kind, the later one would overwrite
					// the earlier.
					if (opt is VirtualBusLogicControllerOption) {
						mOptBus = opt as VirtualBusLogicControllerOption;
						// The sharing group is shown only when the host offers more than one
						// sharing mode; one or none leaves nothing to choose.
						mShareBus = mOptBus.Sharing != null && mOptBus.Sharing.Count > 1;
					}
					if (opt is VirtualLsiLogicControllerOption) {
						mOptLsi = opt as VirtualLsiLogicControllerOption;
						mShareLsi = mOptLsi.Sharing != null && mOptLsi.Sharing.Count > 1;
					}
				}
			}

			// With neither model offered, the page cannot describe the controller, so the options
			// are reported invalid.
			if (mOptBus == null && mOptLsi == null) {
				// No option: dangle
				Log.Trace("SCSI Controller: no options found");
				return OptionsStatus.Invalid;
			}

			// Reached only when at least one of the two models is offered.
			return base.ScanOptions();
		}

		/// <summary>
		/// Relies on mOptionsStatus, which holds the result of ScanOptions.
		/// </summary>
		protected override DeviceStatus CheckDeviceStatus() {
			if (mOptionsStatus == OptionsStatus.Invalid) {
				return DeviceStatus.InvalidOptions;
			}

			// A SCSI controller carries no backing.
			VpxDebug.Assert(mDevice.Backing == null);
			return DeviceStatus.OK;
		}

		public override void Activate(object token, VirtualDevice device) {
			base.Activate(token, device);
			mIsActivated = false;

			// Fill in info
			bool optionSupported = mOptBus != null && mOptLsi != null && !ConfigEditor.IsDeviceReplacement(mToken);
			bool showSharing = false;

			if (mDevice is VirtualBusLogicController) {
				VpxDebug.Assert(mOptBus != null, "VM has Buslogic controller, host doesn't support it");
				mLblType.Text = mBuslogic;
				mCE.UpdateSummary(mToken);
				showSharing = mShareBus;
			} else if (mDevice is VirtualLsiLogicController) {
				VpxDebug.Assert(mOptLsi != null, "VM has LsiLogic controller, host doesn't support it");
				mLblType.Text = mLsiLogic;
				mCE.UpdateSummary(mToken);
				showSharing = mShareLsi;
			} else {
				VpxDebug.Assert(false, "Unrecognized SCSI controller device class");
			}

			// mCtlr is the working device that sharing edits and DoReplace act on.
			mCtlr = (VirtualSCSIController)mDevice;

			//
			// Type controls
			//
			mBtnType.Visible = optionSupported;
			// The model can be changed only while the machine is powered off and updates are
			// allowed.
			mBtnType.Enabled = optionSupported && mCE.VMPowerState==Vmomi.VirtualMachine.PowerState.PoweredOff && mCE.LimitChecker.AllowUpdate;

			//
			// Sharing
			//
			mGrpSharing.Visible = showSharing;
			// A SharedBus value outside the three cases leaves the radio buttons as they were.
			if (showSharing) {
				switch (mCtlr.SharedBus) {
					case VirtualSCSIController.Sharing.NoSharing: mRadNone.Checked = true; break;
					// Activate sets the radio buttons while mIsActivated is false, so
					// OnSharingChanged ignores these writes and the device is not marked dirty
					// just by being shown.
					case VirtualSCSIController.Sharing.VirtualSharing: mRadVirtual.Checked = true; break;
					case VirtualSCSIController.Sharing.PhysicalSharing: mRadPhysical.Checked = true; break;
				}
			}

			// Must follow the assignment to mCtlr, which EnableItems reads.
			EnableItems();

			mCE.SetPageInfo(String.Empty, String.Empty);
			// Set last, so from here on user clicks reach OnSharingChanged as real edits.
			mIsActivated = true;
		}

		/// <summary>
		/// Picks the option matching the controller's model and enables each radio only if that
		/// option's Sharing list holds its mode; a list of NoSharing and VirtualSharing leaves the
		/// physical button disabled.
		/// </summary>
		protected void EnableItems() {
			VpxDebug.Assert(mCtlr!=null);
			VirtualSCSIControllerOption optCtlr = null;
			if (mCtlr is VirtualBusLogicController) {
				optCtlr = mOptBus;
			} else if (mCtlr is VirtualLsiLogicController) {
				optCtlr = mOptLsi;
			} else {
				VpxDebug.Assert(false, "Unrecognized SCSI controller device class");
			}

			mRadNone.Enabled = optCtlr.Sharing.Contains(VirtualSCSIController.Sharing.NoSharing);
			mRadVirtual.Enabled = optCtlr.Sharing.Contains(VirtualSCSIController.Sharing.VirtualSharing);
			mRadPhysical.Enabled = optCtlr.Sharing.Contains(VirtualSCSIController.Sharing.PhysicalSharing);
		}

		/// <summary>
		/// toLsi true swaps a BusLogic controller for LsiLogic, false the reverse; the debug
		/// assertions check that the current model is the opposite one.
		/// </summary>
		protected void DoReplace(bool toLsi) {
			VirtualSCSIController scsi;
			if (toLsi) {
				VpxDebug.Assert(mCtlr is VirtualBusLogicController);
				scsi = VirtualLsiLogicController.NewInstance();
			} else {
				VpxDebug.Assert(mCtlr is VirtualLsiLogicController);
				scsi = VirtualBusLogicController.NewInstance();
			}
			// Carry every setting over so the replacement keeps the old controller's bus, slot and
			// sharing.
			scsi.BusNumber = mCtlr.BusNumber;
			scsi.Backing = mCtlr.Backing;
			scsi.Connectable = mCtlr.Connectable;
			scsi.ControllerKey = mCtlr.ControllerKey;
			scsi.HotAddRemove = mCtlr.HotAddRemove;
			scsi.SharedBus = mCtlr.SharedBus;
			scsi.UnitNumber = mCtlr.UnitNumber;

			// mCtlr is switched to the new device afterwards, so later sharing edits go to the
			// replacement rather than the discarded controller.
			mCE.MarkForReplacement(mToken, scsi);
			// The label changes at once, before any dialog closes or the editor applies the
			// replacement.
			mLblType.Text = toLsi ? mLsiLogic : mBuslogic;
			mCtlr = scsi;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Takes every layout, text and accessibility value from this class's resources and wires
		/// the type button to OnChangeType and all three radios to OnSharingChanged.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPSCSICntrl));
			this.staticType = new System.Windows.Forms.Label();
			this.mBtnType = new System.Windows.Forms.Button();
			this.mGrpType = new System.Windows.Forms.GroupBox();
			this.mLblType = new System.Windows.Forms.Label();
			this.mGrpSharing = new System.Windows.Forms.GroupBox();
			this.staticSharing = new System.Windows.Forms.Label();
			this.staticPhysical = new System.Windows.Forms.Label();
			this.staticVirtual = new System.Windows.Forms.Label();
			this.staticNone = new System.Windows.Forms.Label();
			this.mRadPhysical = new System.Windows.Forms.RadioButton();
			this.mRadVirtual = new System.Windows.Forms.RadioButton();
			this.mRadNone = new System.Windows.Forms.RadioButton();
			this.mGrpType.SuspendLayout();
			this.mGrpSharing.SuspendLayout();
			this.SuspendLayout();
			//
			// staticType
			//
			this.staticType.AccessibleDescription = resources.GetString("staticType.AccessibleDescription");
			this.staticType.AccessibleName = resources.GetString("staticType.AccessibleName");
			this.staticType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticType.Anchor")));
			this.staticType.AutoSize = ((bool)(resources.GetObject("staticType.AutoSize")));
			this.staticType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticType.Dock")));
			this.staticType.Enabled = ((bool)(resources.GetObject("staticType.Enabled")));
			this.staticType.Font = ((System.Drawing.Font)(resources.GetObject("staticType.Font")));
			this.staticType.Image = ((System.Drawing.Image)(resources.GetObject("staticType.Image")));
			this.staticType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.ImageAlign")));
			this.staticType.ImageIndex = ((int)(resources.GetObject("staticType.ImageIndex")));
			this.staticType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticType.ImeMode")));
			this.staticType.Location = ((System.Drawing.Point)(resources.GetObject("staticType.Location")));
			this.staticType.Name = "staticType";
			this.staticType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticType.RightToLeft")));
			this.staticType.Size = ((System.Drawing.Size)(resources.GetObject("staticType.Size")));
			this.staticType.TabIndex = ((int)(resources.GetObject("staticType.TabIndex")));
			this.staticType.Text = resources.GetString("staticType.Text");
			this.staticType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticType.TextAlign")));
			this.staticType.Visible = ((bool)(resources.GetObject("staticType.Visible")));
			//
			// mBtnType
			//
			this.mBtnType.AccessibleDescription = resources.GetString("mBtnType.AccessibleDescription");
			this.mBtnType.AccessibleName = resources.GetString("mBtnType.AccessibleName");
			this.mBtnType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnType.Anchor")));
			this.mBtnType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnType.BackgroundImage")));
			this.mBtnType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnType.Dock")));
			this.mBtnType.Enabled = ((bool)(resources.GetObject("mBtnType.Enabled")));
			this.mBtnType.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnType.FlatStyle")));
			this.mBtnType.Font = ((System.Drawing.Font)(resources.GetObject("mBtnType.Font")));
			this.mBtnType.Image = ((System.Drawing.Image)(resources.GetObject("mBtnType.Image")));
			this.mBtnType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnType.ImageAlign")));
			this.mBtnType.ImageIndex = ((int)(resources.GetObject("mBtnType.ImageIndex")));
			this.mBtnType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnType.ImeMode")));
			this.mBtnType.Location = ((System.Drawing.Point)(resources.GetObject("mBtnType.Location")));
			this.mBtnType.Name = "mBtnType";
			this.mBtnType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnType.RightToLeft")));
			this.mBtnType.Size = ((System.Drawing.Size)(resources.GetObject("mBtnType.Size")));
			this.mBtnType.TabIndex = ((int)(resources.GetObject("mBtnType.TabIndex")));
			this.mBtnType.Text = resources.GetString("mBtnType.Text");
			this.mBtnType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnType.TextAlign")));
			this.mBtnType.Visible = ((bool)(resources.GetObject("mBtnType.Visible")));
			this.mBtnType.Click += new System.EventHandler(this.OnChangeType);
			//
			// mGrpType
			//
			this.mGrpType.AccessibleDescription = resources.GetString("mGrpType.AccessibleDescription");
			this.mGrpType.AccessibleName = resources.GetString("mGrpType.AccessibleName");
			this.mGrpType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpType.Anchor")));
			this.mGrpType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpType.BackgroundImage")));
			this.mGrpType.Controls.Add(this.mLblType);
			this.mGrpType.Controls.Add(this.staticType);
			this.mGrpType.Controls.Add(this.mBtnType);
			this.mGrpType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpType.Dock")));
			this.mGrpType.Enabled = ((bool)(resources.GetObject("mGrpType.Enabled")));
			this.mGrpType.Font = ((System.Drawing.Font)(resources.GetObject("mGrpType.Font")));
			this.mGrpType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpType.ImeMode")));
			this.mGrpType.Location = ((System.Drawing.Point)(resources.GetObject("mGrpType.Location")));
			this.mGrpType.Name = "mGrpType";
			this.mGrpType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpType.RightToLeft")));
			this.mGrpType.Size = ((System.Drawing.Size)(resources.GetObject("mGrpType.Size")));
			this.mGrpType.TabIndex = ((int)(resources.GetObject("mGrpType.TabIndex")));
			this.mGrpType.TabStop = false;
			this.mGrpType.Text = resources.GetString("mGrpType.Text");
			this.mGrpType.Visible = ((bool)(resources.GetObject("mGrpType.Visible")));
			//
			// mLblType
			//
			this.mLblType.AccessibleDescription = resources.GetString("mLblType.AccessibleDescription");
			this.mLblType.AccessibleName = resources.GetString("mLblType.AccessibleName");
			this.mLblType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblType.Anchor")));
			this.mLblType.AutoSize = ((bool)(resources.GetObject("mLblType.AutoSize")));
			this.mLblType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblType.Dock")));
			this.mLblType.Enabled = ((bool)(resources.GetObject("mLblType.Enabled")));
			this.mLblType.Font = ((System.Drawing.Font)(resources.GetObject("mLblType.Font")));
			this.mLblType.Image = ((System.Drawing.Image)(resources.GetObject("mLblType.Image")));
			this.mLblType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblType.ImageAlign")));
			this.mLblType.ImageIndex = ((int)(resources.GetObject("mLblType.ImageIndex")));
			this.mLblType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblType.ImeMode")));
			this.mLblType.Location = ((System.Drawing.Point)(resources.GetObject("mLblType.Location")));
			this.mLblType.Name = "mLblType";
			this.mLblType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblType.RightToLeft")));
			this.mLblType.Size = ((System.Drawing.Size)(resources.GetObject("mLblType.Size")));
			this.mLblType.TabIndex = ((int)(resources.GetObject("mLblType.TabIndex")));
			this.mLblType.Text = resources.GetString("mLblType.Text");
			this.mLblType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblType.TextAlign")));
			this.mLblType.Visible = ((bool)(resources.GetObject("mLblType.Visible")));
			//
			// mGrpSharing
			//
			this.mGrpSharing.AccessibleDescription = resources.GetString("mGrpSharing.AccessibleDescription");
			this.mGrpSharing.AccessibleName = resources.GetString("mGrpSharing.AccessibleName");
			this.mGrpSharing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpSharing.Anchor")));
			this.mGrpSharing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpSharing.BackgroundImage")));
			this.mGrpSharing.Controls.Add(this.staticSharing);
			this.mGrpSharing.Controls.Add(this.staticPhysical);
			this.mGrpSharing.Controls.Add(this.staticVirtual);
			this.mGrpSharing.Controls.Add(this.staticNone);
			this.mGrpSharing.Controls.Add(this.mRadPhysical);
			this.mGrpSharing.Controls.Add(this.mRadVirtual);
			this.mGrpSharing.Controls.Add(this.mRadNone);
			this.mGrpSharing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpSharing.Dock")));
			this.mGrpSharing.Enabled = ((bool)(resources.GetObject("mGrpSharing.Enabled")));
			this.mGrpSharing.Font = ((System.Drawing.Font)(resources.GetObject("mGrpSharing.Font")));
			this.mGrpSharing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpSharing.ImeMode")));
			this.mGrpSharing.Location = ((System.Drawing.Point)(resources.GetObject("mGrpSharing.Location")));
			this.mGrpSharing.Name = "mGrpSharing";
			this.mGrpSharing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpSharing.RightToLeft")));
			this.mGrpSharing.Size = ((System.Drawing.Size)(resources.GetObject("mGrpSharing.Size")));
			this.mGrpSharing.TabIndex = ((int)(resources.GetObject("mGrpSharing.TabIndex")));
			this.mGrpSharing.TabStop = false;
			this.mGrpSharing.Text = resources.GetString("mGrpSharing.Text");
			this.mGrpSharing.Visible = ((bool)(resources.GetObject("mGrpSharing.Visible")));
			//
			// staticSharing
			//
			this.staticSharing.AccessibleDescription = resources.GetString("staticSharing.AccessibleDescription");
			this.staticSharing.AccessibleName = resources.GetString("staticSharing.AccessibleName");
			this.staticSharing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSharing.Anchor")));
			this.staticSharing.AutoSize = ((bool)(resources.GetObject("staticSharing.AutoSize")));
			this.staticSharing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSharing.Dock")));
			this.staticSharing.Enabled = ((bool)(resources.GetObject("staticSharing.Enabled")));
			this.staticSharing.Font = ((System.Drawing.Font)(resources.GetObject("staticSharing.Font")));
			this.staticSharing.Image = ((System.Drawing.Image)(resources.GetObject("staticSharing.Image")));
			this.staticSharing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSharing.ImageAlign")));
			this.staticSharing.ImageIndex = ((int)(resources.GetObject("staticSharing.ImageIndex")));
			this.staticSharing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSharing.ImeMode")));
			this.staticSharing.Location = ((System.Drawing.Point)(resources.GetObject("staticSharing.Location")));
			this.staticSharing.Name = "staticSharing";
			this.staticSharing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSharing.RightToLeft")));
			this.staticSharing.Size = ((System.Drawing.Size)(resources.GetObject("staticSharing.Size")));
			this.staticSharing.TabIndex = ((int)(resources.GetObject("staticSharing.TabIndex")));
			this.staticSharing.Text = resources.GetString("staticSharing.Text");
			this.staticSharing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSharing.TextAlign")));
			this.staticSharing.Visible = ((bool)(resources.GetObject("staticSharing.Visible")));
			//
			// staticPhysical
			//
			this.staticPhysical.AccessibleDescription = resources.GetString("staticPhysical.AccessibleDescription");
			this.staticPhysical.AccessibleName = resources.GetString("staticPhysical.AccessibleName");
			this.staticPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPhysical.Anchor")));
			this.staticPhysical.AutoSize = ((bool)(resources.GetObject("staticPhysical.AutoSize")));
			this.staticPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPhysical.Dock")));
			this.staticPhysical.Enabled = ((bool)(resources.GetObject("staticPhysical.Enabled")));
			this.staticPhysical.Font = ((System.Drawing.Font)(resources.GetObject("staticPhysical.Font")));
			this.staticPhysical.Image = ((System.Drawing.Image)(resources.GetObject("staticPhysical.Image")));
			this.staticPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPhysical.ImageAlign")));
			this.staticPhysical.ImageIndex = ((int)(resources.GetObject("staticPhysical.ImageIndex")));
			this.staticPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPhysical.ImeMode")));
			this.staticPhysical.Location = ((System.Drawing.Point)(resources.GetObject("staticPhysical.Location")));
			this.staticPhysical.Name = "staticPhysical";
			this.staticPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPhysical.RightToLeft")));
			this.staticPhysical.Size = ((System.Drawing.Size)(resources.GetObject("staticPhysical.Size")));
			this.staticPhysical.TabIndex = ((int)(resources.GetObject("staticPhysical.TabIndex")));
			this.staticPhysical.Text = resources.GetString("staticPhysical.Text");
			this.staticPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPhysical.TextAlign")));
			this.staticPhysical.Visible = ((bool)(resources.GetObject("staticPhysical.Visible")));
			//
			// staticVirtual
			//
			this.staticVirtual.AccessibleDescription = resources.GetString("staticVirtual.AccessibleDescription");
			this.staticVirtual.AccessibleName = resources.GetString("staticVirtual.AccessibleName");
			this.staticVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVirtual.Anchor")));
			this.staticVirtual.AutoSize = ((bool)(resources.GetObject("staticVirtual.AutoSize")));
			this.staticVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVirtual.Dock")));
			this.staticVirtual.Enabled = ((bool)(resources.GetObject("staticVirtual.Enabled")));
			this.staticVirtual.Font = ((System.Drawing.Font)(resources.GetObject("staticVirtual.Font")));
			this.staticVirtual.Image = ((System.Drawing.Image)(resources.GetObject("staticVirtual.Image")));
			this.staticVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVirtual.ImageAlign")));
			this.staticVirtual.ImageIndex = ((int)(resources.GetObject("staticVirtual.ImageIndex")));
			this.staticVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVirtual.ImeMode")));
			this.staticVirtual.Location = ((System.Drawing.Point)(resources.GetObject("staticVirtual.Location")));
			this.staticVirtual.Name = "staticVirtual";
			this.staticVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVirtual.RightToLeft")));
			this.staticVirtual.Size = ((System.Drawing.Size)(resources.GetObject("staticVirtual.Size")));
			this.staticVirtual.TabIndex = ((int)(resources.GetObject("staticVirtual.TabIndex")));
			this.staticVirtual.Text = resources.GetString("staticVirtual.Text");
			this.staticVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVirtual.TextAlign")));
			this.staticVirtual.Visible = ((bool)(resources.GetObject("staticVirtual.Visible")));
			//
			// staticNone
			//
			this.staticNone.AccessibleDescription = resources.GetString("staticNone.AccessibleDescription");
			this.staticNone.AccessibleName = resources.GetString("staticNone.AccessibleName");
			this.staticNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNone.Anchor")));
			this.staticNone.AutoSize = ((bool)(resources.GetObject("staticNone.AutoSize")));
			this.staticNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNone.Dock")));
			this.staticNone.Enabled = ((bool)(resources.GetObject("staticNone.Enabled")));
			this.staticNone.Font = ((System.Drawing.Font)(resources.GetObject("staticNone.Font")));
			this.staticNone.Image = ((System.Drawing.Image)(resources.GetObject("staticNone.Image")));
			this.staticNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNone.ImageAlign")));
			this.staticNone.ImageIndex = ((int)(resources.GetObject("staticNone.ImageIndex")));
			this.staticNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNone.ImeMode")));
			this.staticNone.Location = ((System.Drawing.Point)(resources.GetObject("staticNone.Location")));
			this.staticNone.Name = "staticNone";
			this.staticNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNone.RightToLeft")));
			this.staticNone.Size = ((System.Drawing.Size)(resources.GetObject("staticNone.Size")));
			this.staticNone.TabIndex = ((int)(resources.GetObject("staticNone.TabIndex")));
			this.staticNone.Text = resources.GetString("staticNone.Text");
			this.staticNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNone.TextAlign")));
			this.staticNone.Visible = ((bool)(resources.GetObject("staticNone.Visible")));
			//
			// mRadPhysical
			//
			this.mRadPhysical.AccessibleDescription = resources.GetString("mRadPhysical.AccessibleDescription");
			this.mRadPhysical.AccessibleName = resources.GetString("mRadPhysical.AccessibleName");
			this.mRadPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadPhysical.Anchor")));
			this.mRadPhysical.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadPhysical.Appearance")));
			this.mRadPhysical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadPhysical.BackgroundImage")));
			this.mRadPhysical.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPhysical.CheckAlign")));
			this.mRadPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadPhysical.Dock")));
			this.mRadPhysical.Enabled = ((bool)(resources.GetObject("mRadPhysical.Enabled")));
			this.mRadPhysical.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadPhysical.FlatStyle")));
			this.mRadPhysical.Font = ((System.Drawing.Font)(resources.GetObject("mRadPhysical.Font")));
			this.mRadPhysical.Image = ((System.Drawing.Image)(resources.GetObject("mRadPhysical.Image")));
			this.mRadPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPhysical.ImageAlign")));
			this.mRadPhysical.ImageIndex = ((int)(resources.GetObject("mRadPhysical.ImageIndex")));
			this.mRadPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadPhysical.ImeMode")));
			this.mRadPhysical.Location = ((System.Drawing.Point)(resources.GetObject("mRadPhysical.Location")));
			this.mRadPhysical.Name = "mRadPhysical";
			this.mRadPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadPhysical.RightToLeft")));
			this.mRadPhysical.Size = ((System.Drawing.Size)(resources.GetObject("mRadPhysical.Size")));
			this.mRadPhysical.TabIndex = ((int)(resources.GetObject("mRadPhysical.TabIndex")));
			this.mRadPhysical.Text = resources.GetString("mRadPhysical.Text");
			this.mRadPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPhysical.TextAlign")));
			this.mRadPhysical.Visible = ((bool)(resources.GetObject("mRadPhysical.Visible")));
			this.mRadPhysical.CheckedChanged += new System.EventHandler(this.OnSharingChanged);
			//
			// mRadVirtual
			//
			this.mRadVirtual.AccessibleDescription = resources.GetString("mRadVirtual.AccessibleDescription");
			this.mRadVirtual.AccessibleName = resources.GetString("mRadVirtual.AccessibleName");
			this.mRadVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadVirtual.Anchor")));
			this.mRadVirtual.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadVirtual.Appearance")));
			this.mRadVirtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadVirtual.BackgroundImage")));
			this.mRadVirtual.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVirtual.CheckAlign")));
			this.mRadVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadVirtual.Dock")));
			this.mRadVirtual.Enabled = ((bool)(resources.GetObject("mRadVirtual.Enabled")));
			this.mRadVirtual.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadVirtual.FlatStyle")));
			this.mRadVirtual.Font = ((System.Drawing.Font)(resources.GetObject("mRadVirtual.Font")));
			this.mRadVirtual.Image = ((System.Drawing.Image)(resources.GetObject("mRadVirtual.Image")));
			this.mRadVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVirtual.ImageAlign")));
			this.mRadVirtual.ImageIndex = ((int)(resources.GetObject("mRadVirtual.ImageIndex")));
			this.mRadVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadVirtual.ImeMode")));
			this.mRadVirtual.Location = ((System.Drawing.Point)(resources.GetObject("mRadVirtual.Location")));
			this.mRadVirtual.Name = "mRadVirtual";
			this.mRadVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadVirtual.RightToLeft")));
			this.mRadVirtual.Size = ((System.Drawing.Size)(resources.GetObject("mRadVirtual.Size")));
			this.mRadVirtual.TabIndex = ((int)(resources.GetObject("mRadVirtual.TabIndex")));
			this.mRadVirtual.Text = resources.GetString("mRadVirtual.Text");
			this.mRadVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVirtual.TextAlign")));
			this.mRadVirtual.Visible = ((bool)(resources.GetObject("mRadVirtual.Visible")));
			this.mRadVirtual.CheckedChanged += new System.EventHandler(this.OnSharingChanged);
			//
			// mRadNone
			//
			this.mRadNone.AccessibleDescription = resources.GetString("mRadNone.AccessibleDescription");
			this.mRadNone.AccessibleName = resources.GetString("mRadNone.AccessibleName");
			this.mRadNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadNone.Anchor")));
			this.mRadNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadNone.Appearance")));
			this.mRadNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadNone.BackgroundImage")));
			this.mRadNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNone.CheckAlign")));
			this.mRadNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadNone.Dock")));
			this.mRadNone.Enabled = ((bool)(resources.GetObject("mRadNone.Enabled")));
			this.mRadNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadNone.FlatStyle")));
			this.mRadNone.Font = ((System.Drawing.Font)(resources.GetObject("mRadNone.Font")));
			this.mRadNone.Image = ((System.Drawing.Image)(resources.GetObject("mRadNone.Image")));
			this.mRadNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNone.ImageAlign")));
			this.mRadNone.ImageIndex = ((int)(resources.GetObject("mRadNone.ImageIndex")));
			this.mRadNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadNone.ImeMode")));
			this.mRadNone.Location = ((System.Drawing.Point)(resources.GetObject("mRadNone.Location")));
			this.mRadNone.Name = "mRadNone";
			this.mRadNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadNone.RightToLeft")));
			this.mRadNone.Size = ((System.Drawing.Size)(resources.GetObject("mRadNone.Size")));
			this.mRadNone.TabIndex = ((int)(resources.GetObject("mRadNone.TabIndex")));
			this.mRadNone.Text = resources.GetString("mRadNone.Text");
			this.mRadNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNone.TextAlign")));
			this.mRadNone.Visible = ((bool)(resources.GetObject("mRadNone.Visible")));
			this.mRadNone.CheckedChanged += new System.EventHandler(this.OnSharingChanged);
			//
			// HPSCSICntrl
			//
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mGrpSharing);
			this.Controls.Add(this.mGrpType);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HPSCSICntrl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mGrpType.ResumeLayout(false);
			this.mGrpSharing.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region events

		private void OnSharingChanged(object sender, System.EventArgs e) {
			// CheckedChanged fires for both the button being unchecked and the one being checked;
			// the compare below marks the device dirty at most once per change.
			if (mIsActivated) {
				// Neither virtual nor physical checked is read as no sharing.
				VirtualSCSIController.Sharing share = VirtualSCSIController.Sharing.NoSharing;
				// Virtual is tested before physical; the radios share one group box, so at most
				// one is checked.
				if (mRadVirtual.Checked) {
					share = VirtualSCSIController.Sharing.VirtualSharing;
				} else if (mRadPhysical.Checked) {
					share = VirtualSCSIController.Sharing.PhysicalSharing;
				}

				if (mCtlr.SharedBus != share) {
					mCtlr.SharedBus = share;
					mCE.MarkDirty(mToken);
				}
			}
		}

		private void OnChangeType(object sender, System.EventArgs e) {
			HPSCSICntrlConfirmChange dlg = new HPSCSICntrlConfirmChange();
			// true means LsiLogic. The dialog returns the chosen model in the same form, and
			// DoReplace runs only if it differs.
			bool setting = (mCtlr is VirtualLsiLogicController);
			dlg.Value = setting;
			// Cancelling the dialog leaves the controller untouched.
			if (dlg.ShowDialog(Globals.TheApp) == DialogResult.OK) {
				if (dlg.Value != setting) {
					DoReplace(dlg.Value);
				}
			}
		}
		#endregion
	}
}
