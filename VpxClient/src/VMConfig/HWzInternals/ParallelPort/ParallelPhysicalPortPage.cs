/*
 * Shows a wizard page where the user picks a physical parallel port and chooses whether the device
 * connects at power on. Control layout and text come from the class's resource file in
 * InitializeComponent. When the page loads, OnLoad binds the checkbox and the combo box to the
 * device builder's power-on switch and port selection. Validation always succeeds, and the page
 * adds no summary rows of its own.
 */
namespace VpxClient.VMConfig.HWzInternals.ParallelPort {
    using System;
    using System.Windows.Forms;
    using VpxClient.TocWizard;
    using VpxClient.Common.Localization;

    /// <summary>
    /// PhysicalPortPage gather the physical port information from user.
    /// It provides a drop down list for user to select a physical port
    /// to consume.
    /// </summary>
    internal class ParallelPhysicalPortPage : HWzBasePage {
        private CheckBox mCheckBoxConnectAtPowerOn;
        private Label staticLabelPageTitle;
        private GroupBox staticGroupBoxPhysicalPort;
        private GroupBox staticGroupBoxDeviceStatus;
        private ComboBox mComboBoxPhysicalPort;

        /// <summary>
        /// Casts on every access, so if the wizard's device builder is not a
        /// VirtualParallelPortBuilder the cast throws InvalidCastException.
        /// </summary>
        private VirtualParallelPortBuilder PortBuilder 
        { 
            get { return (VirtualParallelPortBuilder) GetDeviceBuilder(); } 
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls, so mPageContextID and the title, subtitle and TOC strings stay
        /// unset.
        /// </summary>
        public ParallelPhysicalPortPage() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent(); 
        }
        public ParallelPhysicalPortPage(TocWizard myBoss) : base(myBoss) {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent(); 
            mPageContextID = 1157;
            LoadStrings();
        }

