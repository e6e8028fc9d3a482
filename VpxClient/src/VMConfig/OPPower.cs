/*
 * Shows a VM's power-off, reset and suspend choices and four guest-script flags, editing the
 * shared mCE.OutSpec. The constructor fills each combo with hard and soft entries, plus a
 * host-default entry when the host reports one. Activate selects entries from the current spec and
 * enables groups by privilege. The combo handlers write each change back at once, but only after
 * Activate has set mIsActivated; the check boxes are copied back only in Deactivate. The
 * constructor, ComboFromPowerOp and ComboToPowerOp share one index order: 0 hard, 1 soft, 2
 * preset.
 */
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VirtualInfrastructure;

namespace VpxClient.VMConfig
{
	using Vmomi = Vmomi.Vm;
	/// <summary>
	/// Settings page for the power-off, restart and suspend actions and for the guest scripts run
	/// around power events.
	/// </summary>
	public class OPPower : GenericPage
	{
		private string	mSummaryHard;
		private string	mSummarySoft;
		private string	mSummaryPreset;
		private System.Windows.Forms.PictureBox staticStop;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.GroupBox grpPower;
		private System.Windows.Forms.ComboBox cmbRestart;
		private System.Windows.Forms.ComboBox cmbSuspend;
		private System.Windows.Forms.ComboBox cmbShutdown;
		private System.Windows.Forms.GroupBox grpScripts;
		private System.Windows.Forms.CheckBox chkScriptPowerOff;
		private System.Windows.Forms.CheckBox chkScriptSuspend;
		private System.Windows.Forms.CheckBox chkScriptResume;
		private System.Windows.Forms.CheckBox chkScriptPoweron;
		private System.Windows.Forms.GroupBox grpGSXPower;
		private System.Windows.Forms.CheckBox chkGSXFullscreen;
		private System.Windows.Forms.CheckBox chkGSXPOweron;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls, so the combos keep the items InitializeComponent loaded from
		/// resources, and the summary strings stay null.
		/// </summary>
		public OPPower() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public OPPower( ConfigEditor ce ) : base( ce )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mName = Resource.GetString( "CfgEdit.OPPower.Title" );
			mHelpID = 1098;
			mSummaryHard = Resource.GetString( "CfgEdit.OPPower.SummaryHard" );
			mSummarySoft = Resource.GetString( "CfgEdit.OPPower.SummarySoft" );
			mSummaryPreset = Resource.GetString( "CfgEdit.OPPower.SummaryPreset" );
			// Format string whose {0} receives the hard or soft label of the action the host
			// default stands for.
			string nameTemplate = Resource.GetString( "CfgEdit.OPPower.AllDefault" );

			// Initialize Shutdown combo box
			cmbShutdown.Items.Clear();
			// The Clear above discards the resource items InitializeComponent added, so hard lands
			// at index 0 and soft at index 1, as ComboToPowerOp expects.
			string str1 = Resource.GetString( "CfgEdit.OPPower.ShutdownHard" );
			string str2 = Resource.GetString( "CfgEdit.OPPower.ShutdownSoft" );
			cmbShutdown.Items.Add( str1 );
			cmbShutdown.Items.Add( str2 );

			// The third "host default" item is added only when the host reports a default, so
			// these combos have two or three items.
			if ( mCE.OutSpec.PowerOpInfo.DefaultPowerOffType != null )
			{
				if ( mCE.OutSpec.PowerOpInfo.DefaultPowerOffType == "hard" )
				{
					// The default entry reuses the label of the action it stands for; any value
					// other than "hard" shows the soft label.
					string defItem = string.Format( nameTemplate, str1 );
					cmbShutdown.Items.Add( defItem );
				}
				else
				{
					string defItem = string.Format( nameTemplate, str2 );
					cmbShutdown.Items.Add( defItem );
				}
			}

			// Initialize Restart combo box
			cmbRestart.Items.Clear();
			// str1 and str2 are reused, so each combo's default item is built from that combo's
			// own labels.
			str1 = Resource.GetString( "CfgEdit.OPPower.RestartHard" );
			str2 = Resource.GetString( "CfgEdit.OPPower.RestartSoft" );
			cmbRestart.Items.Add( str1 );
			cmbRestart.Items.Add( str2 );

			if ( mCE.OutSpec.PowerOpInfo.DefaultResetType != null )
			{
				if ( mCE.OutSpec.PowerOpInfo.DefaultResetType == "hard" )
				{
					string defItem = string.Format( nameTemplate, str1 );
					cmbRestart.Items.Add( defItem );
				}
				else
				{
					string defItem = string.Format( nameTemplate, str2 );
					cmbRestart.Items.Add( defItem );
				}
			}

			// Initialize suspend combo box
			cmbSuspend.Items.Clear();
			str1 = Resource.GetString( "CfgEdit.OPPower.SuspendHard" );
			str2 = Resource.GetString( "CfgEdit.OPPower.SuspendSoft" );
			cmbSuspend.Items.Add( str1 );
			cmbSuspend.Items.Add( str2 );

			if ( mCE.OutSpec.PowerOpInfo.DefaultSuspendType != null )
			{
				if ( mCE.OutSpec.PowerOpInfo.DefaultSuspendType == "hard" )
				{
					string defItem = string.Format( nameTemplate, str1 );
					cmbSuspend.Items.Add( defItem );
				}
				else
				{
					string defItem = string.Format( nameTemplate, str2 );
					cmbSuspend.Items.Add( defItem );
				}
			}
		}

