/*
 * Shows and edits a software iSCSI initiator's on/off state, name and alias in a Windows Forms
 * dialog. The caller assigns iSCSIHba to copy the initiator's name and alias into the text boxes
 * and sets InitiatorEnabled to match the checkbox. It then reads the values back through
 * iScsiName, iScsiAlias and InitiatorEnabled. Ticking or clearing the checkbox enables or disables
 * both text boxes. ValidateForm checks the boxes only after an initiator has been assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using VmomiHost = Vmomi.Host;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.iSCSIInitiators
{
	public class FormiScsiGenSoftwareCfg : FormPropertiesBase
	{
		private System.Windows.Forms.GroupBox mStatusGroup;
		private System.Windows.Forms.CheckBox mEnabled;
		private System.Windows.Forms.GroupBox mPropertiesGroup;
		private System.Windows.Forms.Label staticiScsiName;
		private System.Windows.Forms.Label staticiScsiAlias;
		private System.Windows.Forms.TextBox miScsiName;
		private System.Windows.Forms.TextBox miScsiAlias;
		private PanelEx panelEx1;
		/// <summary>
		/// Stays null until the iSCSIHba setter assigns an initiator; while it is null,
		/// ValidateForm accepts the form as it is.
		/// </summary>
		private VmomiHost.InternetScsiHba miScsiHba = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormiScsiGenSoftwareCfg()
		{
			InitializeComponent();
			Dialogs.SetDialogDisplayParams(this);
			// Hooked after InitializeComponent because mEnabled is null until that call creates
			// it.
			mEnabled.CheckedChanged += new EventHandler(mEnabled_CheckedChanged);
			
			mHelpID = 1170;
		}

		private void mEnabled_CheckedChanged(object sender, EventArgs e)
		{
			miScsiAlias.Enabled = mEnabled.Checked;
			miScsiName.Enabled = mEnabled.Checked;
		}
		
		/// <summary>
		/// A null initiator means a new one is being set up, so empty fields are accepted then.
		/// </summary>
		protected override bool ValidateForm()
		{
			//validate only if its an initiator update 
			if(iSCSIHba!=null)
			{	
				// Names are trimmed before the check, so a name made only of spaces counts as
				// empty and is rejected.
				if(miScsiName.Text.Trim().Length==0)
				{
					Dialogs.ShowError("Please specify an iSCSI name");
					return false;
				}
				// InitializeComponent sets the alias box to ReadOnly, so this check is skipped
				// unless ReadOnly is cleared later.
				if(!miScsiAlias.ReadOnly && miScsiAlias.Text.Trim().Length == 0)
				{
					Dialogs.ShowError("Please specify an iSCSI alias");
					return false;
				}
			}				
			return true;
		}

		public string iScsiName
		{			
            get 
			{
				// The getter trims but the setter stores text as given; setting " abc " shows "
				// abc " in the box, while the getter returns "abc".
				return miScsiName.Text.Trim(); 
			}
			set 
			{
				miScsiName.Text = value; 
			}
		}

		public string iScsiAlias
		{
			get 
			{
				return miScsiAlias.Text.Trim(); 
			}
			set 
			{
				miScsiAlias.Text = value; 
			}
		}
		
		public bool InitiatorEnabled
		{
			get
			{
				return mEnabled.Checked;				
			}

			set
			{
				mEnabled.Checked = value;
				// The name and alias boxes stay enabled only while the initiator is on. The
				// checkbox's change handler does the same when the user ticks or clears it; the
				// boxes are set here too, since assigning an unchanged Checked raises no change.
				miScsiAlias.Enabled = value;
				miScsiName.Enabled = value;
			}
		}

		public VmomiHost.InternetScsiHba iSCSIHba
		{
			set 
			{ 
				miScsiHba = value;
				// Assigning the initiator overwrites any text already typed in the name and alias
				// boxes; assigning null leaves the current text as it is.
				InitializeForm();
			}
			get{return miScsiHba;}
		}

		/// <summary>
		/// Copies only the name and alias; the checkbox and the boxes' Enabled state are left
		/// unchanged.
		/// </summary>
		private void InitializeForm()
		{
			if(miScsiHba != null)
			{
				miScsiAlias.Text = miScsiHba.IScsiAlias;
				miScsiName.Text = miScsiHba.IScsiName;				
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ResourceManager resources = new ResourceManager(typeof(FormiScsiGenSoftwareCfg));
			this.mStatusGroup = new System.Windows.Forms.GroupBox();
			this.mEnabled = new System.Windows.Forms.CheckBox();
			this.mPropertiesGroup = new System.Windows.Forms.GroupBox();
			this.miScsiAlias = new System.Windows.Forms.TextBox();
			this.miScsiName = new System.Windows.Forms.TextBox();
			this.staticiScsiAlias = new System.Windows.Forms.Label();
			this.staticiScsiName = new System.Windows.Forms.Label();
			this.panelEx1 = new PanelEx();
			this.mStatusGroup.SuspendLayout();
			this.mPropertiesGroup.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mStatusGroup
			// 
			this.mStatusGroup.AccessibleDescription = resources.GetString("mStatusGroup.AccessibleDescription");
			this.mStatusGroup.AccessibleName = resources.GetString("mStatusGroup.AccessibleName");
			this.mStatusGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatusGroup.Anchor")));
			this.mStatusGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStatusGroup.BackgroundImage")));
			this.mStatusGroup.Controls.Add(this.mEnabled);
			this.mStatusGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatusGroup.Dock")));
			this.mStatusGroup.Enabled = ((bool)(resources.GetObject("mStatusGroup.Enabled")));
			this.mStatusGroup.Font = ((System.Drawing.Font)(resources.GetObject("mStatusGroup.Font")));
			this.mStatusGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatusGroup.ImeMode")));
			this.mStatusGroup.Location = ((System.Drawing.Point)(resources.GetObject("mStatusGroup.Location")));
			this.mStatusGroup.Name = "mStatusGroup";
			this.mStatusGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatusGroup.RightToLeft")));
			this.mStatusGroup.Size = ((System.Drawing.Size)(resources.GetObject("mStatusGroup.Size")));
			this.mStatusGroup.TabIndex = ((int)(resources.GetObject("mStatusGroup.TabIndex")));
			this.mStatusGroup.TabStop = false;
			this.mStatusGroup.Text = resources.GetString("mStatusGroup.Text");
			this.mStatusGroup.Visible = ((bool)(resources.GetObject("mStatusGroup.Visible")));
			// 
			// mEnabled
			// 
			this.mEnabled.AccessibleDescription = resources.GetString("mEnabled.AccessibleDescription");
			this.mEnabled.AccessibleName = resources.GetString("mEnabled.AccessibleName");
			this.mEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnabled.Anchor")));
			this.mEnabled.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnabled.Appearance")));
			this.mEnabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnabled.BackgroundImage")));
			this.mEnabled.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnabled.CheckAlign")));
			this.mEnabled.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnabled.Dock")));
			this.mEnabled.Enabled = ((bool)(resources.GetObject("mEnabled.Enabled")));
			this.mEnabled.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnabled.FlatStyle")));
			this.mEnabled.Font = ((System.Drawing.Font)(resources.GetObject("mEnabled.Font")));
			this.mEnabled.Image = ((System.Drawing.Image)(resources.GetObject("mEnabled.Image")));
			this.mEnabled.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnabled.ImageAlign")));
			this.mEnabled.ImageIndex = ((int)(resources.GetObject("mEnabled.ImageIndex")));
			this.mEnabled.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnabled.ImeMode")));
			this.mEnabled.Location = ((System.Drawing.Point)(resources.GetObject("mEnabled.Location")));
			this.mEnabled.Name = "mEnabled";
			this.mEnabled.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnabled.RightToLeft")));
			this.mEnabled.Size = ((System.Drawing.Size)(resources.GetObject("mEnabled.Size")));
			this.mEnabled.TabIndex = ((int)(resources.GetObject("mEnabled.TabIndex")));
			this.mEnabled.Text = resources.GetString("mEnabled.Text");
			this.mEnabled.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnabled.TextAlign")));
			this.mEnabled.Visible = ((bool)(resources.GetObject("mEnabled.Visible")));
			// 
			// mPropertiesGroup
			// 
			this.mPropertiesGroup.AccessibleDescription = resources.GetString("mPropertiesGroup.AccessibleDescription");
			this.mPropertiesGroup.AccessibleName = resources.GetString("mPropertiesGroup.AccessibleName");
			this.mPropertiesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesGroup.Anchor")));
			this.mPropertiesGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPropertiesGroup.BackgroundImage")));
			this.mPropertiesGroup.Controls.Add(this.miScsiAlias);
			this.mPropertiesGroup.Controls.Add(this.miScsiName);
			this.mPropertiesGroup.Controls.Add(this.staticiScsiAlias);
			this.mPropertiesGroup.Controls.Add(this.staticiScsiName);
			this.mPropertiesGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesGroup.Dock")));
			this.mPropertiesGroup.Enabled = ((bool)(resources.GetObject("mPropertiesGroup.Enabled")));
			this.mPropertiesGroup.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesGroup.Font")));
			this.mPropertiesGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesGroup.ImeMode")));
			this.mPropertiesGroup.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesGroup.Location")));
			this.mPropertiesGroup.Name = "mPropertiesGroup";
			this.mPropertiesGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesGroup.RightToLeft")));
			this.mPropertiesGroup.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesGroup.Size")));
			this.mPropertiesGroup.TabIndex = ((int)(resources.GetObject("mPropertiesGroup.TabIndex")));
			this.mPropertiesGroup.TabStop = false;
			this.mPropertiesGroup.Text = resources.GetString("mPropertiesGroup.Text");
			this.mPropertiesGroup.Visible = ((bool)(resources.GetObject("mPropertiesGroup.Visible")));
			// 
			// miScsiAlias
			// 
			this.miScsiAlias.AccessibleDescription = resources.GetString("miScsiAlias.AccessibleDescription");
			this.miScsiAlias.AccessibleName = resources.GetString("miScsiAlias.AccessibleName");
			this.miScsiAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiAlias.Anchor")));
			this.miScsiAlias.AutoSize = ((bool)(resources.GetObject("miScsiAlias.AutoSize")));
			this.miScsiAlias.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiAlias.BackgroundImage")));
			this.miScsiAlias.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.miScsiAlias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiAlias.Dock")));
			this.miScsiAlias.Enabled = ((bool)(resources.GetObject("miScsiAlias.Enabled")));
			this.miScsiAlias.Font = ((System.Drawing.Font)(resources.GetObject("miScsiAlias.Font")));
			this.miScsiAlias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiAlias.ImeMode")));
			this.miScsiAlias.Location = ((System.Drawing.Point)(resources.GetObject("miScsiAlias.Location")));
			this.miScsiAlias.MaxLength = ((int)(resources.GetObject("miScsiAlias.MaxLength")));
			this.miScsiAlias.Multiline = ((bool)(resources.GetObject("miScsiAlias.Multiline")));
			this.miScsiAlias.Name = "miScsiAlias";
			this.miScsiAlias.PasswordChar = ((char)(resources.GetObject("miScsiAlias.PasswordChar")));
			this.miScsiAlias.ReadOnly = true;
			this.miScsiAlias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiAlias.RightToLeft")));
			this.miScsiAlias.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("miScsiAlias.ScrollBars")));
			this.miScsiAlias.Size = ((System.Drawing.Size)(resources.GetObject("miScsiAlias.Size")));
			this.miScsiAlias.TabIndex = ((int)(resources.GetObject("miScsiAlias.TabIndex")));
			this.miScsiAlias.Text = resources.GetString("miScsiAlias.Text");
			this.miScsiAlias.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiAlias.TextAlign")));
			this.miScsiAlias.Visible = ((bool)(resources.GetObject("miScsiAlias.Visible")));
			this.miScsiAlias.WordWrap = ((bool)(resources.GetObject("miScsiAlias.WordWrap")));
			// 
			// miScsiName
			// 
			this.miScsiName.AccessibleDescription = resources.GetString("miScsiName.AccessibleDescription");
			this.miScsiName.AccessibleName = resources.GetString("miScsiName.AccessibleName");
			this.miScsiName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiName.Anchor")));
			this.miScsiName.AutoSize = ((bool)(resources.GetObject("miScsiName.AutoSize")));
			this.miScsiName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiName.BackgroundImage")));
			this.miScsiName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiName.Dock")));
			this.miScsiName.Enabled = ((bool)(resources.GetObject("miScsiName.Enabled")));
			this.miScsiName.Font = ((System.Drawing.Font)(resources.GetObject("miScsiName.Font")));
			this.miScsiName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiName.ImeMode")));
			this.miScsiName.Location = ((System.Drawing.Point)(resources.GetObject("miScsiName.Location")));
			this.miScsiName.MaxLength = ((int)(resources.GetObject("miScsiName.MaxLength")));
			this.miScsiName.Multiline = ((bool)(resources.GetObject("miScsiName.Multiline")));
			this.miScsiName.Name = "miScsiName";
			this.miScsiName.PasswordChar = ((char)(resources.GetObject("miScsiName.PasswordChar")));
			this.miScsiName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiName.RightToLeft")));
			this.miScsiName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("miScsiName.ScrollBars")));
			this.miScsiName.Size = ((System.Drawing.Size)(resources.GetObject("miScsiName.Size")));
			this.miScsiName.TabIndex = ((int)(resources.GetObject("miScsiName.TabIndex")));
			this.miScsiName.Text = resources.GetString("miScsiName.Text");
			this.miScsiName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiName.TextAlign")));
			this.miScsiName.Visible = ((bool)(resources.GetObject("miScsiName.Visible")));
			this.miScsiName.WordWrap = ((bool)(resources.GetObject("miScsiName.WordWrap")));
			// 
			// staticiScsiAlias
			// 
			this.staticiScsiAlias.AccessibleDescription = resources.GetString("staticiScsiAlias.AccessibleDescription");
			this.staticiScsiAlias.AccessibleName = resources.GetString("staticiScsiAlias.AccessibleName");
			this.staticiScsiAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiAlias.Anchor")));
			this.staticiScsiAlias.AutoSize = ((bool)(resources.GetObject("staticiScsiAlias.AutoSize")));
			this.staticiScsiAlias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiAlias.Dock")));
			this.staticiScsiAlias.Enabled = ((bool)(resources.GetObject("staticiScsiAlias.Enabled")));
			this.staticiScsiAlias.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiAlias.Font")));
			this.staticiScsiAlias.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiAlias.Image")));
			this.staticiScsiAlias.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiAlias.ImageAlign")));
			this.staticiScsiAlias.ImageIndex = ((int)(resources.GetObject("staticiScsiAlias.ImageIndex")));
			this.staticiScsiAlias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiAlias.ImeMode")));
			this.staticiScsiAlias.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiAlias.Location")));
			this.staticiScsiAlias.Name = "staticiScsiAlias";
			this.staticiScsiAlias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiAlias.RightToLeft")));
			this.staticiScsiAlias.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiAlias.Size")));
			this.staticiScsiAlias.TabIndex = ((int)(resources.GetObject("staticiScsiAlias.TabIndex")));
			this.staticiScsiAlias.Text = resources.GetString("staticiScsiAlias.Text");
			this.staticiScsiAlias.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiAlias.TextAlign")));
			this.staticiScsiAlias.Visible = ((bool)(resources.GetObject("staticiScsiAlias.Visible")));
			// 
			// staticiScsiName
			// 
			this.staticiScsiName.AccessibleDescription = resources.GetString("staticiScsiName.AccessibleDescription");
			this.staticiScsiName.AccessibleName = resources.GetString("staticiScsiName.AccessibleName");
			this.staticiScsiName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiName.Anchor")));
			this.staticiScsiName.AutoSize = ((bool)(resources.GetObject("staticiScsiName.AutoSize")));
			this.staticiScsiName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiName.Dock")));
			this.staticiScsiName.Enabled = ((bool)(resources.GetObject("staticiScsiName.Enabled")));
			this.staticiScsiName.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiName.Font")));
			this.staticiScsiName.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiName.Image")));
			this.staticiScsiName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiName.ImageAlign")));
			this.staticiScsiName.ImageIndex = ((int)(resources.GetObject("staticiScsiName.ImageIndex")));
			this.staticiScsiName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiName.ImeMode")));
			this.staticiScsiName.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiName.Location")));
			this.staticiScsiName.Name = "staticiScsiName";
			this.staticiScsiName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiName.RightToLeft")));
			this.staticiScsiName.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiName.Size")));
			this.staticiScsiName.TabIndex = ((int)(resources.GetObject("staticiScsiName.TabIndex")));
			this.staticiScsiName.Text = resources.GetString("staticiScsiName.Text");
			this.staticiScsiName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiName.TextAlign")));
			this.staticiScsiName.Visible = ((bool)(resources.GetObject("staticiScsiName.Visible")));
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
			this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.panelEx1.Controls.Add(this.mStatusGroup);
			this.panelEx1.Controls.Add(this.mPropertiesGroup);
			this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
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
			// FormiScsiGenSoftwareCfg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panelEx1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormiScsiGenSoftwareCfg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.panelEx1, 0);
			this.mStatusGroup.ResumeLayout(false);
			this.mPropertiesGroup.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
