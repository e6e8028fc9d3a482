/*
 * A fixed-size dialog lets the user confirm a choice between two radio buttons, with all layout
 * and text loaded from the form's resources. The caller sets Value before showing it. The Load
 * handler copies that flag into the radios, and the OK handler copies the radio state back, so
 * Value changes only when OK is clicked.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VpxClient.VMConfig
{
    public class HPSCSICntrlConfirmChange : System.Windows.Forms.Form
    {
       #region Window Designer variables

        private System.Windows.Forms.PictureBox staticBang;
        private System.Windows.Forms.Label      static1;
        private System.Windows.Forms.Label      static2;
        private System.Windows.Forms.Label      static3;
        private System.Windows.Forms.Label      static4;
        private System.Windows.Forms.Label      lblWarning;
        private System.Windows.Forms.GroupBox   grpType;
        private System.Windows.Forms.RadioButton  radBuslogic;
        private System.Windows.Forms.RadioButton  radLsiLogic;
        private System.Windows.Forms.Button mBtnOK;
        private System.Windows.Forms.Button mBtnCancel;
        private System.Windows.Forms.Label  static5;
        private System.Windows.Forms.Label  static6;
        private System.Windows.Forms.Label  static7;
        #endregion

        private System.ComponentModel.Container        components = null;
        /// <summary>
        /// True selects the LsiLogic radio and false selects Buslogic; the default of false opens
        /// the dialog with Buslogic checked.
        /// </summary>
        protected bool                                 mLsiChosen = false;

        public bool Value
        {
            get { return mLsiChosen; }
            set { mLsiChosen = value; }
        }


        public HPSCSICntrlConfirmChange()
        {
            InitializeComponent();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Window Designer
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPSCSICntrlConfirmChange));
            this.staticBang = new System.Windows.Forms.PictureBox();
            this.static1 = new System.Windows.Forms.Label();
            this.static2 = new System.Windows.Forms.Label();
            this.static3 = new System.Windows.Forms.Label();
            this.static4 = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.grpType = new System.Windows.Forms.GroupBox();
            this.radLsiLogic = new System.Windows.Forms.RadioButton();
            this.radBuslogic = new System.Windows.Forms.RadioButton();
            this.mBtnOK = new System.Windows.Forms.Button();
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.static5 = new System.Windows.Forms.Label();
            this.static6 = new System.Windows.Forms.Label();
            this.static7 = new System.Windows.Forms.Label();
            this.grpType.SuspendLayout();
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
            // static4
            // 
            this.static4.AccessibleDescription = resources.GetString("static4.AccessibleDescription");
            this.static4.AccessibleName = resources.GetString("static4.AccessibleName");
            this.static4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static4.Anchor")));
            this.static4.AutoSize = ((bool)(resources.GetObject("static4.AutoSize")));
            this.static4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static4.Dock")));
            this.static4.Enabled = ((bool)(resources.GetObject("static4.Enabled")));
            this.static4.Font = ((System.Drawing.Font)(resources.GetObject("static4.Font")));
            this.static4.Image = ((System.Drawing.Image)(resources.GetObject("static4.Image")));
            this.static4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static4.ImageAlign")));
            this.static4.ImageIndex = ((int)(resources.GetObject("static4.ImageIndex")));
            this.static4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static4.ImeMode")));
            this.static4.Location = ((System.Drawing.Point)(resources.GetObject("static4.Location")));
            this.static4.Name = "static4";
            this.static4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static4.RightToLeft")));
            this.static4.Size = ((System.Drawing.Size)(resources.GetObject("static4.Size")));
            this.static4.TabIndex = ((int)(resources.GetObject("static4.TabIndex")));
            this.static4.Text = resources.GetString("static4.Text");
            this.static4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static4.TextAlign")));
            this.static4.Visible = ((bool)(resources.GetObject("static4.Visible")));
            // 
            // lblWarning
            // 
            this.lblWarning.AccessibleDescription = resources.GetString("lblWarning.AccessibleDescription");
            this.lblWarning.AccessibleName = resources.GetString("lblWarning.AccessibleName");
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblWarning.Anchor")));
            this.lblWarning.AutoSize = ((bool)(resources.GetObject("lblWarning.AutoSize")));
            this.lblWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblWarning.Dock")));
            this.lblWarning.Enabled = ((bool)(resources.GetObject("lblWarning.Enabled")));
            this.lblWarning.Font = ((System.Drawing.Font)(resources.GetObject("lblWarning.Font")));
            this.lblWarning.Image = ((System.Drawing.Image)(resources.GetObject("lblWarning.Image")));
            this.lblWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblWarning.ImageAlign")));
            this.lblWarning.ImageIndex = ((int)(resources.GetObject("lblWarning.ImageIndex")));
            this.lblWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblWarning.ImeMode")));
            this.lblWarning.Location = ((System.Drawing.Point)(resources.GetObject("lblWarning.Location")));
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblWarning.RightToLeft")));
            this.lblWarning.Size = ((System.Drawing.Size)(resources.GetObject("lblWarning.Size")));
            this.lblWarning.TabIndex = ((int)(resources.GetObject("lblWarning.TabIndex")));
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            this.lblWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblWarning.TextAlign")));
            this.lblWarning.Visible = ((bool)(resources.GetObject("lblWarning.Visible")));
            // 
            // grpType
            // 
            this.grpType.AccessibleDescription = resources.GetString("grpType.AccessibleDescription");
            this.grpType.AccessibleName = resources.GetString("grpType.AccessibleName");
            this.grpType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpType.Anchor")));
            this.grpType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpType.BackgroundImage")));
            this.grpType.Controls.Add(this.radLsiLogic);
            this.grpType.Controls.Add(this.radBuslogic);
            this.grpType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpType.Dock")));
            this.grpType.Enabled = ((bool)(resources.GetObject("grpType.Enabled")));
            this.grpType.Font = ((System.Drawing.Font)(resources.GetObject("grpType.Font")));
            this.grpType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpType.ImeMode")));
            this.grpType.Location = ((System.Drawing.Point)(resources.GetObject("grpType.Location")));
            this.grpType.Name = "grpType";
            this.grpType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpType.RightToLeft")));
            this.grpType.Size = ((System.Drawing.Size)(resources.GetObject("grpType.Size")));
            this.grpType.TabIndex = ((int)(resources.GetObject("grpType.TabIndex")));
            this.grpType.TabStop = false;
            this.grpType.Text = resources.GetString("grpType.Text");
            this.grpType.Visible = ((bool)(resources.GetObject("grpType.Visible")));
            // 
            // radLsiLogic
            // 
            this.radLsiLogic.AccessibleDescription = resources.GetString("radLsiLogic.AccessibleDescription");
            this.radLsiLogic.AccessibleName = resources.GetString("radLsiLogic.AccessibleName");
            this.radLsiLogic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radLsiLogic.Anchor")));
            this.radLsiLogic.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radLsiLogic.Appearance")));
            this.radLsiLogic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radLsiLogic.BackgroundImage")));
            this.radLsiLogic.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsiLogic.CheckAlign")));
            this.radLsiLogic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radLsiLogic.Dock")));
            this.radLsiLogic.Enabled = ((bool)(resources.GetObject("radLsiLogic.Enabled")));
            this.radLsiLogic.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radLsiLogic.FlatStyle")));
            this.radLsiLogic.Font = ((System.Drawing.Font)(resources.GetObject("radLsiLogic.Font")));
            this.radLsiLogic.Image = ((System.Drawing.Image)(resources.GetObject("radLsiLogic.Image")));
            this.radLsiLogic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsiLogic.ImageAlign")));
            this.radLsiLogic.ImageIndex = ((int)(resources.GetObject("radLsiLogic.ImageIndex")));
            this.radLsiLogic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radLsiLogic.ImeMode")));
            this.radLsiLogic.Location = ((System.Drawing.Point)(resources.GetObject("radLsiLogic.Location")));
            this.radLsiLogic.Name = "radLsiLogic";
            this.radLsiLogic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radLsiLogic.RightToLeft")));
            this.radLsiLogic.Size = ((System.Drawing.Size)(resources.GetObject("radLsiLogic.Size")));
            this.radLsiLogic.TabIndex = ((int)(resources.GetObject("radLsiLogic.TabIndex")));
            this.radLsiLogic.Text = resources.GetString("radLsiLogic.Text");
            this.radLsiLogic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radLsiLogic.TextAlign")));
            this.radLsiLogic.Visible = ((bool)(resources.GetObject("radLsiLogic.Visible")));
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
            // static5
            // 
            this.static5.AccessibleDescription = resources.GetString("static5.AccessibleDescription");
            this.static5.AccessibleName = resources.GetString("static5.AccessibleName");
            this.static5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static5.Anchor")));
            this.static5.AutoSize = ((bool)(resources.GetObject("static5.AutoSize")));
            this.static5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static5.Dock")));
            this.static5.Enabled = ((bool)(resources.GetObject("static5.Enabled")));
            this.static5.Font = ((System.Drawing.Font)(resources.GetObject("static5.Font")));
            this.static5.Image = ((System.Drawing.Image)(resources.GetObject("static5.Image")));
            this.static5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static5.ImageAlign")));
            this.static5.ImageIndex = ((int)(resources.GetObject("static5.ImageIndex")));
            this.static5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static5.ImeMode")));
            this.static5.Location = ((System.Drawing.Point)(resources.GetObject("static5.Location")));
            this.static5.Name = "static5";
            this.static5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static5.RightToLeft")));
            this.static5.Size = ((System.Drawing.Size)(resources.GetObject("static5.Size")));
            this.static5.TabIndex = ((int)(resources.GetObject("static5.TabIndex")));
            this.static5.Text = resources.GetString("static5.Text");
            this.static5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static5.TextAlign")));
            this.static5.Visible = ((bool)(resources.GetObject("static5.Visible")));
            // 
            // static6
            // 
            this.static6.AccessibleDescription = resources.GetString("static6.AccessibleDescription");
            this.static6.AccessibleName = resources.GetString("static6.AccessibleName");
            this.static6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static6.Anchor")));
            this.static6.AutoSize = ((bool)(resources.GetObject("static6.AutoSize")));
            this.static6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static6.Dock")));
            this.static6.Enabled = ((bool)(resources.GetObject("static6.Enabled")));
            this.static6.Font = ((System.Drawing.Font)(resources.GetObject("static6.Font")));
            this.static6.Image = ((System.Drawing.Image)(resources.GetObject("static6.Image")));
            this.static6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static6.ImageAlign")));
            this.static6.ImageIndex = ((int)(resources.GetObject("static6.ImageIndex")));
            this.static6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static6.ImeMode")));
            this.static6.Location = ((System.Drawing.Point)(resources.GetObject("static6.Location")));
            this.static6.Name = "static6";
            this.static6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static6.RightToLeft")));
            this.static6.Size = ((System.Drawing.Size)(resources.GetObject("static6.Size")));
            this.static6.TabIndex = ((int)(resources.GetObject("static6.TabIndex")));
            this.static6.Text = resources.GetString("static6.Text");
            this.static6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static6.TextAlign")));
            this.static6.Visible = ((bool)(resources.GetObject("static6.Visible")));
            // 
            // static7
            // 
            this.static7.AccessibleDescription = resources.GetString("static7.AccessibleDescription");
            this.static7.AccessibleName = resources.GetString("static7.AccessibleName");
            this.static7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static7.Anchor")));
            this.static7.AutoSize = ((bool)(resources.GetObject("static7.AutoSize")));
            this.static7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static7.Dock")));
            this.static7.Enabled = ((bool)(resources.GetObject("static7.Enabled")));
            this.static7.Font = ((System.Drawing.Font)(resources.GetObject("static7.Font")));
            this.static7.Image = ((System.Drawing.Image)(resources.GetObject("static7.Image")));
            this.static7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static7.ImageAlign")));
            this.static7.ImageIndex = ((int)(resources.GetObject("static7.ImageIndex")));
            this.static7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static7.ImeMode")));
            this.static7.Location = ((System.Drawing.Point)(resources.GetObject("static7.Location")));
            this.static7.Name = "static7";
            this.static7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static7.RightToLeft")));
            this.static7.Size = ((System.Drawing.Size)(resources.GetObject("static7.Size")));
            this.static7.TabIndex = ((int)(resources.GetObject("static7.TabIndex")));
            this.static7.Text = resources.GetString("static7.Text");
            this.static7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static7.TextAlign")));
            this.static7.Visible = ((bool)(resources.GetObject("static7.Visible")));
            // 
            // HPSCSICntrlConfirmChange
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
            this.Controls.Add(this.static7);
            this.Controls.Add(this.static6);
            this.Controls.Add(this.static5);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.static4);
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
            this.Name = "HPSCSICntrlConfirmChange";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.OnLoad);
            this.grpType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Event handlers

        private void OnLoad(object sender, EventArgs e)
        {
            // Both radios are set so exactly one is checked when the dialog opens.
            radBuslogic.Checked = !mLsiChosen;
            radLsiLogic.Checked = mLsiChosen;
        }

        private void OnOK(object sender, EventArgs e)
        {
            // Cancel has no handler, so closing that way leaves the caller's value unchanged.
            mLsiChosen = radLsiLogic.Checked;
        }
        #endregion

    }
}