		public override string GetSummary()
		{
			// The summary reflects only the power-off action.
			Vmomi.DefaultPowerOpInfo.PowerOpType shutdown = 
				ConfigHelpers.PowerOpFromString( mCE.OutSpec.PowerOpInfo.PowerOffType );
			
			// PowerOffType is a string in the spec and is mapped to the enum before the switch;
			// each of the three enum values has its own summary string.
			switch ( shutdown )
			{
				// Hard case
				case Vmomi.DefaultPowerOpInfo.PowerOpType.Hard:
					return mSummaryHard;

				// Soft
				case Vmomi.DefaultPowerOpInfo.PowerOpType.Soft:
					return mSummarySoft;

				case Vmomi.DefaultPowerOpInfo.PowerOpType.Preset:
					return mSummaryPreset;
			}

			// Shouldn't be here
			VpxDebug.Assert( false );
			// An unexpected value is shown as the host default.
			return mSummaryPreset;
		}

		public override void Activate( EvteTo.CustomControls.ListViewEx list , ListViewItem item )
		{
			base.Activate( list , item );

			// Index 2 exists only when the host reported a default type in the constructor,
			// because the preset maps to the third item.
			cmbShutdown.SelectedIndex = IndexInCombo( cmbShutdown,
				ComboFromPowerOp( ConfigHelpers.PowerOpFromString( mCE.OutSpec.PowerOpInfo.PowerOffType ) ) );
			// Restart and suspend follow the same path. With only two items, a preset value yields
			// -1 from IndexInCombo, which leaves the combo with no selection.
			cmbRestart.SelectedIndex = IndexInCombo( cmbRestart,
				ComboFromPowerOp( ConfigHelpers.PowerOpFromString( mCE.OutSpec.PowerOpInfo.ResetType ) ) );
			cmbSuspend.SelectedIndex = IndexInCombo( cmbSuspend,
				ComboFromPowerOp( ConfigHelpers.PowerOpFromString( mCE.OutSpec.PowerOpInfo.SuspendType ) ) );
			// Without the settings privilege the whole group is disabled, so its combos cannot
			// raise user changes.
			grpPower.Enabled = mCE.Privileges.Settings;

			// When Tools is null, the check boxes keep whatever state they already had, and the
			// disabled group stops them being changed.
			if ( mCE.OutSpec.Tools != null )
			{
				// A box is checked unless its value compares equal to false.
				chkScriptPoweron.Checked = !( mCE.OutSpec.Tools.AfterPowerOn == false );
				chkScriptSuspend.Checked = !( mCE.OutSpec.Tools.BeforeGuestStandby == false );
				chkScriptResume.Checked = !( mCE.OutSpec.Tools.AfterResume == false );
				chkScriptPowerOff.Checked = !( mCE.OutSpec.Tools.BeforeGuestShutdown == false );
				grpScripts.Enabled = mCE.Privileges.Settings;
			}
			else
				grpScripts.Enabled = false;
			
			// This group is hidden on every activation, whatever its designer Visible value.
			grpGSXPower.Hide();

			// Set only after the combos are filled, so the SelectedIndexChanged events raised by
			// those assignments are ignored by the handlers instead of being written back into
			// OutSpec.
			mIsActivated = true;
		}

		public override bool Deactivate()
		{
			// Script settings are written back only when Tools exists and the user has settings
			// rights, matching when grpScripts was enabled.
			if ( mCE.OutSpec.Tools != null
				&& mCE.Privileges.Settings ) {
				// All four flags are written, checked or not, so each is set explicitly from its
				// box whenever this block runs.
				mCE.OutSpec.Tools.AfterPowerOn = (BoolOptional)chkScriptPoweron.Checked;
				mCE.OutSpec.Tools.BeforeGuestStandby = (BoolOptional)chkScriptSuspend.Checked;
				mCE.OutSpec.Tools.AfterResume = (BoolOptional)chkScriptResume.Checked;
				mCE.OutSpec.Tools.BeforeGuestShutdown = (BoolOptional)chkScriptPowerOff.Checked;
			}

			// Always returns true, so this page never blocks leaving it.
			return true;
		}

		#region Helpers
		/// <summary>
		/// Returns the combo index for a power op: hard 0, soft 1, preset 2. This must mirror
		/// ComboToPowerOp and the order in which the constructor adds items.
		/// </summary>
		protected int ComboFromPowerOp( Vmomi.DefaultPowerOpInfo.PowerOpType p )
		{
			// Must stay the inverse of ComboToPowerOp; swapping two cases would select one action
			// while the handlers store another.
			switch ( p )
			{
				case Vmomi.DefaultPowerOpInfo.PowerOpType.Hard:
					return 0;
				case Vmomi.DefaultPowerOpInfo.PowerOpType.Soft:
					return 1;
				case Vmomi.DefaultPowerOpInfo.PowerOpType.Preset:
					return 2;
			}

			// Falls back to the preset index, the same fallback GetSummary uses. IndexInCombo
			// turns it into -1 when the combo has no default item.
			VpxDebug.Assert( false );
			return 2;
		}

		/// <summary>
		/// Returns the index when the combo holds that item, otherwise -1 (no selection).
		/// </summary>
		private int IndexInCombo( ComboBox c, int i )
		{
			// For example, a two-item combo with i = 2 gives -1, while i = 1 gives 1 unchanged.
			return i < c.Items.Count ? i : -1;
		}

