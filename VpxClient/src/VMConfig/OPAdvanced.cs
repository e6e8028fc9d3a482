/*
 * Ties the advanced options page to the configuration editor's output spec. Activate copies three
 * flags from mCE.OutSpec.Flags into check boxes, and Deactivate writes them back. Whether a flags
 * object exists and whether the user holds the privilege together decide if the boxes can be
 * edited. The CPUID button opens a dialog on the same editor.
 */
using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VirtualInfrastructure;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Options page for the advanced settings of the virtual machine: the flags for acceleration,
	/// logging and debugging information, and the CPU identification mask, edited in the CPUID
	/// dialog. The flags need the advanced configuration privilege.
	/// </summary>
	public class OPAdvanced : GenericPage
	{
		private System.Windows.Forms.GroupBox grpSettings;
		private System.Windows.Forms.CheckBox chkDisableAcceleration;
		private System.Windows.Forms.CheckBox chkEnableLogging;
		private System.Windows.Forms.CheckBox chkDebugInfo;
		private System.Windows.Forms.GroupBox grpCpuid;
		private System.Windows.Forms.Label lblCpuid;
		private System.Windows.Forms.Button btnCpuid;
		private System.ComponentModel.IContainer components = null;

		public OPAdvanced(ConfigEditor ce) : base(ce)
		{
			InitializeComponent();

			mName = Resource.GetString("CfgEdit.OPAdvanced.Advanced");
			mHelpID = 1100;
		}

		public override string GetSummary()
		{
			return Resource.GetString("CfgEdit.OPAdvanced.Summary");
		}

		public override void Activate(EvteTo.CustomControls.ListViewEx list, ListViewItem item)
		{
			base.Activate(list, item);

			Vmomi.Vm.FlagInfo flags = mCE.OutSpec.Flags;
			// With no flags object the group is disabled and the boxes keep whatever state they
			// had before.
			grpSettings.Enabled = (flags != null && mCE.Privileges.AdvancedConfig);
			if (flags != null)
			{
				chkDisableAcceleration.Checked = IsSet(flags.DisableAcceleration);
				chkEnableLogging.Checked = IsSet(flags.EnableLogging);
				chkDebugInfo.Checked = IsSet(flags.RunWithDebugInfo);
			}
			// The CPUID button depends only on the privilege, not on whether a flags object
			// exists.
			btnCpuid.Enabled = mCE.Privileges.AdvancedConfig;
			mIsActivated = true;
		}

		public override bool Deactivate()
		{
			// The flags are written back only when they could be edited.
			Vmomi.Vm.FlagInfo flags = mCE.OutSpec.Flags;
			if (flags != null && mCE.Privileges.AdvancedConfig)
			{
				// Each box is written as an explicitly set value. A flag that was unset, and so
				// shown unchecked, comes back as false rather than unset.
				flags.DisableAcceleration = (BoolOptional)chkDisableAcceleration.Checked;
				flags.EnableLogging = (BoolOptional)chkEnableLogging.Checked;
				flags.RunWithDebugInfo = (BoolOptional)chkDebugInfo.Checked;
			}
			return base.Deactivate();
		}

		private static bool IsSet(BoolOptional value)
		{
			// Treats an unset value as false: null gives false, otherwise the stored bool.
			return value != null && (bool)value;
		}

		/// <summary>
		/// The CPUID dialog edits a copy of the mask and hands it back to the editor on OK.
		/// </summary>
		private void btnCpuid_Click(object sender, EventArgs e)
		{
			// The result of ShowDialog is not read here. The using block disposes the dialog once
			// it closes.
			using (CPUID dialog = new CPUID(mCE))
			{
				dialog.ShowDialog(this);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.grpSettings = new System.Windows.Forms.GroupBox();
			this.chkDisableAcceleration = new System.Windows.Forms.CheckBox();
			this.chkEnableLogging = new System.Windows.Forms.CheckBox();
			this.chkDebugInfo = new System.Windows.Forms.CheckBox();
			this.grpCpuid = new System.Windows.Forms.GroupBox();
			this.lblCpuid = new System.Windows.Forms.Label();
			this.btnCpuid = new System.Windows.Forms.Button();
			this.grpSettings.SuspendLayout();
			this.grpCpuid.SuspendLayout();
			this.SuspendLayout();
			//
			// grpSettings
			//
			this.grpSettings.Controls.Add(this.chkDisableAcceleration);
			this.grpSettings.Controls.Add(this.chkEnableLogging);
			this.grpSettings.Controls.Add(this.chkDebugInfo);
			this.grpSettings.Location = new System.Drawing.Point(8, 8);
			this.grpSettings.Name = "grpSettings";
			this.grpSettings.Size = new System.Drawing.Size(340, 96);
			this.grpSettings.TabIndex = 0;
			this.grpSettings.TabStop = false;
			this.grpSettings.Text = "Settings";
			//
			// chkDisableAcceleration
			//
			this.chkDisableAcceleration.Location = new System.Drawing.Point(12, 20);
			this.chkDisableAcceleration.Name = "chkDisableAcceleration";
			this.chkDisableAcceleration.Size = new System.Drawing.Size(320, 20);
			this.chkDisableAcceleration.TabIndex = 0;
			this.chkDisableAcceleration.Text = "&Disable acceleration";
			//
			// chkEnableLogging
			//
			this.chkEnableLogging.Location = new System.Drawing.Point(12, 44);
			this.chkEnableLogging.Name = "chkEnableLogging";
			this.chkEnableLogging.Size = new System.Drawing.Size(320, 20);
			this.chkEnableLogging.TabIndex = 1;
			this.chkEnableLogging.Text = "Enable &logging";
			//
			// chkDebugInfo
			//
			this.chkDebugInfo.Location = new System.Drawing.Point(12, 68);
			this.chkDebugInfo.Name = "chkDebugInfo";
			this.chkDebugInfo.Size = new System.Drawing.Size(320, 20);
			this.chkDebugInfo.TabIndex = 2;
			this.chkDebugInfo.Text = "Run with d&ebugging information";
			//
			// grpCpuid
			//
			this.grpCpuid.Controls.Add(this.lblCpuid);
			this.grpCpuid.Controls.Add(this.btnCpuid);
			this.grpCpuid.Location = new System.Drawing.Point(8, 112);
			this.grpCpuid.Name = "grpCpuid";
			this.grpCpuid.Size = new System.Drawing.Size(340, 80);
			this.grpCpuid.TabIndex = 1;
			this.grpCpuid.TabStop = false;
			this.grpCpuid.Text = "CPU identification mask";
			//
			// lblCpuid
			//
			this.lblCpuid.Location = new System.Drawing.Point(12, 20);
			this.lblCpuid.Name = "lblCpuid";
			this.lblCpuid.Size = new System.Drawing.Size(320, 28);
			this.lblCpuid.TabIndex = 0;
			this.lblCpuid.Text = "The mask decides which CPU features the guest sees.";
			//
			// btnCpuid
			//
			this.btnCpuid.Location = new System.Drawing.Point(12, 50);
			this.btnCpuid.Name = "btnCpuid";
			this.btnCpuid.Size = new System.Drawing.Size(120, 23);
			this.btnCpuid.TabIndex = 1;
			this.btnCpuid.Text = "&Advanced...";
			this.btnCpuid.Click += new System.EventHandler(this.btnCpuid_Click);
			//
			// OPAdvanced
			//
			this.Controls.Add(this.grpSettings);
			this.Controls.Add(this.grpCpuid);
			this.Name = "OPAdvanced";
			this.Size = new System.Drawing.Size(360, 320);
			this.grpSettings.ResumeLayout(false);
			this.grpCpuid.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
