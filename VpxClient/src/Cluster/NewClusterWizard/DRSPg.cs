/*
 * Edits the DRS settings of a new cluster, which the parent wizard holds in Cluster.DrsConfig.
 * Three radio buttons choose the default VM behavior, and a trackbar from 1 to 5 chooses the
 * migration threshold. Their change handlers write straight into the config, so the config follows
 * the controls as they change rather than only when the page is left. The trackbar runs on the
 * reverse of the VC scale, and RateThresholdConversion maps between the two on every read and
 * write. OnActivate copies the config back into the controls, and AddSummaryItems reads the config
 * to add rows to the wizard's summary list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Cluster.ClusterProperties.DRS;
using VpxClient.TocWizard;

using VirtualInfrastructure;
using Vmomi.Cluster;
#region DRSPg Class

namespace VpxClient.Cluster.NewClusterWizard {
    /// <summary>
    /// Summary description for DRSPage.
    /// </summary>
    public class DRSPg : TocWzPage {
        private GroupBox mAutomationLevelGroupBox;
        private RadioButton mFullyManualRadioButton;
        private Label staticFullyManualDetails;
        private RadioButton mPartiallyAutomatedRadioButton;
        private Label staticPartiallyAutomatedDetails;
        private RadioButton mFullyAutomatedRadioButton;
        private Label staticFullyAutomatedDetails;
        private Label staticConservative;
        private Label staticAggressive;

        /// <summary>
        /// Set only by the wizard constructor, from the base-class parent; it supplies
        /// Cluster.DrsConfig, which every handler and helper reads or writes. The parameterless
        /// constructor leaves it null.
        /// </summary>
        private NewClusterWizard mParent;

        /// <summary>
        /// Holds the threshold's name and description on two lines; SetMigrationThresholdTip
        /// rewrites it on each trackbar change and on activation.
        /// </summary>
        private Label mStaticMigrationThresholdDetails;
        /// <summary>
        /// InitializeComponent sets it to range 1..5 with LargeChange 1. Its scale runs the reverse
        /// of VmotionRate, so trackbar 1 is VC rate 5.
        /// </summary>
        private TrackBar mMigrationThresholdTrackBar;
        private Label staticMigrationThreshold;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The level last picked by the radios, which SetAutomationLevel maps to a DrsBehavior. It
        /// starts at 0, which matches no enum member, until AutomationLevelCheckedChanged sets it.
        /// </summary>
        private AutomationLevelValue mAutomationLevel;

        /// <summary>
        /// The page's own copy of the three levels, kept apart from DrsConfigInfo.DrsBehavior.
        /// AutomationLevelCheckedChanged fills it from the radios, and SetAutomationLevel
        /// translates it to the config value.
        /// </summary>
        public enum AutomationLevelValue {
            FullyManual = 1,
            PartiallyAutomated = 2,
            FullyAutomated = 3
        }

        #region DRSPage Constructors

        /// <summary>
        /// No handlers are attached in this constructor and mParent stays null, so checking the
        /// button here writes nothing to a cluster config.
        /// </summary>
        public DRSPg() {
            InitializeComponent();

            // set options' default values
            mFullyAutomatedRadioButton.Checked = true;
        }

        /// <summary>
        /// Builds the page for a wizard run: it loads the title strings, wires the radio handlers,
        /// and then sets defaults so that the handlers fill the config. parent must be a
        /// NewClusterWizard, or the cast below throws InvalidCastException.
        /// </summary>
        public DRSPg(VpxClient.TocWizard.TocWizard parent)
            : base(parent) {
            // Creates the controls and wires the first trackbar handler before any line below
            // touches them.
            InitializeComponent();

            // This must come before the handlers are attached and the defaults are set below,
            // because those handlers read mParent.Cluster.
            mParent = (NewClusterWizard)parent;

            // Set group depth.
            mGroupDepth = 0;

            // Set text in the UI
            mTitle = Resource.GetString("NewClusterWizard.DRS.Title");
            mSubtitle = Resource.GetString("NewClusterWizard.DRS.SubTitle");
            mTocEntry = Resource.GetString("NewClusterWizard.DRS.TOCentry");

            // event handlers
            mFullyManualRadioButton.CheckedChanged += new EventHandler(AutomationLevelCheckedChanged);
            // Each radio gets the same handler, so a single click raises it for both the button
            // that clears and the one that becomes checked.
            mPartiallyAutomatedRadioButton.CheckedChanged += new EventHandler(AutomationLevelCheckedChanged);
            mFullyAutomatedRadioButton.CheckedChanged += new EventHandler(AutomationLevelCheckedChanged);

            // This handler is also attached in InitializeComponent, so it runs twice per change.
            // Both runs write the same rate and tip, so the result is the same.
            mMigrationThresholdTrackBar.ValueChanged += new
                EventHandler(mMigrationThresholdTrackBar_ValueChanged);

            // set options' default values
            mMigrationThresholdTrackBar.Value = 3;        // set the migration at level 3
            // Checking this button raises CheckedChanged, which writes fullyAutomated into
            // DefaultVmBehavior. The config therefore holds defaults even if the page is never
            // activated.
            mFullyAutomatedRadioButton.Checked = true;  // set AutomationLevel to full automated
        }
        #endregion

        /// <summary>
        /// The order is config to controls first, then the tip, then the radios. The rate is then
        /// written back, so a config with no VmotionRate gets the trackbar's current level.
        /// </summary>
        public override void OnActivate() {
            // validate MigrationThresholdTrackBar
            SetMigrationThresholdTrackBarValue();

            // validate Migration Threshold Tip
            SetMigrationThresholdTip();

            // validate AutomationLevel option
            SetAutomationLevelRadioButton();

            // Trackbar 2 is stored as VC rate 4.
            mParent.Cluster.DrsConfig.VmotionRate = RateThresholdConversion(this.mMigrationThresholdTrackBar.Value);
        }

        #region Validate Data
        public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData() {
            // This blocks leaving the page only when no level is selected. The constructors always
            // check one, so this matters only if all are cleared.
            if( !mFullyAutomatedRadioButton.Checked &&
                !mFullyManualRadioButton.Checked &&
                !mPartiallyAutomatedRadioButton.Checked) {
                return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
            }

            // With a level selected, the result is whatever the base page returns. The threshold
            // needs no check here, since the trackbar can only hold values from 1 to 5.
            return base.ValidateData();
        }

        #endregion

        #region Set Data

        /// <summary>
        /// Called from AutomationLevelCheckedChanged, so each radio change updates the shared
        /// config at once. It is the write half of SetAutomationLevelRadioButton.
        /// </summary>
        private void SetAutomationLevel() {
            // An enum value outside the three cases leaves DefaultVmBehavior unchanged.
            switch(mAutomationLevel) {
                case AutomationLevelValue.FullyManual:
                    mParent.Cluster.DrsConfig.DefaultVmBehavior = DrsConfigInfo.DrsBehavior.Manual;
                    break;
                case AutomationLevelValue.PartiallyAutomated:
                    mParent.Cluster.DrsConfig.DefaultVmBehavior = DrsConfigInfo.DrsBehavior.PartiallyAutomated;
                    break;
                case AutomationLevelValue.FullyAutomated:
                    mParent.Cluster.DrsConfig.DefaultVmBehavior = DrsConfigInfo.DrsBehavior.FullyAutomated;
                    break;
            }
        }

        #endregion


        #region Helper
        /// <summary>
        /// The reverse of SetAutomationLevel: it copies the config's DefaultVmBehavior into the
        /// radios. OnActivate calls it after the trackbar and the tip have been set.
        /// </summary>
        private void SetAutomationLevelRadioButton() {
            // Setting Checked fires AutomationLevelCheckedChanged, which writes the same behavior
            // straight back. A behavior matching none of the three leaves the radios as they were.
            if(mParent.Cluster.DrsConfig.DefaultVmBehavior == DrsConfigInfo.DrsBehavior.Manual) {
                this.mFullyManualRadioButton.Checked = true;
            } else if(mParent.Cluster.DrsConfig.DefaultVmBehavior == DrsConfigInfo.DrsBehavior.PartiallyAutomated) {
                this.mPartiallyAutomatedRadioButton.Checked = true;
            } else if(mParent.Cluster.DrsConfig.DefaultVmBehavior == DrsConfigInfo.DrsBehavior.FullyAutomated) {
                this.mFullyAutomatedRadioButton.Checked = true;
            }
        }

        /*
         * UI and VC use different migration threshold convention
         * For VirtualCenter, 1 is conservative and 5 is aggressive
         * For UI, 1 is aggressive and 5 is conservative
         *
         * when moving from one layer to another, we need convert it.
        */
        private static int RateThresholdConversion(int x) {
            // The formula 6 - x flips the scale both ways (1<->5, 2<->4, 3 stays 3), so the same
            // method converts UI to VC and VC to UI. Inputs are expected in 1..5, the trackbar's
            // range; anything else gives a value outside that range.
            return 5 - x + 1;
        }

        /*
         * If VC has no migration rate, we leave the trackbar at level 3
        */
        private void SetMigrationThresholdTrackBarValue() {
            // On a null rate the trackbar keeps whatever value it already shows; after
            // construction that is 3.
            if(mParent.Cluster.DrsConfig.VmotionRate == null) {
                // VC has not vmotion rate, we just leave the trackbar at level 3
                return;
            }

            // Example: a stored VmotionRate of 1 puts the trackbar at 5. Assigning Value raises
            // ValueChanged, which converts back and stores the same rate. A stored rate outside
            // 1..5 converts to a value outside the trackbar's range, which the TrackBar Value
            // setter rejects with an exception.
            this.mMigrationThresholdTrackBar.Value =
                RateThresholdConversion((int)mParent.Cluster.DrsConfig.VmotionRate);
        }

        /*
         * This method will make the tip change with the triger bar
         */
        private void SetMigrationThresholdTip() {
            // The resource keys are numbered on the VC scale, not the trackbar scale. Trackbar 1
            // shows the "DRS.MigrationThreshold.5" text.
            int trackBarValue = RateThresholdConversion(mMigrationThresholdTrackBar.Value);

            // Each case joins the level's name and its description, with a newline between them,
            // into one label. Example: trackbar 4 converts to 2 and shows the pair of texts
            // numbered 2.
            switch(trackBarValue) {
                case 1:
                    this.mStaticMigrationThresholdDetails.Text
                        = Resource.GetString("DRS.MigrationThreshold.1") + System.Environment.NewLine +
                        Resource.GetString("DRS.MigrationThresholdDescription.1");
                    return;
                case 2:
                    this.mStaticMigrationThresholdDetails.Text
                        = Resource.GetString("DRS.MigrationThreshold.2") + System.Environment.NewLine +
                        Resource.GetString("DRS.MigrationThresholdDescription.2");
                    return;
                case 3:
                    this.mStaticMigrationThresholdDetails.Text
                        = Resource.GetString("DRS.MigrationThreshold.3") + System.Environment.NewLine +
                        Resource.GetString("DRS.MigrationThresholdDescription.3");
                    return;
                case 4:
                    this.mStaticMigrationThresholdDetails.Text
                        = Resource.GetString("DRS.MigrationThreshold.4") + System.Environment.NewLine +
                        Resource.GetString("DRS.MigrationThresholdDescription.4");
                    return;
                case 5:
                    this.mStaticMigrationThresholdDetails.Text
                        = Resource.GetString("DRS.MigrationThreshold.5") + System.Environment.NewLine +
                        Resource.GetString("DRS.MigrationThresholdDescription.5");
                    return;
                default:
                    // The trackbar's range keeps this from being reached; if it is, the label
                    // keeps its previous text.
                    VpxDebug.Assert(false);
                    return;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// This fires for the button being unchecked as well as the one being checked. It reads the
        /// current state of all three instead of the sender, so the last event always leaves the
        /// selected level.
        /// </summary>
        private void AutomationLevelCheckedChanged(object sender, EventArgs e) {
            // Identify the sender of the event
            if(mFullyManualRadioButton.Checked) {
                mAutomationLevel = AutomationLevelValue.FullyManual;
            } else if(mPartiallyAutomatedRadioButton.Checked) {
                mAutomationLevel = AutomationLevelValue.PartiallyAutomated;
            } else if(mFullyAutomatedRadioButton.Checked) {
                mAutomationLevel = AutomationLevelValue.FullyAutomated;
            }

            // This runs even when no radio is checked. In that case mAutomationLevel keeps its
            // previous value, and that behavior is written to the config again.
            SetAutomationLevel();
        }

        /// <summary>
        /// Keeps the config and the tip in step with the trackbar. Example: trackbar 5 stores
        /// VmotionRate 1 and shows the texts numbered 1.
        /// </summary>
        private void mMigrationThresholdTrackBar_ValueChanged(object sender, EventArgs e) {
            mParent.Cluster.DrsConfig.VmotionRate = RateThresholdConversion(this.mMigrationThresholdTrackBar.Value);
            SetMigrationThresholdTip();
        }
        #endregion

        public override void AddSummaryItems( ListView listView) {
            // Reads the shared config rather than the controls, so the summary shows whatever the
            // handlers last wrote.
            DrsConfigInfo drsConfig = mParent.Cluster.DrsConfig;

            // The (bool) cast unwraps Enabled, and nothing is added to the summary unless it is
            // true.
            if((bool)drsConfig.Enabled == true) {

                // This empty row separates this page's items from the rows added before it.
                AddSummaryItem( listView, string.Empty, string.Empty);
                AddSummaryItem( listView,
                    Resource.GetString( "NewClusterWizard.DRSPg.DRS"),
                    Resource.GetString( "NewClusterWizard.DRSPg.Enabled"));

                // The automation level and the threshold rows are both shown only when a rate has
                // been set.
                if(drsConfig.VmotionRate != null) {

                    // The behavior is turned into a DrsAutomation level first, and
                    // GetShortDisplayName gives the text for the row's second column.
                    DrsAutomation.Level automationLevel = DrsAutomation.EnumFromDrsBehavior(
                        drsConfig.DefaultVmBehavior, null);
                    string displayText =
                        DrsAutomation.GetShortDisplayName(automationLevel);

                    AddSummaryItem( listView,
                        Resource.GetString( "NewClusterWizard.DRSPg.DRSAutomationLevel"),
                        displayText);

                    if(drsConfig.VmotionRate != null) {
                        // VmotionRate is already on the VC scale, which matches the key numbering,
                        // so no conversion is done here.
                        string rateText
                            = this.GetMigrationThresholdText((int)(drsConfig.VmotionRate));

                        AddSummaryItem( listView,
                            Resource.GetString( "NewClusterWizard.DRSPg.DRSMigrationThreshold"),
                            rateText);
                    }
                }
            }
        }

        /// <summary>
        /// n is a VC-scale level from 1 to 5. Other values fall back to the bare number as text.
        /// </summary>
        private string GetMigrationThresholdText(int n) {
            // Returns only the short name; unlike SetMigrationThresholdTip, it adds no
            // description. Example: 5 gives the "DRS.MigrationThreshold.5" text.
            switch( n) {
                case 1:
                    return Resource.GetString( "DRS.MigrationThreshold.1");

                case 2:
                    return Resource.GetString( "DRS.MigrationThreshold.2");

                case 3:
                    return Resource.GetString( "DRS.MigrationThreshold.3");

                case 4:
                    return Resource.GetString( "DRS.MigrationThreshold.4");

                case 5:
                    return Resource.GetString( "DRS.MigrationThreshold.5");

                default:
                    VpxDebug.Assert(false, "Invalid MigrationThreshold value");
                    // An out-of-range rate still produces a row, showing its digits; for example,
                    // 7 shows "7".
                    return n.ToString();
            }
        }

        /// <summary>
        /// text1 fills the first column and text2 becomes the single sub-item in the second column.
        /// </summary>
        private void AddSummaryItem( ListView listView, string text1, string text2) {
            ListViewItem item = new ListViewItem( text1);

            item.SubItems.Add( text2);
            // Items are appended, so rows appear in the order AddSummaryItems makes its calls.
            listView.Items.Add( item);
        }

        #region Class Cleanup

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing) {
            // components stays null unless something assigns it, and InitializeComponent here does
            // not, so the null check is what keeps this line from running on a null reference.
            if(disposing && components != null) {
                components.Dispose();
            }
            // Base disposal runs on both paths, whether disposing is true or false.
            base.Dispose( disposing);
        }

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - don't modify
		/// the contents of this method with the code editor.
		/// </summary> 
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(
                typeof(DRSPg));
            this.mAutomationLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.mStaticMigrationThresholdDetails = new System.Windows.Forms.Label();
            this.staticAggressive = new System.Windows.Forms.Label();
            this.staticConservative = new System.Windows.Forms.Label();
            this.mMigrationThresholdTrackBar = new System.Windows.Forms.TrackBar();
            this.staticMigrationThreshold = new System.Windows.Forms.Label();
            this.staticFullyAutomatedDetails = new System.Windows.Forms.Label();
            this.mFullyAutomatedRadioButton = new System.Windows.Forms.RadioButton();
            this.staticPartiallyAutomatedDetails = new System.Windows.Forms.Label();
            this.mPartiallyAutomatedRadioButton = new System.Windows.Forms.RadioButton();
            this.staticFullyManualDetails = new System.Windows.Forms.Label();
            this.mFullyManualRadioButton = new System.Windows.Forms.RadioButton();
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
            this.mAutomationLevelGroupBox.Controls.Add(this.staticAggressive);
            this.mAutomationLevelGroupBox.Controls.Add(this.staticConservative);
            this.mAutomationLevelGroupBox.Controls.Add(this.mMigrationThresholdTrackBar);
            this.mAutomationLevelGroupBox.Controls.Add(this.staticMigrationThreshold);
            this.mAutomationLevelGroupBox.Controls.Add(this.staticFullyAutomatedDetails);
            this.mAutomationLevelGroupBox.Controls.Add(this.mFullyAutomatedRadioButton);
            this.mAutomationLevelGroupBox.Controls.Add(this.staticPartiallyAutomatedDetails);
            this.mAutomationLevelGroupBox.Controls.Add(this.mPartiallyAutomatedRadioButton);
            this.mAutomationLevelGroupBox.Controls.Add(this.staticFullyManualDetails);
            this.mAutomationLevelGroupBox.Controls.Add(this.mFullyManualRadioButton);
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
            // staticAggressive
            // 
            this.staticAggressive.AccessibleDescription = resources.GetString("staticAggressive.AccessibleDescription");
            this.staticAggressive.AccessibleName = resources.GetString("staticAggressive.AccessibleName");
            this.staticAggressive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAggressive.Anchor")));
            this.staticAggressive.AutoSize = ((bool)(resources.GetObject("staticAggressive.AutoSize")));
            this.staticAggressive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAggressive.Dock")));
            this.staticAggressive.Enabled = ((bool)(resources.GetObject("staticAggressive.Enabled")));
            this.staticAggressive.Font = ((System.Drawing.Font)(resources.GetObject("staticAggressive.Font")));
            this.staticAggressive.Image = ((System.Drawing.Image)(resources.GetObject("staticAggressive.Image")));
            this.staticAggressive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAggressive.ImageAlign")));
            this.staticAggressive.ImageIndex = ((int)(resources.GetObject("staticAggressive.ImageIndex")));
            this.staticAggressive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAggressive.ImeMode")));
            this.staticAggressive.Location = ((System.Drawing.Point)(resources.GetObject("staticAggressive.Location")));
            this.staticAggressive.Name = "staticAggressive";
            this.staticAggressive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAggressive.RightToLeft")));
            this.staticAggressive.Size = ((System.Drawing.Size)(resources.GetObject("staticAggressive.Size")));
            this.staticAggressive.TabIndex = ((int)(resources.GetObject("staticAggressive.TabIndex")));
            this.staticAggressive.Text = resources.GetString("staticAggressive.Text");
            this.staticAggressive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAggressive.TextAlign")));
            this.staticAggressive.Visible = ((bool)(resources.GetObject("staticAggressive.Visible")));
            // 
            // staticConservative
            // 
            this.staticConservative.AccessibleDescription = resources.GetString("staticConservative.AccessibleDescription");
            this.staticConservative.AccessibleName = resources.GetString("staticConservative.AccessibleName");
            this.staticConservative.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConservative.Anchor")));
            this.staticConservative.AutoSize = ((bool)(resources.GetObject("staticConservative.AutoSize")));
            this.staticConservative.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConservative.Dock")));
            this.staticConservative.Enabled = ((bool)(resources.GetObject("staticConservative.Enabled")));
            this.staticConservative.Font = ((System.Drawing.Font)(resources.GetObject("staticConservative.Font")));
            this.staticConservative.Image = ((System.Drawing.Image)(resources.GetObject("staticConservative.Image")));
            this.staticConservative.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConservative.ImageAlign")));
            this.staticConservative.ImageIndex = ((int)(resources.GetObject("staticConservative.ImageIndex")));
            this.staticConservative.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConservative.ImeMode")));
            this.staticConservative.Location = ((System.Drawing.Point)(resources.GetObject("staticConservative.Location")));
            this.staticConservative.Name = "staticConservative";
            this.staticConservative.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConservative.RightToLeft")));
            this.staticConservative.Size = ((System.Drawing.Size)(resources.GetObject("staticConservative.Size")));
            this.staticConservative.TabIndex = ((int)(resources.GetObject("staticConservative.TabIndex")));
            this.staticConservative.Text = resources.GetString("staticConservative.Text");
            this.staticConservative.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConservative.TextAlign")));
            this.staticConservative.Visible = ((bool)(resources.GetObject("staticConservative.Visible")));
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
            // staticMigrationThreshold
            // 
            this.staticMigrationThreshold.AccessibleDescription = resources.GetString("staticMigrationThreshold.AccessibleDescription");
            this.staticMigrationThreshold.AccessibleName = resources.GetString("staticMigrationThreshold.AccessibleName");
            this.staticMigrationThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMigrationThreshold.Anchor")));
            this.staticMigrationThreshold.AutoSize = ((bool)(resources.GetObject("staticMigrationThreshold.AutoSize")));
            this.staticMigrationThreshold.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMigrationThreshold.Dock")));
            this.staticMigrationThreshold.Enabled = ((bool)(resources.GetObject("staticMigrationThreshold.Enabled")));
            this.staticMigrationThreshold.Font = ((System.Drawing.Font)(resources.GetObject("staticMigrationThreshold.Font")));
            this.staticMigrationThreshold.Image = ((System.Drawing.Image)(resources.GetObject("staticMigrationThreshold.Image")));
            this.staticMigrationThreshold.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrationThreshold.ImageAlign")));
            this.staticMigrationThreshold.ImageIndex = ((int)(resources.GetObject("staticMigrationThreshold.ImageIndex")));
            this.staticMigrationThreshold.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMigrationThreshold.ImeMode")));
            this.staticMigrationThreshold.Location = ((System.Drawing.Point)(resources.GetObject("staticMigrationThreshold.Location")));
            this.staticMigrationThreshold.Name = "staticMigrationThreshold";
            this.staticMigrationThreshold.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMigrationThreshold.RightToLeft")));
            this.staticMigrationThreshold.Size = ((System.Drawing.Size)(resources.GetObject("staticMigrationThreshold.Size")));
            this.staticMigrationThreshold.TabIndex = ((int)(resources.GetObject("staticMigrationThreshold.TabIndex")));
            this.staticMigrationThreshold.Text = resources.GetString("staticMigrationThreshold.Text");
            this.staticMigrationThreshold.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrationThreshold.TextAlign")));
            this.staticMigrationThreshold.Visible = ((bool)(resources.GetObject("staticMigrationThreshold.Visible")));
            // 
            // staticFullyAutomatedDetails
            // 
            this.staticFullyAutomatedDetails.AccessibleDescription = resources.GetString("staticFullyAutomatedDetails.AccessibleDescription");
            this.staticFullyAutomatedDetails.AccessibleName = resources.GetString("staticFullyAutomatedDetails.AccessibleName");
            this.staticFullyAutomatedDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFullyAutomatedDetails.Anchor")));
            this.staticFullyAutomatedDetails.AutoSize = ((bool)(resources.GetObject("staticFullyAutomatedDetails.AutoSize")));
            this.staticFullyAutomatedDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFullyAutomatedDetails.Dock")));
            this.staticFullyAutomatedDetails.Enabled = ((bool)(resources.GetObject("staticFullyAutomatedDetails.Enabled")));
            this.staticFullyAutomatedDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticFullyAutomatedDetails.Font")));
            this.staticFullyAutomatedDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticFullyAutomatedDetails.Image")));
            this.staticFullyAutomatedDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFullyAutomatedDetails.ImageAlign")));
            this.staticFullyAutomatedDetails.ImageIndex = ((int)(resources.GetObject("staticFullyAutomatedDetails.ImageIndex")));
            this.staticFullyAutomatedDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFullyAutomatedDetails.ImeMode")));
            this.staticFullyAutomatedDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticFullyAutomatedDetails.Location")));
            this.staticFullyAutomatedDetails.Name = "staticFullyAutomatedDetails";
            this.staticFullyAutomatedDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFullyAutomatedDetails.RightToLeft")));
            this.staticFullyAutomatedDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticFullyAutomatedDetails.Size")));
            this.staticFullyAutomatedDetails.TabIndex = ((int)(resources.GetObject("staticFullyAutomatedDetails.TabIndex")));
            this.staticFullyAutomatedDetails.Text = resources.GetString("staticFullyAutomatedDetails.Text");
            this.staticFullyAutomatedDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFullyAutomatedDetails.TextAlign")));
            this.staticFullyAutomatedDetails.Visible = ((bool)(resources.GetObject("staticFullyAutomatedDetails.Visible")));
            // 
            // mFullyAutomatedRadioButton
            // 
            this.mFullyAutomatedRadioButton.AccessibleDescription = resources.GetString("mFullyAutomatedRadioButton.AccessibleDescription");
            this.mFullyAutomatedRadioButton.AccessibleName = resources.GetString("mFullyAutomatedRadioButton.AccessibleName");
            this.mFullyAutomatedRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFullyAutomatedRadioButton.Anchor")));
            this.mFullyAutomatedRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFullyAutomatedRadioButton.Appearance")));
            this.mFullyAutomatedRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFullyAutomatedRadioButton.BackgroundImage")));
            this.mFullyAutomatedRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyAutomatedRadioButton.CheckAlign")));
            this.mFullyAutomatedRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFullyAutomatedRadioButton.Dock")));
            this.mFullyAutomatedRadioButton.Enabled = ((bool)(resources.GetObject("mFullyAutomatedRadioButton.Enabled")));
            this.mFullyAutomatedRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFullyAutomatedRadioButton.FlatStyle")));
            this.mFullyAutomatedRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mFullyAutomatedRadioButton.Font")));
            this.mFullyAutomatedRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mFullyAutomatedRadioButton.Image")));
            this.mFullyAutomatedRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyAutomatedRadioButton.ImageAlign")));
            this.mFullyAutomatedRadioButton.ImageIndex = ((int)(resources.GetObject("mFullyAutomatedRadioButton.ImageIndex")));
            this.mFullyAutomatedRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFullyAutomatedRadioButton.ImeMode")));
            this.mFullyAutomatedRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mFullyAutomatedRadioButton.Location")));
            this.mFullyAutomatedRadioButton.Name = "mFullyAutomatedRadioButton";
            this.mFullyAutomatedRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFullyAutomatedRadioButton.RightToLeft")));
            this.mFullyAutomatedRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mFullyAutomatedRadioButton.Size")));
            this.mFullyAutomatedRadioButton.TabIndex = ((int)(resources.GetObject("mFullyAutomatedRadioButton.TabIndex")));
            this.mFullyAutomatedRadioButton.Text = resources.GetString("mFullyAutomatedRadioButton.Text");
            this.mFullyAutomatedRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyAutomatedRadioButton.TextAlign")));
            this.mFullyAutomatedRadioButton.Visible = ((bool)(resources.GetObject("mFullyAutomatedRadioButton.Visible")));
            // 
            // staticPartiallyAutomatedDetails
            // 
            this.staticPartiallyAutomatedDetails.AccessibleDescription = resources.GetString("staticPartiallyAutomatedDetails.AccessibleDescription");
            this.staticPartiallyAutomatedDetails.AccessibleName = resources.GetString("staticPartiallyAutomatedDetails.AccessibleName");
            this.staticPartiallyAutomatedDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPartiallyAutomatedDetails.Anchor")));
            this.staticPartiallyAutomatedDetails.AutoSize = ((bool)(resources.GetObject("staticPartiallyAutomatedDetails.AutoSize")));
            this.staticPartiallyAutomatedDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPartiallyAutomatedDetails.Dock")));
            this.staticPartiallyAutomatedDetails.Enabled = ((bool)(resources.GetObject("staticPartiallyAutomatedDetails.Enabled")));
            this.staticPartiallyAutomatedDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticPartiallyAutomatedDetails.Font")));
            this.staticPartiallyAutomatedDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticPartiallyAutomatedDetails.Image")));
            this.staticPartiallyAutomatedDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPartiallyAutomatedDetails.ImageAlign")));
            this.staticPartiallyAutomatedDetails.ImageIndex = ((int)(resources.GetObject("staticPartiallyAutomatedDetails.ImageIndex")));
            this.staticPartiallyAutomatedDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPartiallyAutomatedDetails.ImeMode")));
            this.staticPartiallyAutomatedDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticPartiallyAutomatedDetails.Location")));
            this.staticPartiallyAutomatedDetails.Name = "staticPartiallyAutomatedDetails";
            this.staticPartiallyAutomatedDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPartiallyAutomatedDetails.RightToLeft")));
            this.staticPartiallyAutomatedDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticPartiallyAutomatedDetails.Size")));
            this.staticPartiallyAutomatedDetails.TabIndex = ((int)(resources.GetObject("staticPartiallyAutomatedDetails.TabIndex")));
            this.staticPartiallyAutomatedDetails.Text = resources.GetString("staticPartiallyAutomatedDetails.Text");
            this.staticPartiallyAutomatedDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPartiallyAutomatedDetails.TextAlign")));
            this.staticPartiallyAutomatedDetails.Visible = ((bool)(resources.GetObject("staticPartiallyAutomatedDetails.Visible")));
            // 
            // mPartiallyAutomatedRadioButton
            // 
            this.mPartiallyAutomatedRadioButton.AccessibleDescription = resources.GetString("mPartiallyAutomatedRadioButton.AccessibleDescription");
            this.mPartiallyAutomatedRadioButton.AccessibleName = resources.GetString("mPartiallyAutomatedRadioButton.AccessibleName");
            this.mPartiallyAutomatedRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPartiallyAutomatedRadioButton.Anchor")));
            this.mPartiallyAutomatedRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mPartiallyAutomatedRadioButton.Appearance")));
            this.mPartiallyAutomatedRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPartiallyAutomatedRadioButton.BackgroundImage")));
            this.mPartiallyAutomatedRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPartiallyAutomatedRadioButton.CheckAlign")));
            this.mPartiallyAutomatedRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPartiallyAutomatedRadioButton.Dock")));
            this.mPartiallyAutomatedRadioButton.Enabled = ((bool)(resources.GetObject("mPartiallyAutomatedRadioButton.Enabled")));
            this.mPartiallyAutomatedRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mPartiallyAutomatedRadioButton.FlatStyle")));
            this.mPartiallyAutomatedRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mPartiallyAutomatedRadioButton.Font")));
            this.mPartiallyAutomatedRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mPartiallyAutomatedRadioButton.Image")));
            this.mPartiallyAutomatedRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPartiallyAutomatedRadioButton.ImageAlign")));
            this.mPartiallyAutomatedRadioButton.ImageIndex = ((int)(resources.GetObject("mPartiallyAutomatedRadioButton.ImageIndex")));
            this.mPartiallyAutomatedRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPartiallyAutomatedRadioButton.ImeMode")));
            this.mPartiallyAutomatedRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mPartiallyAutomatedRadioButton.Location")));
            this.mPartiallyAutomatedRadioButton.Name = "mPartiallyAutomatedRadioButton";
            this.mPartiallyAutomatedRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPartiallyAutomatedRadioButton.RightToLeft")));
            this.mPartiallyAutomatedRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mPartiallyAutomatedRadioButton.Size")));
            this.mPartiallyAutomatedRadioButton.TabIndex = ((int)(resources.GetObject("mPartiallyAutomatedRadioButton.TabIndex")));
            this.mPartiallyAutomatedRadioButton.Text = resources.GetString("mPartiallyAutomatedRadioButton.Text");
            this.mPartiallyAutomatedRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPartiallyAutomatedRadioButton.TextAlign")));
            this.mPartiallyAutomatedRadioButton.Visible = ((bool)(resources.GetObject("mPartiallyAutomatedRadioButton.Visible")));
            // 
            // staticFullyManualDetails
            // 
            this.staticFullyManualDetails.AccessibleDescription = resources.GetString("staticFullyManualDetails.AccessibleDescription");
            this.staticFullyManualDetails.AccessibleName = resources.GetString("staticFullyManualDetails.AccessibleName");
            this.staticFullyManualDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFullyManualDetails.Anchor")));
            this.staticFullyManualDetails.AutoSize = ((bool)(resources.GetObject("staticFullyManualDetails.AutoSize")));
            this.staticFullyManualDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFullyManualDetails.Dock")));
            this.staticFullyManualDetails.Enabled = ((bool)(resources.GetObject("staticFullyManualDetails.Enabled")));
            this.staticFullyManualDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticFullyManualDetails.Font")));
            this.staticFullyManualDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticFullyManualDetails.Image")));
            this.staticFullyManualDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFullyManualDetails.ImageAlign")));
            this.staticFullyManualDetails.ImageIndex = ((int)(resources.GetObject("staticFullyManualDetails.ImageIndex")));
            this.staticFullyManualDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFullyManualDetails.ImeMode")));
            this.staticFullyManualDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticFullyManualDetails.Location")));
            this.staticFullyManualDetails.Name = "staticFullyManualDetails";
            this.staticFullyManualDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFullyManualDetails.RightToLeft")));
            this.staticFullyManualDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticFullyManualDetails.Size")));
            this.staticFullyManualDetails.TabIndex = ((int)(resources.GetObject("staticFullyManualDetails.TabIndex")));
            this.staticFullyManualDetails.Text = resources.GetString("staticFullyManualDetails.Text");
            this.staticFullyManualDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFullyManualDetails.TextAlign")));
            this.staticFullyManualDetails.Visible = ((bool)(resources.GetObject("staticFullyManualDetails.Visible")));
            // 
            // mFullyManualRadioButton
            // 
            this.mFullyManualRadioButton.AccessibleDescription = resources.GetString("mFullyManualRadioButton.AccessibleDescription");
            this.mFullyManualRadioButton.AccessibleName = resources.GetString("mFullyManualRadioButton.AccessibleName");
            this.mFullyManualRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFullyManualRadioButton.Anchor")));
            this.mFullyManualRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFullyManualRadioButton.Appearance")));
            this.mFullyManualRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFullyManualRadioButton.BackgroundImage")));
            this.mFullyManualRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyManualRadioButton.CheckAlign")));
            this.mFullyManualRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFullyManualRadioButton.Dock")));
            this.mFullyManualRadioButton.Enabled = ((bool)(resources.GetObject("mFullyManualRadioButton.Enabled")));
            this.mFullyManualRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFullyManualRadioButton.FlatStyle")));
            this.mFullyManualRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mFullyManualRadioButton.Font")));
            this.mFullyManualRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mFullyManualRadioButton.Image")));
            this.mFullyManualRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyManualRadioButton.ImageAlign")));
            this.mFullyManualRadioButton.ImageIndex = ((int)(resources.GetObject("mFullyManualRadioButton.ImageIndex")));
            this.mFullyManualRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFullyManualRadioButton.ImeMode")));
            this.mFullyManualRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mFullyManualRadioButton.Location")));
            this.mFullyManualRadioButton.Name = "mFullyManualRadioButton";
            this.mFullyManualRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFullyManualRadioButton.RightToLeft")));
            this.mFullyManualRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mFullyManualRadioButton.Size")));
            this.mFullyManualRadioButton.TabIndex = ((int)(resources.GetObject("mFullyManualRadioButton.TabIndex")));
            this.mFullyManualRadioButton.Text = resources.GetString("mFullyManualRadioButton.Text");
            this.mFullyManualRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFullyManualRadioButton.TextAlign")));
            this.mFullyManualRadioButton.Visible = ((bool)(resources.GetObject("mFullyManualRadioButton.Visible")));
            // 
            // _this
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mAutomationLevelGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DRSPg";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mAutomationLevelGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mMigrationThresholdTrackBar)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
	#endregion
}