		/// <summary>
		/// Maps a combo index back to a power op, in the order the constructor adds items.
		/// </summary>
		protected Vmomi.DefaultPowerOpInfo.PowerOpType ComboToPowerOp( int i )
		{
			// Do not rearrange order of these
			switch ( i )
			{
				// Hard
				case 0:
					return Vmomi.DefaultPowerOpInfo.PowerOpType.Hard;
				// Soft
				case 1:
					return Vmomi.DefaultPowerOpInfo.PowerOpType.Soft;
				// Preset
				case 2:
					return Vmomi.DefaultPowerOpInfo.PowerOpType.Preset;
			}
			
			// Any index outside 0 to 2, including -1 for no selection, asserts and is mapped to
			// Preset.
			VpxDebug.Assert( false );
			return Vmomi.DefaultPowerOpInfo.PowerOpType.Preset;
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds designer-created components. The controls themselves are added
				// to Controls and are disposed through base.Dispose.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OPPower));
			this.grpPower = new System.Windows.Forms.GroupBox();
			this.cmbSuspend = new System.Windows.Forms.ComboBox();
			this.cmbRestart = new System.Windows.Forms.ComboBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmbShutdown = new System.Windows.Forms.ComboBox();
			this.staticStop = new System.Windows.Forms.PictureBox();
			this.grpScripts = new System.Windows.Forms.GroupBox();
			this.chkScriptPowerOff = new System.Windows.Forms.CheckBox();
			this.chkScriptSuspend = new System.Windows.Forms.CheckBox();
			this.chkScriptResume = new System.Windows.Forms.CheckBox();
			this.chkScriptPoweron = new System.Windows.Forms.CheckBox();
			this.grpGSXPower = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.chkGSXPOweron = new System.Windows.Forms.CheckBox();
			this.chkGSXFullscreen = new System.Windows.Forms.CheckBox();
			this.grpPower.SuspendLayout();
			this.grpScripts.SuspendLayout();
			this.grpGSXPower.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpPower
			// 
			this.grpPower.AccessibleDescription = resources.GetString("grpPower.AccessibleDescription");
			this.grpPower.AccessibleName = resources.GetString("grpPower.AccessibleName");
			this.grpPower.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpPower.Anchor")));
			this.grpPower.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpPower.BackgroundImage")));
			this.grpPower.Controls.Add(this.cmbSuspend);
			this.grpPower.Controls.Add(this.cmbRestart);
			this.grpPower.Controls.Add(this.pictureBox3);
			this.grpPower.Controls.Add(this.label2);
			this.grpPower.Controls.Add(this.pictureBox2);
			this.grpPower.Controls.Add(this.pictureBox1);
			this.grpPower.Controls.Add(this.cmbShutdown);
			this.grpPower.Controls.Add(this.staticStop);
			this.grpPower.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpPower.Dock")));
			this.grpPower.Enabled = ((bool)(resources.GetObject("grpPower.Enabled")));
			this.grpPower.Font = ((System.Drawing.Font)(resources.GetObject("grpPower.Font")));
			this.grpPower.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpPower.ImeMode")));
			this.grpPower.Location = ((System.Drawing.Point)(resources.GetObject("grpPower.Location")));
			this.grpPower.Name = "grpPower";
			this.grpPower.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpPower.RightToLeft")));
			this.grpPower.Size = ((System.Drawing.Size)(resources.GetObject("grpPower.Size")));
			this.grpPower.TabIndex = ((int)(resources.GetObject("grpPower.TabIndex")));
			this.grpPower.TabStop = false;
			this.grpPower.Text = resources.GetString("grpPower.Text");
			this.grpPower.Visible = ((bool)(resources.GetObject("grpPower.Visible")));
			// 
			// cmbSuspend
			// 
			this.cmbSuspend.AccessibleDescription = resources.GetString("cmbSuspend.AccessibleDescription");
			this.cmbSuspend.AccessibleName = resources.GetString("cmbSuspend.AccessibleName");
			this.cmbSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbSuspend.Anchor")));
			this.cmbSuspend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbSuspend.BackgroundImage")));
			this.cmbSuspend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbSuspend.Dock")));
			this.cmbSuspend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSuspend.Enabled = ((bool)(resources.GetObject("cmbSuspend.Enabled")));
			this.cmbSuspend.Font = ((System.Drawing.Font)(resources.GetObject("cmbSuspend.Font")));
			this.cmbSuspend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbSuspend.ImeMode")));
			this.cmbSuspend.IntegralHeight = ((bool)(resources.GetObject("cmbSuspend.IntegralHeight")));
			this.cmbSuspend.ItemHeight = ((int)(resources.GetObject("cmbSuspend.ItemHeight")));
			this.cmbSuspend.Items.AddRange(new object[] {
															resources.GetString("cmbSuspend.Items"),
															resources.GetString("cmbSuspend.Items1")});
			this.cmbSuspend.Location = ((System.Drawing.Point)(resources.GetObject("cmbSuspend.Location")));
			this.cmbSuspend.MaxDropDownItems = ((int)(resources.GetObject("cmbSuspend.MaxDropDownItems")));
			this.cmbSuspend.MaxLength = ((int)(resources.GetObject("cmbSuspend.MaxLength")));
			this.cmbSuspend.Name = "cmbSuspend";
			this.cmbSuspend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbSuspend.RightToLeft")));
			this.cmbSuspend.Size = ((System.Drawing.Size)(resources.GetObject("cmbSuspend.Size")));
			this.cmbSuspend.TabIndex = ((int)(resources.GetObject("cmbSuspend.TabIndex")));
			this.cmbSuspend.Text = resources.GetString("cmbSuspend.Text");
			this.cmbSuspend.Visible = ((bool)(resources.GetObject("cmbSuspend.Visible")));
			this.cmbSuspend.SelectedIndexChanged += new System.EventHandler(this.OnSuspendChanged);
			// 
			// cmbRestart
			// 
			this.cmbRestart.AccessibleDescription = resources.GetString("cmbRestart.AccessibleDescription");
			this.cmbRestart.AccessibleName = resources.GetString("cmbRestart.AccessibleName");
			this.cmbRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbRestart.Anchor")));
			this.cmbRestart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbRestart.BackgroundImage")));
			this.cmbRestart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbRestart.Dock")));
			this.cmbRestart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRestart.Enabled = ((bool)(resources.GetObject("cmbRestart.Enabled")));
			this.cmbRestart.Font = ((System.Drawing.Font)(resources.GetObject("cmbRestart.Font")));
			this.cmbRestart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbRestart.ImeMode")));
			this.cmbRestart.IntegralHeight = ((bool)(resources.GetObject("cmbRestart.IntegralHeight")));
			this.cmbRestart.ItemHeight = ((int)(resources.GetObject("cmbRestart.ItemHeight")));
			this.cmbRestart.Items.AddRange(new object[] {
															resources.GetString("cmbRestart.Items"),
															resources.GetString("cmbRestart.Items1")});
			this.cmbRestart.Location = ((System.Drawing.Point)(resources.GetObject("cmbRestart.Location")));
			this.cmbRestart.MaxDropDownItems = ((int)(resources.GetObject("cmbRestart.MaxDropDownItems")));
			this.cmbRestart.MaxLength = ((int)(resources.GetObject("cmbRestart.MaxLength")));
			this.cmbRestart.Name = "cmbRestart";
			this.cmbRestart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbRestart.RightToLeft")));
			this.cmbRestart.Size = ((System.Drawing.Size)(resources.GetObject("cmbRestart.Size")));
			this.cmbRestart.TabIndex = ((int)(resources.GetObject("cmbRestart.TabIndex")));
			this.cmbRestart.Text = resources.GetString("cmbRestart.Text");
			this.cmbRestart.Visible = ((bool)(resources.GetObject("cmbRestart.Visible")));
			this.cmbRestart.SelectedIndexChanged += new System.EventHandler(this.OnRestartChanged);
			// 
			// pictureBox3
			// 
			this.pictureBox3.AccessibleDescription = resources.GetString("pictureBox3.AccessibleDescription");
			this.pictureBox3.AccessibleName = resources.GetString("pictureBox3.AccessibleName");
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox3.Anchor")));
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox3.Dock")));
			this.pictureBox3.Enabled = ((bool)(resources.GetObject("pictureBox3.Enabled")));
			this.pictureBox3.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox3.Font")));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox3.ImeMode")));
			this.pictureBox3.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox3.Location")));
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox3.RightToLeft")));
			this.pictureBox3.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox3.Size")));
			this.pictureBox3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox3.SizeMode")));
			this.pictureBox3.TabIndex = ((int)(resources.GetObject("pictureBox3.TabIndex")));
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Text = resources.GetString("pictureBox3.Text");
			this.pictureBox3.Visible = ((bool)(resources.GetObject("pictureBox3.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// pictureBox2
			// 
			this.pictureBox2.AccessibleDescription = resources.GetString("pictureBox2.AccessibleDescription");
			this.pictureBox2.AccessibleName = resources.GetString("pictureBox2.AccessibleName");
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox2.Anchor")));
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox2.Dock")));
			this.pictureBox2.Enabled = ((bool)(resources.GetObject("pictureBox2.Enabled")));
			this.pictureBox2.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox2.Font")));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox2.ImeMode")));
			this.pictureBox2.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox2.Location")));
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox2.RightToLeft")));
			this.pictureBox2.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox2.Size")));
			this.pictureBox2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox2.SizeMode")));
			this.pictureBox2.TabIndex = ((int)(resources.GetObject("pictureBox2.TabIndex")));
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Text = resources.GetString("pictureBox2.Text");
			this.pictureBox2.Visible = ((bool)(resources.GetObject("pictureBox2.Visible")));
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
			this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			// 
			// cmbShutdown
			// 
			this.cmbShutdown.AccessibleDescription = resources.GetString("cmbShutdown.AccessibleDescription");
			this.cmbShutdown.AccessibleName = resources.GetString("cmbShutdown.AccessibleName");
			this.cmbShutdown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbShutdown.Anchor")));
			this.cmbShutdown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbShutdown.BackgroundImage")));
			this.cmbShutdown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbShutdown.Dock")));
			this.cmbShutdown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbShutdown.Enabled = ((bool)(resources.GetObject("cmbShutdown.Enabled")));
			this.cmbShutdown.Font = ((System.Drawing.Font)(resources.GetObject("cmbShutdown.Font")));
			this.cmbShutdown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbShutdown.ImeMode")));
			this.cmbShutdown.IntegralHeight = ((bool)(resources.GetObject("cmbShutdown.IntegralHeight")));
			this.cmbShutdown.ItemHeight = ((int)(resources.GetObject("cmbShutdown.ItemHeight")));
			this.cmbShutdown.Items.AddRange(new object[] {
															 resources.GetString("cmbShutdown.Items"),
															 resources.GetString("cmbShutdown.Items1")});
			this.cmbShutdown.Location = ((System.Drawing.Point)(resources.GetObject("cmbShutdown.Location")));
			this.cmbShutdown.MaxDropDownItems = ((int)(resources.GetObject("cmbShutdown.MaxDropDownItems")));
			this.cmbShutdown.MaxLength = ((int)(resources.GetObject("cmbShutdown.MaxLength")));
			this.cmbShutdown.Name = "cmbShutdown";
			this.cmbShutdown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbShutdown.RightToLeft")));
			this.cmbShutdown.Size = ((System.Drawing.Size)(resources.GetObject("cmbShutdown.Size")));
			this.cmbShutdown.TabIndex = ((int)(resources.GetObject("cmbShutdown.TabIndex")));
			this.cmbShutdown.Text = resources.GetString("cmbShutdown.Text");
			this.cmbShutdown.Visible = ((bool)(resources.GetObject("cmbShutdown.Visible")));
			this.cmbShutdown.SelectedIndexChanged += new System.EventHandler(this.OnShutdownChanged);
			// 
			// staticStop
			// 
			this.staticStop.AccessibleDescription = resources.GetString("staticStop.AccessibleDescription");
			this.staticStop.AccessibleName = resources.GetString("staticStop.AccessibleName");
			this.staticStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStop.Anchor")));
			this.staticStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticStop.BackgroundImage")));
			this.staticStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStop.Dock")));
			this.staticStop.Enabled = ((bool)(resources.GetObject("staticStop.Enabled")));
			this.staticStop.Font = ((System.Drawing.Font)(resources.GetObject("staticStop.Font")));
			this.staticStop.Image = ((System.Drawing.Image)(resources.GetObject("staticStop.Image")));
			this.staticStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStop.ImeMode")));
			this.staticStop.Location = ((System.Drawing.Point)(resources.GetObject("staticStop.Location")));
			this.staticStop.Name = "staticStop";
			this.staticStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStop.RightToLeft")));
			this.staticStop.Size = ((System.Drawing.Size)(resources.GetObject("staticStop.Size")));
			this.staticStop.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("staticStop.SizeMode")));
			this.staticStop.TabIndex = ((int)(resources.GetObject("staticStop.TabIndex")));
			this.staticStop.TabStop = false;
			this.staticStop.Text = resources.GetString("staticStop.Text");
			this.staticStop.Visible = ((bool)(resources.GetObject("staticStop.Visible")));
			// 
			// grpScripts
			// 
			this.grpScripts.AccessibleDescription = resources.GetString("grpScripts.AccessibleDescription");
			this.grpScripts.AccessibleName = resources.GetString("grpScripts.AccessibleName");
			this.grpScripts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpScripts.Anchor")));
			this.grpScripts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpScripts.BackgroundImage")));
			this.grpScripts.Controls.Add(this.chkScriptPowerOff);
			this.grpScripts.Controls.Add(this.chkScriptSuspend);
			this.grpScripts.Controls.Add(this.chkScriptResume);
			this.grpScripts.Controls.Add(this.chkScriptPoweron);
			this.grpScripts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpScripts.Dock")));
			this.grpScripts.Enabled = ((bool)(resources.GetObject("grpScripts.Enabled")));
			this.grpScripts.Font = ((System.Drawing.Font)(resources.GetObject("grpScripts.Font")));
			this.grpScripts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpScripts.ImeMode")));
			this.grpScripts.Location = ((System.Drawing.Point)(resources.GetObject("grpScripts.Location")));
			this.grpScripts.Name = "grpScripts";
			this.grpScripts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpScripts.RightToLeft")));
			this.grpScripts.Size = ((System.Drawing.Size)(resources.GetObject("grpScripts.Size")));
			this.grpScripts.TabIndex = ((int)(resources.GetObject("grpScripts.TabIndex")));
			this.grpScripts.TabStop = false;
			this.grpScripts.Text = resources.GetString("grpScripts.Text");
			this.grpScripts.Visible = ((bool)(resources.GetObject("grpScripts.Visible")));
			// 
			// chkScriptPowerOff
			// 
			this.chkScriptPowerOff.AccessibleDescription = resources.GetString("chkScriptPowerOff.AccessibleDescription");
			this.chkScriptPowerOff.AccessibleName = resources.GetString("chkScriptPowerOff.AccessibleName");
			this.chkScriptPowerOff.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkScriptPowerOff.Anchor")));
			this.chkScriptPowerOff.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkScriptPowerOff.Appearance")));
			this.chkScriptPowerOff.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkScriptPowerOff.BackgroundImage")));
			this.chkScriptPowerOff.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPowerOff.CheckAlign")));
			this.chkScriptPowerOff.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkScriptPowerOff.Dock")));
			this.chkScriptPowerOff.Enabled = ((bool)(resources.GetObject("chkScriptPowerOff.Enabled")));
			this.chkScriptPowerOff.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkScriptPowerOff.FlatStyle")));
			this.chkScriptPowerOff.Font = ((System.Drawing.Font)(resources.GetObject("chkScriptPowerOff.Font")));
			this.chkScriptPowerOff.Image = ((System.Drawing.Image)(resources.GetObject("chkScriptPowerOff.Image")));
			this.chkScriptPowerOff.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPowerOff.ImageAlign")));
			this.chkScriptPowerOff.ImageIndex = ((int)(resources.GetObject("chkScriptPowerOff.ImageIndex")));
			this.chkScriptPowerOff.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkScriptPowerOff.ImeMode")));
			this.chkScriptPowerOff.Location = ((System.Drawing.Point)(resources.GetObject("chkScriptPowerOff.Location")));
			this.chkScriptPowerOff.Name = "chkScriptPowerOff";
			this.chkScriptPowerOff.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkScriptPowerOff.RightToLeft")));
			this.chkScriptPowerOff.Size = ((System.Drawing.Size)(resources.GetObject("chkScriptPowerOff.Size")));
			this.chkScriptPowerOff.TabIndex = ((int)(resources.GetObject("chkScriptPowerOff.TabIndex")));
			this.chkScriptPowerOff.Text = resources.GetString("chkScriptPowerOff.Text");
			this.chkScriptPowerOff.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPowerOff.TextAlign")));
			this.chkScriptPowerOff.Visible = ((bool)(resources.GetObject("chkScriptPowerOff.Visible")));
			// 
			// chkScriptSuspend
			// 
			this.chkScriptSuspend.AccessibleDescription = resources.GetString("chkScriptSuspend.AccessibleDescription");
			this.chkScriptSuspend.AccessibleName = resources.GetString("chkScriptSuspend.AccessibleName");
			this.chkScriptSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkScriptSuspend.Anchor")));
			this.chkScriptSuspend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkScriptSuspend.Appearance")));
			this.chkScriptSuspend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkScriptSuspend.BackgroundImage")));
			this.chkScriptSuspend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptSuspend.CheckAlign")));
			this.chkScriptSuspend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkScriptSuspend.Dock")));
			this.chkScriptSuspend.Enabled = ((bool)(resources.GetObject("chkScriptSuspend.Enabled")));
			this.chkScriptSuspend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkScriptSuspend.FlatStyle")));
			this.chkScriptSuspend.Font = ((System.Drawing.Font)(resources.GetObject("chkScriptSuspend.Font")));
			this.chkScriptSuspend.Image = ((System.Drawing.Image)(resources.GetObject("chkScriptSuspend.Image")));
			this.chkScriptSuspend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptSuspend.ImageAlign")));
			this.chkScriptSuspend.ImageIndex = ((int)(resources.GetObject("chkScriptSuspend.ImageIndex")));
			this.chkScriptSuspend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkScriptSuspend.ImeMode")));
			this.chkScriptSuspend.Location = ((System.Drawing.Point)(resources.GetObject("chkScriptSuspend.Location")));
			this.chkScriptSuspend.Name = "chkScriptSuspend";
			this.chkScriptSuspend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkScriptSuspend.RightToLeft")));
			this.chkScriptSuspend.Size = ((System.Drawing.Size)(resources.GetObject("chkScriptSuspend.Size")));
			this.chkScriptSuspend.TabIndex = ((int)(resources.GetObject("chkScriptSuspend.TabIndex")));
			this.chkScriptSuspend.Text = resources.GetString("chkScriptSuspend.Text");
			this.chkScriptSuspend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptSuspend.TextAlign")));
			this.chkScriptSuspend.Visible = ((bool)(resources.GetObject("chkScriptSuspend.Visible")));
			// 
			// chkScriptResume
			// 
			this.chkScriptResume.AccessibleDescription = resources.GetString("chkScriptResume.AccessibleDescription");
			this.chkScriptResume.AccessibleName = resources.GetString("chkScriptResume.AccessibleName");
			this.chkScriptResume.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkScriptResume.Anchor")));
			this.chkScriptResume.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkScriptResume.Appearance")));
			this.chkScriptResume.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkScriptResume.BackgroundImage")));
			this.chkScriptResume.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptResume.CheckAlign")));
			this.chkScriptResume.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkScriptResume.Dock")));
			this.chkScriptResume.Enabled = ((bool)(resources.GetObject("chkScriptResume.Enabled")));
			this.chkScriptResume.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkScriptResume.FlatStyle")));
			this.chkScriptResume.Font = ((System.Drawing.Font)(resources.GetObject("chkScriptResume.Font")));
			this.chkScriptResume.Image = ((System.Drawing.Image)(resources.GetObject("chkScriptResume.Image")));
			this.chkScriptResume.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptResume.ImageAlign")));
			this.chkScriptResume.ImageIndex = ((int)(resources.GetObject("chkScriptResume.ImageIndex")));
			this.chkScriptResume.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkScriptResume.ImeMode")));
			this.chkScriptResume.Location = ((System.Drawing.Point)(resources.GetObject("chkScriptResume.Location")));
			this.chkScriptResume.Name = "chkScriptResume";
			this.chkScriptResume.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkScriptResume.RightToLeft")));
			this.chkScriptResume.Size = ((System.Drawing.Size)(resources.GetObject("chkScriptResume.Size")));
			this.chkScriptResume.TabIndex = ((int)(resources.GetObject("chkScriptResume.TabIndex")));
			this.chkScriptResume.Text = resources.GetString("chkScriptResume.Text");
			this.chkScriptResume.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptResume.TextAlign")));
			this.chkScriptResume.Visible = ((bool)(resources.GetObject("chkScriptResume.Visible")));
			// 
			// chkScriptPoweron
			// 
			this.chkScriptPoweron.AccessibleDescription = resources.GetString("chkScriptPoweron.AccessibleDescription");
			this.chkScriptPoweron.AccessibleName = resources.GetString("chkScriptPoweron.AccessibleName");
			this.chkScriptPoweron.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkScriptPoweron.Anchor")));
			this.chkScriptPoweron.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkScriptPoweron.Appearance")));
			this.chkScriptPoweron.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkScriptPoweron.BackgroundImage")));
			this.chkScriptPoweron.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPoweron.CheckAlign")));
			this.chkScriptPoweron.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkScriptPoweron.Dock")));
			this.chkScriptPoweron.Enabled = ((bool)(resources.GetObject("chkScriptPoweron.Enabled")));
			this.chkScriptPoweron.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkScriptPoweron.FlatStyle")));
			this.chkScriptPoweron.Font = ((System.Drawing.Font)(resources.GetObject("chkScriptPoweron.Font")));
			this.chkScriptPoweron.Image = ((System.Drawing.Image)(resources.GetObject("chkScriptPoweron.Image")));
			this.chkScriptPoweron.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPoweron.ImageAlign")));
			this.chkScriptPoweron.ImageIndex = ((int)(resources.GetObject("chkScriptPoweron.ImageIndex")));
			this.chkScriptPoweron.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkScriptPoweron.ImeMode")));
			this.chkScriptPoweron.Location = ((System.Drawing.Point)(resources.GetObject("chkScriptPoweron.Location")));
			this.chkScriptPoweron.Name = "chkScriptPoweron";
			this.chkScriptPoweron.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkScriptPoweron.RightToLeft")));
			this.chkScriptPoweron.Size = ((System.Drawing.Size)(resources.GetObject("chkScriptPoweron.Size")));
			this.chkScriptPoweron.TabIndex = ((int)(resources.GetObject("chkScriptPoweron.TabIndex")));
			this.chkScriptPoweron.Text = resources.GetString("chkScriptPoweron.Text");
			this.chkScriptPoweron.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkScriptPoweron.TextAlign")));
			this.chkScriptPoweron.Visible = ((bool)(resources.GetObject("chkScriptPoweron.Visible")));
			// 
			// grpGSXPower
			// 
			this.grpGSXPower.AccessibleDescription = resources.GetString("grpGSXPower.AccessibleDescription");
			this.grpGSXPower.AccessibleName = resources.GetString("grpGSXPower.AccessibleName");
			this.grpGSXPower.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpGSXPower.Anchor")));
			this.grpGSXPower.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpGSXPower.BackgroundImage")));
			this.grpGSXPower.Controls.Add(this.checkBox2);
			this.grpGSXPower.Controls.Add(this.checkBox1);
			this.grpGSXPower.Controls.Add(this.chkGSXPOweron);
			this.grpGSXPower.Controls.Add(this.chkGSXFullscreen);
			this.grpGSXPower.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpGSXPower.Dock")));
			this.grpGSXPower.Enabled = ((bool)(resources.GetObject("grpGSXPower.Enabled")));
			this.grpGSXPower.Font = ((System.Drawing.Font)(resources.GetObject("grpGSXPower.Font")));
			this.grpGSXPower.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpGSXPower.ImeMode")));
			this.grpGSXPower.Location = ((System.Drawing.Point)(resources.GetObject("grpGSXPower.Location")));
			this.grpGSXPower.Name = "grpGSXPower";
			this.grpGSXPower.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpGSXPower.RightToLeft")));
			this.grpGSXPower.Size = ((System.Drawing.Size)(resources.GetObject("grpGSXPower.Size")));
			this.grpGSXPower.TabIndex = ((int)(resources.GetObject("grpGSXPower.TabIndex")));
			this.grpGSXPower.TabStop = false;
			this.grpGSXPower.Text = resources.GetString("grpGSXPower.Text");
			this.grpGSXPower.Visible = ((bool)(resources.GetObject("grpGSXPower.Visible")));
			// 
			// checkBox2
			// 
			this.checkBox2.AccessibleDescription = resources.GetString("checkBox2.AccessibleDescription");
			this.checkBox2.AccessibleName = resources.GetString("checkBox2.AccessibleName");
			this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox2.Anchor")));
			this.checkBox2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox2.Appearance")));
			this.checkBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox2.BackgroundImage")));
			this.checkBox2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.CheckAlign")));
			this.checkBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox2.Dock")));
			this.checkBox2.Enabled = ((bool)(resources.GetObject("checkBox2.Enabled")));
			this.checkBox2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox2.FlatStyle")));
			this.checkBox2.Font = ((System.Drawing.Font)(resources.GetObject("checkBox2.Font")));
			this.checkBox2.Image = ((System.Drawing.Image)(resources.GetObject("checkBox2.Image")));
			this.checkBox2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.ImageAlign")));
			this.checkBox2.ImageIndex = ((int)(resources.GetObject("checkBox2.ImageIndex")));
			this.checkBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox2.ImeMode")));
			this.checkBox2.Location = ((System.Drawing.Point)(resources.GetObject("checkBox2.Location")));
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox2.RightToLeft")));
			this.checkBox2.Size = ((System.Drawing.Size)(resources.GetObject("checkBox2.Size")));
			this.checkBox2.TabIndex = ((int)(resources.GetObject("checkBox2.TabIndex")));
			this.checkBox2.Text = resources.GetString("checkBox2.Text");
			this.checkBox2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox2.TextAlign")));
			this.checkBox2.Visible = ((bool)(resources.GetObject("checkBox2.Visible")));
			// 
			// checkBox1
			// 
			this.checkBox1.AccessibleDescription = resources.GetString("checkBox1.AccessibleDescription");
			this.checkBox1.AccessibleName = resources.GetString("checkBox1.AccessibleName");
			this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox1.Anchor")));
			this.checkBox1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox1.Appearance")));
			this.checkBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox1.BackgroundImage")));
			this.checkBox1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.CheckAlign")));
			this.checkBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox1.Dock")));
			this.checkBox1.Enabled = ((bool)(resources.GetObject("checkBox1.Enabled")));
			this.checkBox1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox1.FlatStyle")));
			this.checkBox1.Font = ((System.Drawing.Font)(resources.GetObject("checkBox1.Font")));
			this.checkBox1.Image = ((System.Drawing.Image)(resources.GetObject("checkBox1.Image")));
			this.checkBox1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.ImageAlign")));
			this.checkBox1.ImageIndex = ((int)(resources.GetObject("checkBox1.ImageIndex")));
			this.checkBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox1.ImeMode")));
			this.checkBox1.Location = ((System.Drawing.Point)(resources.GetObject("checkBox1.Location")));
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox1.RightToLeft")));
			this.checkBox1.Size = ((System.Drawing.Size)(resources.GetObject("checkBox1.Size")));
			this.checkBox1.TabIndex = ((int)(resources.GetObject("checkBox1.TabIndex")));
			this.checkBox1.Text = resources.GetString("checkBox1.Text");
			this.checkBox1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox1.TextAlign")));
			this.checkBox1.Visible = ((bool)(resources.GetObject("checkBox1.Visible")));
			// 
			// chkGSXPOweron
			// 
			this.chkGSXPOweron.AccessibleDescription = resources.GetString("chkGSXPOweron.AccessibleDescription");
			this.chkGSXPOweron.AccessibleName = resources.GetString("chkGSXPOweron.AccessibleName");
			this.chkGSXPOweron.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkGSXPOweron.Anchor")));
			this.chkGSXPOweron.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkGSXPOweron.Appearance")));
			this.chkGSXPOweron.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkGSXPOweron.BackgroundImage")));
			this.chkGSXPOweron.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXPOweron.CheckAlign")));
			this.chkGSXPOweron.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkGSXPOweron.Dock")));
			this.chkGSXPOweron.Enabled = ((bool)(resources.GetObject("chkGSXPOweron.Enabled")));
			this.chkGSXPOweron.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkGSXPOweron.FlatStyle")));
			this.chkGSXPOweron.Font = ((System.Drawing.Font)(resources.GetObject("chkGSXPOweron.Font")));
			this.chkGSXPOweron.Image = ((System.Drawing.Image)(resources.GetObject("chkGSXPOweron.Image")));
			this.chkGSXPOweron.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXPOweron.ImageAlign")));
			this.chkGSXPOweron.ImageIndex = ((int)(resources.GetObject("chkGSXPOweron.ImageIndex")));
			this.chkGSXPOweron.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkGSXPOweron.ImeMode")));
			this.chkGSXPOweron.Location = ((System.Drawing.Point)(resources.GetObject("chkGSXPOweron.Location")));
			this.chkGSXPOweron.Name = "chkGSXPOweron";
			this.chkGSXPOweron.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkGSXPOweron.RightToLeft")));
			this.chkGSXPOweron.Size = ((System.Drawing.Size)(resources.GetObject("chkGSXPOweron.Size")));
			this.chkGSXPOweron.TabIndex = ((int)(resources.GetObject("chkGSXPOweron.TabIndex")));
			this.chkGSXPOweron.Text = resources.GetString("chkGSXPOweron.Text");
			this.chkGSXPOweron.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXPOweron.TextAlign")));
			this.chkGSXPOweron.Visible = ((bool)(resources.GetObject("chkGSXPOweron.Visible")));
			// 
			// chkGSXFullscreen
			// 
			this.chkGSXFullscreen.AccessibleDescription = resources.GetString("chkGSXFullscreen.AccessibleDescription");
			this.chkGSXFullscreen.AccessibleName = resources.GetString("chkGSXFullscreen.AccessibleName");
			this.chkGSXFullscreen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkGSXFullscreen.Anchor")));
			this.chkGSXFullscreen.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkGSXFullscreen.Appearance")));
			this.chkGSXFullscreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkGSXFullscreen.BackgroundImage")));
			this.chkGSXFullscreen.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXFullscreen.CheckAlign")));
			this.chkGSXFullscreen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkGSXFullscreen.Dock")));
			this.chkGSXFullscreen.Enabled = ((bool)(resources.GetObject("chkGSXFullscreen.Enabled")));
			this.chkGSXFullscreen.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkGSXFullscreen.FlatStyle")));
			this.chkGSXFullscreen.Font = ((System.Drawing.Font)(resources.GetObject("chkGSXFullscreen.Font")));
			this.chkGSXFullscreen.Image = ((System.Drawing.Image)(resources.GetObject("chkGSXFullscreen.Image")));
			this.chkGSXFullscreen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXFullscreen.ImageAlign")));
			this.chkGSXFullscreen.ImageIndex = ((int)(resources.GetObject("chkGSXFullscreen.ImageIndex")));
			this.chkGSXFullscreen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkGSXFullscreen.ImeMode")));
			this.chkGSXFullscreen.Location = ((System.Drawing.Point)(resources.GetObject("chkGSXFullscreen.Location")));
			this.chkGSXFullscreen.Name = "chkGSXFullscreen";
			this.chkGSXFullscreen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkGSXFullscreen.RightToLeft")));
			this.chkGSXFullscreen.Size = ((System.Drawing.Size)(resources.GetObject("chkGSXFullscreen.Size")));
			this.chkGSXFullscreen.TabIndex = ((int)(resources.GetObject("chkGSXFullscreen.TabIndex")));
			this.chkGSXFullscreen.Text = resources.GetString("chkGSXFullscreen.Text");
			this.chkGSXFullscreen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGSXFullscreen.TextAlign")));
			this.chkGSXFullscreen.Visible = ((bool)(resources.GetObject("chkGSXFullscreen.Visible")));
			// 
			// OPPower
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.grpGSXPower);
			this.Controls.Add(this.grpScripts);
			this.Controls.Add(this.grpPower);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "OPPower";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.grpPower.ResumeLayout(false);
			this.grpScripts.ResumeLayout(false);
			this.grpGSXPower.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event thunks
		/// <summary>
		/// Each handler turns the selected index into a power op and then into its string form, the
		/// reverse of the path Activate uses to pick the selection.
		/// </summary>
		private void OnShutdownChanged(object sender, System.EventArgs e)
		{
			if ( mIsActivated ) {
				mCE.OutSpec.PowerOpInfo.PowerOffType = 
					ConfigHelpers.PowerOpToString( ComboToPowerOp( cmbShutdown.SelectedIndex ) );
				// Only the power-off choice refreshes the summary, because GetSummary reads only
				// PowerOffType.
				mCE.UpdateSummary( mList , mListItem );
			}
		}

		private void OnRestartChanged(object sender, System.EventArgs e)
		{
			// The reset choice is stored without refreshing the summary, since the summary does
			// not depend on it.
			if ( mIsActivated ) {
				mCE.OutSpec.PowerOpInfo.ResetType = 
					ConfigHelpers.PowerOpToString( ComboToPowerOp( cmbRestart.SelectedIndex ) );
			}
		}

		private void OnSuspendChanged(object sender, System.EventArgs e)
		{
			// Like reset, the suspend choice changes only the spec and leaves the list item's
			// summary untouched.
			if ( mIsActivated ) {
				mCE.OutSpec.PowerOpInfo.SuspendType = 
					ConfigHelpers.PowerOpToString( ComboToPowerOp( cmbSuspend.SelectedIndex ) );
			}
		}
		#endregion
	}
}