        void LoadStrings() {
            mTitle = Resource.GetString("HWz.ParallelPhysicalPortPage.Title");
            mSubtitle = Resource.GetString("HWz.ParallelPhysicalPortPage.SubTitle");
            mTocEntry = Resource.GetString("HWz.ParallelPhysicalPortPage.TocEntry");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Only a disposing call releases the component container, and base.Dispose runs in
            // both cases.
            if( disposing ) {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParallelPhysicalPortPage));
            this.staticLabelPageTitle = new System.Windows.Forms.Label();
            this.staticGroupBoxPhysicalPort = new System.Windows.Forms.GroupBox();
            this.mComboBoxPhysicalPort = new System.Windows.Forms.ComboBox();
            this.staticGroupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
            this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
            this.staticGroupBoxPhysicalPort.SuspendLayout();
            this.staticGroupBoxDeviceStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticLabelPageTitle
            // 
            this.staticLabelPageTitle.AccessibleDescription = resources.GetString("staticLabelPageTitle.AccessibleDescription");
            this.staticLabelPageTitle.AccessibleName = resources.GetString("staticLabelPageTitle.AccessibleName");
            this.staticLabelPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPageTitle.Anchor")));
            this.staticLabelPageTitle.AutoSize = ((bool)(resources.GetObject("staticLabelPageTitle.AutoSize")));
            this.staticLabelPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPageTitle.Dock")));
            this.staticLabelPageTitle.Enabled = ((bool)(resources.GetObject("staticLabelPageTitle.Enabled")));
            this.staticLabelPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPageTitle.Font")));
            this.staticLabelPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPageTitle.Image")));
            this.staticLabelPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.ImageAlign")));
            this.staticLabelPageTitle.ImageIndex = ((int)(resources.GetObject("staticLabelPageTitle.ImageIndex")));
            this.staticLabelPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPageTitle.ImeMode")));
            this.staticLabelPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPageTitle.Location")));
            this.staticLabelPageTitle.Name = "staticLabelPageTitle";
            this.staticLabelPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPageTitle.RightToLeft")));
            this.staticLabelPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPageTitle.Size")));
            this.staticLabelPageTitle.TabIndex = ((int)(resources.GetObject("staticLabelPageTitle.TabIndex")));
            this.staticLabelPageTitle.Text = resources.GetString("staticLabelPageTitle.Text");
            this.staticLabelPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.TextAlign")));
            this.staticLabelPageTitle.Visible = ((bool)(resources.GetObject("staticLabelPageTitle.Visible")));
            // 
            // staticGroupBoxPhysicalPort
            // 
            this.staticGroupBoxPhysicalPort.AccessibleDescription = resources.GetString("staticGroupBoxPhysicalPort.AccessibleDescription");
            this.staticGroupBoxPhysicalPort.AccessibleName = resources.GetString("staticGroupBoxPhysicalPort.AccessibleName");
            this.staticGroupBoxPhysicalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxPhysicalPort.Anchor")));
            this.staticGroupBoxPhysicalPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxPhysicalPort.BackgroundImage")));
            this.staticGroupBoxPhysicalPort.Controls.Add(this.mComboBoxPhysicalPort);
            this.staticGroupBoxPhysicalPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxPhysicalPort.Dock")));
            this.staticGroupBoxPhysicalPort.Enabled = ((bool)(resources.GetObject("staticGroupBoxPhysicalPort.Enabled")));
            this.staticGroupBoxPhysicalPort.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxPhysicalPort.Font")));
            this.staticGroupBoxPhysicalPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxPhysicalPort.ImeMode")));
            this.staticGroupBoxPhysicalPort.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxPhysicalPort.Location")));
            this.staticGroupBoxPhysicalPort.Name = "staticGroupBoxPhysicalPort";
            this.staticGroupBoxPhysicalPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxPhysicalPort.RightToLeft")));
            this.staticGroupBoxPhysicalPort.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxPhysicalPort.Size")));
            this.staticGroupBoxPhysicalPort.TabIndex = ((int)(resources.GetObject("staticGroupBoxPhysicalPort.TabIndex")));
            this.staticGroupBoxPhysicalPort.TabStop = false;
            this.staticGroupBoxPhysicalPort.Text = resources.GetString("staticGroupBoxPhysicalPort.Text");
            this.staticGroupBoxPhysicalPort.Visible = ((bool)(resources.GetObject("staticGroupBoxPhysicalPort.Visible")));
            // 
            // mComboBoxPhysicalPort
            // 
            this.mComboBoxPhysicalPort.AccessibleDescription = resources.GetString("mComboBoxPhysicalPort.AccessibleDescription");
            this.mComboBoxPhysicalPort.AccessibleName = resources.GetString("mComboBoxPhysicalPort.AccessibleName");
            this.mComboBoxPhysicalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxPhysicalPort.Anchor")));
            this.mComboBoxPhysicalPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxPhysicalPort.BackgroundImage")));
            this.mComboBoxPhysicalPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxPhysicalPort.Dock")));
            this.mComboBoxPhysicalPort.Enabled = ((bool)(resources.GetObject("mComboBoxPhysicalPort.Enabled")));
            this.mComboBoxPhysicalPort.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxPhysicalPort.Font")));
            this.mComboBoxPhysicalPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxPhysicalPort.ImeMode")));
            this.mComboBoxPhysicalPort.IntegralHeight = ((bool)(resources.GetObject("mComboBoxPhysicalPort.IntegralHeight")));
            this.mComboBoxPhysicalPort.ItemHeight = ((int)(resources.GetObject("mComboBoxPhysicalPort.ItemHeight")));
            this.mComboBoxPhysicalPort.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxPhysicalPort.Location")));
            this.mComboBoxPhysicalPort.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxPhysicalPort.MaxDropDownItems")));
            this.mComboBoxPhysicalPort.MaxLength = ((int)(resources.GetObject("mComboBoxPhysicalPort.MaxLength")));
            this.mComboBoxPhysicalPort.Name = "mComboBoxPhysicalPort";
            this.mComboBoxPhysicalPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxPhysicalPort.RightToLeft")));
            this.mComboBoxPhysicalPort.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxPhysicalPort.Size")));
            this.mComboBoxPhysicalPort.TabIndex = ((int)(resources.GetObject("mComboBoxPhysicalPort.TabIndex")));
            this.mComboBoxPhysicalPort.Text = resources.GetString("mComboBoxPhysicalPort.Text");
            this.mComboBoxPhysicalPort.Visible = ((bool)(resources.GetObject("mComboBoxPhysicalPort.Visible")));
            // 
            // staticGroupBoxDeviceStatus
            // 
            this.staticGroupBoxDeviceStatus.AccessibleDescription = resources.GetString("staticGroupBoxDeviceStatus.AccessibleDescription");
            this.staticGroupBoxDeviceStatus.AccessibleName = resources.GetString("staticGroupBoxDeviceStatus.AccessibleName");
            this.staticGroupBoxDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceStatus.Anchor")));
            this.staticGroupBoxDeviceStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceStatus.BackgroundImage")));
            this.staticGroupBoxDeviceStatus.Controls.Add(this.mCheckBoxConnectAtPowerOn);
            this.staticGroupBoxDeviceStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDeviceStatus.Dock")));
            this.staticGroupBoxDeviceStatus.Enabled = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Enabled")));
            this.staticGroupBoxDeviceStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDeviceStatus.Font")));
            this.staticGroupBoxDeviceStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDeviceStatus.ImeMode")));
            this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
            this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
            this.staticGroupBoxDeviceStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDeviceStatus.RightToLeft")));
            this.staticGroupBoxDeviceStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceStatus.Size")));
            this.staticGroupBoxDeviceStatus.TabIndex = ((int)(resources.GetObject("staticGroupBoxDeviceStatus.TabIndex")));
            this.staticGroupBoxDeviceStatus.TabStop = false;
            this.staticGroupBoxDeviceStatus.Text = resources.GetString("staticGroupBoxDeviceStatus.Text");
            this.staticGroupBoxDeviceStatus.Visible = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Visible")));
            // 
            // mCheckBoxConnectAtPowerOn
            // 
            this.mCheckBoxConnectAtPowerOn.AccessibleDescription = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleDescription");
            this.mCheckBoxConnectAtPowerOn.AccessibleName = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleName");
            this.mCheckBoxConnectAtPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxConnectAtPowerOn.Anchor")));
            this.mCheckBoxConnectAtPowerOn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxConnectAtPowerOn.Appearance")));
            this.mCheckBoxConnectAtPowerOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.BackgroundImage")));
            this.mCheckBoxConnectAtPowerOn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.CheckAlign")));
            this.mCheckBoxConnectAtPowerOn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.Dock")));
            this.mCheckBoxConnectAtPowerOn.Enabled = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Enabled")));
            this.mCheckBoxConnectAtPowerOn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.FlatStyle")));
            this.mCheckBoxConnectAtPowerOn.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxConnectAtPowerOn.Font")));
            this.mCheckBoxConnectAtPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.Image")));
            this.mCheckBoxConnectAtPowerOn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageAlign")));
            this.mCheckBoxConnectAtPowerOn.ImageIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageIndex")));
            this.mCheckBoxConnectAtPowerOn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImeMode")));
            this.mCheckBoxConnectAtPowerOn.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxConnectAtPowerOn.Location")));
            this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
            this.mCheckBoxConnectAtPowerOn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxConnectAtPowerOn.RightToLeft")));
            this.mCheckBoxConnectAtPowerOn.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxConnectAtPowerOn.Size")));
            this.mCheckBoxConnectAtPowerOn.TabIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.TabIndex")));
            this.mCheckBoxConnectAtPowerOn.Text = resources.GetString("mCheckBoxConnectAtPowerOn.Text");
            this.mCheckBoxConnectAtPowerOn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.TextAlign")));
            this.mCheckBoxConnectAtPowerOn.Visible = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Visible")));
            // 
            // ParallelPhysicalPortPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxDeviceStatus);
            this.Controls.Add(this.staticGroupBoxPhysicalPort);
            this.Controls.Add(this.staticLabelPageTitle);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ParallelPhysicalPortPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxPhysicalPort.ResumeLayout(false);
            this.staticGroupBoxDeviceStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        // Called after page is fully loaded.
        // Do any data loading here.
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Initialize UI elements with device values.
            GuiMediator.Bind(PortBuilder.ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);
            // ParallelPortSummaryBuilder later reads SelectedItem from GetPortSelection(), so the
            // port shown in the summary comes from the builder's selection object and not from
            // this combo box.
            GuiMediator.Bind(PortBuilder.GetPortSelection(), mComboBoxPhysicalPort);
        }

        // Called after Next button is clicked, but before leaving the page.
        //
        // Use this method to read the form data. Transfer intermediate data
        // into a business class and identify any changes before moving to the
        // next page.
        //
        // Return value indicated whether to allow leaving page or not.
        public override TocWizard.PageValidationResult ValidateData() {
            // Always lets the user leave the page, even if no port is chosen. The page copies
            // nothing from its controls here, so values reach the builder only through the
            // bindings made in OnLoad.
            return TocWizard.PageValidationResult.OK;
        }

        // Called after Back button is clicked, but before leaving the page.
        public override void OnBack() {
            base.OnBack ();
        }

        // Called before leaving page when Next button pressed
        // or Back button is pressed.
        public override void OnDevalidate() {
            base.OnDevalidate ();
        }

        // Called immediately before page is displayed.
        // You can adjust the display to fit the context of the rest of
        // the wizard.
        public override void OnActivate() {
            base.OnActivate();
        }

        /// <summary>
        /// Adds no rows, so the summary list gets nothing from this page.
        /// </summary>
        public override void AddSummaryItems(ListView list) {
        }
    }
}
