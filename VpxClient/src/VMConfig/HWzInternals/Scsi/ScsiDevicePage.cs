/*
 * A wizard page where the user picks a SCSI device and then a virtual node for it. On load, the
 * SCSI builder's device list is bound to the devices combo box. Changing the device or toggling
 * the checkbox rebinds the nodes combo box to a fresh node model: limited to the builder's
 * selected physical unit when the box is checked, or given -1 when it is cleared. Each new binder
 * gets a Validating handler that asks the builder whether the chosen node is acceptable and, if
 * not, shows the conflicting bus node and cancels. OnActivate enables Next only when the builder
 * holds both a device and a virtual node.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.Scsi
{
   /// <summary>
   /// Page to collect information about SCSI devices.
   /// </summary>
   internal class ScsiDevicePage : HWzBasePage
   {
      private System.Windows.Forms.Label staticLabelTitle;
      private System.Windows.Forms.GroupBox staticGroupBoxDevices;
      private System.Windows.Forms.ComboBox mComboBoxDevices;
      private System.Windows.Forms.GroupBox staticGroupBoxNodes;
      private System.Windows.Forms.ComboBox mComboBoxNodes;
      private System.Windows.Forms.Label staticLabelSCSIdevice;
      /// <summary>
      /// The designer starts this box checked; while checked, PopulateComboBoxNodes passes the
      /// builder's selected physical unit instead of -1.
      /// </summary>
      private System.Windows.Forms.CheckBox mCheckBoxEnforceUnit;

      // binds nodes cb to data model. 
      private IComboBoxBinder mComboBoxBinder;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Builds the controls only; the title strings and mPageContextID are left unset.
      /// </summary>
      public ScsiDevicePage()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      public ScsiDevicePage(VpxClient.TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // The wizard constructor also loads the localized title, subtitle and table-of-contents
         // entry, and sets mPageContextID.
         this.LoadStrings();
         this.mPageContextID = 1162;
      } //ScsiDevicePage

      /// <summary>
      /// Retrieves the necessary strings to describe the page.
      /// </summary>
      private void LoadStrings()
      {
         this.mTitle = Resource.GetString("HWz.ScsiDevicePage.Title");
         this.mSubtitle = Resource.GetString("HWz.ScsiDevicePage.SubTitle");
         this.mTocEntry = Resource.GetString("HWz.ScsiDevicePage.TocEntry");
      } //LoadStrings

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Owned components are released only on an explicit Dispose, following the standard
         // disposing pattern.
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Designer generated

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScsiDevicePage));
         this.staticLabelTitle = new System.Windows.Forms.Label();
         this.staticGroupBoxDevices = new System.Windows.Forms.GroupBox();
         this.mComboBoxDevices = new System.Windows.Forms.ComboBox();
         this.staticLabelSCSIdevice = new System.Windows.Forms.Label();
         this.staticGroupBoxNodes = new System.Windows.Forms.GroupBox();
         this.mCheckBoxEnforceUnit = new System.Windows.Forms.CheckBox();
         this.mComboBoxNodes = new System.Windows.Forms.ComboBox();
         this.staticGroupBoxDevices.SuspendLayout();
         this.staticGroupBoxNodes.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticLabelTitle
         // 
         this.staticLabelTitle.AccessibleDescription = resources.GetString("staticLabelTitle.AccessibleDescription");
         this.staticLabelTitle.AccessibleName = resources.GetString("staticLabelTitle.AccessibleName");
         this.staticLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitle.Anchor")));
         this.staticLabelTitle.AutoSize = ((bool)(resources.GetObject("staticLabelTitle.AutoSize")));
         this.staticLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitle.Dock")));
         this.staticLabelTitle.Enabled = ((bool)(resources.GetObject("staticLabelTitle.Enabled")));
         this.staticLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitle.Font")));
         this.staticLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitle.Image")));
         this.staticLabelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.ImageAlign")));
         this.staticLabelTitle.ImageIndex = ((int)(resources.GetObject("staticLabelTitle.ImageIndex")));
         this.staticLabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitle.ImeMode")));
         this.staticLabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitle.Location")));
         this.staticLabelTitle.Name = "staticLabelTitle";
         this.staticLabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitle.RightToLeft")));
         this.staticLabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitle.Size")));
         this.staticLabelTitle.TabIndex = ((int)(resources.GetObject("staticLabelTitle.TabIndex")));
         this.staticLabelTitle.Text = resources.GetString("staticLabelTitle.Text");
         this.staticLabelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.TextAlign")));
         this.staticLabelTitle.Visible = ((bool)(resources.GetObject("staticLabelTitle.Visible")));
         // 
         // staticGroupBoxDevices
         // 
         this.staticGroupBoxDevices.AccessibleDescription = resources.GetString("staticGroupBoxDevices.AccessibleDescription");
         this.staticGroupBoxDevices.AccessibleName = resources.GetString("staticGroupBoxDevices.AccessibleName");
         this.staticGroupBoxDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDevices.Anchor")));
         this.staticGroupBoxDevices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDevices.BackgroundImage")));
         this.staticGroupBoxDevices.Controls.Add(this.mComboBoxDevices);
         this.staticGroupBoxDevices.Controls.Add(this.staticLabelSCSIdevice);
         this.staticGroupBoxDevices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDevices.Dock")));
         this.staticGroupBoxDevices.Enabled = ((bool)(resources.GetObject("staticGroupBoxDevices.Enabled")));
         this.staticGroupBoxDevices.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDevices.Font")));
         this.staticGroupBoxDevices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDevices.ImeMode")));
         this.staticGroupBoxDevices.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDevices.Location")));
         this.staticGroupBoxDevices.Name = "staticGroupBoxDevices";
         this.staticGroupBoxDevices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDevices.RightToLeft")));
         this.staticGroupBoxDevices.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDevices.Size")));
         this.staticGroupBoxDevices.TabIndex = ((int)(resources.GetObject("staticGroupBoxDevices.TabIndex")));
         this.staticGroupBoxDevices.TabStop = false;
         this.staticGroupBoxDevices.Text = resources.GetString("staticGroupBoxDevices.Text");
         this.staticGroupBoxDevices.Visible = ((bool)(resources.GetObject("staticGroupBoxDevices.Visible")));
         // 
         // mComboBoxDevices
         // 
         this.mComboBoxDevices.AccessibleDescription = resources.GetString("mComboBoxDevices.AccessibleDescription");
         this.mComboBoxDevices.AccessibleName = resources.GetString("mComboBoxDevices.AccessibleName");
         this.mComboBoxDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxDevices.Anchor")));
         this.mComboBoxDevices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxDevices.BackgroundImage")));
         this.mComboBoxDevices.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxDevices.Dock")));
         this.mComboBoxDevices.Enabled = ((bool)(resources.GetObject("mComboBoxDevices.Enabled")));
         this.mComboBoxDevices.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxDevices.Font")));
         this.mComboBoxDevices.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxDevices.ImeMode")));
         this.mComboBoxDevices.IntegralHeight = ((bool)(resources.GetObject("mComboBoxDevices.IntegralHeight")));
         this.mComboBoxDevices.ItemHeight = ((int)(resources.GetObject("mComboBoxDevices.ItemHeight")));
         this.mComboBoxDevices.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxDevices.Location")));
         this.mComboBoxDevices.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxDevices.MaxDropDownItems")));
         this.mComboBoxDevices.MaxLength = ((int)(resources.GetObject("mComboBoxDevices.MaxLength")));
         this.mComboBoxDevices.Name = "mComboBoxDevices";
         this.mComboBoxDevices.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxDevices.RightToLeft")));
         this.mComboBoxDevices.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxDevices.Size")));
         this.mComboBoxDevices.TabIndex = ((int)(resources.GetObject("mComboBoxDevices.TabIndex")));
         this.mComboBoxDevices.Text = resources.GetString("mComboBoxDevices.Text");
         this.mComboBoxDevices.Visible = ((bool)(resources.GetObject("mComboBoxDevices.Visible")));
         this.mComboBoxDevices.SelectedIndexChanged += new System.EventHandler(this.mComboBoxDevices_SelectedIndexChanged);
         // 
         // staticLabelSCSIdevice
         // 
         this.staticLabelSCSIdevice.AccessibleDescription = resources.GetString("staticLabelSCSIdevice.AccessibleDescription");
         this.staticLabelSCSIdevice.AccessibleName = resources.GetString("staticLabelSCSIdevice.AccessibleName");
         this.staticLabelSCSIdevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelSCSIdevice.Anchor")));
         this.staticLabelSCSIdevice.AutoSize = ((bool)(resources.GetObject("staticLabelSCSIdevice.AutoSize")));
         this.staticLabelSCSIdevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelSCSIdevice.Dock")));
         this.staticLabelSCSIdevice.Enabled = ((bool)(resources.GetObject("staticLabelSCSIdevice.Enabled")));
         this.staticLabelSCSIdevice.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelSCSIdevice.Font")));
         this.staticLabelSCSIdevice.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelSCSIdevice.Image")));
         this.staticLabelSCSIdevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSCSIdevice.ImageAlign")));
         this.staticLabelSCSIdevice.ImageIndex = ((int)(resources.GetObject("staticLabelSCSIdevice.ImageIndex")));
         this.staticLabelSCSIdevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelSCSIdevice.ImeMode")));
         this.staticLabelSCSIdevice.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelSCSIdevice.Location")));
         this.staticLabelSCSIdevice.Name = "staticLabelSCSIdevice";
         this.staticLabelSCSIdevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelSCSIdevice.RightToLeft")));
         this.staticLabelSCSIdevice.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelSCSIdevice.Size")));
         this.staticLabelSCSIdevice.TabIndex = ((int)(resources.GetObject("staticLabelSCSIdevice.TabIndex")));
         this.staticLabelSCSIdevice.Text = resources.GetString("staticLabelSCSIdevice.Text");
         this.staticLabelSCSIdevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSCSIdevice.TextAlign")));
         this.staticLabelSCSIdevice.Visible = ((bool)(resources.GetObject("staticLabelSCSIdevice.Visible")));
         // 
         // staticGroupBoxNodes
         // 
         this.staticGroupBoxNodes.AccessibleDescription = resources.GetString("staticGroupBoxNodes.AccessibleDescription");
         this.staticGroupBoxNodes.AccessibleName = resources.GetString("staticGroupBoxNodes.AccessibleName");
         this.staticGroupBoxNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxNodes.Anchor")));
         this.staticGroupBoxNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxNodes.BackgroundImage")));
         this.staticGroupBoxNodes.Controls.Add(this.mCheckBoxEnforceUnit);
         this.staticGroupBoxNodes.Controls.Add(this.mComboBoxNodes);
         this.staticGroupBoxNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxNodes.Dock")));
         this.staticGroupBoxNodes.Enabled = ((bool)(resources.GetObject("staticGroupBoxNodes.Enabled")));
         this.staticGroupBoxNodes.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxNodes.Font")));
         this.staticGroupBoxNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxNodes.ImeMode")));
         this.staticGroupBoxNodes.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxNodes.Location")));
         this.staticGroupBoxNodes.Name = "staticGroupBoxNodes";
         this.staticGroupBoxNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxNodes.RightToLeft")));
         this.staticGroupBoxNodes.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxNodes.Size")));
         this.staticGroupBoxNodes.TabIndex = ((int)(resources.GetObject("staticGroupBoxNodes.TabIndex")));
         this.staticGroupBoxNodes.TabStop = false;
         this.staticGroupBoxNodes.Text = resources.GetString("staticGroupBoxNodes.Text");
         this.staticGroupBoxNodes.Visible = ((bool)(resources.GetObject("staticGroupBoxNodes.Visible")));
         // 
         // mCheckBoxEnforceUnit
         // 
         this.mCheckBoxEnforceUnit.AccessibleDescription = resources.GetString("mCheckBoxEnforceUnit.AccessibleDescription");
         this.mCheckBoxEnforceUnit.AccessibleName = resources.GetString("mCheckBoxEnforceUnit.AccessibleName");
         this.mCheckBoxEnforceUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxEnforceUnit.Anchor")));
         this.mCheckBoxEnforceUnit.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxEnforceUnit.Appearance")));
         this.mCheckBoxEnforceUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxEnforceUnit.BackgroundImage")));
         this.mCheckBoxEnforceUnit.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxEnforceUnit.CheckAlign")));
         this.mCheckBoxEnforceUnit.Checked = true;
         this.mCheckBoxEnforceUnit.CheckState = System.Windows.Forms.CheckState.Checked;
         this.mCheckBoxEnforceUnit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxEnforceUnit.Dock")));
         this.mCheckBoxEnforceUnit.Enabled = ((bool)(resources.GetObject("mCheckBoxEnforceUnit.Enabled")));
         this.mCheckBoxEnforceUnit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxEnforceUnit.FlatStyle")));
         this.mCheckBoxEnforceUnit.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxEnforceUnit.Font")));
         this.mCheckBoxEnforceUnit.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxEnforceUnit.Image")));
         this.mCheckBoxEnforceUnit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxEnforceUnit.ImageAlign")));
         this.mCheckBoxEnforceUnit.ImageIndex = ((int)(resources.GetObject("mCheckBoxEnforceUnit.ImageIndex")));
         this.mCheckBoxEnforceUnit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxEnforceUnit.ImeMode")));
         this.mCheckBoxEnforceUnit.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxEnforceUnit.Location")));
         this.mCheckBoxEnforceUnit.Name = "mCheckBoxEnforceUnit";
         this.mCheckBoxEnforceUnit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxEnforceUnit.RightToLeft")));
         this.mCheckBoxEnforceUnit.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxEnforceUnit.Size")));
         this.mCheckBoxEnforceUnit.TabIndex = ((int)(resources.GetObject("mCheckBoxEnforceUnit.TabIndex")));
         this.mCheckBoxEnforceUnit.Text = resources.GetString("mCheckBoxEnforceUnit.Text");
         this.mCheckBoxEnforceUnit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxEnforceUnit.TextAlign")));
         this.mCheckBoxEnforceUnit.Visible = ((bool)(resources.GetObject("mCheckBoxEnforceUnit.Visible")));
         this.mCheckBoxEnforceUnit.CheckedChanged += new System.EventHandler(this.mCheckBoxEnforceUnit_CheckedChanged);
         // 
         // mComboBoxNodes
         // 
         this.mComboBoxNodes.AccessibleDescription = resources.GetString("mComboBoxNodes.AccessibleDescription");
         this.mComboBoxNodes.AccessibleName = resources.GetString("mComboBoxNodes.AccessibleName");
         this.mComboBoxNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxNodes.Anchor")));
         this.mComboBoxNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxNodes.BackgroundImage")));
         this.mComboBoxNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxNodes.Dock")));
         this.mComboBoxNodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxNodes.Enabled = ((bool)(resources.GetObject("mComboBoxNodes.Enabled")));
         this.mComboBoxNodes.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxNodes.Font")));
         this.mComboBoxNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxNodes.ImeMode")));
         this.mComboBoxNodes.IntegralHeight = ((bool)(resources.GetObject("mComboBoxNodes.IntegralHeight")));
         this.mComboBoxNodes.ItemHeight = ((int)(resources.GetObject("mComboBoxNodes.ItemHeight")));
         this.mComboBoxNodes.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxNodes.Location")));
         this.mComboBoxNodes.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxNodes.MaxDropDownItems")));
         this.mComboBoxNodes.MaxLength = ((int)(resources.GetObject("mComboBoxNodes.MaxLength")));
         this.mComboBoxNodes.Name = "mComboBoxNodes";
         this.mComboBoxNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxNodes.RightToLeft")));
         this.mComboBoxNodes.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxNodes.Size")));
         this.mComboBoxNodes.TabIndex = ((int)(resources.GetObject("mComboBoxNodes.TabIndex")));
         this.mComboBoxNodes.Text = resources.GetString("mComboBoxNodes.Text");
         this.mComboBoxNodes.Visible = ((bool)(resources.GetObject("mComboBoxNodes.Visible")));
         // 
         // ScsiDevicePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBoxNodes);
         this.Controls.Add(this.staticGroupBoxDevices);
         this.Controls.Add(this.staticLabelTitle);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ScsiDevicePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBoxDevices.ResumeLayout(false);
         this.staticGroupBoxNodes.ResumeLayout(false);
         this.ResumeLayout(false);

      }//InitializeComponent

      #endregion

      #region Event Handlers

      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad(e);

         // populate registered controls with data and register data binders
         this.GuiMediator.Bind(this.ScsiBuilder.GetDevices(), this.mComboBoxDevices);
      }//OnLoad

      public override void OnActivate()
      {
         base.OnActivate();

         // this accomplishes two things:
         // 1. reset the check state to false before we bind the ui
         //    to the data models below -- binders will check state when initialized
         // 2. hide checkbox that warns user a SCSI device override. This is hidden
         //    because an override has already been done to force the binding of the nodes
         //    control in this case and warning has already been issued (modal)
         this.mCheckBoxEnforceUnit.Checked = false;
         // If the box was checked, the assignment above raises CheckedChanged, which rebinds the
         // node list with unit -1 before the box is hidden.
         this.mCheckBoxEnforceUnit.Visible = false;
         // Runs after the reset, so Next reflects the builder's current device and node
         // selections.
         this.UpdateNextButton();
      } //OnActivate

   

      private void mComboBoxDevices_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         this.PopulateComboBoxNodes();
         // Here Next depends only on a device being selected; the node selection is not checked.
         this.EnableNextPageButton(this.mComboBoxDevices.SelectedItem != null);
      } //mComboBoxDevices_SelectedIndexChanged

      private void mCheckBoxEnforceUnit_CheckedChanged(object sender, System.EventArgs e)
      {
         // Toggling switches the node list between the builder's selected unit and -1.
         this.PopulateComboBoxNodes();
      } //mCheckBoxEnforceUnit_CheckedChanged
      #endregion

      #region Accessors

      private VirtualScsiDeviceBuilder ScsiBuilder
      {
         get
         {
            VpxDebug.Assert(this.GetDeviceBuilder() is VirtualScsiDeviceBuilder);
            // An explicit cast passes null through, which is why PopulateComboBoxNodes checks for
            // null; a builder of another type would throw InvalidCastException.
            return (VirtualScsiDeviceBuilder)this.GetDeviceBuilder();
         }
      } //ScsiBuilder

      #endregion

      #region Utilities

      private void PopulateComboBoxNodes()
      {
         if ((this.ScsiBuilder != null) && (this.GuiMediator != null))
         {
            int unitId = this.ScsiBuilder.GetSelectedPhysicalUnit();
            // For example, with the box checked and selected unit 3, nodes are requested for unit
            // 3; with it cleared, -1 is passed instead.
            if (!this.mCheckBoxEnforceUnit.Checked) unitId = -1;
            ISingleSelection nodes = this.ScsiBuilder.GetScsiVirtualNodes(unitId);

            if (this.mComboBoxBinder != null)
            {
               // Detaches the previous binder before a new one is bound to the same combo box.
               this.mComboBoxBinder.Unbind();
            }

            // bind the new data model to our UI componenets
            // the new data model results in a new IComboBoxBinder being created and assigned
            // to the class member variable mComboBoxBinder
            this.mComboBoxBinder = this.GuiMediator.Bind(nodes, this.mComboBoxNodes);

            // add the new validation to the control 
            // this validation is specific to our use of SCSI controllers so has
            // the job of prompting user for new range when a node is taken.
            this.mComboBoxBinder.Validating -= this.OnValidateVirtualNode;
            // Removing before adding keeps a single subscription, even if Bind hands back a binder
            // that already has this handler.
            this.mComboBoxBinder.Validating += this.OnValidateVirtualNode;
         }
      } //PopulateComboBoxNodes

      /// <summary>
      /// The summary builder reads the device and node selections from the SCSI builder and writes
      /// them as rows into the given list view.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
         IDeviceSummaryBuilder builder = new ScsiDeviceSummaryBuilder();
         builder.AttachDeviceBuilder(this.ScsiBuilder);
         builder.AttachSummaryWriter(new ListViewSummaryWriter(list));
         builder.BuildDeviceSummary();
      } //AddSummaryItems

      #endregion Utilities

      #region Validation

      /// <summary>
      /// Validate virtual node.
      /// </summary>
      private bool ValidateVirtualNode()
      {
         string busNode = String.Empty;
         Object deviceInfo = this.mComboBoxNodes.SelectedItem;
         // On failure the builder fills busNode, which is formatted into the warning message.
         if (!this.ScsiBuilder.ValidateVirtualNode(deviceInfo, out busNode))
         {
            System.Windows.Forms.MessageBox.Show(this,
                                         String.Format(Resource.GetString("Scsi.ScsiDevicePage.BusNode"),
                                                            busNode), Resource.GetString("Scsi.ScsiDevicePage.DeviceNode"));
            // A false result makes OnValidateVirtualNode cancel the binder's Validating event.
            return false;
         }
         return true;
      } //ValidateVirtualNode

      /// <summary>
      /// This event handler verifies the selected virtual node is unique.
      /// </summary>
      private void OnValidateVirtualNode(object sender, CancelEventArgs e)
      {
         bool isValid = this.ValidateVirtualNode();
         if (!isValid)
         {
            // Setting Cancel reports the rejected node back to the binder that raised Validating.
            e.Cancel = true;
         }
      } //OnValidateVirtualNode

      /// <summary>
      /// Update the next button.
      /// </summary>
      private void UpdateNextButton()
      {
         bool enableNext = this.ValidateSelection();
         this.EnableNextPageButton(enableNext);
      } //UpdateNextButton

      /// <summary>
      /// A helper that validates our current selections before enabling the
      /// user to proceed with the wizard.
      /// </summary>
      private bool ValidateSelection()
      {
         // Both checks read the builder's model rather than the combo boxes.
         bool nodeValid = (null != this.ScsiBuilder.SelectedVirtualNode);
         bool deivceValid = (null != this.ScsiBuilder.GetDevices().SelectedItem);

         // For example, a node selected but no device gives false, and so does a device with no
         // node.
         if (nodeValid) return deivceValid;
         else return false;
      } //ValidateSelection

      #endregion
   }//ScsiDevicePage
}//VpxClient.VMConfig.HWzInternals.Scsi
