/*
 * A wizard page for up to four SNMP receivers, each with a community string, an address and a
 * port. Receiver 1 has no check box, while receivers 2 to 4 each have a check box that turns them
 * on or off. AttachSettings must run before the page loads, because OnLoad binds every control to
 * a setting read from mSettings through ControlBinder. Check box changes enable or disable the
 * three text boxes of that receiver. ValidateData trims and checks the enabled optional receivers
 * before the base page's validation runs.
 */
namespace VpxClient.VCConfig
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using VpxClient.TocWizard;
   using VpxClient.Common.Util;
   using VpxClient.Common.Localization;
   using System.Windows.Forms;

   internal class VCSnmpReceiversPage : VCBasePage
   {
      /// <summary>
      /// Stays null until AttachSettings is called, and OnLoad reads it straight away, so the
      /// attach has to come first.
      /// </summary>
      private ISnmpSettings mSettings;
      private System.Windows.Forms.GroupBox staticGroupBoxRcvs;
      private System.Windows.Forms.Label staticLabelRcv1;
      private System.Windows.Forms.Label staticLabelUrl1;
      private System.Windows.Forms.TextBox mTextBoxUrl1;
      private System.Windows.Forms.CheckBox mCheckBoxRcv2;
      private System.Windows.Forms.Label staticLabelCommStr1;
      private System.Windows.Forms.TextBox mTextBoxCommStr1;
      private System.Windows.Forms.TextBox mTextBoxCommStr2;
      private System.Windows.Forms.TextBox mTextBoxUrl2;
      private System.Windows.Forms.Label staticLabelUrl2;
      private System.Windows.Forms.Label staticLabelUrl3;
      private System.Windows.Forms.TextBox mTextBoxCommStr3;
      private System.Windows.Forms.TextBox mTextBoxUrl3;
      private System.Windows.Forms.CheckBox mCheckBoxRcv3;
      private System.Windows.Forms.Label staticLabelUrl4;
      private System.Windows.Forms.TextBox mTextBoxCommStr4;
      private System.Windows.Forms.TextBox mTextBoxUrl4;
      private System.Windows.Forms.CheckBox mCheckBoxRcv4;
      private System.Windows.Forms.TextBox mTextBoxPort1;
      private System.Windows.Forms.TextBox mTextBoxPort2;
      private System.Windows.Forms.TextBox mTextBoxPort3;
      private System.Windows.Forms.TextBox mTextBoxPort4;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      public VCSnmpReceiversPage()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         LoadStrings();

         mPageContextID = 1030;
      }
      private void LoadStrings()
      {
         mTitle = Resource.GetString("VCWz.SnmpReceiversPage.Title");
         mSubtitle = Resource.GetString("VCWz.SnmpReceiversPage.SubTitle");
         mTocEntry = Resource.GetString("VCWz.SnmpReceiversPage.TocEntry");

         mSummaryOption = String.Empty;
      }
      /// <summary>
      /// Attach the settings that the controls will bind to.
      /// </summary>
      public void AttachSettings(ISnmpSettings settings)
      {
         // A null passed here would only fail later, in OnLoad, when the bindings call into
         // mSettings.
         VpxDebug.Assert(null != settings);
         mSettings = settings;
      }
      /// <summary>
      /// The dialog is about to be shown; bind the controls to the associated settings
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad (e);

         this.VisibleChanged +=new EventHandler(VCSnmpReceiversPage_VisibleChanged);

         // Receiver 1 gets no enable binding, so its fields are always bound as active. The
         // indexes 1 to 4 passed to the settings accessors match the numbered controls.
         ControlBinder.Bind(mSettings.SnmpCommunity(1), mTextBoxCommStr1);
         ControlBinder.Bind(mSettings.SnmpReceiverUrl(1), mTextBoxUrl1);
         ControlBinder.Bind(mSettings.SnmpReceiverPort(1), mTextBoxPort1);

         ControlBinder.Bind(mSettings.EnableReceiver(2), mCheckBoxRcv2);
         ControlBinder.Bind(mSettings.SnmpCommunity(2), mTextBoxCommStr2);
         ControlBinder.Bind(mSettings.SnmpReceiverUrl(2), mTextBoxUrl2);
         ControlBinder.Bind(mSettings.SnmpReceiverPort(2), mTextBoxPort2);

         ControlBinder.Bind(mSettings.EnableReceiver(3), mCheckBoxRcv3);
         ControlBinder.Bind(mSettings.SnmpCommunity(3), mTextBoxCommStr3);
         ControlBinder.Bind(mSettings.SnmpReceiverUrl(3), mTextBoxUrl3);
         ControlBinder.Bind(mSettings.SnmpReceiverPort(3), mTextBoxPort3);

         ControlBinder.Bind(mSettings.EnableReceiver(4), mCheckBoxRcv4);
         ControlBinder.Bind(mSettings.SnmpCommunity(4), mTextBoxCommStr4);
         ControlBinder.Bind(mSettings.SnmpReceiverUrl(4), mTextBoxUrl4);
         ControlBinder.Bind(mSettings.SnmpReceiverPort(4), mTextBoxPort4);

         // Runs once after binding so the text boxes match the check box states the bindings
         // loaded, whether or not a CheckedChanged event fired during binding.
         mCheckBoxRcvX_UpdateControls();
      }
      /// <summary>
      /// Make sure every enabled receiver has a community string, an address and a port
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
          // All three groups are evaluated before the results are combined, so every enabled group
          // is trimmed even when an earlier one fails. Receiver 1 is not checked here at all.
          bool valid1 = ValidateGroup(mCheckBoxRcv2, mTextBoxCommStr2, mTextBoxUrl2, mTextBoxPort2);
          bool valid2 = ValidateGroup(mCheckBoxRcv3, mTextBoxCommStr3, mTextBoxUrl3, mTextBoxPort3);
          bool valid3 = ValidateGroup(mCheckBoxRcv4, mTextBoxCommStr4, mTextBoxUrl4, mTextBoxPort4);

          if(valid1 && valid2 && valid3)
          {
              return base.ValidateData();
          }

          // A single message covers every failing group and does not say which receiver is
          // incomplete.
          Dialogs.ShowError(Resource.GetString("VCConfig.VCSnmpReceiversPage.SNMPReceiver"),Title);
          return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
      }
      /// <summary>
      /// Returns true for an unchecked group without touching its text. For a checked group, it
      /// returns true only if all three fields are non-empty after trimming. For example, a port of
      /// "  " trims to "", so havePort is false and the group fails. Only presence is tested, so a
      /// port such as "abc" passes.
      /// </summary>
      private bool ValidateGroup(CheckBox checkBoxRcv, TextBox textBoxCommStr, TextBox textBoxUrl, TextBox textBoxPort)
      {
          if(checkBoxRcv.Checked)
          {
              // Trimming writes back into the text boxes, so the trimmed values stay in the
              // controls even when validation fails.
              textBoxCommStr.Text = textBoxCommStr.Text.Trim();
              textBoxUrl.Text     = textBoxUrl.Text.Trim();
              textBoxPort.Text    = textBoxPort.Text.Trim();

              bool haveCommunityString = 0 < textBoxCommStr.Text.Length;
              bool haveReceiverUrl     = 0 < textBoxUrl.Text.Length;
              bool havePort            = 0 < textBoxPort.Text.Length;

              if(haveCommunityString && haveReceiverUrl && havePort)
              {
                  return true;
              }
              return false;

         }
         return true;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VCSnmpReceiversPage));
         this.staticGroupBoxRcvs = new System.Windows.Forms.GroupBox();
         this.mTextBoxPort4 = new System.Windows.Forms.TextBox();
         this.mTextBoxPort3 = new System.Windows.Forms.TextBox();
         this.mTextBoxPort2 = new System.Windows.Forms.TextBox();
         this.mTextBoxPort1 = new System.Windows.Forms.TextBox();
         this.staticLabelUrl4 = new System.Windows.Forms.Label();
         this.mTextBoxCommStr4 = new System.Windows.Forms.TextBox();
         this.mTextBoxUrl4 = new System.Windows.Forms.TextBox();
         this.mCheckBoxRcv4 = new System.Windows.Forms.CheckBox();
         this.staticLabelUrl3 = new System.Windows.Forms.Label();
         this.mTextBoxCommStr3 = new System.Windows.Forms.TextBox();
         this.mTextBoxUrl3 = new System.Windows.Forms.TextBox();
         this.mCheckBoxRcv3 = new System.Windows.Forms.CheckBox();
         this.staticLabelUrl2 = new System.Windows.Forms.Label();
         this.mTextBoxCommStr2 = new System.Windows.Forms.TextBox();
         this.mTextBoxUrl2 = new System.Windows.Forms.TextBox();
         this.mTextBoxCommStr1 = new System.Windows.Forms.TextBox();
         this.staticLabelCommStr1 = new System.Windows.Forms.Label();
         this.mCheckBoxRcv2 = new System.Windows.Forms.CheckBox();
         this.mTextBoxUrl1 = new System.Windows.Forms.TextBox();
         this.staticLabelUrl1 = new System.Windows.Forms.Label();
         this.staticLabelRcv1 = new System.Windows.Forms.Label();
         this.staticGroupBoxRcvs.SuspendLayout();
         this.SuspendLayout();
         //
         // staticGroupBoxRcvs
         //
         this.staticGroupBoxRcvs.AccessibleDescription = resources.GetString("staticGroupBoxRcvs.AccessibleDescription");
         this.staticGroupBoxRcvs.AccessibleName = resources.GetString("staticGroupBoxRcvs.AccessibleName");
         this.staticGroupBoxRcvs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxRcvs.Anchor")));
         this.staticGroupBoxRcvs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxRcvs.BackgroundImage")));
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxPort4);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxPort3);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxPort2);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxPort1);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelUrl4);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxCommStr4);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxUrl4);
         this.staticGroupBoxRcvs.Controls.Add(this.mCheckBoxRcv4);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelUrl3);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxCommStr3);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxUrl3);
         this.staticGroupBoxRcvs.Controls.Add(this.mCheckBoxRcv3);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelUrl2);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxCommStr2);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxUrl2);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxCommStr1);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelCommStr1);
         this.staticGroupBoxRcvs.Controls.Add(this.mCheckBoxRcv2);
         this.staticGroupBoxRcvs.Controls.Add(this.mTextBoxUrl1);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelUrl1);
         this.staticGroupBoxRcvs.Controls.Add(this.staticLabelRcv1);
         this.staticGroupBoxRcvs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxRcvs.Dock")));
         this.staticGroupBoxRcvs.Enabled = ((bool)(resources.GetObject("staticGroupBoxRcvs.Enabled")));
         this.staticGroupBoxRcvs.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxRcvs.Font")));
         this.staticGroupBoxRcvs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxRcvs.ImeMode")));
         this.staticGroupBoxRcvs.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxRcvs.Location")));
         this.staticGroupBoxRcvs.Name = "staticGroupBoxRcvs";
         this.staticGroupBoxRcvs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxRcvs.RightToLeft")));
         this.staticGroupBoxRcvs.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxRcvs.Size")));
         this.staticGroupBoxRcvs.TabIndex = ((int)(resources.GetObject("staticGroupBoxRcvs.TabIndex")));
         this.staticGroupBoxRcvs.TabStop = false;
         this.staticGroupBoxRcvs.Text = resources.GetString("staticGroupBoxRcvs.Text");
         this.staticGroupBoxRcvs.Visible = ((bool)(resources.GetObject("staticGroupBoxRcvs.Visible")));
         //
         // mTextBoxPort4
         //
         this.mTextBoxPort4.AccessibleDescription = resources.GetString("mTextBoxPort4.AccessibleDescription");
         this.mTextBoxPort4.AccessibleName = resources.GetString("mTextBoxPort4.AccessibleName");
         this.mTextBoxPort4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPort4.Anchor")));
         this.mTextBoxPort4.AutoSize = ((bool)(resources.GetObject("mTextBoxPort4.AutoSize")));
         this.mTextBoxPort4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPort4.BackgroundImage")));
         this.mTextBoxPort4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPort4.Dock")));
         this.mTextBoxPort4.Enabled = ((bool)(resources.GetObject("mTextBoxPort4.Enabled")));
         this.mTextBoxPort4.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPort4.Font")));
         this.mTextBoxPort4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPort4.ImeMode")));
         this.mTextBoxPort4.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPort4.Location")));
         this.mTextBoxPort4.MaxLength = ((int)(resources.GetObject("mTextBoxPort4.MaxLength")));
         this.mTextBoxPort4.Multiline = ((bool)(resources.GetObject("mTextBoxPort4.Multiline")));
         this.mTextBoxPort4.Name = "mTextBoxPort4";
         this.mTextBoxPort4.PasswordChar = ((char)(resources.GetObject("mTextBoxPort4.PasswordChar")));
         this.mTextBoxPort4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPort4.RightToLeft")));
         this.mTextBoxPort4.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPort4.ScrollBars")));
         this.mTextBoxPort4.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPort4.Size")));
         this.mTextBoxPort4.TabIndex = ((int)(resources.GetObject("mTextBoxPort4.TabIndex")));
         this.mTextBoxPort4.Text = resources.GetString("mTextBoxPort4.Text");
         this.mTextBoxPort4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPort4.TextAlign")));
         this.mTextBoxPort4.Visible = ((bool)(resources.GetObject("mTextBoxPort4.Visible")));
         this.mTextBoxPort4.WordWrap = ((bool)(resources.GetObject("mTextBoxPort4.WordWrap")));
         //
         // mTextBoxPort3
         //
         this.mTextBoxPort3.AccessibleDescription = resources.GetString("mTextBoxPort3.AccessibleDescription");
         this.mTextBoxPort3.AccessibleName = resources.GetString("mTextBoxPort3.AccessibleName");
         this.mTextBoxPort3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPort3.Anchor")));
         this.mTextBoxPort3.AutoSize = ((bool)(resources.GetObject("mTextBoxPort3.AutoSize")));
         this.mTextBoxPort3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPort3.BackgroundImage")));
         this.mTextBoxPort3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPort3.Dock")));
         this.mTextBoxPort3.Enabled = ((bool)(resources.GetObject("mTextBoxPort3.Enabled")));
         this.mTextBoxPort3.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPort3.Font")));
         this.mTextBoxPort3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPort3.ImeMode")));
         this.mTextBoxPort3.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPort3.Location")));
         this.mTextBoxPort3.MaxLength = ((int)(resources.GetObject("mTextBoxPort3.MaxLength")));
         this.mTextBoxPort3.Multiline = ((bool)(resources.GetObject("mTextBoxPort3.Multiline")));
         this.mTextBoxPort3.Name = "mTextBoxPort3";
         this.mTextBoxPort3.PasswordChar = ((char)(resources.GetObject("mTextBoxPort3.PasswordChar")));
         this.mTextBoxPort3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPort3.RightToLeft")));
         this.mTextBoxPort3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPort3.ScrollBars")));
         this.mTextBoxPort3.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPort3.Size")));
         this.mTextBoxPort3.TabIndex = ((int)(resources.GetObject("mTextBoxPort3.TabIndex")));
         this.mTextBoxPort3.Text = resources.GetString("mTextBoxPort3.Text");
         this.mTextBoxPort3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPort3.TextAlign")));
         this.mTextBoxPort3.Visible = ((bool)(resources.GetObject("mTextBoxPort3.Visible")));
         this.mTextBoxPort3.WordWrap = ((bool)(resources.GetObject("mTextBoxPort3.WordWrap")));
         //
         // mTextBoxPort2
         //
         this.mTextBoxPort2.AccessibleDescription = resources.GetString("mTextBoxPort2.AccessibleDescription");
         this.mTextBoxPort2.AccessibleName = resources.GetString("mTextBoxPort2.AccessibleName");
         this.mTextBoxPort2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPort2.Anchor")));
         this.mTextBoxPort2.AutoSize = ((bool)(resources.GetObject("mTextBoxPort2.AutoSize")));
         this.mTextBoxPort2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPort2.BackgroundImage")));
         this.mTextBoxPort2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPort2.Dock")));
         this.mTextBoxPort2.Enabled = ((bool)(resources.GetObject("mTextBoxPort2.Enabled")));
         this.mTextBoxPort2.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPort2.Font")));
         this.mTextBoxPort2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPort2.ImeMode")));
         this.mTextBoxPort2.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPort2.Location")));
         this.mTextBoxPort2.MaxLength = ((int)(resources.GetObject("mTextBoxPort2.MaxLength")));
         this.mTextBoxPort2.Multiline = ((bool)(resources.GetObject("mTextBoxPort2.Multiline")));
         this.mTextBoxPort2.Name = "mTextBoxPort2";
         this.mTextBoxPort2.PasswordChar = ((char)(resources.GetObject("mTextBoxPort2.PasswordChar")));
         this.mTextBoxPort2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPort2.RightToLeft")));
         this.mTextBoxPort2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPort2.ScrollBars")));
         this.mTextBoxPort2.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPort2.Size")));
         this.mTextBoxPort2.TabIndex = ((int)(resources.GetObject("mTextBoxPort2.TabIndex")));
         this.mTextBoxPort2.Text = resources.GetString("mTextBoxPort2.Text");
         this.mTextBoxPort2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPort2.TextAlign")));
         this.mTextBoxPort2.Visible = ((bool)(resources.GetObject("mTextBoxPort2.Visible")));
         this.mTextBoxPort2.WordWrap = ((bool)(resources.GetObject("mTextBoxPort2.WordWrap")));
         //
         // mTextBoxPort1
         //
         this.mTextBoxPort1.AccessibleDescription = resources.GetString("mTextBoxPort1.AccessibleDescription");
         this.mTextBoxPort1.AccessibleName = resources.GetString("mTextBoxPort1.AccessibleName");
         this.mTextBoxPort1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxPort1.Anchor")));
         this.mTextBoxPort1.AutoSize = ((bool)(resources.GetObject("mTextBoxPort1.AutoSize")));
         this.mTextBoxPort1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxPort1.BackgroundImage")));
         this.mTextBoxPort1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxPort1.Dock")));
         this.mTextBoxPort1.Enabled = ((bool)(resources.GetObject("mTextBoxPort1.Enabled")));
         this.mTextBoxPort1.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxPort1.Font")));
         this.mTextBoxPort1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxPort1.ImeMode")));
         this.mTextBoxPort1.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxPort1.Location")));
         this.mTextBoxPort1.MaxLength = ((int)(resources.GetObject("mTextBoxPort1.MaxLength")));
         this.mTextBoxPort1.Multiline = ((bool)(resources.GetObject("mTextBoxPort1.Multiline")));
         this.mTextBoxPort1.Name = "mTextBoxPort1";
         this.mTextBoxPort1.PasswordChar = ((char)(resources.GetObject("mTextBoxPort1.PasswordChar")));
         this.mTextBoxPort1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxPort1.RightToLeft")));
         this.mTextBoxPort1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxPort1.ScrollBars")));
         this.mTextBoxPort1.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxPort1.Size")));
         this.mTextBoxPort1.TabIndex = ((int)(resources.GetObject("mTextBoxPort1.TabIndex")));
         this.mTextBoxPort1.Text = resources.GetString("mTextBoxPort1.Text");
         this.mTextBoxPort1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxPort1.TextAlign")));
         this.mTextBoxPort1.Visible = ((bool)(resources.GetObject("mTextBoxPort1.Visible")));
         this.mTextBoxPort1.WordWrap = ((bool)(resources.GetObject("mTextBoxPort1.WordWrap")));
         //
         // staticLabelUrl4
         //
         this.staticLabelUrl4.AccessibleDescription = resources.GetString("staticLabelUrl4.AccessibleDescription");
         this.staticLabelUrl4.AccessibleName = resources.GetString("staticLabelUrl4.AccessibleName");
         this.staticLabelUrl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelUrl4.Anchor")));
         this.staticLabelUrl4.AutoSize = ((bool)(resources.GetObject("staticLabelUrl4.AutoSize")));
         this.staticLabelUrl4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelUrl4.Dock")));
         this.staticLabelUrl4.Enabled = ((bool)(resources.GetObject("staticLabelUrl4.Enabled")));
         this.staticLabelUrl4.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelUrl4.Font")));
         this.staticLabelUrl4.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelUrl4.Image")));
         this.staticLabelUrl4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl4.ImageAlign")));
         this.staticLabelUrl4.ImageIndex = ((int)(resources.GetObject("staticLabelUrl4.ImageIndex")));
         this.staticLabelUrl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelUrl4.ImeMode")));
         this.staticLabelUrl4.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelUrl4.Location")));
         this.staticLabelUrl4.Name = "staticLabelUrl4";
         this.staticLabelUrl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelUrl4.RightToLeft")));
         this.staticLabelUrl4.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelUrl4.Size")));
         this.staticLabelUrl4.TabIndex = ((int)(resources.GetObject("staticLabelUrl4.TabIndex")));
         this.staticLabelUrl4.Text = resources.GetString("staticLabelUrl4.Text");
         this.staticLabelUrl4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl4.TextAlign")));
         this.staticLabelUrl4.Visible = ((bool)(resources.GetObject("staticLabelUrl4.Visible")));
         //
         // mTextBoxCommStr4
         //
         this.mTextBoxCommStr4.AccessibleDescription = resources.GetString("mTextBoxCommStr4.AccessibleDescription");
         this.mTextBoxCommStr4.AccessibleName = resources.GetString("mTextBoxCommStr4.AccessibleName");
         this.mTextBoxCommStr4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxCommStr4.Anchor")));
         this.mTextBoxCommStr4.AutoSize = ((bool)(resources.GetObject("mTextBoxCommStr4.AutoSize")));
         this.mTextBoxCommStr4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxCommStr4.BackgroundImage")));
         this.mTextBoxCommStr4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxCommStr4.Dock")));
         this.mTextBoxCommStr4.Enabled = ((bool)(resources.GetObject("mTextBoxCommStr4.Enabled")));
         this.mTextBoxCommStr4.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxCommStr4.Font")));
         this.mTextBoxCommStr4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxCommStr4.ImeMode")));
         this.mTextBoxCommStr4.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxCommStr4.Location")));
         this.mTextBoxCommStr4.MaxLength = ((int)(resources.GetObject("mTextBoxCommStr4.MaxLength")));
         this.mTextBoxCommStr4.Multiline = ((bool)(resources.GetObject("mTextBoxCommStr4.Multiline")));
         this.mTextBoxCommStr4.Name = "mTextBoxCommStr4";
         this.mTextBoxCommStr4.PasswordChar = ((char)(resources.GetObject("mTextBoxCommStr4.PasswordChar")));
         this.mTextBoxCommStr4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxCommStr4.RightToLeft")));
         this.mTextBoxCommStr4.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxCommStr4.ScrollBars")));
         this.mTextBoxCommStr4.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxCommStr4.Size")));
         this.mTextBoxCommStr4.TabIndex = ((int)(resources.GetObject("mTextBoxCommStr4.TabIndex")));
         this.mTextBoxCommStr4.Text = resources.GetString("mTextBoxCommStr4.Text");
         this.mTextBoxCommStr4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxCommStr4.TextAlign")));
         this.mTextBoxCommStr4.Visible = ((bool)(resources.GetObject("mTextBoxCommStr4.Visible")));
         this.mTextBoxCommStr4.WordWrap = ((bool)(resources.GetObject("mTextBoxCommStr4.WordWrap")));
         //
         // mTextBoxUrl4
         //
         this.mTextBoxUrl4.AccessibleDescription = resources.GetString("mTextBoxUrl4.AccessibleDescription");
         this.mTextBoxUrl4.AccessibleName = resources.GetString("mTextBoxUrl4.AccessibleName");
         this.mTextBoxUrl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUrl4.Anchor")));
         this.mTextBoxUrl4.AutoSize = ((bool)(resources.GetObject("mTextBoxUrl4.AutoSize")));
         this.mTextBoxUrl4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUrl4.BackgroundImage")));
         this.mTextBoxUrl4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUrl4.Dock")));
         this.mTextBoxUrl4.Enabled = ((bool)(resources.GetObject("mTextBoxUrl4.Enabled")));
         this.mTextBoxUrl4.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUrl4.Font")));
         this.mTextBoxUrl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUrl4.ImeMode")));
         this.mTextBoxUrl4.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUrl4.Location")));
         this.mTextBoxUrl4.MaxLength = ((int)(resources.GetObject("mTextBoxUrl4.MaxLength")));
         this.mTextBoxUrl4.Multiline = ((bool)(resources.GetObject("mTextBoxUrl4.Multiline")));
         this.mTextBoxUrl4.Name = "mTextBoxUrl4";
         this.mTextBoxUrl4.PasswordChar = ((char)(resources.GetObject("mTextBoxUrl4.PasswordChar")));
         this.mTextBoxUrl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUrl4.RightToLeft")));
         this.mTextBoxUrl4.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUrl4.ScrollBars")));
         this.mTextBoxUrl4.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUrl4.Size")));
         this.mTextBoxUrl4.TabIndex = ((int)(resources.GetObject("mTextBoxUrl4.TabIndex")));
         this.mTextBoxUrl4.Text = resources.GetString("mTextBoxUrl4.Text");
         this.mTextBoxUrl4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUrl4.TextAlign")));
         this.mTextBoxUrl4.Visible = ((bool)(resources.GetObject("mTextBoxUrl4.Visible")));
         this.mTextBoxUrl4.WordWrap = ((bool)(resources.GetObject("mTextBoxUrl4.WordWrap")));
         //
         // mCheckBoxRcv4
         //
         this.mCheckBoxRcv4.AccessibleDescription = resources.GetString("mCheckBoxRcv4.AccessibleDescription");
         this.mCheckBoxRcv4.AccessibleName = resources.GetString("mCheckBoxRcv4.AccessibleName");
         this.mCheckBoxRcv4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxRcv4.Anchor")));
         this.mCheckBoxRcv4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxRcv4.Appearance")));
         this.mCheckBoxRcv4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv4.BackgroundImage")));
         this.mCheckBoxRcv4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv4.CheckAlign")));
         this.mCheckBoxRcv4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxRcv4.Dock")));
         this.mCheckBoxRcv4.Enabled = ((bool)(resources.GetObject("mCheckBoxRcv4.Enabled")));
         this.mCheckBoxRcv4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxRcv4.FlatStyle")));
         this.mCheckBoxRcv4.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxRcv4.Font")));
         this.mCheckBoxRcv4.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv4.Image")));
         this.mCheckBoxRcv4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv4.ImageAlign")));
         this.mCheckBoxRcv4.ImageIndex = ((int)(resources.GetObject("mCheckBoxRcv4.ImageIndex")));
         this.mCheckBoxRcv4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxRcv4.ImeMode")));
         this.mCheckBoxRcv4.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxRcv4.Location")));
         this.mCheckBoxRcv4.Name = "mCheckBoxRcv4";
         this.mCheckBoxRcv4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxRcv4.RightToLeft")));
         this.mCheckBoxRcv4.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxRcv4.Size")));
         this.mCheckBoxRcv4.TabIndex = ((int)(resources.GetObject("mCheckBoxRcv4.TabIndex")));
         this.mCheckBoxRcv4.Text = resources.GetString("mCheckBoxRcv4.Text");
         this.mCheckBoxRcv4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv4.TextAlign")));
         this.mCheckBoxRcv4.Visible = ((bool)(resources.GetObject("mCheckBoxRcv4.Visible")));
         this.mCheckBoxRcv4.CheckedChanged += new System.EventHandler(this.mCheckBoxRcv_CheckedChanged);
         //
         // staticLabelUrl3
         //
         this.staticLabelUrl3.AccessibleDescription = resources.GetString("staticLabelUrl3.AccessibleDescription");
         this.staticLabelUrl3.AccessibleName = resources.GetString("staticLabelUrl3.AccessibleName");
         this.staticLabelUrl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelUrl3.Anchor")));
         this.staticLabelUrl3.AutoSize = ((bool)(resources.GetObject("staticLabelUrl3.AutoSize")));
         this.staticLabelUrl3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelUrl3.Dock")));
         this.staticLabelUrl3.Enabled = ((bool)(resources.GetObject("staticLabelUrl3.Enabled")));
         this.staticLabelUrl3.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelUrl3.Font")));
         this.staticLabelUrl3.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelUrl3.Image")));
         this.staticLabelUrl3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl3.ImageAlign")));
         this.staticLabelUrl3.ImageIndex = ((int)(resources.GetObject("staticLabelUrl3.ImageIndex")));
         this.staticLabelUrl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelUrl3.ImeMode")));
         this.staticLabelUrl3.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelUrl3.Location")));
         this.staticLabelUrl3.Name = "staticLabelUrl3";
         this.staticLabelUrl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelUrl3.RightToLeft")));
         this.staticLabelUrl3.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelUrl3.Size")));
         this.staticLabelUrl3.TabIndex = ((int)(resources.GetObject("staticLabelUrl3.TabIndex")));
         this.staticLabelUrl3.Text = resources.GetString("staticLabelUrl3.Text");
         this.staticLabelUrl3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl3.TextAlign")));
         this.staticLabelUrl3.Visible = ((bool)(resources.GetObject("staticLabelUrl3.Visible")));
         //
         // mTextBoxCommStr3
         //
         this.mTextBoxCommStr3.AccessibleDescription = resources.GetString("mTextBoxCommStr3.AccessibleDescription");
         this.mTextBoxCommStr3.AccessibleName = resources.GetString("mTextBoxCommStr3.AccessibleName");
         this.mTextBoxCommStr3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxCommStr3.Anchor")));
         this.mTextBoxCommStr3.AutoSize = ((bool)(resources.GetObject("mTextBoxCommStr3.AutoSize")));
         this.mTextBoxCommStr3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxCommStr3.BackgroundImage")));
         this.mTextBoxCommStr3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxCommStr3.Dock")));
         this.mTextBoxCommStr3.Enabled = ((bool)(resources.GetObject("mTextBoxCommStr3.Enabled")));
         this.mTextBoxCommStr3.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxCommStr3.Font")));
         this.mTextBoxCommStr3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxCommStr3.ImeMode")));
         this.mTextBoxCommStr3.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxCommStr3.Location")));
         this.mTextBoxCommStr3.MaxLength = ((int)(resources.GetObject("mTextBoxCommStr3.MaxLength")));
         this.mTextBoxCommStr3.Multiline = ((bool)(resources.GetObject("mTextBoxCommStr3.Multiline")));
         this.mTextBoxCommStr3.Name = "mTextBoxCommStr3";
         this.mTextBoxCommStr3.PasswordChar = ((char)(resources.GetObject("mTextBoxCommStr3.PasswordChar")));
         this.mTextBoxCommStr3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxCommStr3.RightToLeft")));
         this.mTextBoxCommStr3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxCommStr3.ScrollBars")));
         this.mTextBoxCommStr3.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxCommStr3.Size")));
         this.mTextBoxCommStr3.TabIndex = ((int)(resources.GetObject("mTextBoxCommStr3.TabIndex")));
         this.mTextBoxCommStr3.Text = resources.GetString("mTextBoxCommStr3.Text");
         this.mTextBoxCommStr3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxCommStr3.TextAlign")));
         this.mTextBoxCommStr3.Visible = ((bool)(resources.GetObject("mTextBoxCommStr3.Visible")));
         this.mTextBoxCommStr3.WordWrap = ((bool)(resources.GetObject("mTextBoxCommStr3.WordWrap")));
         //
         // mTextBoxUrl3
         //
         this.mTextBoxUrl3.AccessibleDescription = resources.GetString("mTextBoxUrl3.AccessibleDescription");
         this.mTextBoxUrl3.AccessibleName = resources.GetString("mTextBoxUrl3.AccessibleName");
         this.mTextBoxUrl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUrl3.Anchor")));
         this.mTextBoxUrl3.AutoSize = ((bool)(resources.GetObject("mTextBoxUrl3.AutoSize")));
         this.mTextBoxUrl3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUrl3.BackgroundImage")));
         this.mTextBoxUrl3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUrl3.Dock")));
         this.mTextBoxUrl3.Enabled = ((bool)(resources.GetObject("mTextBoxUrl3.Enabled")));
         this.mTextBoxUrl3.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUrl3.Font")));
         this.mTextBoxUrl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUrl3.ImeMode")));
         this.mTextBoxUrl3.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUrl3.Location")));
         this.mTextBoxUrl3.MaxLength = ((int)(resources.GetObject("mTextBoxUrl3.MaxLength")));
         this.mTextBoxUrl3.Multiline = ((bool)(resources.GetObject("mTextBoxUrl3.Multiline")));
         this.mTextBoxUrl3.Name = "mTextBoxUrl3";
         this.mTextBoxUrl3.PasswordChar = ((char)(resources.GetObject("mTextBoxUrl3.PasswordChar")));
         this.mTextBoxUrl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUrl3.RightToLeft")));
         this.mTextBoxUrl3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUrl3.ScrollBars")));
         this.mTextBoxUrl3.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUrl3.Size")));
         this.mTextBoxUrl3.TabIndex = ((int)(resources.GetObject("mTextBoxUrl3.TabIndex")));
         this.mTextBoxUrl3.Text = resources.GetString("mTextBoxUrl3.Text");
         this.mTextBoxUrl3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUrl3.TextAlign")));
         this.mTextBoxUrl3.Visible = ((bool)(resources.GetObject("mTextBoxUrl3.Visible")));
         this.mTextBoxUrl3.WordWrap = ((bool)(resources.GetObject("mTextBoxUrl3.WordWrap")));
         //
         // mCheckBoxRcv3
         //
         this.mCheckBoxRcv3.AccessibleDescription = resources.GetString("mCheckBoxRcv3.AccessibleDescription");
         this.mCheckBoxRcv3.AccessibleName = resources.GetString("mCheckBoxRcv3.AccessibleName");
         this.mCheckBoxRcv3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxRcv3.Anchor")));
         this.mCheckBoxRcv3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxRcv3.Appearance")));
         this.mCheckBoxRcv3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv3.BackgroundImage")));
         this.mCheckBoxRcv3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv3.CheckAlign")));
         this.mCheckBoxRcv3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxRcv3.Dock")));
         this.mCheckBoxRcv3.Enabled = ((bool)(resources.GetObject("mCheckBoxRcv3.Enabled")));
         this.mCheckBoxRcv3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxRcv3.FlatStyle")));
         this.mCheckBoxRcv3.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxRcv3.Font")));
         this.mCheckBoxRcv3.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv3.Image")));
         this.mCheckBoxRcv3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv3.ImageAlign")));
         this.mCheckBoxRcv3.ImageIndex = ((int)(resources.GetObject("mCheckBoxRcv3.ImageIndex")));
         this.mCheckBoxRcv3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxRcv3.ImeMode")));
         this.mCheckBoxRcv3.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxRcv3.Location")));
         this.mCheckBoxRcv3.Name = "mCheckBoxRcv3";
         this.mCheckBoxRcv3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxRcv3.RightToLeft")));
         this.mCheckBoxRcv3.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxRcv3.Size")));
         this.mCheckBoxRcv3.TabIndex = ((int)(resources.GetObject("mCheckBoxRcv3.TabIndex")));
         this.mCheckBoxRcv3.Text = resources.GetString("mCheckBoxRcv3.Text");
         this.mCheckBoxRcv3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv3.TextAlign")));
         this.mCheckBoxRcv3.Visible = ((bool)(resources.GetObject("mCheckBoxRcv3.Visible")));
         this.mCheckBoxRcv3.CheckedChanged += new System.EventHandler(this.mCheckBoxRcv_CheckedChanged);
         //
         // staticLabelUrl2
         //
         this.staticLabelUrl2.AccessibleDescription = resources.GetString("staticLabelUrl2.AccessibleDescription");
         this.staticLabelUrl2.AccessibleName = resources.GetString("staticLabelUrl2.AccessibleName");
         this.staticLabelUrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelUrl2.Anchor")));
         this.staticLabelUrl2.AutoSize = ((bool)(resources.GetObject("staticLabelUrl2.AutoSize")));
         this.staticLabelUrl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelUrl2.Dock")));
         this.staticLabelUrl2.Enabled = ((bool)(resources.GetObject("staticLabelUrl2.Enabled")));
         this.staticLabelUrl2.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelUrl2.Font")));
         this.staticLabelUrl2.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelUrl2.Image")));
         this.staticLabelUrl2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl2.ImageAlign")));
         this.staticLabelUrl2.ImageIndex = ((int)(resources.GetObject("staticLabelUrl2.ImageIndex")));
         this.staticLabelUrl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelUrl2.ImeMode")));
         this.staticLabelUrl2.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelUrl2.Location")));
         this.staticLabelUrl2.Name = "staticLabelUrl2";
         this.staticLabelUrl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelUrl2.RightToLeft")));
         this.staticLabelUrl2.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelUrl2.Size")));
         this.staticLabelUrl2.TabIndex = ((int)(resources.GetObject("staticLabelUrl2.TabIndex")));
         this.staticLabelUrl2.Text = resources.GetString("staticLabelUrl2.Text");
         this.staticLabelUrl2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl2.TextAlign")));
         this.staticLabelUrl2.Visible = ((bool)(resources.GetObject("staticLabelUrl2.Visible")));
         //
         // mTextBoxCommStr2
         //
         this.mTextBoxCommStr2.AccessibleDescription = resources.GetString("mTextBoxCommStr2.AccessibleDescription");
         this.mTextBoxCommStr2.AccessibleName = resources.GetString("mTextBoxCommStr2.AccessibleName");
         this.mTextBoxCommStr2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxCommStr2.Anchor")));
         this.mTextBoxCommStr2.AutoSize = ((bool)(resources.GetObject("mTextBoxCommStr2.AutoSize")));
         this.mTextBoxCommStr2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxCommStr2.BackgroundImage")));
         this.mTextBoxCommStr2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxCommStr2.Dock")));
         this.mTextBoxCommStr2.Enabled = ((bool)(resources.GetObject("mTextBoxCommStr2.Enabled")));
         this.mTextBoxCommStr2.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxCommStr2.Font")));
         this.mTextBoxCommStr2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxCommStr2.ImeMode")));
         this.mTextBoxCommStr2.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxCommStr2.Location")));
         this.mTextBoxCommStr2.MaxLength = ((int)(resources.GetObject("mTextBoxCommStr2.MaxLength")));
         this.mTextBoxCommStr2.Multiline = ((bool)(resources.GetObject("mTextBoxCommStr2.Multiline")));
         this.mTextBoxCommStr2.Name = "mTextBoxCommStr2";
         this.mTextBoxCommStr2.PasswordChar = ((char)(resources.GetObject("mTextBoxCommStr2.PasswordChar")));
         this.mTextBoxCommStr2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxCommStr2.RightToLeft")));
         this.mTextBoxCommStr2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxCommStr2.ScrollBars")));
         this.mTextBoxCommStr2.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxCommStr2.Size")));
         this.mTextBoxCommStr2.TabIndex = ((int)(resources.GetObject("mTextBoxCommStr2.TabIndex")));
         this.mTextBoxCommStr2.Text = resources.GetString("mTextBoxCommStr2.Text");
         this.mTextBoxCommStr2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxCommStr2.TextAlign")));
         this.mTextBoxCommStr2.Visible = ((bool)(resources.GetObject("mTextBoxCommStr2.Visible")));
         this.mTextBoxCommStr2.WordWrap = ((bool)(resources.GetObject("mTextBoxCommStr2.WordWrap")));
         //
         // mTextBoxUrl2
         //
         this.mTextBoxUrl2.AccessibleDescription = resources.GetString("mTextBoxUrl2.AccessibleDescription");
         this.mTextBoxUrl2.AccessibleName = resources.GetString("mTextBoxUrl2.AccessibleName");
         this.mTextBoxUrl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUrl2.Anchor")));
         this.mTextBoxUrl2.AutoSize = ((bool)(resources.GetObject("mTextBoxUrl2.AutoSize")));
         this.mTextBoxUrl2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUrl2.BackgroundImage")));
         this.mTextBoxUrl2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUrl2.Dock")));
         this.mTextBoxUrl2.Enabled = ((bool)(resources.GetObject("mTextBoxUrl2.Enabled")));
         this.mTextBoxUrl2.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUrl2.Font")));
         this.mTextBoxUrl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUrl2.ImeMode")));
         this.mTextBoxUrl2.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUrl2.Location")));
         this.mTextBoxUrl2.MaxLength = ((int)(resources.GetObject("mTextBoxUrl2.MaxLength")));
         this.mTextBoxUrl2.Multiline = ((bool)(resources.GetObject("mTextBoxUrl2.Multiline")));
         this.mTextBoxUrl2.Name = "mTextBoxUrl2";
         this.mTextBoxUrl2.PasswordChar = ((char)(resources.GetObject("mTextBoxUrl2.PasswordChar")));
         this.mTextBoxUrl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUrl2.RightToLeft")));
         this.mTextBoxUrl2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUrl2.ScrollBars")));
         this.mTextBoxUrl2.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUrl2.Size")));
         this.mTextBoxUrl2.TabIndex = ((int)(resources.GetObject("mTextBoxUrl2.TabIndex")));
         this.mTextBoxUrl2.Text = resources.GetString("mTextBoxUrl2.Text");
         this.mTextBoxUrl2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUrl2.TextAlign")));
         this.mTextBoxUrl2.Visible = ((bool)(resources.GetObject("mTextBoxUrl2.Visible")));
         this.mTextBoxUrl2.WordWrap = ((bool)(resources.GetObject("mTextBoxUrl2.WordWrap")));
         //
         // mTextBoxCommStr1
         //
         this.mTextBoxCommStr1.AccessibleDescription = resources.GetString("mTextBoxCommStr1.AccessibleDescription");
         this.mTextBoxCommStr1.AccessibleName = resources.GetString("mTextBoxCommStr1.AccessibleName");
         this.mTextBoxCommStr1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxCommStr1.Anchor")));
         this.mTextBoxCommStr1.AutoSize = ((bool)(resources.GetObject("mTextBoxCommStr1.AutoSize")));
         this.mTextBoxCommStr1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxCommStr1.BackgroundImage")));
         this.mTextBoxCommStr1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxCommStr1.Dock")));
         this.mTextBoxCommStr1.Enabled = ((bool)(resources.GetObject("mTextBoxCommStr1.Enabled")));
         this.mTextBoxCommStr1.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxCommStr1.Font")));
         this.mTextBoxCommStr1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxCommStr1.ImeMode")));
         this.mTextBoxCommStr1.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxCommStr1.Location")));
         this.mTextBoxCommStr1.MaxLength = ((int)(resources.GetObject("mTextBoxCommStr1.MaxLength")));
         this.mTextBoxCommStr1.Multiline = ((bool)(resources.GetObject("mTextBoxCommStr1.Multiline")));
         this.mTextBoxCommStr1.Name = "mTextBoxCommStr1";
         this.mTextBoxCommStr1.PasswordChar = ((char)(resources.GetObject("mTextBoxCommStr1.PasswordChar")));
         this.mTextBoxCommStr1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxCommStr1.RightToLeft")));
         this.mTextBoxCommStr1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxCommStr1.ScrollBars")));
         this.mTextBoxCommStr1.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxCommStr1.Size")));
         this.mTextBoxCommStr1.TabIndex = ((int)(resources.GetObject("mTextBoxCommStr1.TabIndex")));
         this.mTextBoxCommStr1.Text = resources.GetString("mTextBoxCommStr1.Text");
         this.mTextBoxCommStr1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxCommStr1.TextAlign")));
         this.mTextBoxCommStr1.Visible = ((bool)(resources.GetObject("mTextBoxCommStr1.Visible")));
         this.mTextBoxCommStr1.WordWrap = ((bool)(resources.GetObject("mTextBoxCommStr1.WordWrap")));
         //
         // staticLabelCommStr1
         //
         this.staticLabelCommStr1.AccessibleDescription = resources.GetString("staticLabelCommStr1.AccessibleDescription");
         this.staticLabelCommStr1.AccessibleName = resources.GetString("staticLabelCommStr1.AccessibleName");
         this.staticLabelCommStr1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelCommStr1.Anchor")));
         this.staticLabelCommStr1.AutoSize = ((bool)(resources.GetObject("staticLabelCommStr1.AutoSize")));
         this.staticLabelCommStr1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelCommStr1.Dock")));
         this.staticLabelCommStr1.Enabled = ((bool)(resources.GetObject("staticLabelCommStr1.Enabled")));
         this.staticLabelCommStr1.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelCommStr1.Font")));
         this.staticLabelCommStr1.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelCommStr1.Image")));
         this.staticLabelCommStr1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelCommStr1.ImageAlign")));
         this.staticLabelCommStr1.ImageIndex = ((int)(resources.GetObject("staticLabelCommStr1.ImageIndex")));
         this.staticLabelCommStr1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelCommStr1.ImeMode")));
         this.staticLabelCommStr1.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelCommStr1.Location")));
         this.staticLabelCommStr1.Name = "staticLabelCommStr1";
         this.staticLabelCommStr1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelCommStr1.RightToLeft")));
         this.staticLabelCommStr1.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelCommStr1.Size")));
         this.staticLabelCommStr1.TabIndex = ((int)(resources.GetObject("staticLabelCommStr1.TabIndex")));
         this.staticLabelCommStr1.Text = resources.GetString("staticLabelCommStr1.Text");
         this.staticLabelCommStr1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelCommStr1.TextAlign")));
         this.staticLabelCommStr1.Visible = ((bool)(resources.GetObject("staticLabelCommStr1.Visible")));
         //
         // mCheckBoxRcv2
         //
         this.mCheckBoxRcv2.AccessibleDescription = resources.GetString("mCheckBoxRcv2.AccessibleDescription");
         this.mCheckBoxRcv2.AccessibleName = resources.GetString("mCheckBoxRcv2.AccessibleName");
         this.mCheckBoxRcv2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxRcv2.Anchor")));
         this.mCheckBoxRcv2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxRcv2.Appearance")));
         this.mCheckBoxRcv2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv2.BackgroundImage")));
         this.mCheckBoxRcv2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv2.CheckAlign")));
         this.mCheckBoxRcv2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxRcv2.Dock")));
         this.mCheckBoxRcv2.Enabled = ((bool)(resources.GetObject("mCheckBoxRcv2.Enabled")));
         this.mCheckBoxRcv2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxRcv2.FlatStyle")));
         this.mCheckBoxRcv2.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxRcv2.Font")));
         this.mCheckBoxRcv2.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxRcv2.Image")));
         this.mCheckBoxRcv2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv2.ImageAlign")));
         this.mCheckBoxRcv2.ImageIndex = ((int)(resources.GetObject("mCheckBoxRcv2.ImageIndex")));
         this.mCheckBoxRcv2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxRcv2.ImeMode")));
         this.mCheckBoxRcv2.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxRcv2.Location")));
         this.mCheckBoxRcv2.Name = "mCheckBoxRcv2";
         this.mCheckBoxRcv2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxRcv2.RightToLeft")));
         this.mCheckBoxRcv2.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxRcv2.Size")));
         this.mCheckBoxRcv2.TabIndex = ((int)(resources.GetObject("mCheckBoxRcv2.TabIndex")));
         this.mCheckBoxRcv2.Text = resources.GetString("mCheckBoxRcv2.Text");
         this.mCheckBoxRcv2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxRcv2.TextAlign")));
         this.mCheckBoxRcv2.Visible = ((bool)(resources.GetObject("mCheckBoxRcv2.Visible")));
         this.mCheckBoxRcv2.CheckedChanged += new System.EventHandler(this.mCheckBoxRcv_CheckedChanged);
         //
         // mTextBoxUrl1
         //
         this.mTextBoxUrl1.AccessibleDescription = resources.GetString("mTextBoxUrl1.AccessibleDescription");
         this.mTextBoxUrl1.AccessibleName = resources.GetString("mTextBoxUrl1.AccessibleName");
         this.mTextBoxUrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxUrl1.Anchor")));
         this.mTextBoxUrl1.AutoSize = ((bool)(resources.GetObject("mTextBoxUrl1.AutoSize")));
         this.mTextBoxUrl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxUrl1.BackgroundImage")));
         this.mTextBoxUrl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxUrl1.Dock")));
         this.mTextBoxUrl1.Enabled = ((bool)(resources.GetObject("mTextBoxUrl1.Enabled")));
         this.mTextBoxUrl1.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxUrl1.Font")));
         this.mTextBoxUrl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxUrl1.ImeMode")));
         this.mTextBoxUrl1.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxUrl1.Location")));
         this.mTextBoxUrl1.MaxLength = ((int)(resources.GetObject("mTextBoxUrl1.MaxLength")));
         this.mTextBoxUrl1.Multiline = ((bool)(resources.GetObject("mTextBoxUrl1.Multiline")));
         this.mTextBoxUrl1.Name = "mTextBoxUrl1";
         this.mTextBoxUrl1.PasswordChar = ((char)(resources.GetObject("mTextBoxUrl1.PasswordChar")));
         this.mTextBoxUrl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxUrl1.RightToLeft")));
         this.mTextBoxUrl1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxUrl1.ScrollBars")));
         this.mTextBoxUrl1.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxUrl1.Size")));
         this.mTextBoxUrl1.TabIndex = ((int)(resources.GetObject("mTextBoxUrl1.TabIndex")));
         this.mTextBoxUrl1.Text = resources.GetString("mTextBoxUrl1.Text");
         this.mTextBoxUrl1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxUrl1.TextAlign")));
         this.mTextBoxUrl1.Visible = ((bool)(resources.GetObject("mTextBoxUrl1.Visible")));
         this.mTextBoxUrl1.WordWrap = ((bool)(resources.GetObject("mTextBoxUrl1.WordWrap")));
         //
         // staticLabelUrl1
         //
         this.staticLabelUrl1.AccessibleDescription = resources.GetString("staticLabelUrl1.AccessibleDescription");
         this.staticLabelUrl1.AccessibleName = resources.GetString("staticLabelUrl1.AccessibleName");
         this.staticLabelUrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelUrl1.Anchor")));
         this.staticLabelUrl1.AutoSize = ((bool)(resources.GetObject("staticLabelUrl1.AutoSize")));
         this.staticLabelUrl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelUrl1.Dock")));
         this.staticLabelUrl1.Enabled = ((bool)(resources.GetObject("staticLabelUrl1.Enabled")));
         this.staticLabelUrl1.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelUrl1.Font")));
         this.staticLabelUrl1.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelUrl1.Image")));
         this.staticLabelUrl1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl1.ImageAlign")));
         this.staticLabelUrl1.ImageIndex = ((int)(resources.GetObject("staticLabelUrl1.ImageIndex")));
         this.staticLabelUrl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelUrl1.ImeMode")));
         this.staticLabelUrl1.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelUrl1.Location")));
         this.staticLabelUrl1.Name = "staticLabelUrl1";
         this.staticLabelUrl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelUrl1.RightToLeft")));
         this.staticLabelUrl1.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelUrl1.Size")));
         this.staticLabelUrl1.TabIndex = ((int)(resources.GetObject("staticLabelUrl1.TabIndex")));
         this.staticLabelUrl1.Text = resources.GetString("staticLabelUrl1.Text");
         this.staticLabelUrl1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelUrl1.TextAlign")));
         this.staticLabelUrl1.Visible = ((bool)(resources.GetObject("staticLabelUrl1.Visible")));
         //
         // staticLabelRcv1
         //
         this.staticLabelRcv1.AccessibleDescription = resources.GetString("staticLabelRcv1.AccessibleDescription");
         this.staticLabelRcv1.AccessibleName = resources.GetString("staticLabelRcv1.AccessibleName");
         this.staticLabelRcv1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelRcv1.Anchor")));
         this.staticLabelRcv1.AutoSize = ((bool)(resources.GetObject("staticLabelRcv1.AutoSize")));
         this.staticLabelRcv1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelRcv1.Dock")));
         this.staticLabelRcv1.Enabled = ((bool)(resources.GetObject("staticLabelRcv1.Enabled")));
         this.staticLabelRcv1.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelRcv1.Font")));
         this.staticLabelRcv1.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelRcv1.Image")));
         this.staticLabelRcv1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRcv1.ImageAlign")));
         this.staticLabelRcv1.ImageIndex = ((int)(resources.GetObject("staticLabelRcv1.ImageIndex")));
         this.staticLabelRcv1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelRcv1.ImeMode")));
         this.staticLabelRcv1.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelRcv1.Location")));
         this.staticLabelRcv1.Name = "staticLabelRcv1";
         this.staticLabelRcv1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelRcv1.RightToLeft")));
         this.staticLabelRcv1.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelRcv1.Size")));
         this.staticLabelRcv1.TabIndex = ((int)(resources.GetObject("staticLabelRcv1.TabIndex")));
         this.staticLabelRcv1.Text = resources.GetString("staticLabelRcv1.Text");
         this.staticLabelRcv1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRcv1.TextAlign")));
         this.staticLabelRcv1.Visible = ((bool)(resources.GetObject("staticLabelRcv1.Visible")));
         //
         // $this
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBoxRcvs);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VCSnmpReceiversPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBoxRcvs.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Shared by the CheckedChanged events of all three check boxes, which are wired in
      /// InitializeComponent.
      /// </summary>
      private void mCheckBoxRcv_CheckedChanged(object sender, System.EventArgs e)
      {
         mCheckBoxRcvX_UpdateControls();
      }
      /// <summary>
      /// Each optional receiver's three text boxes follow its own check box. Receiver 1's boxes are
      /// never changed here, so they keep the Enabled value loaded from resources.
      /// </summary>
      private void mCheckBoxRcvX_UpdateControls()
      {
         this.mTextBoxCommStr2.Enabled
            = this.mTextBoxUrl2.Enabled
            = this.mTextBoxPort2.Enabled
            = mCheckBoxRcv2.Checked;
         this.mTextBoxCommStr3.Enabled
            = this.mTextBoxUrl3.Enabled
            = this.mTextBoxPort3.Enabled
            = mCheckBoxRcv3.Checked;
         this.mTextBoxCommStr4.Enabled
            = this.mTextBoxUrl4.Enabled
            = this.mTextBoxPort4.Enabled
            = mCheckBoxRcv4.Checked;
      }

      private void VCSnmpReceiversPage_VisibleChanged(object sender, System.EventArgs e)
      {

      }
   }
}
