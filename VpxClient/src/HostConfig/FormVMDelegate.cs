/*
 * Shows a dialog that collects one user name. Control layout and text come from localized
 * resources, and the constructor then swaps in bullet icons and sets the help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;


namespace VpxClient.HostConfig
{
   /// <summary>
   /// Delegate dialog.
   /// </summary>
   public class FormVMDelegate : FormPropertiesBase
   {
      private Label staticVMChangeWarning;
      private Label staticAutoTransferWarning;
      private GroupBox groupDelegateUser;
      private Label staticVMDelegateDesc;
      private Label staticUserName;
      private TextBox mUserName;
      private PanelEx panel2;
      private Label staticWarning;
      private Label staticInfo;

      private System.ComponentModel.Container components = null;

      public FormVMDelegate()
      {
         InitializeComponent();

         // Runs after InitializeComponent so these images replace the ones it loaded from
         // resources.
         staticWarning.Image = Resource.GetImage("icons/dialogBulletWarning");
         staticInfo.Image = Resource.GetImage("icons/dialogBulletInfo");

         mHelpID = 1079;
      }

      /// <summary>
      /// Has no backing field: it reads and writes the text box directly, with no trimming or
      /// validation.
      /// </summary>
      public string UserName
      {
         get { return mUserName.Text; }
         set { mUserName.Text = value; }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Layout stays suspended while resource values are applied, then resumes once at the end.
      /// </summary>
      private void InitializeComponent() 
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormVMDelegate));
         this.staticVMChangeWarning = new System.Windows.Forms.Label();
         this.staticAutoTransferWarning = new System.Windows.Forms.Label();
         this.groupDelegateUser = new System.Windows.Forms.GroupBox();
         this.mUserName = new System.Windows.Forms.TextBox();
         this.staticUserName = new System.Windows.Forms.Label();
         this.staticVMDelegateDesc = new System.Windows.Forms.Label();
         this.panel2 = new EvteTo.CustomControls.PanelEx();
         this.staticInfo = new System.Windows.Forms.Label();
         this.staticWarning = new System.Windows.Forms.Label();
         this.groupDelegateUser.SuspendLayout();
         this.panel2.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticVMChangeWarning
         // 
         this.staticVMChangeWarning.AccessibleDescription = resources.GetString("staticVMChangeWarning.AccessibleDescription");
         this.staticVMChangeWarning.AccessibleName = resources.GetString("staticVMChangeWarning.AccessibleName");
         this.staticVMChangeWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVMChangeWarning.Anchor")));
         this.staticVMChangeWarning.AutoSize = ((bool)(resources.GetObject("staticVMChangeWarning.AutoSize")));
         this.staticVMChangeWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVMChangeWarning.Dock")));
         this.staticVMChangeWarning.Enabled = ((bool)(resources.GetObject("staticVMChangeWarning.Enabled")));
         this.staticVMChangeWarning.Font = ((System.Drawing.Font)(resources.GetObject("staticVMChangeWarning.Font")));
         this.staticVMChangeWarning.Image = ((System.Drawing.Image)(resources.GetObject("staticVMChangeWarning.Image")));
         this.staticVMChangeWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMChangeWarning.ImageAlign")));
         this.staticVMChangeWarning.ImageIndex = ((int)(resources.GetObject("staticVMChangeWarning.ImageIndex")));
         this.staticVMChangeWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVMChangeWarning.ImeMode")));
         this.staticVMChangeWarning.Location = ((System.Drawing.Point)(resources.GetObject("staticVMChangeWarning.Location")));
         this.staticVMChangeWarning.Name = "staticVMChangeWarning";
         this.staticVMChangeWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVMChangeWarning.RightToLeft")));
         this.staticVMChangeWarning.Size = ((System.Drawing.Size)(resources.GetObject("staticVMChangeWarning.Size")));
         this.staticVMChangeWarning.TabIndex = ((int)(resources.GetObject("staticVMChangeWarning.TabIndex")));
         this.staticVMChangeWarning.Text = resources.GetString("staticVMChangeWarning.Text");
         this.staticVMChangeWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMChangeWarning.TextAlign")));
         this.staticVMChangeWarning.Visible = ((bool)(resources.GetObject("staticVMChangeWarning.Visible")));
         // 
         // staticAutoTransferWarning
         // 
         this.staticAutoTransferWarning.AccessibleDescription = resources.GetString("staticAutoTransferWarning.AccessibleDescription");
         this.staticAutoTransferWarning.AccessibleName = resources.GetString("staticAutoTransferWarning.AccessibleName");
         this.staticAutoTransferWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAutoTransferWarning.Anchor")));
         this.staticAutoTransferWarning.AutoSize = ((bool)(resources.GetObject("staticAutoTransferWarning.AutoSize")));
         this.staticAutoTransferWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAutoTransferWarning.Dock")));
         this.staticAutoTransferWarning.Enabled = ((bool)(resources.GetObject("staticAutoTransferWarning.Enabled")));
         this.staticAutoTransferWarning.Font = ((System.Drawing.Font)(resources.GetObject("staticAutoTransferWarning.Font")));
         this.staticAutoTransferWarning.Image = ((System.Drawing.Image)(resources.GetObject("staticAutoTransferWarning.Image")));
         this.staticAutoTransferWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAutoTransferWarning.ImageAlign")));
         this.staticAutoTransferWarning.ImageIndex = ((int)(resources.GetObject("staticAutoTransferWarning.ImageIndex")));
         this.staticAutoTransferWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAutoTransferWarning.ImeMode")));
         this.staticAutoTransferWarning.Location = ((System.Drawing.Point)(resources.GetObject("staticAutoTransferWarning.Location")));
         this.staticAutoTransferWarning.Name = "staticAutoTransferWarning";
         this.staticAutoTransferWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAutoTransferWarning.RightToLeft")));
         this.staticAutoTransferWarning.Size = ((System.Drawing.Size)(resources.GetObject("staticAutoTransferWarning.Size")));
         this.staticAutoTransferWarning.TabIndex = ((int)(resources.GetObject("staticAutoTransferWarning.TabIndex")));
         this.staticAutoTransferWarning.Text = resources.GetString("staticAutoTransferWarning.Text");
         this.staticAutoTransferWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAutoTransferWarning.TextAlign")));
         this.staticAutoTransferWarning.Visible = ((bool)(resources.GetObject("staticAutoTransferWarning.Visible")));
         // 
         // groupDelegateUser
         // 
         this.groupDelegateUser.AccessibleDescription = resources.GetString("groupDelegateUser.AccessibleDescription");
         this.groupDelegateUser.AccessibleName = resources.GetString("groupDelegateUser.AccessibleName");
         this.groupDelegateUser.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupDelegateUser.Anchor")));
         this.groupDelegateUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupDelegateUser.BackgroundImage")));
         this.groupDelegateUser.Controls.Add(this.mUserName);
         this.groupDelegateUser.Controls.Add(this.staticUserName);
         this.groupDelegateUser.Controls.Add(this.staticVMDelegateDesc);
         this.groupDelegateUser.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupDelegateUser.Dock")));
         this.groupDelegateUser.Enabled = ((bool)(resources.GetObject("groupDelegateUser.Enabled")));
         this.groupDelegateUser.Font = ((System.Drawing.Font)(resources.GetObject("groupDelegateUser.Font")));
         this.groupDelegateUser.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupDelegateUser.ImeMode")));
         this.groupDelegateUser.Location = ((System.Drawing.Point)(resources.GetObject("groupDelegateUser.Location")));
         this.groupDelegateUser.Name = "groupDelegateUser";
         this.groupDelegateUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupDelegateUser.RightToLeft")));
         this.groupDelegateUser.Size = ((System.Drawing.Size)(resources.GetObject("groupDelegateUser.Size")));
         this.groupDelegateUser.TabIndex = ((int)(resources.GetObject("groupDelegateUser.TabIndex")));
         this.groupDelegateUser.TabStop = false;
         this.groupDelegateUser.Text = resources.GetString("groupDelegateUser.Text");
         this.groupDelegateUser.Visible = ((bool)(resources.GetObject("groupDelegateUser.Visible")));
         // 
         // mUserName
         // 
         this.mUserName.AccessibleDescription = resources.GetString("mUserName.AccessibleDescription");
         this.mUserName.AccessibleName = resources.GetString("mUserName.AccessibleName");
         this.mUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUserName.Anchor")));
         this.mUserName.AutoSize = ((bool)(resources.GetObject("mUserName.AutoSize")));
         this.mUserName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUserName.BackgroundImage")));
         this.mUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUserName.Dock")));
         this.mUserName.Enabled = ((bool)(resources.GetObject("mUserName.Enabled")));
         this.mUserName.Font = ((System.Drawing.Font)(resources.GetObject("mUserName.Font")));
         this.mUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUserName.ImeMode")));
         this.mUserName.Location = ((System.Drawing.Point)(resources.GetObject("mUserName.Location")));
         this.mUserName.MaxLength = ((int)(resources.GetObject("mUserName.MaxLength")));
         this.mUserName.Multiline = ((bool)(resources.GetObject("mUserName.Multiline")));
         this.mUserName.Name = "mUserName";
         this.mUserName.PasswordChar = ((char)(resources.GetObject("mUserName.PasswordChar")));
         this.mUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUserName.RightToLeft")));
         this.mUserName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mUserName.ScrollBars")));
         this.mUserName.Size = ((System.Drawing.Size)(resources.GetObject("mUserName.Size")));
         this.mUserName.TabIndex = ((int)(resources.GetObject("mUserName.TabIndex")));
         this.mUserName.Text = resources.GetString("mUserName.Text");
         this.mUserName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUserName.TextAlign")));
         this.mUserName.Visible = ((bool)(resources.GetObject("mUserName.Visible")));
         this.mUserName.WordWrap = ((bool)(resources.GetObject("mUserName.WordWrap")));
         // 
         // staticUserName
         // 
         this.staticUserName.AccessibleDescription = resources.GetString("staticUserName.AccessibleDescription");
         this.staticUserName.AccessibleName = resources.GetString("staticUserName.AccessibleName");
         this.staticUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUserName.Anchor")));
         this.staticUserName.AutoSize = ((bool)(resources.GetObject("staticUserName.AutoSize")));
         this.staticUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUserName.Dock")));
         this.staticUserName.Enabled = ((bool)(resources.GetObject("staticUserName.Enabled")));
         this.staticUserName.Font = ((System.Drawing.Font)(resources.GetObject("staticUserName.Font")));
         this.staticUserName.Image = ((System.Drawing.Image)(resources.GetObject("staticUserName.Image")));
         this.staticUserName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUserName.ImageAlign")));
         this.staticUserName.ImageIndex = ((int)(resources.GetObject("staticUserName.ImageIndex")));
         this.staticUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUserName.ImeMode")));
         this.staticUserName.Location = ((System.Drawing.Point)(resources.GetObject("staticUserName.Location")));
         this.staticUserName.Name = "staticUserName";
         this.staticUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUserName.RightToLeft")));
         this.staticUserName.Size = ((System.Drawing.Size)(resources.GetObject("staticUserName.Size")));
         this.staticUserName.TabIndex = ((int)(resources.GetObject("staticUserName.TabIndex")));
         this.staticUserName.Text = resources.GetString("staticUserName.Text");
         this.staticUserName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUserName.TextAlign")));
         this.staticUserName.Visible = ((bool)(resources.GetObject("staticUserName.Visible")));
         // 
         // staticVMDelegateDesc
         // 
         this.staticVMDelegateDesc.AccessibleDescription = resources.GetString("staticVMDelegateDesc.AccessibleDescription");
         this.staticVMDelegateDesc.AccessibleName = resources.GetString("staticVMDelegateDesc.AccessibleName");
         this.staticVMDelegateDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVMDelegateDesc.Anchor")));
         this.staticVMDelegateDesc.AutoSize = ((bool)(resources.GetObject("staticVMDelegateDesc.AutoSize")));
         this.staticVMDelegateDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVMDelegateDesc.Dock")));
         this.staticVMDelegateDesc.Enabled = ((bool)(resources.GetObject("staticVMDelegateDesc.Enabled")));
         this.staticVMDelegateDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticVMDelegateDesc.Font")));
         this.staticVMDelegateDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticVMDelegateDesc.Image")));
         this.staticVMDelegateDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegateDesc.ImageAlign")));
         this.staticVMDelegateDesc.ImageIndex = ((int)(resources.GetObject("staticVMDelegateDesc.ImageIndex")));
         this.staticVMDelegateDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVMDelegateDesc.ImeMode")));
         this.staticVMDelegateDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticVMDelegateDesc.Location")));
         this.staticVMDelegateDesc.Name = "staticVMDelegateDesc";
         this.staticVMDelegateDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVMDelegateDesc.RightToLeft")));
         this.staticVMDelegateDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticVMDelegateDesc.Size")));
         this.staticVMDelegateDesc.TabIndex = ((int)(resources.GetObject("staticVMDelegateDesc.TabIndex")));
         this.staticVMDelegateDesc.Text = resources.GetString("staticVMDelegateDesc.Text");
         this.staticVMDelegateDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegateDesc.TextAlign")));
         this.staticVMDelegateDesc.Visible = ((bool)(resources.GetObject("staticVMDelegateDesc.Visible")));
         // 
         // panel2
         // 
         this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
         this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
         this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
         this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
         this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
         this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
         this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
         this.panel2.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panel2.Controls.Add(this.staticInfo);
         this.panel2.Controls.Add(this.staticWarning);
         this.panel2.Controls.Add(this.groupDelegateUser);
         this.panel2.Controls.Add(this.staticAutoTransferWarning);
         this.panel2.Controls.Add(this.staticVMChangeWarning);
         this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
         this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
         this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
         this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
         this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
         this.panel2.Name = "panel2";
         this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
         this.panel2.Side = System.Windows.Forms.Border3DSide.All;
         this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
         this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
         this.panel2.Text = resources.GetString("panel2.Text");
         this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
         // 
         // staticInfo
         // 
         this.staticInfo.AccessibleDescription = resources.GetString("staticInfo.AccessibleDescription");
         this.staticInfo.AccessibleName = resources.GetString("staticInfo.AccessibleName");
         this.staticInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticInfo.Anchor")));
         this.staticInfo.AutoSize = ((bool)(resources.GetObject("staticInfo.AutoSize")));
         this.staticInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticInfo.Dock")));
         this.staticInfo.Enabled = ((bool)(resources.GetObject("staticInfo.Enabled")));
         this.staticInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticInfo.Font")));
         this.staticInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticInfo.Image")));
         this.staticInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.ImageAlign")));
         this.staticInfo.ImageIndex = ((int)(resources.GetObject("staticInfo.ImageIndex")));
         this.staticInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticInfo.ImeMode")));
         this.staticInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticInfo.Location")));
         this.staticInfo.Name = "staticInfo";
         this.staticInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticInfo.RightToLeft")));
         this.staticInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticInfo.Size")));
         this.staticInfo.TabIndex = ((int)(resources.GetObject("staticInfo.TabIndex")));
         this.staticInfo.Text = resources.GetString("staticInfo.Text");
         this.staticInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.TextAlign")));
         this.staticInfo.Visible = ((bool)(resources.GetObject("staticInfo.Visible")));
         // 
         // staticWarning
         // 
         this.staticWarning.AccessibleDescription = resources.GetString("staticWarning.AccessibleDescription");
         this.staticWarning.AccessibleName = resources.GetString("staticWarning.AccessibleName");
         this.staticWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticWarning.Anchor")));
         this.staticWarning.AutoSize = ((bool)(resources.GetObject("staticWarning.AutoSize")));
         this.staticWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticWarning.Dock")));
         this.staticWarning.Enabled = ((bool)(resources.GetObject("staticWarning.Enabled")));
         this.staticWarning.Font = ((System.Drawing.Font)(resources.GetObject("staticWarning.Font")));
         this.staticWarning.Image = ((System.Drawing.Image)(resources.GetObject("staticWarning.Image")));
         this.staticWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticWarning.ImageAlign")));
         this.staticWarning.ImageIndex = ((int)(resources.GetObject("staticWarning.ImageIndex")));
         this.staticWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticWarning.ImeMode")));
         this.staticWarning.Location = ((System.Drawing.Point)(resources.GetObject("staticWarning.Location")));
         this.staticWarning.Name = "staticWarning";
         this.staticWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticWarning.RightToLeft")));
         this.staticWarning.Size = ((System.Drawing.Size)(resources.GetObject("staticWarning.Size")));
         this.staticWarning.TabIndex = ((int)(resources.GetObject("staticWarning.TabIndex")));
         this.staticWarning.Text = resources.GetString("staticWarning.Text");
         this.staticWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticWarning.TextAlign")));
         this.staticWarning.Visible = ((bool)(resources.GetObject("staticWarning.Visible")));
         // 
         // FormVMDelegate
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panel2);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormVMDelegate";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panel2, 0);
         this.groupDelegateUser.ResumeLayout(false);
         this.panel2.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
