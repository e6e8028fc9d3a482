/*
 * A dialog that shows and edits settings for an SNMP master agent and sub-agent. Callers write the
 * public properties, whose setters store each value in its backing field and push it into the
 * matching control. ApplyChanges later copies the control state back into the same fields, and
 * callers read the results through the getters. Layout, captions and sizes all come from the
 * form's resource manager in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig {
   public class FormSNMPAgents : VpxClient.HostConfig.FormPropertiesBase {
      private System.Windows.Forms.GroupBox MasterGroupBox;
      private System.Windows.Forms.Label staticStatus;
      private System.Windows.Forms.Label mMasterAgentStatusLabel;
      private System.Windows.Forms.Button mRestartButton;
      private System.Windows.Forms.Button mStopButton;
      private System.Windows.Forms.Label staticStartupType;
      private System.Windows.Forms.RadioButton mManualRadioButton;
      private System.Windows.Forms.RadioButton mAutomaticRadioButton;
      private System.Windows.Forms.Label staticStartupScript;
      private System.Windows.Forms.TextBox mStartupScriptTextBox;
      private System.Windows.Forms.Button mStartupScriptBrowseButton;
      private System.Windows.Forms.Label staticConfigFile;
      private System.Windows.Forms.Button mConfigFileBrowseButton;
      private System.Windows.Forms.TextBox mConfigFileTextBox;
      private System.Windows.Forms.GroupBox SubAgentGroupBox;
      private System.Windows.Forms.CheckBox mEnableSubAgentCheckBox;
      private System.Windows.Forms.CheckBox mEnableTrapsCheckBox;
      private EvteTo.CustomControls.PanelEx mBackgroundPanel;

      // Member variables
      SNMPAgents.AgentStatus mMasterAgentStatus;
      SNMPAgents.AgentStartupType mMasterStartupType;
      string mMasterAgentStartupScript;
      string mMasterAgentConfigFile;
      bool mSubAgentEnabled;
      bool mSubAgentTrapsEnabled;

      // Public entry points for my variables
      public SNMPAgents.AgentStatus MasterAgentStatus
      {
         get
         {
            return mMasterAgentStatus;
         }
         set 
         {
            mMasterAgentStatus = value;
            // Any status other than Running shows the Stopped text, so an unexpected enum value is
            // displayed as stopped.
            if (mMasterAgentStatus == SNMPAgents.AgentStatus.Running) {
               mMasterAgentStatusLabel.Text = VpxClient.Common.Localization.Resource.GetString("HostConfig.FormSNMPAgents.Running");
            } else {
               mMasterAgentStatusLabel.Text = VpxClient.Common.Localization.Resource.GetString("HostConfig.FormSNMPAgents.Stopped");
            }
         }
      }

      public SNMPAgents.AgentStartupType MasterAgentStartupType
      {
         get
         {
            return mMasterStartupType;
         }
         set
         {
            mMasterStartupType = value;
            // Any value other than Automatic checks the Manual button. Both buttons sit in
            // MasterGroupBox, so checking one clears the other.
            if (mMasterStartupType == SNMPAgents.AgentStartupType.Automatic) {
               mAutomaticRadioButton.Checked = true;
            } else {
               mManualRadioButton.Checked = true;
            }
         }
      }

      public string MasterAgentStartupScript
      {
         get
         {
            return mMasterAgentStartupScript;
         }
         set 
         {
            // The value goes unchecked into both the text box and the field, so the getter returns
            // it unchanged until ApplyChanges replaces it with the box's text.
            mStartupScriptTextBox.Text = value;
            mMasterAgentStartupScript = value;
         }
      }

      public string MasterAgentConfigFile
      {
         get 
         {
            return mMasterAgentConfigFile;
         }
         set
         {
            mConfigFileTextBox.Text = value;
            mMasterAgentConfigFile = value;
         }
      }

      public bool SubAgentEnabled
      {
         get 
         {
            return mSubAgentEnabled;
         }
         set 
         {
            mSubAgentEnabled = value;
            mEnableSubAgentCheckBox.Checked = value;
         }
      }

      public bool SubAgentTrapsEnabled
      {
         get 
         {
            return mSubAgentTrapsEnabled;
         }
         set 
         {
            mSubAgentTrapsEnabled = value;
            mEnableTrapsCheckBox.Checked = value;
         }
      }

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public FormSNMPAgents() {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// RefreshForm has an empty body here, so Init leaves the controls showing only what the
      /// property setters put there.
      /// </summary>
      public void Init() 
      {
         RefreshForm();
      }

      protected override void RefreshForm()
      {
      }

      /// <summary>
      /// Writes the backing fields directly instead of going through the property setters, so the
      /// controls are not written back to while their state is being read.
      /// </summary>
      protected override void ApplyChanges()
      {
         try {
            // Only a checked Manual button gives Manual. If neither button is checked, the result
            // is Automatic.
            mMasterStartupType = mManualRadioButton.Checked ? SNMPAgents.AgentStartupType.Manual : SNMPAgents.AgentStartupType.Automatic;
            mMasterAgentStartupScript = mStartupScriptTextBox.Text;
            mMasterAgentConfigFile = mConfigFileTextBox.Text;
            mSubAgentEnabled = mEnableSubAgentCheckBox.Checked;
            // Nothing here validates the paths: empty or whitespace text is stored as entered.
            mSubAgentTrapsEnabled = mEnableTrapsCheckBox.Checked;
         } catch (Exception) {
            // Cannot reject the Ok click;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {	
	      // Only the designer container is disposed here. The named controls are disposed through
	      // the base class's Dispose call below.
	      if( disposing ) {
            if (components != null) {
               components.Dispose();
            }
	      }
	      base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormSNMPAgents));
         this.MasterGroupBox = new System.Windows.Forms.GroupBox();
         this.mConfigFileBrowseButton = new System.Windows.Forms.Button();
         this.mConfigFileTextBox = new System.Windows.Forms.TextBox();
         this.staticConfigFile = new System.Windows.Forms.Label();
         this.mStartupScriptBrowseButton = new System.Windows.Forms.Button();
         this.mStartupScriptTextBox = new System.Windows.Forms.TextBox();
         this.staticStartupScript = new System.Windows.Forms.Label();
         this.mAutomaticRadioButton = new System.Windows.Forms.RadioButton();
         this.mManualRadioButton = new System.Windows.Forms.RadioButton();
         this.staticStartupType = new System.Windows.Forms.Label();
         this.mStopButton = new System.Windows.Forms.Button();
         this.mRestartButton = new System.Windows.Forms.Button();
         this.mMasterAgentStatusLabel = new System.Windows.Forms.Label();
         this.staticStatus = new System.Windows.Forms.Label();
         this.SubAgentGroupBox = new System.Windows.Forms.GroupBox();
         this.mEnableTrapsCheckBox = new System.Windows.Forms.CheckBox();
         this.mEnableSubAgentCheckBox = new System.Windows.Forms.CheckBox();
         this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
         this.MasterGroupBox.SuspendLayout();
         this.SubAgentGroupBox.SuspendLayout();
         this.mBackgroundPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // MasterGroupBox
         // 
         this.MasterGroupBox.AccessibleDescription = resources.GetString("MasterGroupBox.AccessibleDescription");
         this.MasterGroupBox.AccessibleName = resources.GetString("MasterGroupBox.AccessibleName");
         this.MasterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("MasterGroupBox.Anchor")));
         this.MasterGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MasterGroupBox.BackgroundImage")));
         this.MasterGroupBox.Controls.Add(this.mConfigFileBrowseButton);
         this.MasterGroupBox.Controls.Add(this.mConfigFileTextBox);
         this.MasterGroupBox.Controls.Add(this.staticConfigFile);
         this.MasterGroupBox.Controls.Add(this.mStartupScriptBrowseButton);
         this.MasterGroupBox.Controls.Add(this.mStartupScriptTextBox);
         this.MasterGroupBox.Controls.Add(this.staticStartupScript);
         this.MasterGroupBox.Controls.Add(this.mAutomaticRadioButton);
         this.MasterGroupBox.Controls.Add(this.mManualRadioButton);
         this.MasterGroupBox.Controls.Add(this.staticStartupType);
         this.MasterGroupBox.Controls.Add(this.mStopButton);
         this.MasterGroupBox.Controls.Add(this.mRestartButton);
         this.MasterGroupBox.Controls.Add(this.mMasterAgentStatusLabel);
         this.MasterGroupBox.Controls.Add(this.staticStatus);
         this.MasterGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("MasterGroupBox.Dock")));
         this.MasterGroupBox.Enabled = ((bool)(resources.GetObject("MasterGroupBox.Enabled")));
         this.MasterGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("MasterGroupBox.Font")));
         this.MasterGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("MasterGroupBox.ImeMode")));
         this.MasterGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("MasterGroupBox.Location")));
         this.MasterGroupBox.Name = "MasterGroupBox";
         this.MasterGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("MasterGroupBox.RightToLeft")));
         this.MasterGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("MasterGroupBox.Size")));
         this.MasterGroupBox.TabIndex = ((int)(resources.GetObject("MasterGroupBox.TabIndex")));
         this.MasterGroupBox.TabStop = false;
         this.MasterGroupBox.Text = resources.GetString("MasterGroupBox.Text");
         this.MasterGroupBox.Visible = ((bool)(resources.GetObject("MasterGroupBox.Visible")));
         // 
         // mConfigFileBrowseButton
         // 
         this.mConfigFileBrowseButton.AccessibleDescription = resources.GetString("mConfigFileBrowseButton.AccessibleDescription");
         this.mConfigFileBrowseButton.AccessibleName = resources.GetString("mConfigFileBrowseButton.AccessibleName");
         this.mConfigFileBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConfigFileBrowseButton.Anchor")));
         this.mConfigFileBrowseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConfigFileBrowseButton.BackgroundImage")));
         this.mConfigFileBrowseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConfigFileBrowseButton.Dock")));
         this.mConfigFileBrowseButton.Enabled = ((bool)(resources.GetObject("mConfigFileBrowseButton.Enabled")));
         this.mConfigFileBrowseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mConfigFileBrowseButton.FlatStyle")));
         this.mConfigFileBrowseButton.Font = ((System.Drawing.Font)(resources.GetObject("mConfigFileBrowseButton.Font")));
         this.mConfigFileBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("mConfigFileBrowseButton.Image")));
         this.mConfigFileBrowseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigFileBrowseButton.ImageAlign")));
         this.mConfigFileBrowseButton.ImageIndex = ((int)(resources.GetObject("mConfigFileBrowseButton.ImageIndex")));
         this.mConfigFileBrowseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConfigFileBrowseButton.ImeMode")));
         this.mConfigFileBrowseButton.Location = ((System.Drawing.Point)(resources.GetObject("mConfigFileBrowseButton.Location")));
         this.mConfigFileBrowseButton.Name = "mConfigFileBrowseButton";
         this.mConfigFileBrowseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConfigFileBrowseButton.RightToLeft")));
         this.mConfigFileBrowseButton.Size = ((System.Drawing.Size)(resources.GetObject("mConfigFileBrowseButton.Size")));
         this.mConfigFileBrowseButton.TabIndex = ((int)(resources.GetObject("mConfigFileBrowseButton.TabIndex")));
         this.mConfigFileBrowseButton.Text = resources.GetString("mConfigFileBrowseButton.Text");
         this.mConfigFileBrowseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigFileBrowseButton.TextAlign")));
         this.mConfigFileBrowseButton.Visible = ((bool)(resources.GetObject("mConfigFileBrowseButton.Visible")));
         // 
         // mConfigFileTextBox
         // 
         this.mConfigFileTextBox.AccessibleDescription = resources.GetString("mConfigFileTextBox.AccessibleDescription");
         this.mConfigFileTextBox.AccessibleName = resources.GetString("mConfigFileTextBox.AccessibleName");
         this.mConfigFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConfigFileTextBox.Anchor")));
         this.mConfigFileTextBox.AutoSize = ((bool)(resources.GetObject("mConfigFileTextBox.AutoSize")));
         this.mConfigFileTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConfigFileTextBox.BackgroundImage")));
         this.mConfigFileTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConfigFileTextBox.Dock")));
         this.mConfigFileTextBox.Enabled = ((bool)(resources.GetObject("mConfigFileTextBox.Enabled")));
         this.mConfigFileTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mConfigFileTextBox.Font")));
         this.mConfigFileTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConfigFileTextBox.ImeMode")));
         this.mConfigFileTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mConfigFileTextBox.Location")));
         this.mConfigFileTextBox.MaxLength = ((int)(resources.GetObject("mConfigFileTextBox.MaxLength")));
         this.mConfigFileTextBox.Multiline = ((bool)(resources.GetObject("mConfigFileTextBox.Multiline")));
         this.mConfigFileTextBox.Name = "mConfigFileTextBox";
         this.mConfigFileTextBox.PasswordChar = ((char)(resources.GetObject("mConfigFileTextBox.PasswordChar")));
         this.mConfigFileTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConfigFileTextBox.RightToLeft")));
         this.mConfigFileTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mConfigFileTextBox.ScrollBars")));
         this.mConfigFileTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mConfigFileTextBox.Size")));
         this.mConfigFileTextBox.TabIndex = ((int)(resources.GetObject("mConfigFileTextBox.TabIndex")));
         this.mConfigFileTextBox.Text = resources.GetString("mConfigFileTextBox.Text");
         this.mConfigFileTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mConfigFileTextBox.TextAlign")));
         this.mConfigFileTextBox.Visible = ((bool)(resources.GetObject("mConfigFileTextBox.Visible")));
         this.mConfigFileTextBox.WordWrap = ((bool)(resources.GetObject("mConfigFileTextBox.WordWrap")));
         // 
         // staticConfigFile
         // 
         this.staticConfigFile.AccessibleDescription = resources.GetString("staticConfigFile.AccessibleDescription");
         this.staticConfigFile.AccessibleName = resources.GetString("staticConfigFile.AccessibleName");
         this.staticConfigFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConfigFile.Anchor")));
         this.staticConfigFile.AutoSize = ((bool)(resources.GetObject("staticConfigFile.AutoSize")));
         this.staticConfigFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConfigFile.Dock")));
         this.staticConfigFile.Enabled = ((bool)(resources.GetObject("staticConfigFile.Enabled")));
         this.staticConfigFile.Font = ((System.Drawing.Font)(resources.GetObject("staticConfigFile.Font")));
         this.staticConfigFile.Image = ((System.Drawing.Image)(resources.GetObject("staticConfigFile.Image")));
         this.staticConfigFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfigFile.ImageAlign")));
         this.staticConfigFile.ImageIndex = ((int)(resources.GetObject("staticConfigFile.ImageIndex")));
         this.staticConfigFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConfigFile.ImeMode")));
         this.staticConfigFile.Location = ((System.Drawing.Point)(resources.GetObject("staticConfigFile.Location")));
         this.staticConfigFile.Name = "staticConfigFile";
         this.staticConfigFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConfigFile.RightToLeft")));
         this.staticConfigFile.Size = ((System.Drawing.Size)(resources.GetObject("staticConfigFile.Size")));
         this.staticConfigFile.TabIndex = ((int)(resources.GetObject("staticConfigFile.TabIndex")));
         this.staticConfigFile.Text = resources.GetString("staticConfigFile.Text");
         this.staticConfigFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfigFile.TextAlign")));
         this.staticConfigFile.Visible = ((bool)(resources.GetObject("staticConfigFile.Visible")));
         // 
         // mStartupScriptBrowseButton
         // 
         this.mStartupScriptBrowseButton.AccessibleDescription = resources.GetString("mStartupScriptBrowseButton.AccessibleDescription");
         this.mStartupScriptBrowseButton.AccessibleName = resources.GetString("mStartupScriptBrowseButton.AccessibleName");
         this.mStartupScriptBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartupScriptBrowseButton.Anchor")));
         this.mStartupScriptBrowseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartupScriptBrowseButton.BackgroundImage")));
         this.mStartupScriptBrowseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartupScriptBrowseButton.Dock")));
         this.mStartupScriptBrowseButton.Enabled = ((bool)(resources.GetObject("mStartupScriptBrowseButton.Enabled")));
         this.mStartupScriptBrowseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStartupScriptBrowseButton.FlatStyle")));
         this.mStartupScriptBrowseButton.Font = ((System.Drawing.Font)(resources.GetObject("mStartupScriptBrowseButton.Font")));
         this.mStartupScriptBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("mStartupScriptBrowseButton.Image")));
         this.mStartupScriptBrowseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStartupScriptBrowseButton.ImageAlign")));
         this.mStartupScriptBrowseButton.ImageIndex = ((int)(resources.GetObject("mStartupScriptBrowseButton.ImageIndex")));
         this.mStartupScriptBrowseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartupScriptBrowseButton.ImeMode")));
         this.mStartupScriptBrowseButton.Location = ((System.Drawing.Point)(resources.GetObject("mStartupScriptBrowseButton.Location")));
         this.mStartupScriptBrowseButton.Name = "mStartupScriptBrowseButton";
         this.mStartupScriptBrowseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartupScriptBrowseButton.RightToLeft")));
         this.mStartupScriptBrowseButton.Size = ((System.Drawing.Size)(resources.GetObject("mStartupScriptBrowseButton.Size")));
         this.mStartupScriptBrowseButton.TabIndex = ((int)(resources.GetObject("mStartupScriptBrowseButton.TabIndex")));
         this.mStartupScriptBrowseButton.Text = resources.GetString("mStartupScriptBrowseButton.Text");
         this.mStartupScriptBrowseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStartupScriptBrowseButton.TextAlign")));
         this.mStartupScriptBrowseButton.Visible = ((bool)(resources.GetObject("mStartupScriptBrowseButton.Visible")));
         // 
         // mStartupScriptTextBox
         // 
         this.mStartupScriptTextBox.AccessibleDescription = resources.GetString("mStartupScriptTextBox.AccessibleDescription");
         this.mStartupScriptTextBox.AccessibleName = resources.GetString("mStartupScriptTextBox.AccessibleName");
         this.mStartupScriptTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStartupScriptTextBox.Anchor")));
         this.mStartupScriptTextBox.AutoSize = ((bool)(resources.GetObject("mStartupScriptTextBox.AutoSize")));
         this.mStartupScriptTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStartupScriptTextBox.BackgroundImage")));
         this.mStartupScriptTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStartupScriptTextBox.Dock")));
         this.mStartupScriptTextBox.Enabled = ((bool)(resources.GetObject("mStartupScriptTextBox.Enabled")));
         this.mStartupScriptTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mStartupScriptTextBox.Font")));
         this.mStartupScriptTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStartupScriptTextBox.ImeMode")));
         this.mStartupScriptTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mStartupScriptTextBox.Location")));
         this.mStartupScriptTextBox.MaxLength = ((int)(resources.GetObject("mStartupScriptTextBox.MaxLength")));
         this.mStartupScriptTextBox.Multiline = ((bool)(resources.GetObject("mStartupScriptTextBox.Multiline")));
         this.mStartupScriptTextBox.Name = "mStartupScriptTextBox";
         this.mStartupScriptTextBox.PasswordChar = ((char)(resources.GetObject("mStartupScriptTextBox.PasswordChar")));
         this.mStartupScriptTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStartupScriptTextBox.RightToLeft")));
         this.mStartupScriptTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mStartupScriptTextBox.ScrollBars")));
         this.mStartupScriptTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mStartupScriptTextBox.Size")));
         this.mStartupScriptTextBox.TabIndex = ((int)(resources.GetObject("mStartupScriptTextBox.TabIndex")));
         this.mStartupScriptTextBox.Text = resources.GetString("mStartupScriptTextBox.Text");
         this.mStartupScriptTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStartupScriptTextBox.TextAlign")));
         this.mStartupScriptTextBox.Visible = ((bool)(resources.GetObject("mStartupScriptTextBox.Visible")));
         this.mStartupScriptTextBox.WordWrap = ((bool)(resources.GetObject("mStartupScriptTextBox.WordWrap")));
         // 
         // staticStartupScript
         // 
         this.staticStartupScript.AccessibleDescription = resources.GetString("staticStartupScript.AccessibleDescription");
         this.staticStartupScript.AccessibleName = resources.GetString("staticStartupScript.AccessibleName");
         this.staticStartupScript.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupScript.Anchor")));
         this.staticStartupScript.AutoSize = ((bool)(resources.GetObject("staticStartupScript.AutoSize")));
         this.staticStartupScript.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupScript.Dock")));
         this.staticStartupScript.Enabled = ((bool)(resources.GetObject("staticStartupScript.Enabled")));
         this.staticStartupScript.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupScript.Font")));
         this.staticStartupScript.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupScript.Image")));
         this.staticStartupScript.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupScript.ImageAlign")));
         this.staticStartupScript.ImageIndex = ((int)(resources.GetObject("staticStartupScript.ImageIndex")));
         this.staticStartupScript.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupScript.ImeMode")));
         this.staticStartupScript.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupScript.Location")));
         this.staticStartupScript.Name = "staticStartupScript";
         this.staticStartupScript.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupScript.RightToLeft")));
         this.staticStartupScript.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupScript.Size")));
         this.staticStartupScript.TabIndex = ((int)(resources.GetObject("staticStartupScript.TabIndex")));
         this.staticStartupScript.Text = resources.GetString("staticStartupScript.Text");
         this.staticStartupScript.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupScript.TextAlign")));
         this.staticStartupScript.Visible = ((bool)(resources.GetObject("staticStartupScript.Visible")));
         // 
         // mAutomaticRadioButton
         // 
         this.mAutomaticRadioButton.AccessibleDescription = resources.GetString("mAutomaticRadioButton.AccessibleDescription");
         this.mAutomaticRadioButton.AccessibleName = resources.GetString("mAutomaticRadioButton.AccessibleName");
         this.mAutomaticRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutomaticRadioButton.Anchor")));
         this.mAutomaticRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutomaticRadioButton.Appearance")));
         this.mAutomaticRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutomaticRadioButton.BackgroundImage")));
         this.mAutomaticRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutomaticRadioButton.CheckAlign")));
         this.mAutomaticRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutomaticRadioButton.Dock")));
         this.mAutomaticRadioButton.Enabled = ((bool)(resources.GetObject("mAutomaticRadioButton.Enabled")));
         this.mAutomaticRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutomaticRadioButton.FlatStyle")));
         this.mAutomaticRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAutomaticRadioButton.Font")));
         this.mAutomaticRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAutomaticRadioButton.Image")));
         this.mAutomaticRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutomaticRadioButton.ImageAlign")));
         this.mAutomaticRadioButton.ImageIndex = ((int)(resources.GetObject("mAutomaticRadioButton.ImageIndex")));
         this.mAutomaticRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutomaticRadioButton.ImeMode")));
         this.mAutomaticRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAutomaticRadioButton.Location")));
         this.mAutomaticRadioButton.Name = "mAutomaticRadioButton";
         this.mAutomaticRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutomaticRadioButton.RightToLeft")));
         this.mAutomaticRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAutomaticRadioButton.Size")));
         this.mAutomaticRadioButton.TabIndex = ((int)(resources.GetObject("mAutomaticRadioButton.TabIndex")));
         this.mAutomaticRadioButton.Text = resources.GetString("mAutomaticRadioButton.Text");
         this.mAutomaticRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutomaticRadioButton.TextAlign")));
         this.mAutomaticRadioButton.Visible = ((bool)(resources.GetObject("mAutomaticRadioButton.Visible")));
         // 
         // mManualRadioButton
         // 
         this.mManualRadioButton.AccessibleDescription = resources.GetString("mManualRadioButton.AccessibleDescription");
         this.mManualRadioButton.AccessibleName = resources.GetString("mManualRadioButton.AccessibleName");
         this.mManualRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManualRadioButton.Anchor")));
         this.mManualRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mManualRadioButton.Appearance")));
         this.mManualRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mManualRadioButton.BackgroundImage")));
         this.mManualRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualRadioButton.CheckAlign")));
         this.mManualRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManualRadioButton.Dock")));
         this.mManualRadioButton.Enabled = ((bool)(resources.GetObject("mManualRadioButton.Enabled")));
         this.mManualRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mManualRadioButton.FlatStyle")));
         this.mManualRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mManualRadioButton.Font")));
         this.mManualRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mManualRadioButton.Image")));
         this.mManualRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualRadioButton.ImageAlign")));
         this.mManualRadioButton.ImageIndex = ((int)(resources.GetObject("mManualRadioButton.ImageIndex")));
         this.mManualRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManualRadioButton.ImeMode")));
         this.mManualRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mManualRadioButton.Location")));
         this.mManualRadioButton.Name = "mManualRadioButton";
         this.mManualRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManualRadioButton.RightToLeft")));
         this.mManualRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mManualRadioButton.Size")));
         this.mManualRadioButton.TabIndex = ((int)(resources.GetObject("mManualRadioButton.TabIndex")));
         this.mManualRadioButton.Text = resources.GetString("mManualRadioButton.Text");
         this.mManualRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManualRadioButton.TextAlign")));
         this.mManualRadioButton.Visible = ((bool)(resources.GetObject("mManualRadioButton.Visible")));
         // 
         // staticStartupType
         // 
         this.staticStartupType.AccessibleDescription = resources.GetString("staticStartupType.AccessibleDescription");
         this.staticStartupType.AccessibleName = resources.GetString("staticStartupType.AccessibleName");
         this.staticStartupType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStartupType.Anchor")));
         this.staticStartupType.AutoSize = ((bool)(resources.GetObject("staticStartupType.AutoSize")));
         this.staticStartupType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStartupType.Dock")));
         this.staticStartupType.Enabled = ((bool)(resources.GetObject("staticStartupType.Enabled")));
         this.staticStartupType.Font = ((System.Drawing.Font)(resources.GetObject("staticStartupType.Font")));
         this.staticStartupType.Image = ((System.Drawing.Image)(resources.GetObject("staticStartupType.Image")));
         this.staticStartupType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupType.ImageAlign")));
         this.staticStartupType.ImageIndex = ((int)(resources.GetObject("staticStartupType.ImageIndex")));
         this.staticStartupType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStartupType.ImeMode")));
         this.staticStartupType.Location = ((System.Drawing.Point)(resources.GetObject("staticStartupType.Location")));
         this.staticStartupType.Name = "staticStartupType";
         this.staticStartupType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStartupType.RightToLeft")));
         this.staticStartupType.Size = ((System.Drawing.Size)(resources.GetObject("staticStartupType.Size")));
         this.staticStartupType.TabIndex = ((int)(resources.GetObject("staticStartupType.TabIndex")));
         this.staticStartupType.Text = resources.GetString("staticStartupType.Text");
         this.staticStartupType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStartupType.TextAlign")));
         this.staticStartupType.Visible = ((bool)(resources.GetObject("staticStartupType.Visible")));
         // 
         // mStopButton
         // 
         this.mStopButton.AccessibleDescription = resources.GetString("mStopButton.AccessibleDescription");
         this.mStopButton.AccessibleName = resources.GetString("mStopButton.AccessibleName");
         this.mStopButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStopButton.Anchor")));
         this.mStopButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStopButton.BackgroundImage")));
         this.mStopButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStopButton.Dock")));
         this.mStopButton.Enabled = ((bool)(resources.GetObject("mStopButton.Enabled")));
         this.mStopButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStopButton.FlatStyle")));
         this.mStopButton.Font = ((System.Drawing.Font)(resources.GetObject("mStopButton.Font")));
         this.mStopButton.Image = ((System.Drawing.Image)(resources.GetObject("mStopButton.Image")));
         this.mStopButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStopButton.ImageAlign")));
         this.mStopButton.ImageIndex = ((int)(resources.GetObject("mStopButton.ImageIndex")));
         this.mStopButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStopButton.ImeMode")));
         this.mStopButton.Location = ((System.Drawing.Point)(resources.GetObject("mStopButton.Location")));
         this.mStopButton.Name = "mStopButton";
         this.mStopButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStopButton.RightToLeft")));
         this.mStopButton.Size = ((System.Drawing.Size)(resources.GetObject("mStopButton.Size")));
         this.mStopButton.TabIndex = ((int)(resources.GetObject("mStopButton.TabIndex")));
         this.mStopButton.Text = resources.GetString("mStopButton.Text");
         this.mStopButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStopButton.TextAlign")));
         this.mStopButton.Visible = ((bool)(resources.GetObject("mStopButton.Visible")));
         // 
         // mRestartButton
         // 
         this.mRestartButton.AccessibleDescription = resources.GetString("mRestartButton.AccessibleDescription");
         this.mRestartButton.AccessibleName = resources.GetString("mRestartButton.AccessibleName");
         this.mRestartButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRestartButton.Anchor")));
         this.mRestartButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRestartButton.BackgroundImage")));
         this.mRestartButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRestartButton.Dock")));
         this.mRestartButton.Enabled = ((bool)(resources.GetObject("mRestartButton.Enabled")));
         this.mRestartButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRestartButton.FlatStyle")));
         this.mRestartButton.Font = ((System.Drawing.Font)(resources.GetObject("mRestartButton.Font")));
         this.mRestartButton.Image = ((System.Drawing.Image)(resources.GetObject("mRestartButton.Image")));
         this.mRestartButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRestartButton.ImageAlign")));
         this.mRestartButton.ImageIndex = ((int)(resources.GetObject("mRestartButton.ImageIndex")));
         this.mRestartButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRestartButton.ImeMode")));
         this.mRestartButton.Location = ((System.Drawing.Point)(resources.GetObject("mRestartButton.Location")));
         this.mRestartButton.Name = "mRestartButton";
         this.mRestartButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRestartButton.RightToLeft")));
         this.mRestartButton.Size = ((System.Drawing.Size)(resources.GetObject("mRestartButton.Size")));
         this.mRestartButton.TabIndex = ((int)(resources.GetObject("mRestartButton.TabIndex")));
         this.mRestartButton.Text = resources.GetString("mRestartButton.Text");
         this.mRestartButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRestartButton.TextAlign")));
         this.mRestartButton.Visible = ((bool)(resources.GetObject("mRestartButton.Visible")));
         // 
         // mMasterAgentStatusLabel
         // 
         this.mMasterAgentStatusLabel.AccessibleDescription = resources.GetString("mMasterAgentStatusLabel.AccessibleDescription");
         this.mMasterAgentStatusLabel.AccessibleName = resources.GetString("mMasterAgentStatusLabel.AccessibleName");
         this.mMasterAgentStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMasterAgentStatusLabel.Anchor")));
         this.mMasterAgentStatusLabel.AutoSize = ((bool)(resources.GetObject("mMasterAgentStatusLabel.AutoSize")));
         this.mMasterAgentStatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMasterAgentStatusLabel.Dock")));
         this.mMasterAgentStatusLabel.Enabled = ((bool)(resources.GetObject("mMasterAgentStatusLabel.Enabled")));
         this.mMasterAgentStatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMasterAgentStatusLabel.Font")));
         this.mMasterAgentStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMasterAgentStatusLabel.Image")));
         this.mMasterAgentStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterAgentStatusLabel.ImageAlign")));
         this.mMasterAgentStatusLabel.ImageIndex = ((int)(resources.GetObject("mMasterAgentStatusLabel.ImageIndex")));
         this.mMasterAgentStatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMasterAgentStatusLabel.ImeMode")));
         this.mMasterAgentStatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMasterAgentStatusLabel.Location")));
         this.mMasterAgentStatusLabel.Name = "mMasterAgentStatusLabel";
         this.mMasterAgentStatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMasterAgentStatusLabel.RightToLeft")));
         this.mMasterAgentStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMasterAgentStatusLabel.Size")));
         this.mMasterAgentStatusLabel.TabIndex = ((int)(resources.GetObject("mMasterAgentStatusLabel.TabIndex")));
         this.mMasterAgentStatusLabel.Text = resources.GetString("mMasterAgentStatusLabel.Text");
         this.mMasterAgentStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMasterAgentStatusLabel.TextAlign")));
         this.mMasterAgentStatusLabel.Visible = ((bool)(resources.GetObject("mMasterAgentStatusLabel.Visible")));
         // 
         // staticStatus
         // 
         this.staticStatus.AccessibleDescription = resources.GetString("staticStatus.AccessibleDescription");
         this.staticStatus.AccessibleName = resources.GetString("staticStatus.AccessibleName");
         this.staticStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStatus.Anchor")));
         this.staticStatus.AutoSize = ((bool)(resources.GetObject("staticStatus.AutoSize")));
         this.staticStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStatus.Dock")));
         this.staticStatus.Enabled = ((bool)(resources.GetObject("staticStatus.Enabled")));
         this.staticStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticStatus.Font")));
         this.staticStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticStatus.Image")));
         this.staticStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStatus.ImageAlign")));
         this.staticStatus.ImageIndex = ((int)(resources.GetObject("staticStatus.ImageIndex")));
         this.staticStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStatus.ImeMode")));
         this.staticStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticStatus.Location")));
         this.staticStatus.Name = "staticStatus";
         this.staticStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStatus.RightToLeft")));
         this.staticStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticStatus.Size")));
         this.staticStatus.TabIndex = ((int)(resources.GetObject("staticStatus.TabIndex")));
         this.staticStatus.Text = resources.GetString("staticStatus.Text");
         this.staticStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStatus.TextAlign")));
         this.staticStatus.Visible = ((bool)(resources.GetObject("staticStatus.Visible")));
         // 
         // SubAgentGroupBox
         // 
         this.SubAgentGroupBox.AccessibleDescription = resources.GetString("SubAgentGroupBox.AccessibleDescription");
         this.SubAgentGroupBox.AccessibleName = resources.GetString("SubAgentGroupBox.AccessibleName");
         this.SubAgentGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SubAgentGroupBox.Anchor")));
         this.SubAgentGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SubAgentGroupBox.BackgroundImage")));
         this.SubAgentGroupBox.Controls.Add(this.mEnableTrapsCheckBox);
         this.SubAgentGroupBox.Controls.Add(this.mEnableSubAgentCheckBox);
         this.SubAgentGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SubAgentGroupBox.Dock")));
         this.SubAgentGroupBox.Enabled = ((bool)(resources.GetObject("SubAgentGroupBox.Enabled")));
         this.SubAgentGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("SubAgentGroupBox.Font")));
         this.SubAgentGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SubAgentGroupBox.ImeMode")));
         this.SubAgentGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("SubAgentGroupBox.Location")));
         this.SubAgentGroupBox.Name = "SubAgentGroupBox";
         this.SubAgentGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SubAgentGroupBox.RightToLeft")));
         this.SubAgentGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("SubAgentGroupBox.Size")));
         this.SubAgentGroupBox.TabIndex = ((int)(resources.GetObject("SubAgentGroupBox.TabIndex")));
         this.SubAgentGroupBox.TabStop = false;
         this.SubAgentGroupBox.Text = resources.GetString("SubAgentGroupBox.Text");
         this.SubAgentGroupBox.Visible = ((bool)(resources.GetObject("SubAgentGroupBox.Visible")));
         // 
         // mEnableTrapsCheckBox
         // 
         this.mEnableTrapsCheckBox.AccessibleDescription = resources.GetString("mEnableTrapsCheckBox.AccessibleDescription");
         this.mEnableTrapsCheckBox.AccessibleName = resources.GetString("mEnableTrapsCheckBox.AccessibleName");
         this.mEnableTrapsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnableTrapsCheckBox.Anchor")));
         this.mEnableTrapsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnableTrapsCheckBox.Appearance")));
         this.mEnableTrapsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnableTrapsCheckBox.BackgroundImage")));
         this.mEnableTrapsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableTrapsCheckBox.CheckAlign")));
         this.mEnableTrapsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnableTrapsCheckBox.Dock")));
         this.mEnableTrapsCheckBox.Enabled = ((bool)(resources.GetObject("mEnableTrapsCheckBox.Enabled")));
         this.mEnableTrapsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnableTrapsCheckBox.FlatStyle")));
         this.mEnableTrapsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mEnableTrapsCheckBox.Font")));
         this.mEnableTrapsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mEnableTrapsCheckBox.Image")));
         this.mEnableTrapsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableTrapsCheckBox.ImageAlign")));
         this.mEnableTrapsCheckBox.ImageIndex = ((int)(resources.GetObject("mEnableTrapsCheckBox.ImageIndex")));
         this.mEnableTrapsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnableTrapsCheckBox.ImeMode")));
         this.mEnableTrapsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mEnableTrapsCheckBox.Location")));
         this.mEnableTrapsCheckBox.Name = "mEnableTrapsCheckBox";
         this.mEnableTrapsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnableTrapsCheckBox.RightToLeft")));
         this.mEnableTrapsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mEnableTrapsCheckBox.Size")));
         this.mEnableTrapsCheckBox.TabIndex = ((int)(resources.GetObject("mEnableTrapsCheckBox.TabIndex")));
         this.mEnableTrapsCheckBox.Text = resources.GetString("mEnableTrapsCheckBox.Text");
         this.mEnableTrapsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableTrapsCheckBox.TextAlign")));
         this.mEnableTrapsCheckBox.Visible = ((bool)(resources.GetObject("mEnableTrapsCheckBox.Visible")));
         // 
         // mEnableSubAgentCheckBox
         // 
         this.mEnableSubAgentCheckBox.AccessibleDescription = resources.GetString("mEnableSubAgentCheckBox.AccessibleDescription");
         this.mEnableSubAgentCheckBox.AccessibleName = resources.GetString("mEnableSubAgentCheckBox.AccessibleName");
         this.mEnableSubAgentCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnableSubAgentCheckBox.Anchor")));
         this.mEnableSubAgentCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnableSubAgentCheckBox.Appearance")));
         this.mEnableSubAgentCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnableSubAgentCheckBox.BackgroundImage")));
         this.mEnableSubAgentCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableSubAgentCheckBox.CheckAlign")));
         this.mEnableSubAgentCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnableSubAgentCheckBox.Dock")));
         this.mEnableSubAgentCheckBox.Enabled = ((bool)(resources.GetObject("mEnableSubAgentCheckBox.Enabled")));
         this.mEnableSubAgentCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnableSubAgentCheckBox.FlatStyle")));
         this.mEnableSubAgentCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mEnableSubAgentCheckBox.Font")));
         this.mEnableSubAgentCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mEnableSubAgentCheckBox.Image")));
         this.mEnableSubAgentCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableSubAgentCheckBox.ImageAlign")));
         this.mEnableSubAgentCheckBox.ImageIndex = ((int)(resources.GetObject("mEnableSubAgentCheckBox.ImageIndex")));
         this.mEnableSubAgentCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnableSubAgentCheckBox.ImeMode")));
         this.mEnableSubAgentCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mEnableSubAgentCheckBox.Location")));
         this.mEnableSubAgentCheckBox.Name = "mEnableSubAgentCheckBox";
         this.mEnableSubAgentCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnableSubAgentCheckBox.RightToLeft")));
         this.mEnableSubAgentCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mEnableSubAgentCheckBox.Size")));
         this.mEnableSubAgentCheckBox.TabIndex = ((int)(resources.GetObject("mEnableSubAgentCheckBox.TabIndex")));
         this.mEnableSubAgentCheckBox.Text = resources.GetString("mEnableSubAgentCheckBox.Text");
         this.mEnableSubAgentCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableSubAgentCheckBox.TextAlign")));
         this.mEnableSubAgentCheckBox.Visible = ((bool)(resources.GetObject("mEnableSubAgentCheckBox.Visible")));
         // 
         // mBackgroundPanel
         // 
         this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
         this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
         this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
         this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
         this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
         this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
         this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
         this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.mBackgroundPanel.Controls.Add(this.MasterGroupBox);
         this.mBackgroundPanel.Controls.Add(this.SubAgentGroupBox);
         this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
         this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
         this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
         this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
         this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
         this.mBackgroundPanel.Name = "mBackgroundPanel";
         this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
         this.mBackgroundPanel.Side = System.Windows.Forms.Border3DSide.All;
         this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
         this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
         this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
         this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
         // 
         // FormSNMPAgents
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mBackgroundPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormSNMPAgents";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.mBackgroundPanel, 0);
         this.MasterGroupBox.ResumeLayout(false);
         this.SubAgentGroupBox.ResumeLayout(false);
         this.mBackgroundPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
