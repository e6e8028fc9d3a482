/*
 * A modal dialog where the user picks hosts from a filtered inventory tree and/or the VC server
 * checkbox, and types or browses to a target folder. OnLoad fills the path box from the path
 * shared by all instances and initializes the tree, and the BeforeCheck handler blocks checking
 * nodes that are not connected. okButton_Click gathers the checked hosts, the checkbox state and
 * the path, then runs its checks. It sets DialogResult.OK, which closes the dialog, only when
 * every check passes. Callers read SelectedPath, IncludeVcLog and GetSelectedHosts after
 * ShowDialog returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using VpxClient.Maps;

using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common;

namespace VpxClient.Admin
{
   /// <summary>
   ///  Form for prompting the user with the selections of:
   ///  1. log files to save (VCenter, selected hosts, or both)
   ///  2. path to dump files to.
   /// </summary>
   public class SaveDiagnosticDataForm : System.Windows.Forms.Form
   {
      /// <summary>
      /// Shared by every instance of this dialog. It is set only after a folder passes all checks
      /// in okButton_Click, and OnLoad uses it to fill the path box.
      /// </summary>
      private static string mLastGoodPath = String.Empty;

      /// <summary>
      /// Starts as an empty array in the constructor and is replaced by a new array on every OK
      /// click.
      /// </summary>
      private Vmomi.HostSystemArray mSelectedHosts;
      private System.Windows.Forms.GroupBox outputLocationGroupBox;
      private System.Windows.Forms.Button okButton;
      private System.Windows.Forms.Button cancelButton;
      private System.Windows.Forms.CheckBox mCheckBoxIncludeVcServer;
      private System.Windows.Forms.Button mButtonBrowse;
      private System.Windows.Forms.TextBox mTextBoxSelectedPath;
      private System.Windows.Forms.GroupBox mDataSelectGroupBox;
      private System.Windows.Forms.Label mDiagnosticDataLabel;
      private System.Windows.Forms.Label mSaveInstructionsLabel;
      private CheckboxNavView mCheckboxNavView;
      private EvteTo.CustomControls.ButtonEx buttonEx1;
      private EvteTo.CustomControls.PanelEx mContainerPanel;
      private System.Windows.Forms.Button mHelpButton;
      
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// A value set after the form has loaded changes only the field, not the text box. The next
      /// OK click overwrites it from the box, while the browse button opens at it.
      /// </summary>
      public string SelectedPath
      {
         get { return mSelectedPath; }
         set { mSelectedPath = value; }
      }
      private string mSelectedPath = String.Empty;

      /// <summary>
      /// Read-only from outside. It is written only by OnLoad (reset) and by okButton_Click.
      /// </summary>
      public bool IncludeVcLog
      {
         get { return mIncludeVcLog; }
      }
      private bool mIncludeVcLog = false;

      /// <summary>
      /// InitializeComponent runs first, so the TreeFilter set below replaces the designer's
      /// filter, which also let in virtual machines and resource pools.
      /// </summary>
      public SaveDiagnosticDataForm()
      {
         InitializeComponent();
         mSelectedHosts = new Vmomi.HostSystemArray();
         this.mCheckboxNavView.ShowDomainSelector(false);
         // Include only Host and Compute Resource nodes.
         this.mCheckboxNavView.TreeFilter =  NavView.TreeFilters.HostSystems |
                                             NavView.TreeFilters.ComputeResources |
                                             NavView.TreeFilters.ComputeResourceFolders;
         // Blocks checking nodes that are not connected (see mTree_BeforeCheck).
         mCheckboxNavView.mTree.BeforeCheck += new TreeViewCancelEventHandler(this.mTree_BeforeCheck);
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

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SaveDiagnosticDataForm));
         this.outputLocationGroupBox = new System.Windows.Forms.GroupBox();
         this.mSaveInstructionsLabel = new System.Windows.Forms.Label();
         this.mButtonBrowse = new System.Windows.Forms.Button();
         this.mTextBoxSelectedPath = new System.Windows.Forms.TextBox();
         this.mCheckBoxIncludeVcServer = new System.Windows.Forms.CheckBox();
         this.okButton = new System.Windows.Forms.Button();
         this.cancelButton = new System.Windows.Forms.Button();
         this.mDataSelectGroupBox = new System.Windows.Forms.GroupBox();
         this.mDiagnosticDataLabel = new System.Windows.Forms.Label();
         this.mCheckboxNavView = new VpxClient.Maps.CheckboxNavView();
         this.buttonEx1 = new EvteTo.CustomControls.ButtonEx();
         this.mContainerPanel = new EvteTo.CustomControls.PanelEx();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.outputLocationGroupBox.SuspendLayout();
         this.mDataSelectGroupBox.SuspendLayout();
         this.mCheckboxNavView.SuspendLayout();
         this.mContainerPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // outputLocationGroupBox
         // 
         this.outputLocationGroupBox.AccessibleDescription = resources.GetString("outputLocationGroupBox.AccessibleDescription");
         this.outputLocationGroupBox.AccessibleName = resources.GetString("outputLocationGroupBox.AccessibleName");
         this.outputLocationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("outputLocationGroupBox.Anchor")));
         this.outputLocationGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("outputLocationGroupBox.BackgroundImage")));
         this.outputLocationGroupBox.Controls.Add(this.mSaveInstructionsLabel);
         this.outputLocationGroupBox.Controls.Add(this.mButtonBrowse);
         this.outputLocationGroupBox.Controls.Add(this.mTextBoxSelectedPath);
         this.outputLocationGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("outputLocationGroupBox.Dock")));
         this.outputLocationGroupBox.Enabled = ((bool)(resources.GetObject("outputLocationGroupBox.Enabled")));
         this.outputLocationGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("outputLocationGroupBox.Font")));
         this.outputLocationGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("outputLocationGroupBox.ImeMode")));
         this.outputLocationGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("outputLocationGroupBox.Location")));
         this.outputLocationGroupBox.Name = "outputLocationGroupBox";
         this.outputLocationGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("outputLocationGroupBox.RightToLeft")));
         this.outputLocationGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("outputLocationGroupBox.Size")));
         this.outputLocationGroupBox.TabIndex = ((int)(resources.GetObject("outputLocationGroupBox.TabIndex")));
         this.outputLocationGroupBox.TabStop = false;
         this.outputLocationGroupBox.Text = resources.GetString("outputLocationGroupBox.Text");
         this.outputLocationGroupBox.Visible = ((bool)(resources.GetObject("outputLocationGroupBox.Visible")));
         // 
         // mSaveInstructionsLabel
         // 
         this.mSaveInstructionsLabel.AccessibleDescription = resources.GetString("mSaveInstructionsLabel.AccessibleDescription");
         this.mSaveInstructionsLabel.AccessibleName = resources.GetString("mSaveInstructionsLabel.AccessibleName");
         this.mSaveInstructionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSaveInstructionsLabel.Anchor")));
         this.mSaveInstructionsLabel.AutoSize = ((bool)(resources.GetObject("mSaveInstructionsLabel.AutoSize")));
         this.mSaveInstructionsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSaveInstructionsLabel.Dock")));
         this.mSaveInstructionsLabel.Enabled = ((bool)(resources.GetObject("mSaveInstructionsLabel.Enabled")));
         this.mSaveInstructionsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mSaveInstructionsLabel.Font")));
         this.mSaveInstructionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mSaveInstructionsLabel.Image")));
         this.mSaveInstructionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSaveInstructionsLabel.ImageAlign")));
         this.mSaveInstructionsLabel.ImageIndex = ((int)(resources.GetObject("mSaveInstructionsLabel.ImageIndex")));
         this.mSaveInstructionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSaveInstructionsLabel.ImeMode")));
         this.mSaveInstructionsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mSaveInstructionsLabel.Location")));
         this.mSaveInstructionsLabel.Name = "mSaveInstructionsLabel";
         this.mSaveInstructionsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSaveInstructionsLabel.RightToLeft")));
         this.mSaveInstructionsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mSaveInstructionsLabel.Size")));
         this.mSaveInstructionsLabel.TabIndex = ((int)(resources.GetObject("mSaveInstructionsLabel.TabIndex")));
         this.mSaveInstructionsLabel.Text = resources.GetString("mSaveInstructionsLabel.Text");
         this.mSaveInstructionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSaveInstructionsLabel.TextAlign")));
         this.mSaveInstructionsLabel.Visible = ((bool)(resources.GetObject("mSaveInstructionsLabel.Visible")));
         // 
         // mButtonBrowse
         // 
         this.mButtonBrowse.AccessibleDescription = resources.GetString("mButtonBrowse.AccessibleDescription");
         this.mButtonBrowse.AccessibleName = resources.GetString("mButtonBrowse.AccessibleName");
         this.mButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonBrowse.Anchor")));
         this.mButtonBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonBrowse.BackgroundImage")));
         this.mButtonBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonBrowse.Dock")));
         this.mButtonBrowse.Enabled = ((bool)(resources.GetObject("mButtonBrowse.Enabled")));
         this.mButtonBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonBrowse.FlatStyle")));
         this.mButtonBrowse.Font = ((System.Drawing.Font)(resources.GetObject("mButtonBrowse.Font")));
         this.mButtonBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
         this.mButtonBrowse.Image = ((System.Drawing.Image)(resources.GetObject("mButtonBrowse.Image")));
         this.mButtonBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBrowse.ImageAlign")));
         this.mButtonBrowse.ImageIndex = ((int)(resources.GetObject("mButtonBrowse.ImageIndex")));
         this.mButtonBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonBrowse.ImeMode")));
         this.mButtonBrowse.Location = ((System.Drawing.Point)(resources.GetObject("mButtonBrowse.Location")));
         this.mButtonBrowse.Name = "mButtonBrowse";
         this.mButtonBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonBrowse.RightToLeft")));
         this.mButtonBrowse.Size = ((System.Drawing.Size)(resources.GetObject("mButtonBrowse.Size")));
         this.mButtonBrowse.TabIndex = ((int)(resources.GetObject("mButtonBrowse.TabIndex")));
         this.mButtonBrowse.Text = resources.GetString("mButtonBrowse.Text");
         this.mButtonBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonBrowse.TextAlign")));
         this.mButtonBrowse.Visible = ((bool)(resources.GetObject("mButtonBrowse.Visible")));
         this.mButtonBrowse.Click += new System.EventHandler(this.mButtonBrowse_Click);
         // 
         // mTextBoxSelectedPath
         // 
         this.mTextBoxSelectedPath.AccessibleDescription = resources.GetString("mTextBoxSelectedPath.AccessibleDescription");
         this.mTextBoxSelectedPath.AccessibleName = resources.GetString("mTextBoxSelectedPath.AccessibleName");
         this.mTextBoxSelectedPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxSelectedPath.Anchor")));
         this.mTextBoxSelectedPath.AutoSize = ((bool)(resources.GetObject("mTextBoxSelectedPath.AutoSize")));
         this.mTextBoxSelectedPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxSelectedPath.BackgroundImage")));
         this.mTextBoxSelectedPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxSelectedPath.Dock")));
         this.mTextBoxSelectedPath.Enabled = ((bool)(resources.GetObject("mTextBoxSelectedPath.Enabled")));
         this.mTextBoxSelectedPath.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxSelectedPath.Font")));
         this.mTextBoxSelectedPath.ForeColor = System.Drawing.SystemColors.ControlText;
         this.mTextBoxSelectedPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxSelectedPath.ImeMode")));
         this.mTextBoxSelectedPath.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxSelectedPath.Location")));
         this.mTextBoxSelectedPath.MaxLength = ((int)(resources.GetObject("mTextBoxSelectedPath.MaxLength")));
         this.mTextBoxSelectedPath.Multiline = ((bool)(resources.GetObject("mTextBoxSelectedPath.Multiline")));
         this.mTextBoxSelectedPath.Name = "mTextBoxSelectedPath";
         this.mTextBoxSelectedPath.PasswordChar = ((char)(resources.GetObject("mTextBoxSelectedPath.PasswordChar")));
         this.mTextBoxSelectedPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxSelectedPath.RightToLeft")));
         this.mTextBoxSelectedPath.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxSelectedPath.ScrollBars")));
         this.mTextBoxSelectedPath.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxSelectedPath.Size")));
         this.mTextBoxSelectedPath.TabIndex = ((int)(resources.GetObject("mTextBoxSelectedPath.TabIndex")));
         this.mTextBoxSelectedPath.Text = resources.GetString("mTextBoxSelectedPath.Text");
         this.mTextBoxSelectedPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxSelectedPath.TextAlign")));
         this.mTextBoxSelectedPath.Visible = ((bool)(resources.GetObject("mTextBoxSelectedPath.Visible")));
         this.mTextBoxSelectedPath.WordWrap = ((bool)(resources.GetObject("mTextBoxSelectedPath.WordWrap")));
         this.mTextBoxSelectedPath.Leave += new System.EventHandler(this.mTextBoxSelectedPath_Leave);
         // 
         // mCheckBoxIncludeVcServer
         // 
         this.mCheckBoxIncludeVcServer.AccessibleDescription = resources.GetString("mCheckBoxIncludeVcServer.AccessibleDescription");
         this.mCheckBoxIncludeVcServer.AccessibleName = resources.GetString("mCheckBoxIncludeVcServer.AccessibleName");
         this.mCheckBoxIncludeVcServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxIncludeVcServer.Anchor")));
         this.mCheckBoxIncludeVcServer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxIncludeVcServer.Appearance")));
         this.mCheckBoxIncludeVcServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxIncludeVcServer.BackgroundImage")));
         this.mCheckBoxIncludeVcServer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxIncludeVcServer.CheckAlign")));
         this.mCheckBoxIncludeVcServer.Checked = true;
         this.mCheckBoxIncludeVcServer.CheckState = System.Windows.Forms.CheckState.Checked;
         this.mCheckBoxIncludeVcServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxIncludeVcServer.Dock")));
         this.mCheckBoxIncludeVcServer.Enabled = ((bool)(resources.GetObject("mCheckBoxIncludeVcServer.Enabled")));
         this.mCheckBoxIncludeVcServer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxIncludeVcServer.FlatStyle")));
         this.mCheckBoxIncludeVcServer.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxIncludeVcServer.Font")));
         this.mCheckBoxIncludeVcServer.ForeColor = System.Drawing.SystemColors.ControlText;
         this.mCheckBoxIncludeVcServer.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxIncludeVcServer.Image")));
         this.mCheckBoxIncludeVcServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxIncludeVcServer.ImageAlign")));
         this.mCheckBoxIncludeVcServer.ImageIndex = ((int)(resources.GetObject("mCheckBoxIncludeVcServer.ImageIndex")));
         this.mCheckBoxIncludeVcServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxIncludeVcServer.ImeMode")));
         this.mCheckBoxIncludeVcServer.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxIncludeVcServer.Location")));
         this.mCheckBoxIncludeVcServer.Name = "mCheckBoxIncludeVcServer";
         this.mCheckBoxIncludeVcServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxIncludeVcServer.RightToLeft")));
         this.mCheckBoxIncludeVcServer.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxIncludeVcServer.Size")));
         this.mCheckBoxIncludeVcServer.TabIndex = ((int)(resources.GetObject("mCheckBoxIncludeVcServer.TabIndex")));
         this.mCheckBoxIncludeVcServer.Text = resources.GetString("mCheckBoxIncludeVcServer.Text");
         this.mCheckBoxIncludeVcServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxIncludeVcServer.TextAlign")));
         this.mCheckBoxIncludeVcServer.Visible = ((bool)(resources.GetObject("mCheckBoxIncludeVcServer.Visible")));
         // 
         // okButton
         // 
         this.okButton.AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
         this.okButton.AccessibleName = resources.GetString("okButton.AccessibleName");
         this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
         this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
         this.okButton.DialogResult = System.Windows.Forms.DialogResult.None;
         this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
         this.okButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
         this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
         this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
         this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
         this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
         this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
         this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
         this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
         this.okButton.Name = "okButton";
         this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
         this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
         this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
         this.okButton.Text = resources.GetString("okButton.Text");
         this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
         this.okButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
         this.okButton.Click += new System.EventHandler(this.okButton_Click);
         // 
         // cancelButton
         // 
         this.cancelButton.AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
         this.cancelButton.AccessibleName = resources.GetString("cancelButton.AccessibleName");
         this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
         this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
         this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
         this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
         this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
         this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
         this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
         this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
         this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
         this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
         this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
         this.cancelButton.Name = "cancelButton";
         this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
         this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
         this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
         this.cancelButton.Text = resources.GetString("cancelButton.Text");
         this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
         this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
         // 
         // mDataSelectGroupBox
         // 
         this.mDataSelectGroupBox.AccessibleDescription = resources.GetString("mDataSelectGroupBox.AccessibleDescription");
         this.mDataSelectGroupBox.AccessibleName = resources.GetString("mDataSelectGroupBox.AccessibleName");
         this.mDataSelectGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDataSelectGroupBox.Anchor")));
         this.mDataSelectGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDataSelectGroupBox.BackgroundImage")));
         this.mDataSelectGroupBox.Controls.Add(this.mDiagnosticDataLabel);
         this.mDataSelectGroupBox.Controls.Add(this.mCheckBoxIncludeVcServer);
         this.mDataSelectGroupBox.Controls.Add(this.mCheckboxNavView);
         this.mDataSelectGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDataSelectGroupBox.Dock")));
         this.mDataSelectGroupBox.Enabled = ((bool)(resources.GetObject("mDataSelectGroupBox.Enabled")));
         this.mDataSelectGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mDataSelectGroupBox.Font")));
         this.mDataSelectGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDataSelectGroupBox.ImeMode")));
         this.mDataSelectGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mDataSelectGroupBox.Location")));
         this.mDataSelectGroupBox.Name = "mDataSelectGroupBox";
         this.mDataSelectGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDataSelectGroupBox.RightToLeft")));
         this.mDataSelectGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mDataSelectGroupBox.Size")));
         this.mDataSelectGroupBox.TabIndex = ((int)(resources.GetObject("mDataSelectGroupBox.TabIndex")));
         this.mDataSelectGroupBox.TabStop = false;
         this.mDataSelectGroupBox.Text = resources.GetString("mDataSelectGroupBox.Text");
         this.mDataSelectGroupBox.Visible = ((bool)(resources.GetObject("mDataSelectGroupBox.Visible")));
         // 
         // mDiagnosticDataLabel
         // 
         this.mDiagnosticDataLabel.AccessibleDescription = resources.GetString("mDiagnosticDataLabel.AccessibleDescription");
         this.mDiagnosticDataLabel.AccessibleName = resources.GetString("mDiagnosticDataLabel.AccessibleName");
         this.mDiagnosticDataLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiagnosticDataLabel.Anchor")));
         this.mDiagnosticDataLabel.AutoSize = ((bool)(resources.GetObject("mDiagnosticDataLabel.AutoSize")));
         this.mDiagnosticDataLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiagnosticDataLabel.Dock")));
         this.mDiagnosticDataLabel.Enabled = ((bool)(resources.GetObject("mDiagnosticDataLabel.Enabled")));
         this.mDiagnosticDataLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDiagnosticDataLabel.Font")));
         this.mDiagnosticDataLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDiagnosticDataLabel.Image")));
         this.mDiagnosticDataLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiagnosticDataLabel.ImageAlign")));
         this.mDiagnosticDataLabel.ImageIndex = ((int)(resources.GetObject("mDiagnosticDataLabel.ImageIndex")));
         this.mDiagnosticDataLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiagnosticDataLabel.ImeMode")));
         this.mDiagnosticDataLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDiagnosticDataLabel.Location")));
         this.mDiagnosticDataLabel.Name = "mDiagnosticDataLabel";
         this.mDiagnosticDataLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiagnosticDataLabel.RightToLeft")));
         this.mDiagnosticDataLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDiagnosticDataLabel.Size")));
         this.mDiagnosticDataLabel.TabIndex = ((int)(resources.GetObject("mDiagnosticDataLabel.TabIndex")));
         this.mDiagnosticDataLabel.Text = resources.GetString("mDiagnosticDataLabel.Text");
         this.mDiagnosticDataLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiagnosticDataLabel.TextAlign")));
         this.mDiagnosticDataLabel.Visible = ((bool)(resources.GetObject("mDiagnosticDataLabel.Visible")));
         // 
         // mCheckboxNavView
         // 
         this.mCheckboxNavView.AccessibleDescription = resources.GetString("mCheckboxNavView.AccessibleDescription");
         this.mCheckboxNavView.AccessibleName = resources.GetString("mCheckboxNavView.AccessibleName");
         this.mCheckboxNavView.Active = false;
         this.mCheckboxNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckboxNavView.Anchor")));
         this.mCheckboxNavView.AutoArrangeButtons = false;
         this.mCheckboxNavView.AutoScroll = ((bool)(resources.GetObject("mCheckboxNavView.AutoScroll")));
         this.mCheckboxNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCheckboxNavView.AutoScrollMargin")));
         this.mCheckboxNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCheckboxNavView.AutoScrollMinSize")));
         this.mCheckboxNavView.BackColor = System.Drawing.SystemColors.Control;
         this.mCheckboxNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckboxNavView.BackgroundImage")));
         this.mCheckboxNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mCheckboxNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mCheckboxNavView.BottomSeparator = false;
         this.mCheckboxNavView.Buttons.Add(this.buttonEx1);
         this.mCheckboxNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mCheckboxNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextForAllButtons;
         this.mCheckboxNavView.CanHideToolbar = true;
         this.mCheckboxNavView.CanShowButtonsTextOptions = true;
         this.mCheckboxNavView.CanShowVMs = true;
         this.mCheckboxNavView.ControlIndex = 0;
         this.mCheckboxNavView.Controls.Add(this.buttonEx1);
         this.mCheckboxNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckboxNavView.Dock")));
         this.mCheckboxNavView.DockPaddingExtend = 6;
         this.mCheckboxNavView.Enabled = ((bool)(resources.GetObject("mCheckboxNavView.Enabled")));
         this.mCheckboxNavView.Font = ((System.Drawing.Font)(resources.GetObject("mCheckboxNavView.Font")));
         this.mCheckboxNavView.GapBetweenButtons = 4;
         this.mCheckboxNavView.HasBorder = false;
         this.mCheckboxNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckboxNavView.ImeMode")));
         this.mCheckboxNavView.InsertControl = false;
         this.mCheckboxNavView.LeftSeparator = false;
         this.mCheckboxNavView.Location = ((System.Drawing.Point)(resources.GetObject("mCheckboxNavView.Location")));
         this.mCheckboxNavView.Name = "mCheckboxNavView";
         this.mCheckboxNavView.RightSeparator = false;
         this.mCheckboxNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckboxNavView.RightToLeft")));
         this.mCheckboxNavView.SelectedObject = null;
         this.mCheckboxNavView.SelectionOnlyMode = false;
         this.mCheckboxNavView.Size = ((System.Drawing.Size)(resources.GetObject("mCheckboxNavView.Size")));
         this.mCheckboxNavView.SlidingBtnText = "";
         this.mCheckboxNavView.StyleEx = 0;
         this.mCheckboxNavView.TabIndex = ((int)(resources.GetObject("mCheckboxNavView.TabIndex")));
         this.mCheckboxNavView.TabStyleButtons = false;
         this.mCheckboxNavView.ToolbarProp = "";
         this.mCheckboxNavView.TopSeparator = false;
         this.mCheckboxNavView.TreeFilter = ((VpxClient.NavView.TreeFilters)(((((VpxClient.NavView.TreeFilters.ComputeResourceFolders | VpxClient.NavView.TreeFilters.HostSystems) 
            | VpxClient.NavView.TreeFilters.VirtualMachines) 
            | VpxClient.NavView.TreeFilters.ComputeResources) 
            | VpxClient.NavView.TreeFilters.ResourcePools)));
         this.mCheckboxNavView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.mCheckboxNavView.ViewID = EvteTo.CustomControls.ViewID.Network;
         this.mCheckboxNavView.ViewType = EvteTo.CustomControls.ViewType.NRM;
         this.mCheckboxNavView.Visible = ((bool)(resources.GetObject("mCheckboxNavView.Visible")));
         // 
         // buttonEx1
         // 
         this.buttonEx1.AcceptButton = true;
         this.buttonEx1.AccessibleDescription = resources.GetString("buttonEx1.AccessibleDescription");
         this.buttonEx1.AccessibleName = resources.GetString("buttonEx1.AccessibleName");
         this.buttonEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonEx1.Anchor")));
         this.buttonEx1.AntiAliasedText = false;
         this.buttonEx1.AutoArrange = true;
         this.buttonEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEx1.BackgroundImage")));
         this.buttonEx1.BackgroundImageEx = null;
         this.buttonEx1.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.buttonEx1.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextForAllButtons;
         this.buttonEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonEx1.Dock")));
         this.buttonEx1.DownArrowImage = null;
         this.buttonEx1.DownStateColor = System.Drawing.Color.White;
         this.buttonEx1.DropDownHitTestAll = false;
         this.buttonEx1.DXRgn = 0;
         this.buttonEx1.Enabled = ((bool)(resources.GetObject("buttonEx1.Enabled")));
         this.buttonEx1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonEx1.FlatStyle")));
         this.buttonEx1.Font = ((System.Drawing.Font)(resources.GetObject("buttonEx1.Font")));
         this.buttonEx1.GapBorder = 4;
         this.buttonEx1.GapEx = 0;
         this.buttonEx1.GapParent = 0;
         this.buttonEx1.GroupID = 0;
         this.buttonEx1.HasBorder = false;
         this.buttonEx1.HasRaisedBorder = false;
         this.buttonEx1.HasSeparator = false;
         this.buttonEx1.HasText = true;
         this.buttonEx1.ID = "";
         this.buttonEx1.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx1.Image")));
         this.buttonEx1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEx1.ImageAlign")));
         this.buttonEx1.ImageCount = 0;
         this.buttonEx1.ImageIndex = ((int)(resources.GetObject("buttonEx1.ImageIndex")));
         this.buttonEx1.ImageResid = null;
         this.buttonEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonEx1.ImeMode")));
         this.buttonEx1.Location = ((System.Drawing.Point)(resources.GetObject("buttonEx1.Location")));
         this.buttonEx1.Name = "buttonEx1";
         this.buttonEx1.NormalStateColor = System.Drawing.SystemColors.ControlDark;
         this.buttonEx1.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangle;
         this.buttonEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonEx1.RightToLeft")));
         this.buttonEx1.Size = ((System.Drawing.Size)(resources.GetObject("buttonEx1.Size")));
         this.buttonEx1.State = EvteTo.CustomControls.ButtonState.Normal;
         this.buttonEx1.Style = EvteTo.CustomControls.ButtonStyle.OnlyImage;
         this.buttonEx1.StyleEx = 0;
         this.buttonEx1.TabIndex = ((int)(resources.GetObject("buttonEx1.TabIndex")));
         this.buttonEx1.TabStyleButton = false;
         this.buttonEx1.Text = resources.GetString("buttonEx1.Text");
         this.buttonEx1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEx1.TextAlign")));
         this.buttonEx1.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
         this.buttonEx1.TextDownStateColor = System.Drawing.SystemColors.ControlText;
         this.buttonEx1.TextOnRight = false;
         this.buttonEx1.TextOverStateColor = System.Drawing.SystemColors.ControlText;
         this.buttonEx1.Tooltip = "";
         this.buttonEx1.TransparentColor = System.Drawing.Color.Empty;
         this.buttonEx1.UseAlphaOnMouseOver = false;
         this.buttonEx1.Visible = ((bool)(resources.GetObject("buttonEx1.Visible")));
         // 
         // mContainerPanel
         // 
         this.mContainerPanel.AccessibleDescription = resources.GetString("mContainerPanel.AccessibleDescription");
         this.mContainerPanel.AccessibleName = resources.GetString("mContainerPanel.AccessibleName");
         this.mContainerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mContainerPanel.Anchor")));
         this.mContainerPanel.AutoScroll = ((bool)(resources.GetObject("mContainerPanel.AutoScroll")));
         this.mContainerPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.AutoScrollMargin")));
         this.mContainerPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.AutoScrollMinSize")));
         this.mContainerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mContainerPanel.BackgroundImage")));
         this.mContainerPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.mContainerPanel.Controls.Add(this.outputLocationGroupBox);
         this.mContainerPanel.Controls.Add(this.mDataSelectGroupBox);
         this.mContainerPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mContainerPanel.Dock")));
         this.mContainerPanel.Enabled = ((bool)(resources.GetObject("mContainerPanel.Enabled")));
         this.mContainerPanel.Font = ((System.Drawing.Font)(resources.GetObject("mContainerPanel.Font")));
         this.mContainerPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mContainerPanel.ImeMode")));
         this.mContainerPanel.Location = ((System.Drawing.Point)(resources.GetObject("mContainerPanel.Location")));
         this.mContainerPanel.Name = "mContainerPanel";
         this.mContainerPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContainerPanel.RightToLeft")));
         this.mContainerPanel.Side = System.Windows.Forms.Border3DSide.All;
         this.mContainerPanel.Size = ((System.Drawing.Size)(resources.GetObject("mContainerPanel.Size")));
         this.mContainerPanel.TabIndex = ((int)(resources.GetObject("mContainerPanel.TabIndex")));
         this.mContainerPanel.Text = resources.GetString("mContainerPanel.Text");
         this.mContainerPanel.Visible = ((bool)(resources.GetObject("mContainerPanel.Visible")));
         // 
         // mHelpButton
         // 
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
         // 
         // SaveDiagnosticDataForm
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.cancelButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.mContainerPanel);
         this.Controls.Add(this.okButton);
         this.Controls.Add(this.cancelButton);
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
         this.Name = "SaveDiagnosticDataForm";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.outputLocationGroupBox.ResumeLayout(false);
         this.mDataSelectGroupBox.ResumeLayout(false);
         this.mCheckboxNavView.ResumeLayout(false);
         this.mContainerPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      ///  Overrides the load event
      /// </summary>
      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad (e);

         this.mTextBoxSelectedPath.Text = mSelectedPath;
         // IncludeVcLog reads false until OK is clicked.
         mIncludeVcLog = false;
         // Replaces any value given to SelectedPath before the dialog opened with the last
         // accepted folder. The path stays empty until some folder has been accepted.
         this.mTextBoxSelectedPath.Text = mSelectedPath = mLastGoodPath;
         // Runs on every load, after the constructor has set the tree filter and hooked
         // BeforeCheck.
         mCheckboxNavView.Initialize();
      }

      #region Event methods
      /// <summary>
      ///  We're going to validate dump location
      /// </summary>
      private void okButton_Click(object sender, System.EventArgs e)
      {
         // Hosts are read again on every OK click, even when a later check fails. GetSelectedHosts
         // then returns this list.
         mSelectedHosts = EnumerateHosts();
         // Is VC server checkbox checked?
         mIncludeVcLog = mCheckBoxIncludeVcServer.Checked;
         // The text is used as is. Trimming happens only in the Leave handler of the path box.
         mSelectedPath = mTextBoxSelectedPath.Text;
				
         // Something has to be selected.
         if (!mIncludeVcLog && (mSelectedHosts.Count == 0))
         {
            // The OK button carries no DialogResult (a modal form given a result starts closing
            // at once), so the dialog stays open for the user to correct the selection.
            this.DialogResult = DialogResult.None;
            Dialogs.ShowWarning(Resource.GetString("Admin.SaveDiagnosticDataForm.NoSelections"), this.Text, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            return;
         }

         // Checked before Directory.Exists so an empty path gets its own message.
         if(mSelectedPath == String.Empty)
         {
            this.DialogResult = DialogResult.None;
            Dialogs.ShowWarning(Resource.GetString("Admin.SaveDiagnosticDataForm.EmptyString"), this.Text, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            return;
         }
         else if(!Directory.Exists(mSelectedPath))
         {
            this.DialogResult = DialogResult.None;
            Dialogs.ShowWarning(Resource.GetString("Admin.SaveDiagnosticDataForm.IncorrectPath"), this.Text, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            return;
         }
         // Remembered only after every check passes, so an empty or missing folder never becomes
         // the next default.
         mLastGoodPath = mSelectedPath;
         // Setting a result on a modal form closes it, and ShowDialog returns OK to the caller.
         this.DialogResult = DialogResult.OK;
      }

      /// <summary>
      /// Returns a list of all the selected ESX hosts currently checked in the Select hosts for diagnostic 
      /// data list box
      /// </summary>
      protected Vmomi.HostSystemArray EnumerateHosts()
      {
         // A fresh array is built on each call, so hosts from an earlier OK click never carry
         // over.
         Vmomi.HostSystemArray Hosts = new Vmomi.HostSystemArray();
         FindCheckedHosts(mCheckboxNavView.mTree.Nodes, Hosts);
         return Hosts;
      }

      /// <summary>
      /// Walks the tree depth first and appends each checked host or compute resource node's host
      /// to the given array, in tree order. Folder nodes add nothing but their children are still
      /// visited.
      /// </summary>
      private void FindCheckedHosts(TreeNodeCollection treeNodes, Vmomi.HostSystemArray hosts)
      {
         foreach (TreeNode treeNode in treeNodes)
         {
            string name = treeNode.Text;
            object tag = treeNode.Tag;
            NodeInfo nodeInfo = tag as NodeInfo;
            bool isChecked = treeNode.Checked;

            // For example, a checked compute resource under an unchecked folder is reached through
            // the recursion. It adds the host that HostFor returns for it, and then its own
            // children are walked too.
            if (nodeInfo.node is ComputeResourceNode)
            {
               VirtualInfrastructure.ManagedObject computeResource = ((ComputeResourceNode) nodeInfo.node).ManagedObject;
               // A compute resource node counts only if HostFor resolves a host for it. If the
               // lookup gives null, nothing is added.
               Vmomi.HostSystem host = Globals.Vmomi.InventoryData.HostFor[computeResource as Vmomi.ComputeResource];

               if (isChecked && (host != null))
                  hosts.Append(host);
            }
            else if (nodeInfo.node is HostSystemNode)
            {
               // A host node is appended only when its node is checked and its managed object is
               // not null.
               Vmomi.HostSystem host = (Vmomi.HostSystem) ((HostSystemNode) nodeInfo.node).ManagedObject;

               if (isChecked && (host != null))
                  hosts.Append(host);
            }
            // Recurses whether or not the parent is checked, so a checked host under an unchecked
            // folder is still collected.
            FindCheckedHosts(treeNode.Nodes, hosts);
         }
      }

      /// <summary>
      /// Returns an empty array until OK has been clicked, never null.
      /// </summary>
      public Vmomi.HostSystemArray GetSelectedHosts()
      {
         return mSelectedHosts;
      }

      /// <summary>
      ///  Handle the event for clicking on the browse button for setting the dump
      ///  location.
      /// </summary>
      private void mButtonBrowse_Click(object sender, System.EventArgs e)
      {
         FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

         folderBrowserDialog.Description = Resource.GetString("Admin.SaveDiagnosticDataForm.BrowseInstructions");
         // Opens at the last committed SelectedPath, not at text typed into the box since then.
         folderBrowserDialog.SelectedPath = this.SelectedPath;
         // Lets the user create the target folder from inside the browser, so a new folder passes
         // the Directory.Exists check in okButton_Click.
         folderBrowserDialog.ShowNewFolderButton = true;
         // Passing this form as owner keeps the folder browser modal over the dialog.
         DialogResult result = folderBrowserDialog.ShowDialog(this);

         // A cancelled browse leaves the typed path unchanged.
         if( DialogResult.OK == result )
            this.mTextBoxSelectedPath.Text = folderBrowserDialog.SelectedPath;
      }

      /// <summary>
      /// Make sure the user cannot check a node on the navigation tree that is not connected.
      /// </summary>
      private void mTree_BeforeCheck(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
      {
         // If a checked node is getting unchecked, allow it.
         if( e.Node.Checked == true)
            return;

         object tag = e.Node.Tag;
         // A node whose Tag is not a NodeInfo is not blocked here, so it can always be checked.
         NodeInfo nodeInfo = e.Node.Tag as NodeInfo;

         // If a connectable node (e.g., compute resource or host), do not allow checking if not connected.
         // Else, for a non-connectable node (e.g., folder), allow checking.
         if (nodeInfo != null && nodeInfo.isConnected != true)
            e.Cancel = true;

      }          
      #endregion       

      /// <summary>
      /// Opens the help topic for this dialog, with this form as its owner.
      /// </summary>
      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp( 1163, this );
      }

      private void mTextBoxSelectedPath_Leave(object sender, System.EventArgs e)
      {
          // Trimmed when focus leaves the box, so surrounding spaces do not make the
          // Directory.Exists check fail.
          mTextBoxSelectedPath.Text = mTextBoxSelectedPath.Text.Trim();
      }
   }
}
