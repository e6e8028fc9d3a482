/*
 * Edits a cluster's DRS settings through an IClusterDrsEditor that the controller passes to
 * Attach, which must be called before the control loads. On load, three radio buttons are tagged
 * with automation levels and bound to the editor's Automation. The slider is set from the editor's
 * migration rate choice. Every later slider move is turned back into a rate, written to the editor
 * and shown as a localized description. The advanced options button opens a modal dialog that
 * starts from the editor's advanced options and replaces them only on OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
   /// <summary>
   /// Summary description for ClusterDrsPropertiesControl.
   /// </summary>
   internal class ClusterDrsPropertiesControl : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Set only by Attach and null until then; OnLoad, the slider handler and the advanced
      /// options handler all work through it.
      /// </summary>
      IClusterDrsEditor mEditor;
      private System.Windows.Forms.GroupBox mAutomationLevelGroupBox;
      private System.Windows.Forms.Button mAdvancedOptionsButton;
      private System.Windows.Forms.Label mStaticAggressive;
      private System.Windows.Forms.Label mStaticConservative;
      /// <summary>
      /// The designer gives it a range of 1..5, a LargeChange of 1 and a starting Value of 1, which
      /// is rate choice 5 after conversion.
      /// </summary>
      private System.Windows.Forms.TrackBar mMigrationThresholdTrackBar;
      private System.Windows.Forms.Label mStaticMigrationThreshold;
      private System.Windows.Forms.Label mStaticFullyAutomated;
      private System.Windows.Forms.Label mStaticPartiallyAutomated;
      private System.Windows.Forms.Label mStaticFullyManualDetails;
      private System.Windows.Forms.RadioButton mRadioButtonAutomated;
      private System.Windows.Forms.RadioButton mRadioButtonPartially;
      private System.Windows.Forms.RadioButton mRadioButtonManual;
      /// <summary>
      /// SetMigrationThresholdTip replaces its designer text with the chosen threshold's name and
      /// description, on two lines.
      /// </summary>
      private System.Windows.Forms.Label mStaticMigrationThresholdDetails;
      /// <summary>
      /// One binder per control; OnLoad uses it to tie the editor's Automation to the three radio
      /// buttons.
      /// </summary>
      ControlBinder     mControlBinder = new ControlBinder();

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// No editor exists yet, so only the child controls are built here; editor values arrive in
      /// OnLoad.
      /// </summary>
      public ClusterDrsPropertiesControl()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      //////////////////////////////////////////////////////////////////////
      // Public interface, called by the controller.
      //////////////////////////////////////////////////////////////////////
      public void Attach(IClusterDrsEditor editor)
      {
         // The editor must be attached before the control loads. OnLoad reads its automation and
         // migration rate.
         mEditor = editor;
      }
      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // The assert reports a load without Attach, and the check below then leaves the radio
         // buttons unbound.
         VpxDebug.Assert(null != mEditor);
         if (null != mEditor)
         {
            // Each button's Tag holds the automation level it stands for. The tags are set before
            // Bind so all three buttons carry their level when the binder receives them.
            mRadioButtonAutomated.Tag = DrsAutomation.Level.Automated;
            mRadioButtonPartially.Tag = DrsAutomation.Level.PartiallyAutomated;
            mRadioButtonManual.Tag = DrsAutomation.Level.Manual;
            
            // The array order matches the tags set above, and the editor's Automation object is
            // passed as it stands.
            mControlBinder.Bind(
               mEditor.Automation,
               new RadioButton[] { mRadioButtonAutomated, mRadioButtonPartially, mRadioButtonManual });
         }

         // Assigning a Value different from the current one raises ValueChanged, which writes the
         // same rate back to the editor and refreshes the tip. A rate of 5 maps to slider 1, which
         // equals the designer's initial Value, so no event fires.
         if (null != mEditor)
            mMigrationThresholdTrackBar.Value = RateThresholdConversion(mEditor.MigrationRate.GetChoice());
         // This call keeps the description filled even when the assignment above raised no
         // ValueChanged.
         SetMigrationThresholdTip();
      }
      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      protected override void Dispose( bool disposing )
      {
         // Child components are released only on the explicit dispose path, not from a finalizer.
         if (disposing) 
         {
            if (components != null)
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDrsPropertiesControl));
         this.mAutomationLevelGroupBox = new System.Windows.Forms.GroupBox();
         this.mStaticMigrationThresholdDetails = new System.Windows.Forms.Label();
         this.mStaticAggressive = new System.Windows.Forms.Label();
         this.mStaticConservative = new System.Windows.Forms.Label();
         this.mMigrationThresholdTrackBar = new System.Windows.Forms.TrackBar();
         this.mStaticMigrationThreshold = new System.Windows.Forms.Label();
         this.mStaticFullyAutomated = new System.Windows.Forms.Label();
         this.mRadioButtonAutomated = new System.Windows.Forms.RadioButton();
         this.mStaticPartiallyAutomated = new System.Windows.Forms.Label();
         this.mRadioButtonPartially = new System.Windows.Forms.RadioButton();
         this.mStaticFullyManualDetails = new System.Windows.Forms.Label();
         this.mRadioButtonManual = new System.Windows.Forms.RadioButton();
         this.mAdvancedOptionsButton = new System.Windows.Forms.Button();
         this.mAutomationLevelGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mMigrationThresholdTrackBar)).BeginInit();
         this.SuspendLayout();
         // 
         // mAutomationLevelGroupBox
         // 
         this.mAutomationLevelGroupBox.AccessibleDescription = resources.GetString("mAutomationLevelGroupBox.AccessibleDescription");
         this.mAutomationLevelGroupBox.AccessibleName = resources.GetString("mAutomationLevelGroupBox.AccessibleName");
         this.mAutomationLevelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutomationLevelGroupBox.Anchor")));
         this.mAutomationLevelGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutomationLevelGroupBox.BackgroundImage")));
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticMigrationThresholdDetails);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticAggressive);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticConservative);
         this.mAutomationLevelGroupBox.Controls.Add(this.mMigrationThresholdTrackBar);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticMigrationThreshold);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticFullyAutomated);
         this.mAutomationLevelGroupBox.Controls.Add(this.mRadioButtonAutomated);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticPartiallyAutomated);
         this.mAutomationLevelGroupBox.Controls.Add(this.mRadioButtonPartially);
         this.mAutomationLevelGroupBox.Controls.Add(this.mStaticFullyManualDetails);
         this.mAutomationLevelGroupBox.Controls.Add(this.mRadioButtonManual);
         this.mAutomationLevelGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutomationLevelGroupBox.Dock")));
         this.mAutomationLevelGroupBox.Enabled = ((bool)(resources.GetObject("mAutomationLevelGroupBox.Enabled")));
         this.mAutomationLevelGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mAutomationLevelGroupBox.Font")));
         this.mAutomationLevelGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutomationLevelGroupBox.ImeMode")));
         this.mAutomationLevelGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mAutomationLevelGroupBox.Location")));
         this.mAutomationLevelGroupBox.Name = "mAutomationLevelGroupBox";
         this.mAutomationLevelGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutomationLevelGroupBox.RightToLeft")));
         this.mAutomationLevelGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mAutomationLevelGroupBox.Size")));
         this.mAutomationLevelGroupBox.TabIndex = ((int)(resources.GetObject("mAutomationLevelGroupBox.TabIndex")));
         this.mAutomationLevelGroupBox.TabStop = false;
         this.mAutomationLevelGroupBox.Text = resources.GetString("mAutomationLevelGroupBox.Text");
         this.mAutomationLevelGroupBox.Visible = ((bool)(resources.GetObject("mAutomationLevelGroupBox.Visible")));
         // 
         // mStaticMigrationThresholdDetails
         // 
         this.mStaticMigrationThresholdDetails.AccessibleDescription = resources.GetString("mStaticMigrationThresholdDetails.AccessibleDescription");
         this.mStaticMigrationThresholdDetails.AccessibleName = resources.GetString("mStaticMigrationThresholdDetails.AccessibleName");
         this.mStaticMigrationThresholdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticMigrationThresholdDetails.Anchor")));
         this.mStaticMigrationThresholdDetails.AutoSize = ((bool)(resources.GetObject("mStaticMigrationThresholdDetails.AutoSize")));
         this.mStaticMigrationThresholdDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticMigrationThresholdDetails.Dock")));
         this.mStaticMigrationThresholdDetails.Enabled = ((bool)(resources.GetObject("mStaticMigrationThresholdDetails.Enabled")));
         this.mStaticMigrationThresholdDetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticMigrationThresholdDetails.Font")));
         this.mStaticMigrationThresholdDetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticMigrationThresholdDetails.Image")));
         this.mStaticMigrationThresholdDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMigrationThresholdDetails.ImageAlign")));
         this.mStaticMigrationThresholdDetails.ImageIndex = ((int)(resources.GetObject("mStaticMigrationThresholdDetails.ImageIndex")));
         this.mStaticMigrationThresholdDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticMigrationThresholdDetails.ImeMode")));
         this.mStaticMigrationThresholdDetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticMigrationThresholdDetails.Location")));
         this.mStaticMigrationThresholdDetails.Name = "mStaticMigrationThresholdDetails";
         this.mStaticMigrationThresholdDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticMigrationThresholdDetails.RightToLeft")));
         this.mStaticMigrationThresholdDetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticMigrationThresholdDetails.Size")));
         this.mStaticMigrationThresholdDetails.TabIndex = ((int)(resources.GetObject("mStaticMigrationThresholdDetails.TabIndex")));
         this.mStaticMigrationThresholdDetails.Text = resources.GetString("mStaticMigrationThresholdDetails.Text");
         this.mStaticMigrationThresholdDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMigrationThresholdDetails.TextAlign")));
         this.mStaticMigrationThresholdDetails.Visible = ((bool)(resources.GetObject("mStaticMigrationThresholdDetails.Visible")));
         // 
         // mStaticAggressive
         // 
         this.mStaticAggressive.AccessibleDescription = resources.GetString("mStaticAggressive.AccessibleDescription");
         this.mStaticAggressive.AccessibleName = resources.GetString("mStaticAggressive.AccessibleName");
         this.mStaticAggressive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticAggressive.Anchor")));
         this.mStaticAggressive.AutoSize = ((bool)(resources.GetObject("mStaticAggressive.AutoSize")));
         this.mStaticAggressive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticAggressive.Dock")));
         this.mStaticAggressive.Enabled = ((bool)(resources.GetObject("mStaticAggressive.Enabled")));
         this.mStaticAggressive.Font = ((System.Drawing.Font)(resources.GetObject("mStaticAggressive.Font")));
         this.mStaticAggressive.Image = ((System.Drawing.Image)(resources.GetObject("mStaticAggressive.Image")));
         this.mStaticAggressive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticAggressive.ImageAlign")));
         this.mStaticAggressive.ImageIndex = ((int)(resources.GetObject("mStaticAggressive.ImageIndex")));
         this.mStaticAggressive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticAggressive.ImeMode")));
         this.mStaticAggressive.Location = ((System.Drawing.Point)(resources.GetObject("mStaticAggressive.Location")));
         this.mStaticAggressive.Name = "mStaticAggressive";
         this.mStaticAggressive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticAggressive.RightToLeft")));
         this.mStaticAggressive.Size = ((System.Drawing.Size)(resources.GetObject("mStaticAggressive.Size")));
         this.mStaticAggressive.TabIndex = ((int)(resources.GetObject("mStaticAggressive.TabIndex")));
         this.mStaticAggressive.Text = resources.GetString("mStaticAggressive.Text");
         this.mStaticAggressive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticAggressive.TextAlign")));
         this.mStaticAggressive.Visible = ((bool)(resources.GetObject("mStaticAggressive.Visible")));
         // 
         // mStaticConservative
         // 
         this.mStaticConservative.AccessibleDescription = resources.GetString("mStaticConservative.AccessibleDescription");
         this.mStaticConservative.AccessibleName = resources.GetString("mStaticConservative.AccessibleName");
         this.mStaticConservative.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticConservative.Anchor")));
         this.mStaticConservative.AutoSize = ((bool)(resources.GetObject("mStaticConservative.AutoSize")));
         this.mStaticConservative.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticConservative.Dock")));
         this.mStaticConservative.Enabled = ((bool)(resources.GetObject("mStaticConservative.Enabled")));
         this.mStaticConservative.Font = ((System.Drawing.Font)(resources.GetObject("mStaticConservative.Font")));
         this.mStaticConservative.Image = ((System.Drawing.Image)(resources.GetObject("mStaticConservative.Image")));
         this.mStaticConservative.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticConservative.ImageAlign")));
         this.mStaticConservative.ImageIndex = ((int)(resources.GetObject("mStaticConservative.ImageIndex")));
         this.mStaticConservative.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticConservative.ImeMode")));
         this.mStaticConservative.Location = ((System.Drawing.Point)(resources.GetObject("mStaticConservative.Location")));
         this.mStaticConservative.Name = "mStaticConservative";
         this.mStaticConservative.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticConservative.RightToLeft")));
         this.mStaticConservative.Size = ((System.Drawing.Size)(resources.GetObject("mStaticConservative.Size")));
         this.mStaticConservative.TabIndex = ((int)(resources.GetObject("mStaticConservative.TabIndex")));
         this.mStaticConservative.Text = resources.GetString("mStaticConservative.Text");
         this.mStaticConservative.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticConservative.TextAlign")));
         this.mStaticConservative.Visible = ((bool)(resources.GetObject("mStaticConservative.Visible")));
         // 
         // mMigrationThresholdTrackBar
         // 
         this.mMigrationThresholdTrackBar.AccessibleDescription = resources.GetString("mMigrationThresholdTrackBar.AccessibleDescription");
         this.mMigrationThresholdTrackBar.AccessibleName = resources.GetString("mMigrationThresholdTrackBar.AccessibleName");
         this.mMigrationThresholdTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMigrationThresholdTrackBar.Anchor")));
         this.mMigrationThresholdTrackBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMigrationThresholdTrackBar.BackgroundImage")));
         this.mMigrationThresholdTrackBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMigrationThresholdTrackBar.Dock")));
         this.mMigrationThresholdTrackBar.Enabled = ((bool)(resources.GetObject("mMigrationThresholdTrackBar.Enabled")));
         this.mMigrationThresholdTrackBar.Font = ((System.Drawing.Font)(resources.GetObject("mMigrationThresholdTrackBar.Font")));
         this.mMigrationThresholdTrackBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMigrationThresholdTrackBar.ImeMode")));
         this.mMigrationThresholdTrackBar.LargeChange = 1;
         this.mMigrationThresholdTrackBar.Location = ((System.Drawing.Point)(resources.GetObject("mMigrationThresholdTrackBar.Location")));
         this.mMigrationThresholdTrackBar.Maximum = 5;
         this.mMigrationThresholdTrackBar.Minimum = 1;
         this.mMigrationThresholdTrackBar.Name = "mMigrationThresholdTrackBar";
         this.mMigrationThresholdTrackBar.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("mMigrationThresholdTrackBar.Orientation")));
         this.mMigrationThresholdTrackBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMigrationThresholdTrackBar.RightToLeft")));
         this.mMigrationThresholdTrackBar.Size = ((System.Drawing.Size)(resources.GetObject("mMigrationThresholdTrackBar.Size")));
         this.mMigrationThresholdTrackBar.TabIndex = ((int)(resources.GetObject("mMigrationThresholdTrackBar.TabIndex")));
         this.mMigrationThresholdTrackBar.Text = resources.GetString("mMigrationThresholdTrackBar.Text");
         this.mMigrationThresholdTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
         this.mMigrationThresholdTrackBar.Value = 1;
         this.mMigrationThresholdTrackBar.Visible = ((bool)(resources.GetObject("mMigrationThresholdTrackBar.Visible")));
         this.mMigrationThresholdTrackBar.ValueChanged += new System.EventHandler(this.mMigrationThresholdTrackBar_ValueChanged);
         // 
         // mStaticMigrationThreshold
         // 
         this.mStaticMigrationThreshold.AccessibleDescription = resources.GetString("mStaticMigrationThreshold.AccessibleDescription");
         this.mStaticMigrationThreshold.AccessibleName = resources.GetString("mStaticMigrationThreshold.AccessibleName");
         this.mStaticMigrationThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticMigrationThreshold.Anchor")));
         this.mStaticMigrationThreshold.AutoSize = ((bool)(resources.GetObject("mStaticMigrationThreshold.AutoSize")));
         this.mStaticMigrationThreshold.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticMigrationThreshold.Dock")));
         this.mStaticMigrationThreshold.Enabled = ((bool)(resources.GetObject("mStaticMigrationThreshold.Enabled")));
         this.mStaticMigrationThreshold.Font = ((System.Drawing.Font)(resources.GetObject("mStaticMigrationThreshold.Font")));
         this.mStaticMigrationThreshold.Image = ((System.Drawing.Image)(resources.GetObject("mStaticMigrationThreshold.Image")));
         this.mStaticMigrationThreshold.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMigrationThreshold.ImageAlign")));
         this.mStaticMigrationThreshold.ImageIndex = ((int)(resources.GetObject("mStaticMigrationThreshold.ImageIndex")));
         this.mStaticMigrationThreshold.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticMigrationThreshold.ImeMode")));
         this.mStaticMigrationThreshold.Location = ((System.Drawing.Point)(resources.GetObject("mStaticMigrationThreshold.Location")));
         this.mStaticMigrationThreshold.Name = "mStaticMigrationThreshold";
         this.mStaticMigrationThreshold.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticMigrationThreshold.RightToLeft")));
         this.mStaticMigrationThreshold.Size = ((System.Drawing.Size)(resources.GetObject("mStaticMigrationThreshold.Size")));
         this.mStaticMigrationThreshold.TabIndex = ((int)(resources.GetObject("mStaticMigrationThreshold.TabIndex")));
         this.mStaticMigrationThreshold.Text = resources.GetString("mStaticMigrationThreshold.Text");
         this.mStaticMigrationThreshold.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticMigrationThreshold.TextAlign")));
         this.mStaticMigrationThreshold.Visible = ((bool)(resources.GetObject("mStaticMigrationThreshold.Visible")));
         // 
         // mStaticFullyAutomated
         // 
         this.mStaticFullyAutomated.AccessibleDescription = resources.GetString("mStaticFullyAutomated.AccessibleDescription");
         this.mStaticFullyAutomated.AccessibleName = resources.GetString("mStaticFullyAutomated.AccessibleName");
         this.mStaticFullyAutomated.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticFullyAutomated.Anchor")));
         this.mStaticFullyAutomated.AutoSize = ((bool)(resources.GetObject("mStaticFullyAutomated.AutoSize")));
         this.mStaticFullyAutomated.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticFullyAutomated.Dock")));
         this.mStaticFullyAutomated.Enabled = ((bool)(resources.GetObject("mStaticFullyAutomated.Enabled")));
         this.mStaticFullyAutomated.Font = ((System.Drawing.Font)(resources.GetObject("mStaticFullyAutomated.Font")));
         this.mStaticFullyAutomated.Image = ((System.Drawing.Image)(resources.GetObject("mStaticFullyAutomated.Image")));
         this.mStaticFullyAutomated.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFullyAutomated.ImageAlign")));
         this.mStaticFullyAutomated.ImageIndex = ((int)(resources.GetObject("mStaticFullyAutomated.ImageIndex")));
         this.mStaticFullyAutomated.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticFullyAutomated.ImeMode")));
         this.mStaticFullyAutomated.Location = ((System.Drawing.Point)(resources.GetObject("mStaticFullyAutomated.Location")));
         this.mStaticFullyAutomated.Name = "mStaticFullyAutomated";
         this.mStaticFullyAutomated.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticFullyAutomated.RightToLeft")));
         this.mStaticFullyAutomated.Size = ((System.Drawing.Size)(resources.GetObject("mStaticFullyAutomated.Size")));
         this.mStaticFullyAutomated.TabIndex = ((int)(resources.GetObject("mStaticFullyAutomated.TabIndex")));
         this.mStaticFullyAutomated.Text = resources.GetString("mStaticFullyAutomated.Text");
         this.mStaticFullyAutomated.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFullyAutomated.TextAlign")));
         this.mStaticFullyAutomated.Visible = ((bool)(resources.GetObject("mStaticFullyAutomated.Visible")));
         // 
         // mRadioButtonAutomated
         // 
         this.mRadioButtonAutomated.AccessibleDescription = resources.GetString("mRadioButtonAutomated.AccessibleDescription");
         this.mRadioButtonAutomated.AccessibleName = resources.GetString("mRadioButtonAutomated.AccessibleName");
         this.mRadioButtonAutomated.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonAutomated.Anchor")));
         this.mRadioButtonAutomated.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonAutomated.Appearance")));
         this.mRadioButtonAutomated.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonAutomated.BackgroundImage")));
         this.mRadioButtonAutomated.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAutomated.CheckAlign")));
         this.mRadioButtonAutomated.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonAutomated.Dock")));
         this.mRadioButtonAutomated.Enabled = ((bool)(resources.GetObject("mRadioButtonAutomated.Enabled")));
         this.mRadioButtonAutomated.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonAutomated.FlatStyle")));
         this.mRadioButtonAutomated.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonAutomated.Font")));
         this.mRadioButtonAutomated.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonAutomated.Image")));
         this.mRadioButtonAutomated.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAutomated.ImageAlign")));
         this.mRadioButtonAutomated.ImageIndex = ((int)(resources.GetObject("mRadioButtonAutomated.ImageIndex")));
         this.mRadioButtonAutomated.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonAutomated.ImeMode")));
         this.mRadioButtonAutomated.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonAutomated.Location")));
         this.mRadioButtonAutomated.Name = "mRadioButtonAutomated";
         this.mRadioButtonAutomated.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonAutomated.RightToLeft")));
         this.mRadioButtonAutomated.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonAutomated.Size")));
         this.mRadioButtonAutomated.TabIndex = ((int)(resources.GetObject("mRadioButtonAutomated.TabIndex")));
         this.mRadioButtonAutomated.Text = resources.GetString("mRadioButtonAutomated.Text");
         this.mRadioButtonAutomated.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAutomated.TextAlign")));
         this.mRadioButtonAutomated.Visible = ((bool)(resources.GetObject("mRadioButtonAutomated.Visible")));
         // 
         // mStaticPartiallyAutomated
         // 
         this.mStaticPartiallyAutomated.AccessibleDescription = resources.GetString("mStaticPartiallyAutomated.AccessibleDescription");
         this.mStaticPartiallyAutomated.AccessibleName = resources.GetString("mStaticPartiallyAutomated.AccessibleName");
         this.mStaticPartiallyAutomated.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticPartiallyAutomated.Anchor")));
         this.mStaticPartiallyAutomated.AutoSize = ((bool)(resources.GetObject("mStaticPartiallyAutomated.AutoSize")));
         this.mStaticPartiallyAutomated.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticPartiallyAutomated.Dock")));
         this.mStaticPartiallyAutomated.Enabled = ((bool)(resources.GetObject("mStaticPartiallyAutomated.Enabled")));
         this.mStaticPartiallyAutomated.Font = ((System.Drawing.Font)(resources.GetObject("mStaticPartiallyAutomated.Font")));
         this.mStaticPartiallyAutomated.Image = ((System.Drawing.Image)(resources.GetObject("mStaticPartiallyAutomated.Image")));
         this.mStaticPartiallyAutomated.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPartiallyAutomated.ImageAlign")));
         this.mStaticPartiallyAutomated.ImageIndex = ((int)(resources.GetObject("mStaticPartiallyAutomated.ImageIndex")));
         this.mStaticPartiallyAutomated.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticPartiallyAutomated.ImeMode")));
         this.mStaticPartiallyAutomated.Location = ((System.Drawing.Point)(resources.GetObject("mStaticPartiallyAutomated.Location")));
         this.mStaticPartiallyAutomated.Name = "mStaticPartiallyAutomated";
         this.mStaticPartiallyAutomated.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticPartiallyAutomated.RightToLeft")));
         this.mStaticPartiallyAutomated.Size = ((System.Drawing.Size)(resources.GetObject("mStaticPartiallyAutomated.Size")));
         this.mStaticPartiallyAutomated.TabIndex = ((int)(resources.GetObject("mStaticPartiallyAutomated.TabIndex")));
         this.mStaticPartiallyAutomated.Text = resources.GetString("mStaticPartiallyAutomated.Text");
         this.mStaticPartiallyAutomated.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPartiallyAutomated.TextAlign")));
         this.mStaticPartiallyAutomated.Visible = ((bool)(resources.GetObject("mStaticPartiallyAutomated.Visible")));
         // 
         // mRadioButtonPartially
         // 
         this.mRadioButtonPartially.AccessibleDescription = resources.GetString("mRadioButtonPartially.AccessibleDescription");
         this.mRadioButtonPartially.AccessibleName = resources.GetString("mRadioButtonPartially.AccessibleName");
         this.mRadioButtonPartially.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonPartially.Anchor")));
         this.mRadioButtonPartially.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonPartially.Appearance")));
         this.mRadioButtonPartially.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPartially.BackgroundImage")));
         this.mRadioButtonPartially.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPartially.CheckAlign")));
         this.mRadioButtonPartially.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonPartially.Dock")));
         this.mRadioButtonPartially.Enabled = ((bool)(resources.GetObject("mRadioButtonPartially.Enabled")));
         this.mRadioButtonPartially.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonPartially.FlatStyle")));
         this.mRadioButtonPartially.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonPartially.Font")));
         this.mRadioButtonPartially.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPartially.Image")));
         this.mRadioButtonPartially.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPartially.ImageAlign")));
         this.mRadioButtonPartially.ImageIndex = ((int)(resources.GetObject("mRadioButtonPartially.ImageIndex")));
         this.mRadioButtonPartially.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonPartially.ImeMode")));
         this.mRadioButtonPartially.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonPartially.Location")));
         this.mRadioButtonPartially.Name = "mRadioButtonPartially";
         this.mRadioButtonPartially.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonPartially.RightToLeft")));
         this.mRadioButtonPartially.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonPartially.Size")));
         this.mRadioButtonPartially.TabIndex = ((int)(resources.GetObject("mRadioButtonPartially.TabIndex")));
         this.mRadioButtonPartially.Text = resources.GetString("mRadioButtonPartially.Text");
         this.mRadioButtonPartially.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPartially.TextAlign")));
         this.mRadioButtonPartially.Visible = ((bool)(resources.GetObject("mRadioButtonPartially.Visible")));
         // 
         // mStaticFullyManualDetails
         // 
         this.mStaticFullyManualDetails.AccessibleDescription = resources.GetString("mStaticFullyManualDetails.AccessibleDescription");
         this.mStaticFullyManualDetails.AccessibleName = resources.GetString("mStaticFullyManualDetails.AccessibleName");
         this.mStaticFullyManualDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticFullyManualDetails.Anchor")));
         this.mStaticFullyManualDetails.AutoSize = ((bool)(resources.GetObject("mStaticFullyManualDetails.AutoSize")));
         this.mStaticFullyManualDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticFullyManualDetails.Dock")));
         this.mStaticFullyManualDetails.Enabled = ((bool)(resources.GetObject("mStaticFullyManualDetails.Enabled")));
         this.mStaticFullyManualDetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticFullyManualDetails.Font")));
         this.mStaticFullyManualDetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticFullyManualDetails.Image")));
         this.mStaticFullyManualDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFullyManualDetails.ImageAlign")));
         this.mStaticFullyManualDetails.ImageIndex = ((int)(resources.GetObject("mStaticFullyManualDetails.ImageIndex")));
         this.mStaticFullyManualDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticFullyManualDetails.ImeMode")));
         this.mStaticFullyManualDetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticFullyManualDetails.Location")));
         this.mStaticFullyManualDetails.Name = "mStaticFullyManualDetails";
         this.mStaticFullyManualDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticFullyManualDetails.RightToLeft")));
         this.mStaticFullyManualDetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticFullyManualDetails.Size")));
         this.mStaticFullyManualDetails.TabIndex = ((int)(resources.GetObject("mStaticFullyManualDetails.TabIndex")));
         this.mStaticFullyManualDetails.Text = resources.GetString("mStaticFullyManualDetails.Text");
         this.mStaticFullyManualDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticFullyManualDetails.TextAlign")));
         this.mStaticFullyManualDetails.Visible = ((bool)(resources.GetObject("mStaticFullyManualDetails.Visible")));
         // 
         // mRadioButtonManual
         // 
         this.mRadioButtonManual.AccessibleDescription = resources.GetString("mRadioButtonManual.AccessibleDescription");
         this.mRadioButtonManual.AccessibleName = resources.GetString("mRadioButtonManual.AccessibleName");
         this.mRadioButtonManual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonManual.Anchor")));
         this.mRadioButtonManual.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonManual.Appearance")));
         this.mRadioButtonManual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonManual.BackgroundImage")));
         this.mRadioButtonManual.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonManual.CheckAlign")));
         this.mRadioButtonManual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonManual.Dock")));
         this.mRadioButtonManual.Enabled = ((bool)(resources.GetObject("mRadioButtonManual.Enabled")));
         this.mRadioButtonManual.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonManual.FlatStyle")));
         this.mRadioButtonManual.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonManual.Font")));
         this.mRadioButtonManual.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonManual.Image")));
         this.mRadioButtonManual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonManual.ImageAlign")));
         this.mRadioButtonManual.ImageIndex = ((int)(resources.GetObject("mRadioButtonManual.ImageIndex")));
         this.mRadioButtonManual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonManual.ImeMode")));
         this.mRadioButtonManual.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonManual.Location")));
         this.mRadioButtonManual.Name = "mRadioButtonManual";
         this.mRadioButtonManual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonManual.RightToLeft")));
         this.mRadioButtonManual.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonManual.Size")));
         this.mRadioButtonManual.TabIndex = ((int)(resources.GetObject("mRadioButtonManual.TabIndex")));
         this.mRadioButtonManual.Text = resources.GetString("mRadioButtonManual.Text");
         this.mRadioButtonManual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonManual.TextAlign")));
         this.mRadioButtonManual.Visible = ((bool)(resources.GetObject("mRadioButtonManual.Visible")));
         // 
         // mAdvancedOptionsButton
         // 
         this.mAdvancedOptionsButton.AccessibleDescription = resources.GetString("mAdvancedOptionsButton.AccessibleDescription");
         this.mAdvancedOptionsButton.AccessibleName = resources.GetString("mAdvancedOptionsButton.AccessibleName");
         this.mAdvancedOptionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdvancedOptionsButton.Anchor")));
         this.mAdvancedOptionsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdvancedOptionsButton.BackgroundImage")));
         this.mAdvancedOptionsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdvancedOptionsButton.Dock")));
         this.mAdvancedOptionsButton.Enabled = ((bool)(resources.GetObject("mAdvancedOptionsButton.Enabled")));
         this.mAdvancedOptionsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdvancedOptionsButton.FlatStyle")));
         this.mAdvancedOptionsButton.Font = ((System.Drawing.Font)(resources.GetObject("mAdvancedOptionsButton.Font")));
         this.mAdvancedOptionsButton.Image = ((System.Drawing.Image)(resources.GetObject("mAdvancedOptionsButton.Image")));
         this.mAdvancedOptionsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedOptionsButton.ImageAlign")));
         this.mAdvancedOptionsButton.ImageIndex = ((int)(resources.GetObject("mAdvancedOptionsButton.ImageIndex")));
         this.mAdvancedOptionsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdvancedOptionsButton.ImeMode")));
         this.mAdvancedOptionsButton.Location = ((System.Drawing.Point)(resources.GetObject("mAdvancedOptionsButton.Location")));
         this.mAdvancedOptionsButton.Name = "mAdvancedOptionsButton";
         this.mAdvancedOptionsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdvancedOptionsButton.RightToLeft")));
         this.mAdvancedOptionsButton.Size = ((System.Drawing.Size)(resources.GetObject("mAdvancedOptionsButton.Size")));
         this.mAdvancedOptionsButton.TabIndex = ((int)(resources.GetObject("mAdvancedOptionsButton.TabIndex")));
         this.mAdvancedOptionsButton.Text = resources.GetString("mAdvancedOptionsButton.Text");
         this.mAdvancedOptionsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdvancedOptionsButton.TextAlign")));
         this.mAdvancedOptionsButton.Visible = ((bool)(resources.GetObject("mAdvancedOptionsButton.Visible")));
         this.mAdvancedOptionsButton.Click += new System.EventHandler(this.mAdvancedOptionsButton_Click);
         // 
         // ClusterDrsPropertiesControl
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mAutomationLevelGroupBox);
         this.Controls.Add(this.mAdvancedOptionsButton);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ClusterDrsPropertiesControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mAutomationLevelGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mMigrationThresholdTrackBar)).EndInit();
         this.ResumeLayout(false);

      }
      #endregion

      //////////////////////////////////////////////////////////////////////
      // UI events.
      //////////////////////////////////////////////////////////////////////

      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      static private int RateThresholdConversion(int x)
      {
         // Slider positions run opposite to rate choices so the labels read naturally. The mapping
         // is 6 - x, which is its own inverse and turns 1..5 into 5..1 (rate 1 is slider 5, slider
         // 2 is rate 4). Inputs outside 1..5 come out outside the slider's Minimum..Maximum.
         int y;
         // The control has the minimum and maximum reversed so that the
         // labels and its function look natural.
         y = (5 - x + 1);
         // Worked example: x = 2 gives 5 - 2 + 1 = 4, and x = 4 gives 2, so converting twice
         // returns the input.
         return y;
      }
      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      private void SetMigrationThresholdTip()
      {
         // The slider position is turned back into a rate choice, so each case number and resource
         // key is a rate, not a slider position.
         switch(RateThresholdConversion(mMigrationThresholdTrackBar.Value))
         {
            // Worked example: slider at 5 converts to rate 1, and both lines come from the ".1"
            // resource keys joined by a newline.
            case 1:
               mStaticMigrationThresholdDetails.Text =
                  Resource.GetString("DRS.MigrationThreshold.1") + Environment.NewLine +
                  Resource.GetString("DRS.MigrationThresholdDescription.1");
               break;
            case 2:
               mStaticMigrationThresholdDetails.Text =
                  Resource.GetString("DRS.MigrationThreshold.2") + Environment.NewLine +
                  Resource.GetString("DRS.MigrationThresholdDescription.2");
               break;
            case 3:
               mStaticMigrationThresholdDetails.Text =
                  Resource.GetString("DRS.MigrationThreshold.3") + Environment.NewLine +
                  Resource.GetString("DRS.MigrationThresholdDescription.3");
               break;
            case 4:
               mStaticMigrationThresholdDetails.Text =
                  Resource.GetString("DRS.MigrationThreshold.4") + Environment.NewLine +
                  Resource.GetString("DRS.MigrationThresholdDescription.4");
               break;
            case 5:
               mStaticMigrationThresholdDetails.Text =
                  Resource.GetString("DRS.MigrationThreshold.5") + Environment.NewLine +
                  Resource.GetString("DRS.MigrationThresholdDescription.5");
               break;
            // This is reached only if the slider range or the conversion stops matching the five
            // cases.
            default:
               // The label keeps its previous text in this case, because nothing is assigned.
               VpxDebug.Assert(false);
               break;
         }
      }
      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      private void mMigrationThresholdTrackBar_ValueChanged(object sender, System.EventArgs e)
      {
         if (null != mMigrationThresholdTrackBar)
         {
            // Worked example: dragging to slider 4 gives x = 2, so rate choice 2 is stored and
            // case 2's description is shown.
            int x = RateThresholdConversion(mMigrationThresholdTrackBar.Value);

            // Before Attach there is no editor to write to, but the description is still updated.
            if (null != mEditor)
            {
               // Every slider move is written straight to the editor as a rate choice, not only
               // when the panel closes.
               mEditor.MigrationRate.SetChoice(x);
            }

            // The tip is refreshed after the editor write, so the label always matches the slider
            // even when there is no editor.
            SetMigrationThresholdTip();
         }
      }
      //////////////////////////////////////////////////////////////////////
      //
      //////////////////////////////////////////////////////////////////////
      private void mAdvancedOptionsButton_Click(object sender, EventArgs e)
      {
         // A new dialog is built on each click, so it holds no state from an earlier opening.
         ClusterDrsAdvancedOptionsForm form = new ClusterDrsAdvancedOptionsForm();

         // The localized format string receives the dialog's own designer title as its argument.
         form.Text = String.Format(Resource.GetString("DRS.ClusterDrsPropertiesControl.DRS"), form.Text);

         // The dialog starts from the editor's current advanced options.
         form.SetOptions(mEditor.AdvancedOptions);
         // ShowDialog with this control as owner blocks until the user closes the dialog.
         DialogResult rv = form.ShowDialog(this);
         // Options are written back only on OK. Cancel or closing the dialog leaves the editor's
         // advanced options unchanged.
         if (DialogResult.OK == rv)
         {
            // The whole options object from the dialog replaces the editor's advanced options in
            // one assignment.
            mEditor.AdvancedOptions = form.GetOptions();
         }
      }
   }
}
