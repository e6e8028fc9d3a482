/*
 * A wizard page that edits two high-availability settings in the DAS config of the cluster owned
 * by the parent NewClusterWizard: the number of host failures allowed and whether admission
 * control is on. OnActivate copies the config into the controls. From then on, the control events
 * write each change straight back into that same config object, so the config is the only state
 * the page keeps. AddSummaryItems later reads the config to add label/value rows to the wizard's
 * summary ListView.
 */
using System;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.Cluster.NewClusterWizard {
   /// <summary>
   /// Page to collect HA settings
   /// </summary>
   public class HAPg : TocWzPage {
      /// <summary>
      /// Each control is created in InitializeComponent, and its layout and text are loaded from
      /// this class's resource file by control name.
      /// </summary>
      private Label staticDetails;
      private GroupBox mHostFailuresGroupBox;
      private Label staticCount;
      /// <summary>
      /// The designer limits this control to 1..4, with 1 as the initial value.
      /// </summary>
      private NumericUpDown mHostFailuresUpDown;
      private GroupBox mAdmissionControlGroupBox;
      private RadioButton mAdmissionControlOffRadioButton;
      private RadioButton mAdmissionControlOnRadioButton;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Supplies the Cluster whose DasConfig every handler, OnActivate and AddSummaryItems read or
      /// write; only the wizard-taking constructor sets it.
      /// </summary>
      private NewClusterWizard mParent;

      /// <summary>
      /// Only builds the controls and hooks no events; mParent stays null, and the DAS-reading
      /// members dereference it.
      /// </summary>
      public HAPg() {
         InitializeComponent();
      }

      public HAPg(TocWizard.TocWizard parent) : base(parent) {
         InitializeComponent();
         // The cast throws InvalidCastException if the page is given any other kind of TocWizard.
         mParent = (NewClusterWizard)parent;
         // Depth 0 places this page at the top level of the wizard's table of contents.
         mGroupDepth = 0;
         mTitle = Resource.GetString("NewClusterWizard.DAS.Title");
         mSubtitle = Resource.GetString("NewClusterWizard.DAS.SubTitle");
         mTocEntry = Resource.GetString("NewClusterWizard.DAS.TOCentry");

         // Hooked after InitializeComponent, so the designer's initial control values never reach
         // the config. Only the On button is hooked: both buttons share a group box, so either
         // choice flips On's Checked and raises this event.
         mAdmissionControlOnRadioButton.CheckedChanged += AdmissionControlChanged;
         mHostFailuresUpDown.ValueChanged += AllowedHostFailureCountValueChanged;
         // TextChanged is hooked as well as ValueChanged so typed digits reach the config before
         // the control validates them; the handler still reads Value, which may lag the typed
         // text.
         mHostFailuresUpDown.TextChanged += AllowedHostFailureCountValueChanged;
      }

      /// <inheritdoc />
      public override void OnActivate() {
         base.OnActivate();
         // Setting both radio buttons raises CheckedChanged on the On button, which writes
         // AdmissionControlEnabled back; the value written equals the one just read.
         SetAdmissionControlRadioButton();
         // Assigning Value here raises ValueChanged, which writes the level straight back into the
         // config, so loading the page also stores it.
         SetFailoverRateUpDownControlValue();
      }

      /// <summary>
      /// Set the value of 'Allow VMs to be powered on despite HA failover status' radio buttons
      /// basing on the current cluster's DAS config value
      /// </summary>
      private void SetAdmissionControlRadioButton() {
         var dasConfig = mParent.Cluster.DasConfig;
         // The cast to bool assumes AdmissionControlEnabled is set; the summary code treats it as
         // possibly null.
         mAdmissionControlOnRadioButton.Checked = (bool)dasConfig.AdmissionControlEnabled;
         mAdmissionControlOffRadioButton.Checked = !(bool)dasConfig.AdmissionControlEnabled;
      }

      /// <summary>
      /// Set the value of 'Allow 1 host failure' NumericUpDown control
      /// basing on the current cluster's DAS config value
      /// </summary>
      private void SetFailoverRateUpDownControlValue() {
         // The cast assumes FailoverLevel is set. For example, a stored 0 shows as 1 and a stored
         // 7 shows as 4. The handler writes that clamped value back only when it differs from what
         // the control already showed.
         var allowedHostFailures = (int)mParent.Cluster.DasConfig.FailoverLevel;
         // Clamps the stored level into the control's Minimum..Maximum range, because assigning
         // a value outside that range to NumericUpDown.Value throws ArgumentOutOfRangeException.
         mHostFailuresUpDown.Value = Math.Min(mHostFailuresUpDown.Maximum,
                                              Math.Max(mHostFailuresUpDown.Minimum, allowedHostFailures));
      }

      /// <summary>
      /// Perform actions when Admission control radio onButton checked state has been modified
      /// </summary>
      private void AdmissionControlChanged(object sender, EventArgs e) {
         // Runs on both check and uncheck, so choosing Off stores false.
         mParent.Cluster.DasConfig.AdmissionControlEnabled = (BoolOptional)mAdmissionControlOnRadioButton.Checked;
      }

      /// <summary>
      /// Perform actions when Allowed host failures count value has been changed
      /// </summary>
      private void AllowedHostFailureCountValueChanged(object sender, EventArgs e) {
         // Value is a decimal with no fractional digits set, so Convert.ToInt32 yields the shown
         // whole number, e.g. 2 becomes 2.
         mParent.Cluster.DasConfig.FailoverLevel = (IntOptional)Convert.ToInt32(mHostFailuresUpDown.Value);
      }

      /// <inheritdoc />
      public override void AddSummaryItems(ListView listView) {
         // Reads the config as the other pages left it, including the values this page's handlers
         // wrote.
         var dasConfig = mParent.Cluster.DasConfig;
         // HA rows are listed only when the config exists and HA is enabled; the empty row first
         // separates them from earlier summary items.
         if (dasConfig != null && true == (bool)dasConfig.Enabled) {
            AddSummaryItem(listView, string.Empty, string.Empty);
            AddSummaryItem(listView, Resource.GetString("NewClusterWizard.HAPg.DAS"),
                           Resource.GetString("NewClusterWizard.HAPg.Enabled"));
            // An unset failover level adds no row rather than a blank one.
            if (dasConfig.FailoverLevel != null) {
               var failoverRate = (int)dasConfig.FailoverLevel;
               AddSummaryItem(listView, Resource.GetString("NewClusterWizard.HAPg.HostFailuresAllowed"),
                              failoverRate.ToString());
            }
            if (dasConfig.AdmissionControlEnabled != null) {
               // The empty string is always replaced by one of the two captions below.
               var allowed = string.Empty;
               if (true == (bool)dasConfig.AdmissionControlEnabled) {
                  // The summary reuses the radio button captions so it shows the same localized
                  // wording the user chose from.
                  allowed = mAdmissionControlOnRadioButton.Text;
               }

               else {
                  allowed = mAdmissionControlOffRadioButton.Text;
               }

               AddSummaryItem(listView, Resource.GetString("NewClusterWizard.HAPg.AdmissionControl"),
                              allowed);
            }
         }
      }

      /// <summary>
      /// Add sub item to the main item in <see cref="ListView"/>
      /// </summary>
      private void AddSummaryItem(ListView listView, string text1, string text2) {
         // text1 fills the first column and text2 the second, so every row is a label/value pair.
         var mainItem = new ListViewItem(text1);
         mainItem.SubItems.Add(text2);
         listView.Items.Add(mainItem);
      }

      /// <inheritdoc />
      protected override void Dispose(bool disposing) {
         // The null check lets disposal go on when no component container was created.
         if (disposing && components != null) {
            components.Dispose();
         }
         // The base call disposes the page's child controls, including the group boxes added in
         // InitializeComponent.
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HAPg));
         this.staticDetails = new System.Windows.Forms.Label();
         this.mHostFailuresGroupBox = new System.Windows.Forms.GroupBox();
         this.mHostFailuresUpDown = new System.Windows.Forms.NumericUpDown();
         this.staticCount = new System.Windows.Forms.Label();
         this.mAdmissionControlGroupBox = new System.Windows.Forms.GroupBox();
         this.mAdmissionControlOnRadioButton = new System.Windows.Forms.RadioButton();
         this.mAdmissionControlOffRadioButton = new System.Windows.Forms.RadioButton();
         this.mHostFailuresGroupBox.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mHostFailuresUpDown)).BeginInit();
         this.mAdmissionControlGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticDetails
         // 
         this.staticDetails.AccessibleDescription = resources.GetString("staticDetails.AccessibleDescription");
         this.staticDetails.AccessibleName = resources.GetString("staticDetails.AccessibleName");
         this.staticDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDetails.Anchor")));
         this.staticDetails.AutoSize = ((bool)(resources.GetObject("staticDetails.AutoSize")));
         this.staticDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDetails.Dock")));
         this.staticDetails.Enabled = ((bool)(resources.GetObject("staticDetails.Enabled")));
         this.staticDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticDetails.Font")));
         this.staticDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticDetails.Image")));
         this.staticDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.ImageAlign")));
         this.staticDetails.ImageIndex = ((int)(resources.GetObject("staticDetails.ImageIndex")));
         this.staticDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDetails.ImeMode")));
         this.staticDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticDetails.Location")));
         this.staticDetails.Name = "staticDetails";
         this.staticDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDetails.RightToLeft")));
         this.staticDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticDetails.Size")));
         this.staticDetails.TabIndex = ((int)(resources.GetObject("staticDetails.TabIndex")));
         this.staticDetails.Text = resources.GetString("staticDetails.Text");
         this.staticDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.TextAlign")));
         this.staticDetails.Visible = ((bool)(resources.GetObject("staticDetails.Visible")));
         // 
         // mHostFailuresGroupBox
         // 
         this.mHostFailuresGroupBox.AccessibleDescription = resources.GetString("mHostFailuresGroupBox.AccessibleDescription");
         this.mHostFailuresGroupBox.AccessibleName = resources.GetString("mHostFailuresGroupBox.AccessibleName");
         this.mHostFailuresGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostFailuresGroupBox.Anchor")));
         this.mHostFailuresGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostFailuresGroupBox.BackgroundImage")));
         this.mHostFailuresGroupBox.Controls.Add(this.mHostFailuresUpDown);
         this.mHostFailuresGroupBox.Controls.Add(this.staticCount);
         this.mHostFailuresGroupBox.Controls.Add(this.staticDetails);
         this.mHostFailuresGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostFailuresGroupBox.Dock")));
         this.mHostFailuresGroupBox.Enabled = ((bool)(resources.GetObject("mHostFailuresGroupBox.Enabled")));
         this.mHostFailuresGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mHostFailuresGroupBox.Font")));
         this.mHostFailuresGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostFailuresGroupBox.ImeMode")));
         this.mHostFailuresGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mHostFailuresGroupBox.Location")));
         this.mHostFailuresGroupBox.Name = "mHostFailuresGroupBox";
         this.mHostFailuresGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostFailuresGroupBox.RightToLeft")));
         this.mHostFailuresGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mHostFailuresGroupBox.Size")));
         this.mHostFailuresGroupBox.TabIndex = ((int)(resources.GetObject("mHostFailuresGroupBox.TabIndex")));
         this.mHostFailuresGroupBox.TabStop = false;
         this.mHostFailuresGroupBox.Text = resources.GetString("mHostFailuresGroupBox.Text");
         this.mHostFailuresGroupBox.Visible = ((bool)(resources.GetObject("mHostFailuresGroupBox.Visible")));
         // 
         // mHostFailuresUpDown
         // 
         this.mHostFailuresUpDown.AccessibleDescription = resources.GetString("mHostFailuresUpDown.AccessibleDescription");
         this.mHostFailuresUpDown.AccessibleName = resources.GetString("mHostFailuresUpDown.AccessibleName");
         this.mHostFailuresUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostFailuresUpDown.Anchor")));
         this.mHostFailuresUpDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostFailuresUpDown.Dock")));
         this.mHostFailuresUpDown.Enabled = ((bool)(resources.GetObject("mHostFailuresUpDown.Enabled")));
         this.mHostFailuresUpDown.Font = ((System.Drawing.Font)(resources.GetObject("mHostFailuresUpDown.Font")));
         this.mHostFailuresUpDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostFailuresUpDown.ImeMode")));
         this.mHostFailuresUpDown.Location = ((System.Drawing.Point)(resources.GetObject("mHostFailuresUpDown.Location")));
         this.mHostFailuresUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
         this.mHostFailuresUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.mHostFailuresUpDown.Name = "mHostFailuresUpDown";
         this.mHostFailuresUpDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostFailuresUpDown.RightToLeft")));
         this.mHostFailuresUpDown.Size = ((System.Drawing.Size)(resources.GetObject("mHostFailuresUpDown.Size")));
         this.mHostFailuresUpDown.TabIndex = ((int)(resources.GetObject("mHostFailuresUpDown.TabIndex")));
         this.mHostFailuresUpDown.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mHostFailuresUpDown.TextAlign")));
         this.mHostFailuresUpDown.ThousandsSeparator = ((bool)(resources.GetObject("mHostFailuresUpDown.ThousandsSeparator")));
         this.mHostFailuresUpDown.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mHostFailuresUpDown.UpDownAlign")));
         this.mHostFailuresUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.mHostFailuresUpDown.Visible = ((bool)(resources.GetObject("mHostFailuresUpDown.Visible")));
         // 
         // staticCount
         // 
         this.staticCount.AccessibleDescription = resources.GetString("staticCount.AccessibleDescription");
         this.staticCount.AccessibleName = resources.GetString("staticCount.AccessibleName");
         this.staticCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCount.Anchor")));
         this.staticCount.AutoSize = ((bool)(resources.GetObject("staticCount.AutoSize")));
         this.staticCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCount.Dock")));
         this.staticCount.Enabled = ((bool)(resources.GetObject("staticCount.Enabled")));
         this.staticCount.Font = ((System.Drawing.Font)(resources.GetObject("staticCount.Font")));
         this.staticCount.Image = ((System.Drawing.Image)(resources.GetObject("staticCount.Image")));
         this.staticCount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCount.ImageAlign")));
         this.staticCount.ImageIndex = ((int)(resources.GetObject("staticCount.ImageIndex")));
         this.staticCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCount.ImeMode")));
         this.staticCount.Location = ((System.Drawing.Point)(resources.GetObject("staticCount.Location")));
         this.staticCount.Name = "staticCount";
         this.staticCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCount.RightToLeft")));
         this.staticCount.Size = ((System.Drawing.Size)(resources.GetObject("staticCount.Size")));
         this.staticCount.TabIndex = ((int)(resources.GetObject("staticCount.TabIndex")));
         this.staticCount.Text = resources.GetString("staticCount.Text");
         this.staticCount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCount.TextAlign")));
         this.staticCount.Visible = ((bool)(resources.GetObject("staticCount.Visible")));
         // 
         // mAdmissionControlGroupBox
         // 
         this.mAdmissionControlGroupBox.AccessibleDescription = resources.GetString("mAdmissionControlGroupBox.AccessibleDescription");
         this.mAdmissionControlGroupBox.AccessibleName = resources.GetString("mAdmissionControlGroupBox.AccessibleName");
         this.mAdmissionControlGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlGroupBox.Anchor")));
         this.mAdmissionControlGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlGroupBox.BackgroundImage")));
         this.mAdmissionControlGroupBox.Controls.Add(this.mAdmissionControlOnRadioButton);
         this.mAdmissionControlGroupBox.Controls.Add(this.mAdmissionControlOffRadioButton);
         this.mAdmissionControlGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlGroupBox.Dock")));
         this.mAdmissionControlGroupBox.Enabled = ((bool)(resources.GetObject("mAdmissionControlGroupBox.Enabled")));
         this.mAdmissionControlGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlGroupBox.Font")));
         this.mAdmissionControlGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlGroupBox.ImeMode")));
         this.mAdmissionControlGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlGroupBox.Location")));
         this.mAdmissionControlGroupBox.Name = "mAdmissionControlGroupBox";
         this.mAdmissionControlGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlGroupBox.RightToLeft")));
         this.mAdmissionControlGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlGroupBox.Size")));
         this.mAdmissionControlGroupBox.TabIndex = ((int)(resources.GetObject("mAdmissionControlGroupBox.TabIndex")));
         this.mAdmissionControlGroupBox.TabStop = false;
         this.mAdmissionControlGroupBox.Text = resources.GetString("mAdmissionControlGroupBox.Text");
         this.mAdmissionControlGroupBox.Visible = ((bool)(resources.GetObject("mAdmissionControlGroupBox.Visible")));
         // 
         // mAdmissionControlOnRadioButton
         // 
         this.mAdmissionControlOnRadioButton.AccessibleDescription = resources.GetString("mAdmissionControlOnRadioButton.AccessibleDescription");
         this.mAdmissionControlOnRadioButton.AccessibleName = resources.GetString("mAdmissionControlOnRadioButton.AccessibleName");
         this.mAdmissionControlOnRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlOnRadioButton.Anchor")));
         this.mAdmissionControlOnRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAdmissionControlOnRadioButton.Appearance")));
         this.mAdmissionControlOnRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOnRadioButton.BackgroundImage")));
         this.mAdmissionControlOnRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.CheckAlign")));
         this.mAdmissionControlOnRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlOnRadioButton.Dock")));
         this.mAdmissionControlOnRadioButton.Enabled = ((bool)(resources.GetObject("mAdmissionControlOnRadioButton.Enabled")));
         this.mAdmissionControlOnRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdmissionControlOnRadioButton.FlatStyle")));
         this.mAdmissionControlOnRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlOnRadioButton.Font")));
         this.mAdmissionControlOnRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOnRadioButton.Image")));
         this.mAdmissionControlOnRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.ImageAlign")));
         this.mAdmissionControlOnRadioButton.ImageIndex = ((int)(resources.GetObject("mAdmissionControlOnRadioButton.ImageIndex")));
         this.mAdmissionControlOnRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlOnRadioButton.ImeMode")));
         this.mAdmissionControlOnRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlOnRadioButton.Location")));
         this.mAdmissionControlOnRadioButton.Name = "mAdmissionControlOnRadioButton";
         this.mAdmissionControlOnRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlOnRadioButton.RightToLeft")));
         this.mAdmissionControlOnRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlOnRadioButton.Size")));
         this.mAdmissionControlOnRadioButton.TabIndex = ((int)(resources.GetObject("mAdmissionControlOnRadioButton.TabIndex")));
         this.mAdmissionControlOnRadioButton.Text = resources.GetString("mAdmissionControlOnRadioButton.Text");
         this.mAdmissionControlOnRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.TextAlign")));
         this.mAdmissionControlOnRadioButton.Visible = ((bool)(resources.GetObject("mAdmissionControlOnRadioButton.Visible")));
         // 
         // mAdmissionControlOffRadioButton
         // 
         this.mAdmissionControlOffRadioButton.AccessibleDescription = resources.GetString("mAdmissionControlOffRadioButton.AccessibleDescription");
         this.mAdmissionControlOffRadioButton.AccessibleName = resources.GetString("mAdmissionControlOffRadioButton.AccessibleName");
         this.mAdmissionControlOffRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlOffRadioButton.Anchor")));
         this.mAdmissionControlOffRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAdmissionControlOffRadioButton.Appearance")));
         this.mAdmissionControlOffRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOffRadioButton.BackgroundImage")));
         this.mAdmissionControlOffRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.CheckAlign")));
         this.mAdmissionControlOffRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlOffRadioButton.Dock")));
         this.mAdmissionControlOffRadioButton.Enabled = ((bool)(resources.GetObject("mAdmissionControlOffRadioButton.Enabled")));
         this.mAdmissionControlOffRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdmissionControlOffRadioButton.FlatStyle")));
         this.mAdmissionControlOffRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlOffRadioButton.Font")));
         this.mAdmissionControlOffRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOffRadioButton.Image")));
         this.mAdmissionControlOffRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.ImageAlign")));
         this.mAdmissionControlOffRadioButton.ImageIndex = ((int)(resources.GetObject("mAdmissionControlOffRadioButton.ImageIndex")));
         this.mAdmissionControlOffRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlOffRadioButton.ImeMode")));
         this.mAdmissionControlOffRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlOffRadioButton.Location")));
         this.mAdmissionControlOffRadioButton.Name = "mAdmissionControlOffRadioButton";
         this.mAdmissionControlOffRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlOffRadioButton.RightToLeft")));
         this.mAdmissionControlOffRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlOffRadioButton.Size")));
         this.mAdmissionControlOffRadioButton.TabIndex = ((int)(resources.GetObject("mAdmissionControlOffRadioButton.TabIndex")));
         this.mAdmissionControlOffRadioButton.Text = resources.GetString("mAdmissionControlOffRadioButton.Text");
         this.mAdmissionControlOffRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.TextAlign")));
         this.mAdmissionControlOffRadioButton.Visible = ((bool)(resources.GetObject("mAdmissionControlOffRadioButton.Visible")));
         // 
         // HAPg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mHostFailuresGroupBox);
         this.Controls.Add(this.mAdmissionControlGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HAPg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mHostFailuresGroupBox.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mHostFailuresUpDown)).EndInit();
         this.mAdmissionControlGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
