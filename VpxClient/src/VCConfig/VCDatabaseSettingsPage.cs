/*
 * A wizard page for editing a database password, with a confirmation box, and a maximum database
 * connection count, all backed by an IDatabaseSettings object. On load the connection count is
 * bound through ControlBinder and both password boxes are filled from the settings. Any later
 * change to the password clears the confirmation. ValidateData shows an error and rejects the page
 * when the two boxes differ; otherwise it writes the password back to the settings and returns the
 * base page's verdict.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;

namespace VpxClient.VCConfig
{
   internal class VCDatabaseSettingsPage : VCBasePage
   {
      private IDatabaseSettings mSettings = null;
      private GroupBox groupBox1;
      private TextBox mTextBoxDBPassword;
      private Label mLabelPassword;
      private GroupBox groupBox2;
      private Label label1;
      private TextBox mTextBoxMaxDBConnections;
      private TextBox mTextBoxDBPasswordConfirm;
      private Label label2;
      private Label staticLabelRestart;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public VCDatabaseSettingsPage()
      {
         InitializeComponent();
         LoadStrings();

         // Any edit to the password empties the confirmation, so the user must retype both.
         mTextBoxDBPassword.TextChanged += new EventHandler(mTextBoxDBPassword_TextChanged);
         mTextBoxDBPassword.Enter += new EventHandler(TextBox_Enter);
         mTextBoxDBPasswordConfirm.Enter += new EventHandler(TextBox_Enter);

         mPageContextID = 1178;
      }

      /// <summary>
      /// Title, subtitle and TocEntry text come from localized resources keyed by this page's name,
      /// and mSummaryOption is left empty.
      /// </summary>
      private void LoadStrings()
      {
         mTitle = Resource.GetString("VCWz.VCDatabaseSettingsPage.Title");
         mSubtitle = Resource.GetString("VCWz.VCDatabaseSettingsPage.SubTitle");
         mTocEntry = Resource.GetString("VCWz.VCDatabaseSettingsPage.TocEntry");
         mSummaryOption = String.Empty;
      }

      /// <summary>
      /// Call this before the page loads or validates, because OnLoad and ValidateData both read
      /// these settings.
      /// </summary>
      public void AttachSettings(IDatabaseSettings settings)
      {
         mSettings = settings;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // The designer never attaches settings, so binding is skipped there.
         if (DesignMode)
         {
            return;
         }

         // The assert reports a page loaded without settings; the check below still skips binding
         // when none were attached.
         VpxDebug.Assert(null != mSettings);

         if (mSettings != null)
         {
            ControlBinder.Bind(mSettings.MaxDBConnection, this.mTextBoxMaxDBConnections);
            mTextBoxDBPassword.Text = mSettings.DBPassword.Text;
            // This must follow the line above: setting the password box fires the handler that
            // empties the confirmation, so reversing the order leaves the confirmation blank.
            mTextBoxDBPasswordConfirm.Text = mSettings.DBPassword.Text;
         }
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Designer components are released only on an explicit Dispose; the finalizer path just
         // calls the base.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }


      /// <summary>
      /// The comparison is exact string equality, so "abc" against "abc " or "ABC" is a mismatch,
      /// while two empty boxes match and pass.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         if (mTextBoxDBPassword.Text != mTextBoxDBPasswordConfirm.Text)
         {
            // The message text is looked up under another page's password-mismatch key.
            String errmsg = Resource.GetString("ImageCustomization.WzCustomizeAdminPassword.PasswordsDontMatch");

            Dialogs.ShowError(errmsg);
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         // The password is stored before the base check runs, so it stays stored even if that
         // check rejects the page.
         mSettings.DBPassword.Text = mTextBoxDBPassword.Text;

         return base.ValidateData();
      }


      #region Component Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VCDatabaseSettingsPage));
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.label2 = new System.Windows.Forms.Label();
         this.mTextBoxDBPasswordConfirm = new System.Windows.Forms.TextBox();
         this.mLabelPassword = new System.Windows.Forms.Label();
         this.mTextBoxDBPassword = new System.Windows.Forms.TextBox();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mTextBoxMaxDBConnections = new System.Windows.Forms.TextBox();
         this.staticLabelRestart = new System.Windows.Forms.Label();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Controls.Add(this.mTextBoxDBPasswordConfirm);
         this.groupBox1.Controls.Add(this.mLabelPassword);
         this.groupBox1.Controls.Add(this.mTextBoxDBPassword);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         // 
         // label2
         // 
         resources.ApplyResources(this.label2, "label2");
         this.label2.Name = "label2";
         // 
         // mTextBoxDBPasswordConfirm
         // 
         this.mTextBoxDBPasswordConfirm.AccessibleDescription = resources.GetString("mTextBoxDBPasswordConfirm.AccessibleDescription");
         this.mTextBoxDBPasswordConfirm.AccessibleName = resources.GetString("mTextBoxDBPasswordConfirm.AccessibleName");
         this.mTextBoxDBPasswordConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxDBPasswordConfirm.Anchor")));
         this.mTextBoxDBPasswordConfirm.AutoSize = ((bool)(resources.GetObject("mTextBoxDBPasswordConfirm.AutoSize")));
         this.mTextBoxDBPasswordConfirm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxDBPasswordConfirm.BackgroundImage")));
         this.mTextBoxDBPasswordConfirm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxDBPasswordConfirm.Dock")));
         this.mTextBoxDBPasswordConfirm.Enabled = ((bool)(resources.GetObject("mTextBoxDBPasswordConfirm.Enabled")));
         this.mTextBoxDBPasswordConfirm.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxDBPasswordConfirm.Font")));
         this.mTextBoxDBPasswordConfirm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxDBPasswordConfirm.ImeMode")));
         this.mTextBoxDBPasswordConfirm.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxDBPasswordConfirm.Location")));
         this.mTextBoxDBPasswordConfirm.MaxLength = ((int)(resources.GetObject("mTextBoxDBPasswordConfirm.MaxLength")));
         this.mTextBoxDBPasswordConfirm.Multiline = ((bool)(resources.GetObject("mTextBoxDBPasswordConfirm.Multiline")));
         this.mTextBoxDBPasswordConfirm.Name = "mTextBoxDBPasswordConfirm";
         this.mTextBoxDBPasswordConfirm.PasswordChar = ((char)(resources.GetObject("mTextBoxDBPasswordConfirm.PasswordChar")));
         this.mTextBoxDBPasswordConfirm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxDBPasswordConfirm.RightToLeft")));
         this.mTextBoxDBPasswordConfirm.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxDBPasswordConfirm.ScrollBars")));
         this.mTextBoxDBPasswordConfirm.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxDBPasswordConfirm.Size")));
         this.mTextBoxDBPasswordConfirm.TabIndex = ((int)(resources.GetObject("mTextBoxDBPasswordConfirm.TabIndex")));
         this.mTextBoxDBPasswordConfirm.Text = resources.GetString("mTextBoxDBPasswordConfirm.Text");
         this.mTextBoxDBPasswordConfirm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxDBPasswordConfirm.TextAlign")));
         this.mTextBoxDBPasswordConfirm.Visible = ((bool)(resources.GetObject("mTextBoxDBPasswordConfirm.Visible")));
         this.mTextBoxDBPasswordConfirm.WordWrap = ((bool)(resources.GetObject("mTextBoxDBPasswordConfirm.WordWrap")));
         // 
         // mLabelPassword
         // 
         this.mLabelPassword.AccessibleDescription = resources.GetString("mLabelPassword.AccessibleDescription");
         this.mLabelPassword.AccessibleName = resources.GetString("mLabelPassword.AccessibleName");
         this.mLabelPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelPassword.Anchor")));
         this.mLabelPassword.AutoSize = ((bool)(resources.GetObject("mLabelPassword.AutoSize")));
         this.mLabelPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelPassword.Dock")));
         this.mLabelPassword.Enabled = ((bool)(resources.GetObject("mLabelPassword.Enabled")));
         this.mLabelPassword.Font = ((System.Drawing.Font)(resources.GetObject("mLabelPassword.Font")));
         this.mLabelPassword.Image = ((System.Drawing.Image)(resources.GetObject("mLabelPassword.Image")));
         this.mLabelPassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.ImageAlign")));
         this.mLabelPassword.ImageIndex = ((int)(resources.GetObject("mLabelPassword.ImageIndex")));
         this.mLabelPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelPassword.ImeMode")));
         this.mLabelPassword.Location = ((System.Drawing.Point)(resources.GetObject("mLabelPassword.Location")));
         this.mLabelPassword.Name = "mLabelPassword";
         this.mLabelPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelPassword.RightToLeft")));
         this.mLabelPassword.Size = ((System.Drawing.Size)(resources.GetObject("mLabelPassword.Size")));
         this.mLabelPassword.TabIndex = ((int)(resources.GetObject("mLabelPassword.TabIndex")));
         this.mLabelPassword.Text = resources.GetString("mLabelPassword.Text");
         this.mLabelPassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPassword.TextAlign")));
         this.mLabelPassword.Visible = ((bool)(resources.GetObject("mLabelPassword.Visible")));
         // 
         // mTextBoxDBPassword
         // 
         this.mTextBoxDBPassword.AccessibleDescription = resources.GetString("mTextBoxDBPassword.AccessibleDescription");
         this.mTextBoxDBPassword.AccessibleName = resources.GetString("mTextBoxDBPassword.AccessibleName");
         this.mTextBoxDBPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxDBPassword.Anchor")));
         this.mTextBoxDBPassword.AutoSize = ((bool)(resources.GetObject("mTextBoxDBPassword.AutoSize")));
         this.mTextBoxDBPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxDBPassword.BackgroundImage")));
         this.mTextBoxDBPassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxDBPassword.Dock")));
         this.mTextBoxDBPassword.Enabled = ((bool)(resources.GetObject("mTextBoxDBPassword.Enabled")));
         this.mTextBoxDBPassword.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxDBPassword.Font")));
         this.mTextBoxDBPassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxDBPassword.ImeMode")));
         this.mTextBoxDBPassword.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxDBPassword.Location")));
         this.mTextBoxDBPassword.MaxLength = ((int)(resources.GetObject("mTextBoxDBPassword.MaxLength")));
         this.mTextBoxDBPassword.Multiline = ((bool)(resources.GetObject("mTextBoxDBPassword.Multiline")));
         this.mTextBoxDBPassword.Name = "mTextBoxDBPassword";
         this.mTextBoxDBPassword.PasswordChar = ((char)(resources.GetObject("mTextBoxDBPassword.PasswordChar")));
         this.mTextBoxDBPassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxDBPassword.RightToLeft")));
         this.mTextBoxDBPassword.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxDBPassword.ScrollBars")));
         this.mTextBoxDBPassword.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxDBPassword.Size")));
         this.mTextBoxDBPassword.TabIndex = ((int)(resources.GetObject("mTextBoxDBPassword.TabIndex")));
         this.mTextBoxDBPassword.Text = resources.GetString("mTextBoxDBPassword.Text");
         this.mTextBoxDBPassword.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxDBPassword.TextAlign")));
         this.mTextBoxDBPassword.Visible = ((bool)(resources.GetObject("mTextBoxDBPassword.Visible")));
         this.mTextBoxDBPassword.WordWrap = ((bool)(resources.GetObject("mTextBoxDBPassword.WordWrap")));
         // 
         // groupBox2
         // 
         resources.ApplyResources(this.groupBox2, "groupBox2");
         this.groupBox2.Controls.Add(this.label1);
         this.groupBox2.Controls.Add(this.mTextBoxMaxDBConnections);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.TabStop = false;
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // mTextBoxMaxDBConnections
         // 
         this.mTextBoxMaxDBConnections.AccessibleDescription = resources.GetString("mTextBoxMaxDBConnections.AccessibleDescription");
         this.mTextBoxMaxDBConnections.AccessibleName = resources.GetString("mTextBoxMaxDBConnections.AccessibleName");
         this.mTextBoxMaxDBConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxMaxDBConnections.Anchor")));
         this.mTextBoxMaxDBConnections.AutoSize = ((bool)(resources.GetObject("mTextBoxMaxDBConnections.AutoSize")));
         this.mTextBoxMaxDBConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxMaxDBConnections.BackgroundImage")));
         this.mTextBoxMaxDBConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxMaxDBConnections.Dock")));
         this.mTextBoxMaxDBConnections.Enabled = ((bool)(resources.GetObject("mTextBoxMaxDBConnections.Enabled")));
         this.mTextBoxMaxDBConnections.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxMaxDBConnections.Font")));
         this.mTextBoxMaxDBConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxMaxDBConnections.ImeMode")));
         this.mTextBoxMaxDBConnections.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxMaxDBConnections.Location")));
         this.mTextBoxMaxDBConnections.MaxLength = ((int)(resources.GetObject("mTextBoxMaxDBConnections.MaxLength")));
         this.mTextBoxMaxDBConnections.Multiline = ((bool)(resources.GetObject("mTextBoxMaxDBConnections.Multiline")));
         this.mTextBoxMaxDBConnections.Name = "mTextBoxMaxDBConnections";
         this.mTextBoxMaxDBConnections.PasswordChar = ((char)(resources.GetObject("mTextBoxMaxDBConnections.PasswordChar")));
         this.mTextBoxMaxDBConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxMaxDBConnections.RightToLeft")));
         this.mTextBoxMaxDBConnections.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxMaxDBConnections.ScrollBars")));
         this.mTextBoxMaxDBConnections.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxMaxDBConnections.Size")));
         this.mTextBoxMaxDBConnections.TabIndex = ((int)(resources.GetObject("mTextBoxMaxDBConnections.TabIndex")));
         this.mTextBoxMaxDBConnections.Text = resources.GetString("mTextBoxMaxDBConnections.Text");
         this.mTextBoxMaxDBConnections.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxMaxDBConnections.TextAlign")));
         this.mTextBoxMaxDBConnections.Visible = ((bool)(resources.GetObject("mTextBoxMaxDBConnections.Visible")));
         this.mTextBoxMaxDBConnections.WordWrap = ((bool)(resources.GetObject("mTextBoxMaxDBConnections.WordWrap")));
         // 
         // staticLabelRestart
         // 
         this.staticLabelRestart.AccessibleDescription = resources.GetString("staticLabelRestart.AccessibleDescription");
         this.staticLabelRestart.AccessibleName = resources.GetString("staticLabelRestart.AccessibleName");
         this.staticLabelRestart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelRestart.Anchor")));
         this.staticLabelRestart.AutoSize = ((bool)(resources.GetObject("staticLabelRestart.AutoSize")));
         this.staticLabelRestart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelRestart.Dock")));
         this.staticLabelRestart.Enabled = ((bool)(resources.GetObject("staticLabelRestart.Enabled")));
         this.staticLabelRestart.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelRestart.Font")));
         this.staticLabelRestart.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelRestart.Image")));
         this.staticLabelRestart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestart.ImageAlign")));
         this.staticLabelRestart.ImageIndex = ((int)(resources.GetObject("staticLabelRestart.ImageIndex")));
         this.staticLabelRestart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelRestart.ImeMode")));
         this.staticLabelRestart.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelRestart.Location")));
         this.staticLabelRestart.Name = "staticLabelRestart";
         this.staticLabelRestart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelRestart.RightToLeft")));
         this.staticLabelRestart.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelRestart.Size")));
         this.staticLabelRestart.TabIndex = ((int)(resources.GetObject("staticLabelRestart.TabIndex")));
         this.staticLabelRestart.Text = resources.GetString("staticLabelRestart.Text");
         this.staticLabelRestart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestart.TextAlign")));
         this.staticLabelRestart.Visible = ((bool)(resources.GetObject("staticLabelRestart.Visible")));
         // 
         // VCDatabaseSettingsPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticLabelRestart);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.groupBox2);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VCDatabaseSettingsPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      /// <summary>
      /// Selecting all on entry lets typing replace the masked text instead of adding to it.
      /// </summary>
      private void TextBox_Enter(object sender, EventArgs e)
      {
         // Both password boxes share this handler; a sender that is not a TextBox gives null,
         // which the check below ignores.
         TextBox textBox = sender as TextBox;

         if (textBox != null)
         {
            textBox.SelectAll();
         }
      }

      /// <summary>
      /// After any edit, ValidateData fails until the confirmation is retyped, unless the password
      /// was cleared to empty, since two empty boxes match.
      /// </summary>
      private void mTextBoxDBPassword_TextChanged(object sender, EventArgs e)
      {
         this.mTextBoxDBPasswordConfirm.Text = String.Empty;
      }
   }
}
