/*
 * A Windows Forms control for editing a port group's network label and VLAN ID. The constructor
 * that takes a PortGroup fills both boxes from its spec, shows the two special VLAN numbers as
 * words, and then sets the label formats. Callers read the raw text through NetworkLabel and
 * VlanId, and call IsFormatValid, which trims the label before checking it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi.Host;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	public class PortPropertiesEdit : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox mTitleGroupBox;
		private Label staticVLANID;
		private Label staticNetworkLabel;
		private NumericTextBox mVLANID;
		private ValidatingTextBox mNetworkLabel;
        public string Title
		{
			set{mTitleGroupBox.Text = value; }
		}
		public string NetworkLabel
		{
			get{return mNetworkLabel.Text;}
		}
		/// <summary>
		/// Returns the displayed text, so the value may be one of the two special words rather than
		/// digits.
		/// </summary>
		public string VlanId
		{
			get{return mVLANID.Text;}
		}
		
		private System.ComponentModel.Container components = null;
        private Vmomi.Host.PortGroup mPortGroup;

		/// <summary>
		/// This constructor leaves mPortGroup null and the label formats empty, as set by
		/// InitializeComponent.
		/// </summary>
		public PortPropertiesEdit()
		{
			InitializeComponent();
		}

		public bool IsFormatValid 
		{
			get
			{
				// Trims the visible text before validating, so reading this property also changes
				// what the user sees.
				mNetworkLabel.Text = mNetworkLabel.Text.Trim();
				return mNetworkLabel.FormatValid();
			}
		}
		public PortPropertiesEdit(PortGroup portGroup)
		{
			InitializeComponent();
			mPortGroup = portGroup;
			mNetworkLabel.Text = mPortGroup.Spec.Name;
			mVLANID.Text = Convert.ToString(mPortGroup.Spec.VlanId);
			// The spec holds VLAN IDs as numbers; the two special values are shown as their words
			// instead of digits.
			if (mVLANID.Text == Util.VLAN_NUM_NONE.ToString())
				mVLANID.Text = Util.VLAN_NONE;
			else if (mVLANID.Text == Util.VLAN_NUM_ALL.ToString())
				mVLANID.Text = Util.VLAN_ALL;
			
			// Formats are set after the text is loaded, overriding the empty formats set in
			// InitializeComponent.
			mNetworkLabel.FinalFormat = Util.NETWORK_LABEL;
			mNetworkLabel.InputFormat = Util.NETWORK_LABEL_INPUT;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout, text and the VLAN box limits come from the resources for this type, looked up by
		/// control name.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortPropertiesEdit));
			this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
			this.mNetworkLabel = new EvteTo.CustomControls.ValidatingTextBox();
			this.mVLANID = new EvteTo.CustomControls.NumericTextBox();
			this.staticVLANID = new System.Windows.Forms.Label();
			this.staticNetworkLabel = new System.Windows.Forms.Label();
			this.mTitleGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mTitleGroupBox
			// 
			this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
			this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
			this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
			this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
			this.mTitleGroupBox.Controls.Add(this.mNetworkLabel);
			this.mTitleGroupBox.Controls.Add(this.mVLANID);
			this.mTitleGroupBox.Controls.Add(this.staticVLANID);
			this.mTitleGroupBox.Controls.Add(this.staticNetworkLabel);
			this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
			this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
			this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
			this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
			this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
			this.mTitleGroupBox.Name = "mTitleGroupBox";
			this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
			this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
			this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
			this.mTitleGroupBox.TabStop = false;
			this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
			this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
			// 
			// mNetworkLabel
			// 
			this.mNetworkLabel.AccessibleDescription = resources.GetString("mNetworkLabel.AccessibleDescription");
			this.mNetworkLabel.AccessibleName = resources.GetString("mNetworkLabel.AccessibleName");
			this.mNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkLabel.Anchor")));
			this.mNetworkLabel.AutoSize = ((bool)(resources.GetObject("mNetworkLabel.AutoSize")));
			this.mNetworkLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkLabel.BackgroundImage")));
			this.mNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkLabel.Dock")));
			this.mNetworkLabel.Enabled = ((bool)(resources.GetObject("mNetworkLabel.Enabled")));
			this.mNetworkLabel.FinalFormat = "";
			this.mNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkLabel.Font")));
			this.mNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkLabel.ImeMode")));
			this.mNetworkLabel.InputFormat = "";
			this.mNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkLabel.Location")));
			this.mNetworkLabel.MaxLength = ((int)(resources.GetObject("mNetworkLabel.MaxLength")));
			this.mNetworkLabel.Multiline = ((bool)(resources.GetObject("mNetworkLabel.Multiline")));
			this.mNetworkLabel.Name = "mNetworkLabel";
			this.mNetworkLabel.PasswordChar = ((char)(resources.GetObject("mNetworkLabel.PasswordChar")));
			this.mNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkLabel.RightToLeft")));
			this.mNetworkLabel.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mNetworkLabel.ScrollBars")));
			this.mNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkLabel.Size")));
			this.mNetworkLabel.TabIndex = ((int)(resources.GetObject("mNetworkLabel.TabIndex")));
			this.mNetworkLabel.Text = resources.GetString("mNetworkLabel.Text");
			this.mNetworkLabel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworkLabel.TextAlign")));
			this.mNetworkLabel.Visible = ((bool)(resources.GetObject("mNetworkLabel.Visible")));
			this.mNetworkLabel.WordWrap = ((bool)(resources.GetObject("mNetworkLabel.WordWrap")));
			// 
			// mVLANID
			// 
			this.mVLANID.AccessibleDescription = resources.GetString("mVLANID.AccessibleDescription");
			this.mVLANID.AccessibleName = resources.GetString("mVLANID.AccessibleName");
			this.mVLANID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVLANID.Anchor")));
			this.mVLANID.AutoSize = ((bool)(resources.GetObject("mVLANID.AutoSize")));
			this.mVLANID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVLANID.BackgroundImage")));
			this.mVLANID.Default = ((System.Int32)(resources.GetObject("mVLANID.Default")));
			this.mVLANID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVLANID.Dock")));
			this.mVLANID.Enabled = ((bool)(resources.GetObject("mVLANID.Enabled")));
			this.mVLANID.Font = ((System.Drawing.Font)(resources.GetObject("mVLANID.Font")));
			this.mVLANID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVLANID.ImeMode")));
			this.mVLANID.Location = ((System.Drawing.Point)(resources.GetObject("mVLANID.Location")));
			this.mVLANID.Max = ((System.Int32)(resources.GetObject("mVLANID.Max")));
			this.mVLANID.MaxLength = ((int)(resources.GetObject("mVLANID.MaxLength")));
			this.mVLANID.Min = ((System.Int32)(resources.GetObject("mVLANID.Min")));
			this.mVLANID.Multiline = ((bool)(resources.GetObject("mVLANID.Multiline")));
			this.mVLANID.Name = "mVLANID";
			this.mVLANID.PasswordChar = ((char)(resources.GetObject("mVLANID.PasswordChar")));
			this.mVLANID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVLANID.RightToLeft")));
			this.mVLANID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mVLANID.ScrollBars")));
			this.mVLANID.Size = ((System.Drawing.Size)(resources.GetObject("mVLANID.Size")));
			this.mVLANID.TabIndex = ((int)(resources.GetObject("mVLANID.TabIndex")));
			this.mVLANID.Text = resources.GetString("mVLANID.Text");
			this.mVLANID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mVLANID.TextAlign")));
			this.mVLANID.Value = ((System.Int32)(resources.GetObject("mVLANID.Value")));
			this.mVLANID.Visible = ((bool)(resources.GetObject("mVLANID.Visible")));
			this.mVLANID.WordWrap = ((bool)(resources.GetObject("mVLANID.WordWrap")));
			this.mVLANID.TextChanged += new System.EventHandler(this.mVLANID_TextChanged);
			// 
			// staticVLANID
			// 
			this.staticVLANID.AccessibleDescription = resources.GetString("staticVLANID.AccessibleDescription");
			this.staticVLANID.AccessibleName = resources.GetString("staticVLANID.AccessibleName");
			this.staticVLANID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVLANID.Anchor")));
			this.staticVLANID.AutoSize = ((bool)(resources.GetObject("staticVLANID.AutoSize")));
			this.staticVLANID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVLANID.Dock")));
			this.staticVLANID.Enabled = ((bool)(resources.GetObject("staticVLANID.Enabled")));
			this.staticVLANID.Font = ((System.Drawing.Font)(resources.GetObject("staticVLANID.Font")));
			this.staticVLANID.Image = ((System.Drawing.Image)(resources.GetObject("staticVLANID.Image")));
			this.staticVLANID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.ImageAlign")));
			this.staticVLANID.ImageIndex = ((int)(resources.GetObject("staticVLANID.ImageIndex")));
			this.staticVLANID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVLANID.ImeMode")));
			this.staticVLANID.Location = ((System.Drawing.Point)(resources.GetObject("staticVLANID.Location")));
			this.staticVLANID.Name = "staticVLANID";
			this.staticVLANID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVLANID.RightToLeft")));
			this.staticVLANID.Size = ((System.Drawing.Size)(resources.GetObject("staticVLANID.Size")));
			this.staticVLANID.TabIndex = ((int)(resources.GetObject("staticVLANID.TabIndex")));
			this.staticVLANID.Text = resources.GetString("staticVLANID.Text");
			this.staticVLANID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.TextAlign")));
			this.staticVLANID.Visible = ((bool)(resources.GetObject("staticVLANID.Visible")));
			// 
			// staticNetworkLabel
			// 
			this.staticNetworkLabel.AccessibleDescription = resources.GetString("staticNetworkLabel.AccessibleDescription");
			this.staticNetworkLabel.AccessibleName = resources.GetString("staticNetworkLabel.AccessibleName");
			this.staticNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkLabel.Anchor")));
			this.staticNetworkLabel.AutoSize = ((bool)(resources.GetObject("staticNetworkLabel.AutoSize")));
			this.staticNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkLabel.Dock")));
			this.staticNetworkLabel.Enabled = ((bool)(resources.GetObject("staticNetworkLabel.Enabled")));
			this.staticNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkLabel.Font")));
			this.staticNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkLabel.Image")));
			this.staticNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.ImageAlign")));
			this.staticNetworkLabel.ImageIndex = ((int)(resources.GetObject("staticNetworkLabel.ImageIndex")));
			this.staticNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkLabel.ImeMode")));
			this.staticNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkLabel.Location")));
			this.staticNetworkLabel.Name = "staticNetworkLabel";
			this.staticNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkLabel.RightToLeft")));
			this.staticNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkLabel.Size")));
			this.staticNetworkLabel.TabIndex = ((int)(resources.GetObject("staticNetworkLabel.TabIndex")));
			this.staticNetworkLabel.Text = resources.GetString("staticNetworkLabel.Text");
			this.staticNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.TextAlign")));
			this.staticNetworkLabel.Visible = ((bool)(resources.GetObject("staticNetworkLabel.Visible")));
			// 
			// PortPropertiesEdit
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mTitleGroupBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortPropertiesEdit";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mTitleGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Setting Text to "0" raises TextChanged again. For input "ab", the handler writes "0" and
		/// re-enters, and because "0" does not end in a letter it stops there.
		/// </summary>
		private void mVLANID_TextChanged(object sender, System.EventArgs e)
		{
		    EvteTo.CustomControls.NumericTextBox textBox = (NumericTextBox)sender;
		    // Any text ending in a letter, other than the two special words, is replaced with "0".
		    if(textBox.Text != Util.VLAN_NONE 
                && textBox.Text!=Util.VLAN_ALL
                && System.Text.RegularExpressions.Regex.IsMatch(textBox.Text, @"[A-Za-z]$")
                )
		    	((NumericTextBox)sender).Text = "0";
		}
	}
}
