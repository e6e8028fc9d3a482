/*
 * Shows a modal dialog with two radio choices and reduces the answer to one bool. The caller sets
 * Value and IsMorphing before showing it. OnLoad copies that state into the radio buttons, and the
 * OK click writes the vlance radio's state back into Value. Cancel closes without touching Value,
 * so the caller's earlier value is kept.
 */
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig
{
	public class HPNicConfirmChange : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox staticBang;
		private System.Windows.Forms.Label static1;
		private System.Windows.Forms.Label static2;
		private System.Windows.Forms.Button mBtnOK;
		private System.Windows.Forms.Label static3;
		private System.Windows.Forms.GroupBox staticGroup;
		private System.Windows.Forms.RadioButton mRadVmxnet;
		private System.Windows.Forms.RadioButton mRadVlance;
		private System.Windows.Forms.Button mBtnCancel;
		/// <summary>
		/// True means the vlance radio was chosen; read it after the dialog returns OK.
		/// </summary>
		public bool Value
		{
			get { return mVlanceChosen; }
			set { mVlanceChosen = value; }
		}
		/// <summary>
		/// Must be set before the form loads, because OnLoad reads it only once.
		/// </summary>
		public bool IsMorphing
		{
			get { return mIsMorphing; }
			set { mIsMorphing = value; }
		}
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected bool mVlanceChosen = false;
		protected bool mIsMorphing = false;

		public HPNicConfirmChange()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPNicConfirmChange));
			this.staticBang = new System.Windows.Forms.PictureBox();
			this.static1 = new System.Windows.Forms.Label();
			this.static2 = new System.Windows.Forms.Label();
			this.static3 = new System.Windows.Forms.Label();
			this.staticGroup = new System.Windows.Forms.GroupBox();
			this.mRadVlance = new System.Windows.Forms.RadioButton();
			this.mRadVmxnet = new System.Windows.Forms.RadioButton();
			this.mBtnCancel = new System.Windows.Forms.Button();
			this.mBtnOK = new System.Windows.Forms.Button();
			this.staticGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticBang
			// 
			this.staticBang.AccessibleDescription = resources.GetString("staticBang.AccessibleDescription");
			this.staticBang.AccessibleName = resources.GetString("staticBang.AccessibleName");
			this.staticBang.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBang.Anchor")));
			this.staticBang.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticBang.BackgroundImage")));
			this.staticBang.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBang.Dock")));
			this.staticBang.Enabled = ((bool)(resources.GetObject("staticBang.Enabled")));
			this.staticBang.Font = ((System.Drawing.Font)(resources.GetObject("staticBang.Font")));
			this.staticBang.Image = ((System.Drawing.Image)(resources.GetObject("staticBang.Image")));
			this.staticBang.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBang.ImeMode")));
			this.staticBang.Location = ((System.Drawing.Point)(resources.GetObject("staticBang.Location")));
			this.staticBang.Name = "staticBang";
			this.staticBang.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBang.RightToLeft")));
			this.staticBang.Size = ((System.Drawing.Size)(resources.GetObject("staticBang.Size")));
			this.staticBang.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("staticBang.SizeMode")));
			this.staticBang.TabIndex = ((int)(resources.GetObject("staticBang.TabIndex")));
			this.staticBang.TabStop = false;
			this.staticBang.Text = resources.GetString("staticBang.Text");
			this.staticBang.Visible = ((bool)(resources.GetObject("staticBang.Visible")));
			// 
			// static1
			// 
			this.static1.AccessibleDescription = resources.GetString("static1.AccessibleDescription");
			this.static1.AccessibleName = resources.GetString("static1.AccessibleName");
			this.static1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static1.Anchor")));
			this.static1.AutoSize = ((bool)(resources.GetObject("static1.AutoSize")));
			this.static1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static1.Dock")));
			this.static1.Enabled = ((bool)(resources.GetObject("static1.Enabled")));
			this.static1.Font = ((System.Drawing.Font)(resources.GetObject("static1.Font")));
			this.static1.Image = ((System.Drawing.Image)(resources.GetObject("static1.Image")));
			this.static1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static1.ImageAlign")));
			this.static1.ImageIndex = ((int)(resources.GetObject("static1.ImageIndex")));
			this.static1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static1.ImeMode")));
			this.static1.Location = ((System.Drawing.Point)(resources.GetObject("static1.Location")));
			this.static1.Name = "static1";
			this.static1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static1.RightToLeft")));
			this.static1.Size = ((System.Drawing.Size)(resources.GetObject("static1.Size")));
			this.static1.TabIndex = ((int)(resources.GetObject("static1.TabIndex")));
			this.static1.Text = resources.GetString("static1.Text");
			this.static1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static1.TextAlign")));
			this.static1.Visible = ((bool)(resources.GetObject("static1.Visible")));
			// 
			// static2
			// 
			this.static2.AccessibleDescription = resources.GetString("static2.AccessibleDescription");
			this.static2.AccessibleName = resources.GetString("static2.AccessibleName");
			this.static2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static2.Anchor")));
			this.static2.AutoSize = ((bool)(resources.GetObject("static2.AutoSize")));
			this.static2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static2.Dock")));
			this.static2.Enabled = ((bool)(resources.GetObject("static2.Enabled")));
			this.static2.Font = ((System.Drawing.Font)(resources.GetObject("static2.Font")));
			this.static2.Image = ((System.Drawing.Image)(resources.GetObject("static2.Image")));
			this.static2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static2.ImageAlign")));
			this.static2.ImageIndex = ((int)(resources.GetObject("static2.ImageIndex")));
			this.static2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static2.ImeMode")));
			this.static2.Location = ((System.Drawing.Point)(resources.GetObject("static2.Location")));
			this.static2.Name = "static2";
			this.static2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static2.RightToLeft")));
			this.static2.Size = ((System.Drawing.Size)(resources.GetObject("static2.Size")));
			this.static2.TabIndex = ((int)(resources.GetObject("static2.TabIndex")));
			this.static2.Text = resources.GetString("static2.Text");
			this.static2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static2.TextAlign")));
			this.static2.Visible = ((bool)(resources.GetObject("static2.Visible")));
			// 
			// static3
			// 
			this.static3.AccessibleDescription = resources.GetString("static3.AccessibleDescription");
			this.static3.AccessibleName = resources.GetString("static3.AccessibleName");
			this.static3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static3.Anchor")));
			this.static3.AutoSize = ((bool)(resources.GetObject("static3.AutoSize")));
			this.static3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static3.Dock")));
			this.static3.Enabled = ((bool)(resources.GetObject("static3.Enabled")));
			this.static3.Font = ((System.Drawing.Font)(resources.GetObject("static3.Font")));
			this.static3.Image = ((System.Drawing.Image)(resources.GetObject("static3.Image")));
			this.static3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static3.ImageAlign")));
			this.static3.ImageIndex = ((int)(resources.GetObject("static3.ImageIndex")));
			this.static3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static3.ImeMode")));
			this.static3.Location = ((System.Drawing.Point)(resources.GetObject("static3.Location")));
			this.static3.Name = "static3";
			this.static3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static3.RightToLeft")));
			this.static3.Size = ((System.Drawing.Size)(resources.GetObject("static3.Size")));
			this.static3.TabIndex = ((int)(resources.GetObject("static3.TabIndex")));
			this.static3.Text = resources.GetString("static3.Text");
			this.static3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static3.TextAlign")));
			this.static3.Visible = ((bool)(resources.GetObject("static3.Visible")));
			// 
			// staticGroup
			// 
			this.staticGroup.AccessibleDescription = resources.GetString("staticGroup.AccessibleDescription");
			this.staticGroup.AccessibleName = resources.GetString("staticGroup.AccessibleName");
			this.staticGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroup.Anchor")));
			this.staticGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroup.BackgroundImage")));
			this.staticGroup.Controls.Add(this.mRadVlance);
			this.staticGroup.Controls.Add(this.mRadVmxnet);
			this.staticGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroup.Dock")));
			this.staticGroup.Enabled = ((bool)(resources.GetObject("staticGroup.Enabled")));
			this.staticGroup.Font = ((System.Drawing.Font)(resources.GetObject("staticGroup.Font")));
			this.staticGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroup.ImeMode")));
			this.staticGroup.Location = ((System.Drawing.Point)(resources.GetObject("staticGroup.Location")));
			this.staticGroup.Name = "staticGroup";
			this.staticGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroup.RightToLeft")));
			this.staticGroup.Size = ((System.Drawing.Size)(resources.GetObject("staticGroup.Size")));
			this.staticGroup.TabIndex = ((int)(resources.GetObject("staticGroup.TabIndex")));
			this.staticGroup.TabStop = false;
			this.staticGroup.Text = resources.GetString("staticGroup.Text");
			this.staticGroup.Visible = ((bool)(resources.GetObject("staticGroup.Visible")));
			// 
			// mRadVlance
			// 
			this.mRadVlance.AccessibleDescription = resources.GetString("mRadVlance.AccessibleDescription");
			this.mRadVlance.AccessibleName = resources.GetString("mRadVlance.AccessibleName");
			this.mRadVlance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadVlance.Anchor")));
			this.mRadVlance.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadVlance.Appearance")));
			this.mRadVlance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadVlance.BackgroundImage")));
			this.mRadVlance.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVlance.CheckAlign")));
			this.mRadVlance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadVlance.Dock")));
			this.mRadVlance.Enabled = ((bool)(resources.GetObject("mRadVlance.Enabled")));
			this.mRadVlance.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadVlance.FlatStyle")));
			this.mRadVlance.Font = ((System.Drawing.Font)(resources.GetObject("mRadVlance.Font")));
			this.mRadVlance.Image = ((System.Drawing.Image)(resources.GetObject("mRadVlance.Image")));
			this.mRadVlance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVlance.ImageAlign")));
			this.mRadVlance.ImageIndex = ((int)(resources.GetObject("mRadVlance.ImageIndex")));
			this.mRadVlance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadVlance.ImeMode")));
			this.mRadVlance.Location = ((System.Drawing.Point)(resources.GetObject("mRadVlance.Location")));
			this.mRadVlance.Name = "mRadVlance";
			this.mRadVlance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadVlance.RightToLeft")));
			this.mRadVlance.Size = ((System.Drawing.Size)(resources.GetObject("mRadVlance.Size")));
			this.mRadVlance.TabIndex = ((int)(resources.GetObject("mRadVlance.TabIndex")));
			this.mRadVlance.Text = resources.GetString("mRadVlance.Text");
			this.mRadVlance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVlance.TextAlign")));
			this.mRadVlance.Visible = ((bool)(resources.GetObject("mRadVlance.Visible")));
			// 
			// mRadVmxnet
			// 
			this.mRadVmxnet.AccessibleDescription = resources.GetString("mRadVmxnet.AccessibleDescription");
			this.mRadVmxnet.AccessibleName = resources.GetString("mRadVmxnet.AccessibleName");
			this.mRadVmxnet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadVmxnet.Anchor")));
			this.mRadVmxnet.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadVmxnet.Appearance")));
			this.mRadVmxnet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadVmxnet.BackgroundImage")));
			this.mRadVmxnet.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVmxnet.CheckAlign")));
			this.mRadVmxnet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadVmxnet.Dock")));
			this.mRadVmxnet.Enabled = ((bool)(resources.GetObject("mRadVmxnet.Enabled")));
			this.mRadVmxnet.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadVmxnet.FlatStyle")));
			this.mRadVmxnet.Font = ((System.Drawing.Font)(resources.GetObject("mRadVmxnet.Font")));
			this.mRadVmxnet.Image = ((System.Drawing.Image)(resources.GetObject("mRadVmxnet.Image")));
			this.mRadVmxnet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVmxnet.ImageAlign")));
			this.mRadVmxnet.ImageIndex = ((int)(resources.GetObject("mRadVmxnet.ImageIndex")));
			this.mRadVmxnet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadVmxnet.ImeMode")));
			this.mRadVmxnet.Location = ((System.Drawing.Point)(resources.GetObject("mRadVmxnet.Location")));
			this.mRadVmxnet.Name = "mRadVmxnet";
			this.mRadVmxnet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadVmxnet.RightToLeft")));
			this.mRadVmxnet.Size = ((System.Drawing.Size)(resources.GetObject("mRadVmxnet.Size")));
			this.mRadVmxnet.TabIndex = ((int)(resources.GetObject("mRadVmxnet.TabIndex")));
			this.mRadVmxnet.Text = resources.GetString("mRadVmxnet.Text");
			this.mRadVmxnet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadVmxnet.TextAlign")));
			this.mRadVmxnet.Visible = ((bool)(resources.GetObject("mRadVmxnet.Visible")));
			// 
			// mBtnCancel
			// 
			this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
			this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
			this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
			this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
			this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnCancel.Dock")));
			this.mBtnCancel.Enabled = ((bool)(resources.GetObject("mBtnCancel.Enabled")));
			this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnCancel.FlatStyle")));
			this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject("mBtnCancel.Font")));
			this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.Image")));
			this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.ImageAlign")));
			this.mBtnCancel.ImageIndex = ((int)(resources.GetObject("mBtnCancel.ImageIndex")));
			this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnCancel.ImeMode")));
			this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("mBtnCancel.Location")));
			this.mBtnCancel.Name = "mBtnCancel";
			this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnCancel.RightToLeft")));
			this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("mBtnCancel.Size")));
			this.mBtnCancel.TabIndex = ((int)(resources.GetObject("mBtnCancel.TabIndex")));
			this.mBtnCancel.Text = resources.GetString("mBtnCancel.Text");
			this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.TextAlign")));
			this.mBtnCancel.Visible = ((bool)(resources.GetObject("mBtnCancel.Visible")));
			// 
			// mBtnOK
			// 
			this.mBtnOK.AccessibleDescription = resources.GetString("mBtnOK.AccessibleDescription");
			this.mBtnOK.AccessibleName = resources.GetString("mBtnOK.AccessibleName");
			this.mBtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOK.Anchor")));
			this.mBtnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOK.BackgroundImage")));
			this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.mBtnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOK.Dock")));
			this.mBtnOK.Enabled = ((bool)(resources.GetObject("mBtnOK.Enabled")));
			this.mBtnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOK.FlatStyle")));
			this.mBtnOK.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOK.Font")));
			this.mBtnOK.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOK.Image")));
			this.mBtnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOK.ImageAlign")));
			this.mBtnOK.ImageIndex = ((int)(resources.GetObject("mBtnOK.ImageIndex")));
			this.mBtnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOK.ImeMode")));
			this.mBtnOK.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOK.Location")));
			this.mBtnOK.Name = "mBtnOK";
			this.mBtnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOK.RightToLeft")));
			this.mBtnOK.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOK.Size")));
			this.mBtnOK.TabIndex = ((int)(resources.GetObject("mBtnOK.TabIndex")));
			this.mBtnOK.Text = resources.GetString("mBtnOK.Text");
			this.mBtnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOK.TextAlign")));
			this.mBtnOK.Visible = ((bool)(resources.GetObject("mBtnOK.Visible")));
			this.mBtnOK.Click += new System.EventHandler(this.OnOK);
			// 
			// HPNicConfirmChange
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mBtnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mBtnOK);
			this.Controls.Add(this.mBtnCancel);
			this.Controls.Add(this.staticGroup);
			this.Controls.Add(this.static3);
			this.Controls.Add(this.static2);
			this.Controls.Add(this.static1);
			this.Controls.Add(this.staticBang);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "HPNicConfirmChange";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.OnLoad);
			this.staticGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void OnLoad(object sender, System.EventArgs e)
		{
			// When morphing, the vlance radio keeps its resource text and is not given the
			// localized label.
			if (!mIsMorphing)
			{
				// don't have a blank sole radio button...
				mRadVlance.Text = Resource.GetString ("CfgEdit.HPNICConfirmChange.Vlance");
			}
			mRadVlance.Checked = mVlanceChosen;
			// Setting both radios keeps exactly one option checked, whatever the starting value.
			mRadVmxnet.Checked = !mVlanceChosen;
		}

		private void OnOK(object sender, System.EventArgs e)
		{
			mVlanceChosen = mRadVlance.Checked;
		}
	}
}
