/*
 * Provides the wizard page where the license server is chosen: either the local option or a named
 * remote server, plus a host-override check box. The owner must call AttachSettings before the
 * page loads, because OnLoad reads the attached settings to decide whether the page is usable and
 * to bind its radio buttons, check box and text box to the settings' switches and string. After
 * that, a CheckedChanged handler keeps the server text box enabled only while the remote option is
 * checked. When the wizard validates the page, ValidateData trims the server name and rejects a
 * blank name for the remote choice before the base page's checks run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient;

namespace VpxClient.VCConfig
{
   internal class VCLicenseServerPage : VCBasePage
   {
      // UI State
      private Label                       labelNoLicensePermissions;
      private System.Windows.Forms.GroupBox       staticGroupBox;

      private RadioButton mRadioButtonEnableLicense;
      private RadioButton mRadioButtonUseServer;
      private CheckBox    mCheckBoxHostSettings;
      private TextBox     mTextBoxRemoteServer;
      private Label       mLabelDisabled;

      /// <summary>
      /// Stays null until AttachSettings runs; OnLoad and DoValidateConnectionString dereference it
      /// without a null test.
      /// </summary>
      private ILicenseServerSettings      mSettings;
      /// <summary>
      /// Nothing in this class assigns it, so Dispose releases it only when something else has set
      /// it.
      /// </summary>
      private System.ComponentModel.IContainer components = null;


      public VCLicenseServerPage()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();

         LoadStrings();

         mPageContextID = 1025;
      }


      /// <summary>
      /// Must be called before the page loads, because OnLoad reads mSettings.
      /// </summary>
      public void AttachSettings(ILicenseServerSettings settings)
      {
         VpxDebug.Assert(null != settings);

         mSettings = settings;
      }


      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // Either flag disables the whole page; each label shows its own reason.
         Enabled = !mSettings.NotSupported && !mSettings.NoPermission;
         mLabelDisabled.Visible = mSettings.NotSupported;
         labelNoLicensePermissions.Visible = mSettings.NoPermission;

         VpxDebug.Assert(null != mSettings);
         // One switch drives both radio buttons. DoValidateConnectionString reads the switch's
         // State, not the buttons, to decide whether a remote name is required.
         ControlBinder.Bind(mSettings.LocalServerBoolSwitch, mRadioButtonEnableLicense, mRadioButtonUseServer);
         // The check box and the text box are bound to their own settings values, separately from
         // the radio pair.
         ControlBinder.Bind(mSettings.OverrideHostBoolSwitch, mCheckBoxHostSettings);
         ControlBinder.Bind(mSettings.RemoteHostString, mTextBoxRemoteServer);
         // Sets the start state from the bound radio choice; the CheckedChanged handler keeps it
         // in step after that.
         mTextBoxRemoteServer.Enabled = mRadioButtonUseServer.Checked;
         this.Validating += new System.ComponentModel.CancelEventHandler(this.VCLicenseServerPage_Validating);
      }


      /// <summary>
      /// Calling this has a side effect: DoValidateConnectionString writes the trimmed text back to
      /// the box even when validation passes, so " lic01 " becomes "lic01".
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Base validation runs only after this page's own check passes.
         if (!DoValidateConnectionString())
            return TocWizard.TocWizard.PageValidationResult.Invalid;

         return base.ValidateData();
      }


      /// <summary>
      /// Returns false only after showing a dialog, which ValidateData turns into Invalid. For
      /// example, with remote selected and "   " typed, the trim leaves "", the error shows and the
      /// result is false. With the local option selected, the same blank text returns true.
      /// </summary>
      private bool DoValidateConnectionString()
      {
         // The trimmed text is written back to the box, so an all-space entry counts as blank.
         mTextBoxRemoteServer.Text = mTextBoxRemoteServer.Text.Trim();

         // A blank name is rejected only when the remote server option is selected.
         if ( !mSettings.LocalServerBoolSwitch.State && string.Empty == mTextBoxRemoteServer.Text)
         {
            // The error dialog is titled with mTitle, which LoadStrings filled in the constructor.
            VpxClient.Common.Util.Dialogs.ShowError(Resource.GetString("VCConfig.VCLicenseServerPage.LicenseServer"), mTitle);
            return false;
         }

         try
         {
            if (!mSettings.LocalServerBoolSwitch.State)
            {
            }
         }
         catch (Exception ee)
         {
            // Any exception from the block above is shown to the user and fails validation instead
            // of propagating to the wizard.
            VpxClient.Common.Util.Dialogs.ShowException(ee, Title);
            return false;
         }

         return true;
      }


      private void LoadStrings()
      {
         // These fields belong to the base page and come from localized resource keys. The wizard
         // uses them for the page header and its table-of-contents entry.
         this.mTitle    = Resource.GetString("VCWz.LicenseServerPage.Title");
         this.mSubtitle = Resource.GetString("VCWz.LicenseServerPage.SubTitle");
         this.mTocEntry = Resource.GetString("VCWz.LicenseServerPage.TocEntry");
         // The page gives no text for the summary.
         this.mSummaryOption   = string.Empty;
      }


      /// <summary>
      /// base.Dispose runs on every call, whether or not components was set.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }


      /// <summary>
      /// Every layout, text and accessibility property is read from this type's resource set, so
      /// localized resources decide placement and wording. It also wires the CheckedChanged handler
      /// that OnLoad's start state relies on. Layout is suspended while the controls are added and
      /// resumed once at the end.
      /// </summary>
      private void InitializeComponent()
      {
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VCLicenseServerPage));
         this.staticGroupBox = new System.Windows.Forms.GroupBox();
         this.mTextBoxRemoteServer = new System.Windows.Forms.TextBox();
         this.mCheckBoxHostSettings = new System.Windows.Forms.CheckBox();
         this.mRadioButtonUseServer = new System.Windows.Forms.RadioButton();
         this.mRadioButtonEnableLicense = new System.Windows.Forms.RadioButton();
         this.mLabelDisabled = new System.Windows.Forms.Label();
         this.labelNoLicensePermissions = new System.Windows.Forms.Label();
         this.staticGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticGroupBox
         // 
         this.staticGroupBox.AccessibleDescription = resources.GetString("staticGroupBox.AccessibleDescription");
         this.staticGroupBox.AccessibleName = resources.GetString("staticGroupBox.AccessibleName");
         this.staticGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBox.Anchor")));
         this.staticGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBox.BackgroundImage")));
         this.staticGroupBox.Controls.Add(this.labelNoLicensePermissions);
         this.staticGroupBox.Controls.Add(this.mTextBoxRemoteServer);
         this.staticGroupBox.Controls.Add(this.mCheckBoxHostSettings);
         this.staticGroupBox.Controls.Add(this.mRadioButtonUseServer);
         this.staticGroupBox.Controls.Add(this.mRadioButtonEnableLicense);
         this.staticGroupBox.Controls.Add(this.mLabelDisabled);
         this.staticGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBox.Dock")));
         this.staticGroupBox.Enabled = ((bool)(resources.GetObject("staticGroupBox.Enabled")));
         this.staticGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBox.Font")));
         this.staticGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBox.ImeMode")));
         this.staticGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBox.Location")));
         this.staticGroupBox.Name = "staticGroupBox";
         this.staticGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBox.RightToLeft")));
         this.staticGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBox.Size")));
         this.staticGroupBox.TabIndex = ((int)(resources.GetObject("staticGroupBox.TabIndex")));
         this.staticGroupBox.TabStop = false;
         this.staticGroupBox.Text = resources.GetString("staticGroupBox.Text");
         this.staticGroupBox.Visible = ((bool)(resources.GetObject("staticGroupBox.Visible")));
         // 
         // mTextBoxRemoteServer
         // 
         this.mTextBoxRemoteServer.AccessibleDescription = resources.GetString("mTextBoxRemoteServer.AccessibleDescription");
         this.mTextBoxRemoteServer.AccessibleName = resources.GetString("mTextBoxRemoteServer.AccessibleName");
         this.mTextBoxRemoteServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxRemoteServer.Anchor")));
         this.mTextBoxRemoteServer.AutoSize = ((bool)(resources.GetObject("mTextBoxRemoteServer.AutoSize")));
         this.mTextBoxRemoteServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxRemoteServer.BackgroundImage")));
         this.mTextBoxRemoteServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxRemoteServer.Dock")));
         this.mTextBoxRemoteServer.Enabled = ((bool)(resources.GetObject("mTextBoxRemoteServer.Enabled")));
         this.mTextBoxRemoteServer.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxRemoteServer.Font")));
         this.mTextBoxRemoteServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxRemoteServer.ImeMode")));
         this.mTextBoxRemoteServer.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxRemoteServer.Location")));
         this.mTextBoxRemoteServer.MaxLength = ((int)(resources.GetObject("mTextBoxRemoteServer.MaxLength")));
         this.mTextBoxRemoteServer.Multiline = ((bool)(resources.GetObject("mTextBoxRemoteServer.Multiline")));
         this.mTextBoxRemoteServer.Name = "mTextBoxRemoteServer";
         this.mTextBoxRemoteServer.PasswordChar = ((char)(resources.GetObject("mTextBoxRemoteServer.PasswordChar")));
         this.mTextBoxRemoteServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxRemoteServer.RightToLeft")));
         this.mTextBoxRemoteServer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxRemoteServer.ScrollBars")));
         this.mTextBoxRemoteServer.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxRemoteServer.Size")));
         this.mTextBoxRemoteServer.TabIndex = ((int)(resources.GetObject("mTextBoxRemoteServer.TabIndex")));
         this.mTextBoxRemoteServer.Text = resources.GetString("mTextBoxRemoteServer.Text");
         this.mTextBoxRemoteServer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxRemoteServer.TextAlign")));
         this.mTextBoxRemoteServer.Visible = ((bool)(resources.GetObject("mTextBoxRemoteServer.Visible")));
         this.mTextBoxRemoteServer.WordWrap = ((bool)(resources.GetObject("mTextBoxRemoteServer.WordWrap")));
         this.mTextBoxRemoteServer.Validating += new System.ComponentModel.CancelEventHandler(this.mTextBoxRemoteServer_Validating);
         // 
         // mCheckBoxHostSettings
         // 
         this.mCheckBoxHostSettings.AccessibleDescription = resources.GetString("mCheckBoxHostSettings.AccessibleDescription");
         this.mCheckBoxHostSettings.AccessibleName = resources.GetString("mCheckBoxHostSettings.AccessibleName");
         this.mCheckBoxHostSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxHostSettings.Anchor")));
         this.mCheckBoxHostSettings.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxHostSettings.Appearance")));
         this.mCheckBoxHostSettings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxHostSettings.BackgroundImage")));
         this.mCheckBoxHostSettings.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxHostSettings.CheckAlign")));
         this.mCheckBoxHostSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxHostSettings.Dock")));
         this.mCheckBoxHostSettings.Enabled = ((bool)(resources.GetObject("mCheckBoxHostSettings.Enabled")));
         this.mCheckBoxHostSettings.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxHostSettings.FlatStyle")));
         this.mCheckBoxHostSettings.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxHostSettings.Font")));
         this.mCheckBoxHostSettings.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxHostSettings.Image")));
         this.mCheckBoxHostSettings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxHostSettings.ImageAlign")));
         this.mCheckBoxHostSettings.ImageIndex = ((int)(resources.GetObject("mCheckBoxHostSettings.ImageIndex")));
         this.mCheckBoxHostSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxHostSettings.ImeMode")));
         this.mCheckBoxHostSettings.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxHostSettings.Location")));
         this.mCheckBoxHostSettings.Name = "mCheckBoxHostSettings";
         this.mCheckBoxHostSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxHostSettings.RightToLeft")));
         this.mCheckBoxHostSettings.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxHostSettings.Size")));
         this.mCheckBoxHostSettings.TabIndex = ((int)(resources.GetObject("mCheckBoxHostSettings.TabIndex")));
         this.mCheckBoxHostSettings.Text = resources.GetString("mCheckBoxHostSettings.Text");
         this.mCheckBoxHostSettings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxHostSettings.TextAlign")));
         this.mCheckBoxHostSettings.Visible = ((bool)(resources.GetObject("mCheckBoxHostSettings.Visible")));
         // 
         // mRadioButtonUseServer
         // 
         this.mRadioButtonUseServer.AccessibleDescription = resources.GetString("mRadioButtonUseServer.AccessibleDescription");
         this.mRadioButtonUseServer.AccessibleName = resources.GetString("mRadioButtonUseServer.AccessibleName");
         this.mRadioButtonUseServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonUseServer.Anchor")));
         this.mRadioButtonUseServer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonUseServer.Appearance")));
         this.mRadioButtonUseServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseServer.BackgroundImage")));
         this.mRadioButtonUseServer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseServer.CheckAlign")));
         this.mRadioButtonUseServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonUseServer.Dock")));
         this.mRadioButtonUseServer.Enabled = ((bool)(resources.GetObject("mRadioButtonUseServer.Enabled")));
         this.mRadioButtonUseServer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonUseServer.FlatStyle")));
         this.mRadioButtonUseServer.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonUseServer.Font")));
         this.mRadioButtonUseServer.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonUseServer.Image")));
         this.mRadioButtonUseServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseServer.ImageAlign")));
         this.mRadioButtonUseServer.ImageIndex = ((int)(resources.GetObject("mRadioButtonUseServer.ImageIndex")));
         this.mRadioButtonUseServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonUseServer.ImeMode")));
         this.mRadioButtonUseServer.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonUseServer.Location")));
         this.mRadioButtonUseServer.Name = "mRadioButtonUseServer";
         this.mRadioButtonUseServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonUseServer.RightToLeft")));
         this.mRadioButtonUseServer.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonUseServer.Size")));
         this.mRadioButtonUseServer.TabIndex = ((int)(resources.GetObject("mRadioButtonUseServer.TabIndex")));
         this.mRadioButtonUseServer.Text = resources.GetString("mRadioButtonUseServer.Text");
         this.mRadioButtonUseServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonUseServer.TextAlign")));
         this.mRadioButtonUseServer.Visible = ((bool)(resources.GetObject("mRadioButtonUseServer.Visible")));
         this.mRadioButtonUseServer.CheckedChanged += new System.EventHandler(this.mRadioButtonUseServer_CheckedChanged);
         // 
         // mRadioButtonEnableLicense
         // 
         this.mRadioButtonEnableLicense.AccessibleDescription = resources.GetString("mRadioButtonEnableLicense.AccessibleDescription");
         this.mRadioButtonEnableLicense.AccessibleName = resources.GetString("mRadioButtonEnableLicense.AccessibleName");
         this.mRadioButtonEnableLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonEnableLicense.Anchor")));
         this.mRadioButtonEnableLicense.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonEnableLicense.Appearance")));
         this.mRadioButtonEnableLicense.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonEnableLicense.BackgroundImage")));
         this.mRadioButtonEnableLicense.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonEnableLicense.CheckAlign")));
         this.mRadioButtonEnableLicense.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonEnableLicense.Dock")));
         this.mRadioButtonEnableLicense.Enabled = ((bool)(resources.GetObject("mRadioButtonEnableLicense.Enabled")));
         this.mRadioButtonEnableLicense.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonEnableLicense.FlatStyle")));
         this.mRadioButtonEnableLicense.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonEnableLicense.Font")));
         this.mRadioButtonEnableLicense.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonEnableLicense.Image")));
         this.mRadioButtonEnableLicense.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonEnableLicense.ImageAlign")));
         this.mRadioButtonEnableLicense.ImageIndex = ((int)(resources.GetObject("mRadioButtonEnableLicense.ImageIndex")));
         this.mRadioButtonEnableLicense.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonEnableLicense.ImeMode")));
         this.mRadioButtonEnableLicense.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonEnableLicense.Location")));
         this.mRadioButtonEnableLicense.Name = "mRadioButtonEnableLicense";
         this.mRadioButtonEnableLicense.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonEnableLicense.RightToLeft")));
         this.mRadioButtonEnableLicense.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonEnableLicense.Size")));
         this.mRadioButtonEnableLicense.TabIndex = ((int)(resources.GetObject("mRadioButtonEnableLicense.TabIndex")));
         this.mRadioButtonEnableLicense.Text = resources.GetString("mRadioButtonEnableLicense.Text");
         this.mRadioButtonEnableLicense.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonEnableLicense.TextAlign")));
         this.mRadioButtonEnableLicense.Visible = ((bool)(resources.GetObject("mRadioButtonEnableLicense.Visible")));
         // 
         // mLabelDisabled
         // 
         this.mLabelDisabled.AccessibleDescription = resources.GetString("mLabelDisabled.AccessibleDescription");
         this.mLabelDisabled.AccessibleName = resources.GetString("mLabelDisabled.AccessibleName");
         this.mLabelDisabled.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDisabled.Anchor")));
         this.mLabelDisabled.AutoSize = ((bool)(resources.GetObject("mLabelDisabled.AutoSize")));
         this.mLabelDisabled.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDisabled.Dock")));
         this.mLabelDisabled.Enabled = ((bool)(resources.GetObject("mLabelDisabled.Enabled")));
         this.mLabelDisabled.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDisabled.Font")));
         this.mLabelDisabled.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDisabled.Image")));
         this.mLabelDisabled.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDisabled.ImageAlign")));
         this.mLabelDisabled.ImageIndex = ((int)(resources.GetObject("mLabelDisabled.ImageIndex")));
         this.mLabelDisabled.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDisabled.ImeMode")));
         this.mLabelDisabled.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDisabled.Location")));
         this.mLabelDisabled.Name = "mLabelDisabled";
         this.mLabelDisabled.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDisabled.RightToLeft")));
         this.mLabelDisabled.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDisabled.Size")));
         this.mLabelDisabled.TabIndex = ((int)(resources.GetObject("mLabelDisabled.TabIndex")));
         this.mLabelDisabled.Text = resources.GetString("mLabelDisabled.Text");
         this.mLabelDisabled.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDisabled.TextAlign")));
         this.mLabelDisabled.Visible = ((bool)(resources.GetObject("mLabelDisabled.Visible")));
         // 
         // labelNoLicensePermissions
         // 
         this.labelNoLicensePermissions.AccessibleDescription = resources.GetString("labelNoLicensePermissions.AccessibleDescription");
         this.labelNoLicensePermissions.AccessibleName = resources.GetString("labelNoLicensePermissions.AccessibleName");
         this.labelNoLicensePermissions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNoLicensePermissions.Anchor")));
         this.labelNoLicensePermissions.AutoSize = ((bool)(resources.GetObject("labelNoLicensePermissions.AutoSize")));
         this.labelNoLicensePermissions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNoLicensePermissions.Dock")));
         this.labelNoLicensePermissions.Enabled = ((bool)(resources.GetObject("labelNoLicensePermissions.Enabled")));
         this.labelNoLicensePermissions.Font = ((System.Drawing.Font)(resources.GetObject("labelNoLicensePermissions.Font")));
         this.labelNoLicensePermissions.Image = ((System.Drawing.Image)(resources.GetObject("labelNoLicensePermissions.Image")));
         this.labelNoLicensePermissions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNoLicensePermissions.ImageAlign")));
         this.labelNoLicensePermissions.ImageIndex = ((int)(resources.GetObject("labelNoLicensePermissions.ImageIndex")));
         this.labelNoLicensePermissions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNoLicensePermissions.ImeMode")));
         this.labelNoLicensePermissions.Location = ((System.Drawing.Point)(resources.GetObject("labelNoLicensePermissions.Location")));
         this.labelNoLicensePermissions.Name = "labelNoLicensePermissions";
         this.labelNoLicensePermissions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNoLicensePermissions.RightToLeft")));
         this.labelNoLicensePermissions.Size = ((System.Drawing.Size)(resources.GetObject("labelNoLicensePermissions.Size")));
         this.labelNoLicensePermissions.TabIndex = ((int)(resources.GetObject("labelNoLicensePermissions.TabIndex")));
         this.labelNoLicensePermissions.Text = resources.GetString("labelNoLicensePermissions.Text");
         this.labelNoLicensePermissions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNoLicensePermissions.TextAlign")));
         this.labelNoLicensePermissions.Visible = ((bool)(resources.GetObject("labelNoLicensePermissions.Visible")));
         // 
         // VCLicenseServerPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VCLicenseServerPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }


      private void mRadioButtonUseServer_CheckedChanged(object sender, System.EventArgs e)
      {
         // Each change of the remote option mirrors its checked state onto the text box, so the
         // box is editable only while that option is checked.
         mTextBoxRemoteServer.Enabled = mRadioButtonUseServer.Checked;
      }


      private void ValidateConnectionString(string server)
      {
         string host = string.Empty;
         string port = string.Empty;

         ParseConnectionString(server, out host, out port);
         
         // Host characters are checked only when a port was given; a bare host name passes
         // unchecked.
         if(string.Empty != port)
         {
            if(! IsPortStringValid(port))
            {
               throw new ApplicationException("Invalid port number");
            }

            if(! IsHostStringValid(host))
            {
               throw new ApplicationException("Invalid host name");
            }
         }
      }


      /// <summary>
      /// The '@' form puts the port first and the ':' form puts it last: "27000@lic01" and
      /// "lic01:27000" both give host "lic01", port "27000". A string with neither separator is all
      /// host with an empty port. Only the first separator splits, so "a:b:c" gives port "b:c".
      /// </summary>
      private void ParseConnectionString(string server, out string host, out string port)
      {
         host = string.Empty;
         port = string.Empty;
         int index1 = server.IndexOf('@');
         int index2 = server.IndexOf(':');

         if(-1 != index1 && -1 != index2)
         {
            throw new ApplicationException("Use either '@' or ':' to separate optional port");
         }
         else if(-1 == index1 && -1 == index2)
         {
            host = server;
            port = string.Empty;
            return;
         }
         else if(-1 != index1)
         {
            port = server.Substring(0, index1);
            host = server.Substring(index1 + 1);
         }
         else if(-1 != index2)
         {
            host = server.Substring(0, index2);
            port = server.Substring(index2 + 1);
         }

         // Rejects a separator with nothing on one side, such as "lic01:" or "@lic01".
         if (string.Empty == host || string.Empty == port)
            throw new ApplicationException ("Empty host or port string");
      }


      private bool IsHostStringValid(string host)
      {
         if(string.Empty == host)
         {
            return false;
         }
         // The first character must be a letter or digit; later ones may also be '.' or '_'.
         if(! Char.IsLetterOrDigit(host, 0))
         {
            return false;
         }
         foreach(Char c in host)
         {
            if(Char.IsLetterOrDigit(c) || '.' == c || '_' == c)
            {
               // ok
            }
            else
            {
               return false;
            }
            if(127 < Char.GetNumericValue(c))
            {
               return false;
            }
         }
         return true;
      }


      /// <summary>
      /// ushort.Parse accepts 0 to 65535, so "65536" and "-1" fail, as do empty and non-numeric
      /// strings.
      /// </summary>
      private bool IsPortStringValid(string hostString)
      {
         try
         {
            ushort.Parse(hostString);
            return true;      
         }
         catch(Exception)
         {
            return false;
         }
      }

        private void VCLicenseServerPage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void mTextBoxRemoteServer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
   }
}
