/*
 * Presents a virtual switch's eight default policy values and switches them between two modes. In
 * one mode the values are freely editable. In the other, each value is locked until its own
 * checkbox is ticked. Assigning Defaults picks the mode: ShowDefaults enables every value, and
 * InitExceptions links each checkbox to its value control through Tag. One shared CheckedChanged
 * handler then copies a checkbox's tick state into that control's Enabled. The constructor builds
 * the layout from resources, passes one combo box to the localization helper and wires the button
 * that opens the failover order dialog.
 */
using System;
using VpxClient.Common.Util;
using VpxClient.Common;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// A user control for a virtual switch's default policies. Until Defaults is first assigned, the
   /// controls keep the enabled and visible states loaded from the resource file, because the
   /// constructor calls neither mode method.
   /// </summary>
   public class PolicyDefaults : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Starts false by the C# default, so Defaults reads false before any assignment even though
      /// the controls still show their resource-file states until the setter runs.
      /// </summary>
      bool mbShowDefaults;

      /// <summary>
      /// Setting true makes every value editable and hides the override checkboxes. Setting false
      /// shows the checkboxes and locks every value until its checkbox is ticked. The setter runs
      /// the mode method again even when the value has not changed.
      /// </summary>
      public bool Defaults
      {
         get { return mbShowDefaults; }
         set 
         {
            mbShowDefaults = value;

            // Worked example: with a box ticked, setting Defaults to true and then back to false
            // leaves that box ticked but its value control disabled, because InitExceptions locks
            // values without reading Checked; the user must untick and tick again to unlock it.
            if (mbShowDefaults)
            {
               ShowDefaults();
            }
            else
            {
               InitExceptions();
            }
         }
      }
      
      /// <summary>
      /// This leaves any CheckedChanged handlers attached. Because the checkboxes are hidden, the
      /// user cannot tick them in this mode.
      /// </summary>
      protected void ShowDefaults()
      {
         // The button is the failover order's value control, so it is enabled here alongside the
         // seven combo boxes.
         mPromiscuousModeComboBox.Enabled = true;
         mMACAddressChangesComboBox.Enabled = true;
         mForgedTransmitsComboBox.Enabled = true;
         mChecksumCalculationComboBox.Enabled = true;
         mTCPSegmentationComboBox.Enabled = true;
         mZeroCopyTransmitComboBox.Enabled = true;
         mNetworkFailureDetectionComboBox.Enabled = true;
         mConfigureFailoverOrderButton.Enabled = true;

         // Hiding the checkboxes does not clear Checked, so those states are still there if the
         // mode switches back.
         mPromiscuousModeCheckBox.Visible = false;
         mMACAddressChangeCheckBox.Visible = false;
         mForgedTransmitsCheckBox.Visible = false;
         mChecksumCalculationCheckBox.Visible = false;
         mTCPSegmentationCheckBox.Visible = false;
         mZeroCopyTransmitCheckBox.Visible = false;
         mNetworkFailureDetectionCheckBox.Visible = false;
         mFailoverOrderCheckBox.Visible = false;
      }

      /// <summary>
      /// Each call attaches the handler again, so repeated calls add duplicate subscriptions. Each
      /// run of the handler copies Checked into Enabled, so the duplicates give the same final
      /// state.
      /// </summary>
      protected void InitExceptions()
      {
         mPromiscuousModeCheckBox.Visible = true;
         // The same handler serves all eight checkboxes and finds its target only through Tag, so
         // a new row needs both the subscription and the Tag assignment.
         mPromiscuousModeCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         // Tag links each checkbox to the control it unlocks. The handler reads this link, so the
         // Tag must be set for the checkbox to have any effect.
         mPromiscuousModeCheckBox.Tag = mPromiscuousModeComboBox;

         mMACAddressChangeCheckBox.Visible = true;
         mMACAddressChangeCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mMACAddressChangeCheckBox.Tag = mMACAddressChangesComboBox;         

         mForgedTransmitsCheckBox.Visible = true;
         mForgedTransmitsCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mForgedTransmitsCheckBox.Tag = mForgedTransmitsComboBox;         

         mChecksumCalculationCheckBox.Visible = true;
         mChecksumCalculationCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mChecksumCalculationCheckBox.Tag = mChecksumCalculationComboBox;         

         mTCPSegmentationCheckBox.Visible = true;
         mTCPSegmentationCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mTCPSegmentationCheckBox.Tag = mTCPSegmentationComboBox;         

         mZeroCopyTransmitCheckBox.Visible = true;
         mZeroCopyTransmitCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mZeroCopyTransmitCheckBox.Tag = mZeroCopyTransmitComboBox;

         mNetworkFailureDetectionCheckBox.Visible = true;
         mNetworkFailureDetectionCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         mNetworkFailureDetectionCheckBox.Tag = mNetworkFailureDetectionComboBox;         

         mFailoverOrderCheckBox.Visible = true;
         // This eighth pairing is the only one whose target is not a combo box.
         mFailoverOrderCheckBox.CheckedChanged += new EventHandler(PropertyCheckBox_CheckedChanged);
         // This target is a Button, not a ComboBox, which is why the handler casts Tag to Control.
         mFailoverOrderCheckBox.Tag = mConfigureFailoverOrderButton;         

         // The value controls are disabled after the wiring, so they start locked whatever state
         // the resource file gave them. Tick states are not reset here.
         mPromiscuousModeComboBox.Enabled = false;
         // The order among these lines does not matter, but they must follow the Tag assignments
         // above for the two steps to stay in step per row.
         mMACAddressChangesComboBox.Enabled = false;
         mForgedTransmitsComboBox.Enabled = false;
         mChecksumCalculationComboBox.Enabled = false;
         mTCPSegmentationComboBox.Enabled = false;
         mZeroCopyTransmitComboBox.Enabled = false;
         mNetworkFailureDetectionComboBox.Enabled = false;
         mConfigureFailoverOrderButton.Enabled = false;
      }

      /// <summary>
      /// Keeps the linked control's Enabled equal to the checkbox's Checked. A null Tag is skipped.
      /// A sender that is not a CheckBox, or a Tag that is not a Control, throws an exception that
      /// is swallowed, so nothing changes.
      /// </summary>
      private void PropertyCheckBox_CheckedChanged(object sender, System.EventArgs e)
      {
         try
         {        
            CheckBox cbSender = (CheckBox)sender;
            Control cControl = (Control) cbSender.Tag;
            if (cControl != null)
            {
               // Worked example: ticking the forged transmits box makes Checked true, so its combo
               // box becomes enabled; unticking disables it again without changing the selected
               // item.
               cControl.Enabled = cbSender.Checked;
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Opens the failover order dialog modally, after Init has run. Any exception from building
      /// or showing the dialog is swallowed, so the click then does nothing visible.
      /// </summary>
      private void mConfigureFailoverOrderButton_Click(object sender, System.EventArgs e)
      {
         try
         {
            // A fresh dialog is built on each click, and this control reads nothing back from it
            // after ShowDialog returns.
            FormConfigureFailoverOrder f = new FormConfigureFailoverOrder();
            // Init is called before ShowDialog so the dialog is prepared before it appears; an
            // exception here means the dialog is never shown.
            f.Init();
            f.ShowDialog();
         }
         catch(System.Exception)
         {
         }
      }

      protected override void Dispose(bool disposing)
      {
         // Managed parts are released only on an explicit Dispose, not from a finalizer.
         if (disposing)
         {
            // InitializeComponent never assigns components, so this check is what keeps the call
            // from throwing on null.
            if (components != null)
            {
               components.Dispose();
            }
         }
         // The base call also disposes the child controls added to the control collection,
         // including the group box and everything inside it.
         base.Dispose(disposing);
      }
      
      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PolicyDefaults));
         this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
         this.mFailoverOrderCheckBox = new System.Windows.Forms.CheckBox();
         this.mNetworkFailureDetectionCheckBox = new System.Windows.Forms.CheckBox();
         this.mZeroCopyTransmitCheckBox = new System.Windows.Forms.CheckBox();
         this.mTCPSegmentationCheckBox = new System.Windows.Forms.CheckBox();
         this.mChecksumCalculationCheckBox = new System.Windows.Forms.CheckBox();
         this.mForgedTransmitsCheckBox = new System.Windows.Forms.CheckBox();
         this.mMACAddressChangeCheckBox = new System.Windows.Forms.CheckBox();
         this.mPromiscuousModeCheckBox = new System.Windows.Forms.CheckBox();
         this.mConfigureFailoverOrderButton = new System.Windows.Forms.Button();
         this.staticFailoverOrder = new System.Windows.Forms.Label();
         this.mNetworkFailureDetectionComboBox = new System.Windows.Forms.ComboBox();
         this.staticNetworkFailureDetection = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.mZeroCopyTransmitComboBox = new System.Windows.Forms.ComboBox();
         this.staticZeroCopyTransmit = new System.Windows.Forms.Label();
         this.mTCPSegmentationComboBox = new System.Windows.Forms.ComboBox();
         this.staticTCPSegmentation = new System.Windows.Forms.Label();
         this.mChecksumCalculationComboBox = new System.Windows.Forms.ComboBox();
         this.staticChecksumCalculation = new System.Windows.Forms.Label();
         this.staticPerformance = new System.Windows.Forms.Label();
         this.mForgedTransmitsComboBox = new System.Windows.Forms.ComboBox();
         this.staticForgedTransmits = new System.Windows.Forms.Label();
         this.mMACAddressChangesComboBox = new System.Windows.Forms.ComboBox();
         this.staticMACAddressChanges = new System.Windows.Forms.Label();
         this.mPromiscuousModeComboBox = new System.Windows.Forms.ComboBox();
         this.staticPromiscuousMode = new System.Windows.Forms.Label();
         this.staticSecurity = new System.Windows.Forms.Label();
         this.mTitleGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTitleGroupBox
         // 
         this.mTitleGroupBox.AccessibleDescription = resources.GetString("mTitleGroupBox.AccessibleDescription");
         this.mTitleGroupBox.AccessibleName = resources.GetString("mTitleGroupBox.AccessibleName");
         this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
         this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
         this.mTitleGroupBox.Controls.Add(this.mFailoverOrderCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mNetworkFailureDetectionCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mZeroCopyTransmitCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mTCPSegmentationCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mChecksumCalculationCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mForgedTransmitsCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mMACAddressChangeCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mPromiscuousModeCheckBox);
         this.mTitleGroupBox.Controls.Add(this.mConfigureFailoverOrderButton);
         this.mTitleGroupBox.Controls.Add(this.staticFailoverOrder);
         this.mTitleGroupBox.Controls.Add(this.mNetworkFailureDetectionComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticNetworkFailureDetection);
         this.mTitleGroupBox.Controls.Add(this.label1);
         this.mTitleGroupBox.Controls.Add(this.mZeroCopyTransmitComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticZeroCopyTransmit);
         this.mTitleGroupBox.Controls.Add(this.mTCPSegmentationComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticTCPSegmentation);
         this.mTitleGroupBox.Controls.Add(this.mChecksumCalculationComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticChecksumCalculation);
         this.mTitleGroupBox.Controls.Add(this.staticPerformance);
         this.mTitleGroupBox.Controls.Add(this.mForgedTransmitsComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticForgedTransmits);
         this.mTitleGroupBox.Controls.Add(this.mMACAddressChangesComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticMACAddressChanges);
         this.mTitleGroupBox.Controls.Add(this.mPromiscuousModeComboBox);
         this.mTitleGroupBox.Controls.Add(this.staticPromiscuousMode);
         this.mTitleGroupBox.Controls.Add(this.staticSecurity);
         this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
         this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
         this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
         this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
         this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
         this.mTitleGroupBox.Name = "mTitleGroupBox";
         this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
         this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
         this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
         this.mTitleGroupBox.TabStop = false;
         this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
         this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
         // 
         // mFailoverOrderCheckBox
         // 
         this.mFailoverOrderCheckBox.AccessibleDescription = resources.GetString("mFailoverOrderCheckBox.AccessibleDescription");
         this.mFailoverOrderCheckBox.AccessibleName = resources.GetString("mFailoverOrderCheckBox.AccessibleName");
         this.mFailoverOrderCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverOrderCheckBox.Anchor")));
         this.mFailoverOrderCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFailoverOrderCheckBox.Appearance")));
         this.mFailoverOrderCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailoverOrderCheckBox.BackgroundImage")));
         this.mFailoverOrderCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailoverOrderCheckBox.CheckAlign")));
         this.mFailoverOrderCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverOrderCheckBox.Dock")));
         this.mFailoverOrderCheckBox.Enabled = ((bool)(resources.GetObject("mFailoverOrderCheckBox.Enabled")));
         this.mFailoverOrderCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFailoverOrderCheckBox.FlatStyle")));
         this.mFailoverOrderCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverOrderCheckBox.Font")));
         this.mFailoverOrderCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mFailoverOrderCheckBox.Image")));
         this.mFailoverOrderCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailoverOrderCheckBox.ImageAlign")));
         this.mFailoverOrderCheckBox.ImageIndex = ((int)(resources.GetObject("mFailoverOrderCheckBox.ImageIndex")));
         this.mFailoverOrderCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverOrderCheckBox.ImeMode")));
         this.mFailoverOrderCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverOrderCheckBox.Location")));
         this.mFailoverOrderCheckBox.Name = "mFailoverOrderCheckBox";
         this.mFailoverOrderCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverOrderCheckBox.RightToLeft")));
         this.mFailoverOrderCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverOrderCheckBox.Size")));
         this.mFailoverOrderCheckBox.TabIndex = ((int)(resources.GetObject("mFailoverOrderCheckBox.TabIndex")));
         this.mFailoverOrderCheckBox.Text = resources.GetString("mFailoverOrderCheckBox.Text");
         this.mFailoverOrderCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailoverOrderCheckBox.TextAlign")));
         this.mFailoverOrderCheckBox.Visible = ((bool)(resources.GetObject("mFailoverOrderCheckBox.Visible")));
         // 
         // mNetworkFailureDetectionCheckBox
         // 
         this.mNetworkFailureDetectionCheckBox.AccessibleDescription = resources.GetString("mNetworkFailureDetectionCheckBox.AccessibleDescription");
         this.mNetworkFailureDetectionCheckBox.AccessibleName = resources.GetString("mNetworkFailureDetectionCheckBox.AccessibleName");
         this.mNetworkFailureDetectionCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkFailureDetectionCheckBox.Anchor")));
         this.mNetworkFailureDetectionCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNetworkFailureDetectionCheckBox.Appearance")));
         this.mNetworkFailureDetectionCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkFailureDetectionCheckBox.BackgroundImage")));
         this.mNetworkFailureDetectionCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetectionCheckBox.CheckAlign")));
         this.mNetworkFailureDetectionCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkFailureDetectionCheckBox.Dock")));
         this.mNetworkFailureDetectionCheckBox.Enabled = ((bool)(resources.GetObject("mNetworkFailureDetectionCheckBox.Enabled")));
         this.mNetworkFailureDetectionCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNetworkFailureDetectionCheckBox.FlatStyle")));
         this.mNetworkFailureDetectionCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkFailureDetectionCheckBox.Font")));
         this.mNetworkFailureDetectionCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mNetworkFailureDetectionCheckBox.Image")));
         this.mNetworkFailureDetectionCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetectionCheckBox.ImageAlign")));
         this.mNetworkFailureDetectionCheckBox.ImageIndex = ((int)(resources.GetObject("mNetworkFailureDetectionCheckBox.ImageIndex")));
         this.mNetworkFailureDetectionCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkFailureDetectionCheckBox.ImeMode")));
         this.mNetworkFailureDetectionCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkFailureDetectionCheckBox.Location")));
         this.mNetworkFailureDetectionCheckBox.Name = "mNetworkFailureDetectionCheckBox";
         this.mNetworkFailureDetectionCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkFailureDetectionCheckBox.RightToLeft")));
         this.mNetworkFailureDetectionCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkFailureDetectionCheckBox.Size")));
         this.mNetworkFailureDetectionCheckBox.TabIndex = ((int)(resources.GetObject("mNetworkFailureDetectionCheckBox.TabIndex")));
         this.mNetworkFailureDetectionCheckBox.Text = resources.GetString("mNetworkFailureDetectionCheckBox.Text");
         this.mNetworkFailureDetectionCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkFailureDetectionCheckBox.TextAlign")));
         this.mNetworkFailureDetectionCheckBox.Visible = ((bool)(resources.GetObject("mNetworkFailureDetectionCheckBox.Visible")));
         // 
         // mZeroCopyTransmitCheckBox
         // 
         this.mZeroCopyTransmitCheckBox.AccessibleDescription = resources.GetString("mZeroCopyTransmitCheckBox.AccessibleDescription");
         this.mZeroCopyTransmitCheckBox.AccessibleName = resources.GetString("mZeroCopyTransmitCheckBox.AccessibleName");
         this.mZeroCopyTransmitCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mZeroCopyTransmitCheckBox.Anchor")));
         this.mZeroCopyTransmitCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mZeroCopyTransmitCheckBox.Appearance")));
         this.mZeroCopyTransmitCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mZeroCopyTransmitCheckBox.BackgroundImage")));
         this.mZeroCopyTransmitCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyTransmitCheckBox.CheckAlign")));
         this.mZeroCopyTransmitCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mZeroCopyTransmitCheckBox.Dock")));
         this.mZeroCopyTransmitCheckBox.Enabled = ((bool)(resources.GetObject("mZeroCopyTransmitCheckBox.Enabled")));
         this.mZeroCopyTransmitCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mZeroCopyTransmitCheckBox.FlatStyle")));
         this.mZeroCopyTransmitCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mZeroCopyTransmitCheckBox.Font")));
         this.mZeroCopyTransmitCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mZeroCopyTransmitCheckBox.Image")));
         this.mZeroCopyTransmitCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyTransmitCheckBox.ImageAlign")));
         this.mZeroCopyTransmitCheckBox.ImageIndex = ((int)(resources.GetObject("mZeroCopyTransmitCheckBox.ImageIndex")));
         this.mZeroCopyTransmitCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mZeroCopyTransmitCheckBox.ImeMode")));
         this.mZeroCopyTransmitCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mZeroCopyTransmitCheckBox.Location")));
         this.mZeroCopyTransmitCheckBox.Name = "mZeroCopyTransmitCheckBox";
         this.mZeroCopyTransmitCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mZeroCopyTransmitCheckBox.RightToLeft")));
         this.mZeroCopyTransmitCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mZeroCopyTransmitCheckBox.Size")));
         this.mZeroCopyTransmitCheckBox.TabIndex = ((int)(resources.GetObject("mZeroCopyTransmitCheckBox.TabIndex")));
         this.mZeroCopyTransmitCheckBox.Text = resources.GetString("mZeroCopyTransmitCheckBox.Text");
         this.mZeroCopyTransmitCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyTransmitCheckBox.TextAlign")));
         this.mZeroCopyTransmitCheckBox.Visible = ((bool)(resources.GetObject("mZeroCopyTransmitCheckBox.Visible")));
         // 
         // mTCPSegmentationCheckBox
         // 
         this.mTCPSegmentationCheckBox.AccessibleDescription = resources.GetString("mTCPSegmentationCheckBox.AccessibleDescription");
         this.mTCPSegmentationCheckBox.AccessibleName = resources.GetString("mTCPSegmentationCheckBox.AccessibleName");
         this.mTCPSegmentationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTCPSegmentationCheckBox.Anchor")));
         this.mTCPSegmentationCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mTCPSegmentationCheckBox.Appearance")));
         this.mTCPSegmentationCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationCheckBox.BackgroundImage")));
         this.mTCPSegmentationCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationCheckBox.CheckAlign")));
         this.mTCPSegmentationCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTCPSegmentationCheckBox.Dock")));
         this.mTCPSegmentationCheckBox.Enabled = ((bool)(resources.GetObject("mTCPSegmentationCheckBox.Enabled")));
         this.mTCPSegmentationCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mTCPSegmentationCheckBox.FlatStyle")));
         this.mTCPSegmentationCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mTCPSegmentationCheckBox.Font")));
         this.mTCPSegmentationCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationCheckBox.Image")));
         this.mTCPSegmentationCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationCheckBox.ImageAlign")));
         this.mTCPSegmentationCheckBox.ImageIndex = ((int)(resources.GetObject("mTCPSegmentationCheckBox.ImageIndex")));
         this.mTCPSegmentationCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTCPSegmentationCheckBox.ImeMode")));
         this.mTCPSegmentationCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mTCPSegmentationCheckBox.Location")));
         this.mTCPSegmentationCheckBox.Name = "mTCPSegmentationCheckBox";
         this.mTCPSegmentationCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTCPSegmentationCheckBox.RightToLeft")));
         this.mTCPSegmentationCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mTCPSegmentationCheckBox.Size")));
         this.mTCPSegmentationCheckBox.TabIndex = ((int)(resources.GetObject("mTCPSegmentationCheckBox.TabIndex")));
         this.mTCPSegmentationCheckBox.Text = resources.GetString("mTCPSegmentationCheckBox.Text");
         this.mTCPSegmentationCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationCheckBox.TextAlign")));
         this.mTCPSegmentationCheckBox.Visible = ((bool)(resources.GetObject("mTCPSegmentationCheckBox.Visible")));
         // 
         // mChecksumCalculationCheckBox
         // 
         this.mChecksumCalculationCheckBox.AccessibleDescription = resources.GetString("mChecksumCalculationCheckBox.AccessibleDescription");
         this.mChecksumCalculationCheckBox.AccessibleName = resources.GetString("mChecksumCalculationCheckBox.AccessibleName");
         this.mChecksumCalculationCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChecksumCalculationCheckBox.Anchor")));
         this.mChecksumCalculationCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChecksumCalculationCheckBox.Appearance")));
         this.mChecksumCalculationCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChecksumCalculationCheckBox.BackgroundImage")));
         this.mChecksumCalculationCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCalculationCheckBox.CheckAlign")));
         this.mChecksumCalculationCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChecksumCalculationCheckBox.Dock")));
         this.mChecksumCalculationCheckBox.Enabled = ((bool)(resources.GetObject("mChecksumCalculationCheckBox.Enabled")));
         this.mChecksumCalculationCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChecksumCalculationCheckBox.FlatStyle")));
         this.mChecksumCalculationCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mChecksumCalculationCheckBox.Font")));
         this.mChecksumCalculationCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mChecksumCalculationCheckBox.Image")));
         this.mChecksumCalculationCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCalculationCheckBox.ImageAlign")));
         this.mChecksumCalculationCheckBox.ImageIndex = ((int)(resources.GetObject("mChecksumCalculationCheckBox.ImageIndex")));
         this.mChecksumCalculationCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChecksumCalculationCheckBox.ImeMode")));
         this.mChecksumCalculationCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mChecksumCalculationCheckBox.Location")));
         this.mChecksumCalculationCheckBox.Name = "mChecksumCalculationCheckBox";
         this.mChecksumCalculationCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChecksumCalculationCheckBox.RightToLeft")));
         this.mChecksumCalculationCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mChecksumCalculationCheckBox.Size")));
         this.mChecksumCalculationCheckBox.TabIndex = ((int)(resources.GetObject("mChecksumCalculationCheckBox.TabIndex")));
         this.mChecksumCalculationCheckBox.Text = resources.GetString("mChecksumCalculationCheckBox.Text");
         this.mChecksumCalculationCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCalculationCheckBox.TextAlign")));
         this.mChecksumCalculationCheckBox.Visible = ((bool)(resources.GetObject("mChecksumCalculationCheckBox.Visible")));
         // 
         // mForgedTransmitsCheckBox
         // 
         this.mForgedTransmitsCheckBox.AccessibleDescription = resources.GetString("mForgedTransmitsCheckBox.AccessibleDescription");
         this.mForgedTransmitsCheckBox.AccessibleName = resources.GetString("mForgedTransmitsCheckBox.AccessibleName");
         this.mForgedTransmitsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mForgedTransmitsCheckBox.Anchor")));
         this.mForgedTransmitsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mForgedTransmitsCheckBox.Appearance")));
         this.mForgedTransmitsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mForgedTransmitsCheckBox.BackgroundImage")));
         this.mForgedTransmitsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmitsCheckBox.CheckAlign")));
         this.mForgedTransmitsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mForgedTransmitsCheckBox.Dock")));
         this.mForgedTransmitsCheckBox.Enabled = ((bool)(resources.GetObject("mForgedTransmitsCheckBox.Enabled")));
         this.mForgedTransmitsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mForgedTransmitsCheckBox.FlatStyle")));
         this.mForgedTransmitsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mForgedTransmitsCheckBox.Font")));
         this.mForgedTransmitsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mForgedTransmitsCheckBox.Image")));
         this.mForgedTransmitsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmitsCheckBox.ImageAlign")));
         this.mForgedTransmitsCheckBox.ImageIndex = ((int)(resources.GetObject("mForgedTransmitsCheckBox.ImageIndex")));
         this.mForgedTransmitsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mForgedTransmitsCheckBox.ImeMode")));
         this.mForgedTransmitsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mForgedTransmitsCheckBox.Location")));
         this.mForgedTransmitsCheckBox.Name = "mForgedTransmitsCheckBox";
         this.mForgedTransmitsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mForgedTransmitsCheckBox.RightToLeft")));
         this.mForgedTransmitsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mForgedTransmitsCheckBox.Size")));
         this.mForgedTransmitsCheckBox.TabIndex = ((int)(resources.GetObject("mForgedTransmitsCheckBox.TabIndex")));
         this.mForgedTransmitsCheckBox.Text = resources.GetString("mForgedTransmitsCheckBox.Text");
         this.mForgedTransmitsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mForgedTransmitsCheckBox.TextAlign")));
         this.mForgedTransmitsCheckBox.Visible = ((bool)(resources.GetObject("mForgedTransmitsCheckBox.Visible")));
         // 
         // mMACAddressChangeCheckBox
         // 
         this.mMACAddressChangeCheckBox.AccessibleDescription = resources.GetString("mMACAddressChangeCheckBox.AccessibleDescription");
         this.mMACAddressChangeCheckBox.AccessibleName = resources.GetString("mMACAddressChangeCheckBox.AccessibleName");
         this.mMACAddressChangeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddressChangeCheckBox.Anchor")));
         this.mMACAddressChangeCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mMACAddressChangeCheckBox.Appearance")));
         this.mMACAddressChangeCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMACAddressChangeCheckBox.BackgroundImage")));
         this.mMACAddressChangeCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangeCheckBox.CheckAlign")));
         this.mMACAddressChangeCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddressChangeCheckBox.Dock")));
         this.mMACAddressChangeCheckBox.Enabled = ((bool)(resources.GetObject("mMACAddressChangeCheckBox.Enabled")));
         this.mMACAddressChangeCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMACAddressChangeCheckBox.FlatStyle")));
         this.mMACAddressChangeCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddressChangeCheckBox.Font")));
         this.mMACAddressChangeCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mMACAddressChangeCheckBox.Image")));
         this.mMACAddressChangeCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangeCheckBox.ImageAlign")));
         this.mMACAddressChangeCheckBox.ImageIndex = ((int)(resources.GetObject("mMACAddressChangeCheckBox.ImageIndex")));
         this.mMACAddressChangeCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChangeCheckBox.ImeMode")));
         this.mMACAddressChangeCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mMACAddressChangeCheckBox.Location")));
         this.mMACAddressChangeCheckBox.Name = "mMACAddressChangeCheckBox";
         this.mMACAddressChangeCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddressChangeCheckBox.RightToLeft")));
         this.mMACAddressChangeCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mMACAddressChangeCheckBox.Size")));
         this.mMACAddressChangeCheckBox.TabIndex = ((int)(resources.GetObject("mMACAddressChangeCheckBox.TabIndex")));
         this.mMACAddressChangeCheckBox.Text = resources.GetString("mMACAddressChangeCheckBox.Text");
         this.mMACAddressChangeCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangeCheckBox.TextAlign")));
         this.mMACAddressChangeCheckBox.Visible = ((bool)(resources.GetObject("mMACAddressChangeCheckBox.Visible")));
         // 
         // mPromiscuousModeCheckBox
         // 
         this.mPromiscuousModeCheckBox.AccessibleDescription = resources.GetString("mPromiscuousModeCheckBox.AccessibleDescription");
         this.mPromiscuousModeCheckBox.AccessibleName = resources.GetString("mPromiscuousModeCheckBox.AccessibleName");
         this.mPromiscuousModeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPromiscuousModeCheckBox.Anchor")));
         this.mPromiscuousModeCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mPromiscuousModeCheckBox.Appearance")));
         this.mPromiscuousModeCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPromiscuousModeCheckBox.BackgroundImage")));
         this.mPromiscuousModeCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousModeCheckBox.CheckAlign")));
         this.mPromiscuousModeCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPromiscuousModeCheckBox.Dock")));
         this.mPromiscuousModeCheckBox.Enabled = ((bool)(resources.GetObject("mPromiscuousModeCheckBox.Enabled")));
         this.mPromiscuousModeCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mPromiscuousModeCheckBox.FlatStyle")));
         this.mPromiscuousModeCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mPromiscuousModeCheckBox.Font")));
         this.mPromiscuousModeCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mPromiscuousModeCheckBox.Image")));
         this.mPromiscuousModeCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousModeCheckBox.ImageAlign")));
         this.mPromiscuousModeCheckBox.ImageIndex = ((int)(resources.GetObject("mPromiscuousModeCheckBox.ImageIndex")));
         this.mPromiscuousModeCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPromiscuousModeCheckBox.ImeMode")));
         this.mPromiscuousModeCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mPromiscuousModeCheckBox.Location")));
         this.mPromiscuousModeCheckBox.Name = "mPromiscuousModeCheckBox";
         this.mPromiscuousModeCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPromiscuousModeCheckBox.RightToLeft")));
         this.mPromiscuousModeCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mPromiscuousModeCheckBox.Size")));
         this.mPromiscuousModeCheckBox.TabIndex = ((int)(resources.GetObject("mPromiscuousModeCheckBox.TabIndex")));
         this.mPromiscuousModeCheckBox.Text = resources.GetString("mPromiscuousModeCheckBox.Text");
         this.mPromiscuousModeCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPromiscuousModeCheckBox.TextAlign")));
         this.mPromiscuousModeCheckBox.Visible = ((bool)(resources.GetObject("mPromiscuousModeCheckBox.Visible")));
         // 
         // mConfigureFailoverOrderButton
         // 
         this.mConfigureFailoverOrderButton.AccessibleDescription = resources.GetString("mConfigureFailoverOrderButton.AccessibleDescription");
         this.mConfigureFailoverOrderButton.AccessibleName = resources.GetString("mConfigureFailoverOrderButton.AccessibleName");
         this.mConfigureFailoverOrderButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConfigureFailoverOrderButton.Anchor")));
         this.mConfigureFailoverOrderButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConfigureFailoverOrderButton.BackgroundImage")));
         this.mConfigureFailoverOrderButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConfigureFailoverOrderButton.Dock")));
         this.mConfigureFailoverOrderButton.Enabled = ((bool)(resources.GetObject("mConfigureFailoverOrderButton.Enabled")));
         this.mConfigureFailoverOrderButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mConfigureFailoverOrderButton.FlatStyle")));
         this.mConfigureFailoverOrderButton.Font = ((System.Drawing.Font)(resources.GetObject("mConfigureFailoverOrderButton.Font")));
         this.mConfigureFailoverOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("mConfigureFailoverOrderButton.Image")));
         this.mConfigureFailoverOrderButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigureFailoverOrderButton.ImageAlign")));
         this.mConfigureFailoverOrderButton.ImageIndex = ((int)(resources.GetObject("mConfigureFailoverOrderButton.ImageIndex")));
         this.mConfigureFailoverOrderButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConfigureFailoverOrderButton.ImeMode")));
         this.mConfigureFailoverOrderButton.Location = ((System.Drawing.Point)(resources.GetObject("mConfigureFailoverOrderButton.Location")));
         this.mConfigureFailoverOrderButton.Name = "mConfigureFailoverOrderButton";
         this.mConfigureFailoverOrderButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConfigureFailoverOrderButton.RightToLeft")));
         this.mConfigureFailoverOrderButton.Size = ((System.Drawing.Size)(resources.GetObject("mConfigureFailoverOrderButton.Size")));
         this.mConfigureFailoverOrderButton.TabIndex = ((int)(resources.GetObject("mConfigureFailoverOrderButton.TabIndex")));
         this.mConfigureFailoverOrderButton.Text = resources.GetString("mConfigureFailoverOrderButton.Text");
         this.mConfigureFailoverOrderButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigureFailoverOrderButton.TextAlign")));
         this.mConfigureFailoverOrderButton.Visible = ((bool)(resources.GetObject("mConfigureFailoverOrderButton.Visible")));
         // 
         // staticFailoverOrder
         // 
         this.staticFailoverOrder.AccessibleDescription = resources.GetString("staticFailoverOrder.AccessibleDescription");
         this.staticFailoverOrder.AccessibleName = resources.GetString("staticFailoverOrder.AccessibleName");
         this.staticFailoverOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailoverOrder.Anchor")));
         this.staticFailoverOrder.AutoSize = ((bool)(resources.GetObject("staticFailoverOrder.AutoSize")));
         this.staticFailoverOrder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailoverOrder.Dock")));
         this.staticFailoverOrder.Enabled = ((bool)(resources.GetObject("staticFailoverOrder.Enabled")));
         this.staticFailoverOrder.Font = ((System.Drawing.Font)(resources.GetObject("staticFailoverOrder.Font")));
         this.staticFailoverOrder.Image = ((System.Drawing.Image)(resources.GetObject("staticFailoverOrder.Image")));
         this.staticFailoverOrder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverOrder.ImageAlign")));
         this.staticFailoverOrder.ImageIndex = ((int)(resources.GetObject("staticFailoverOrder.ImageIndex")));
         this.staticFailoverOrder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailoverOrder.ImeMode")));
         this.staticFailoverOrder.Location = ((System.Drawing.Point)(resources.GetObject("staticFailoverOrder.Location")));
         this.staticFailoverOrder.Name = "staticFailoverOrder";
         this.staticFailoverOrder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailoverOrder.RightToLeft")));
         this.staticFailoverOrder.Size = ((System.Drawing.Size)(resources.GetObject("staticFailoverOrder.Size")));
         this.staticFailoverOrder.TabIndex = ((int)(resources.GetObject("staticFailoverOrder.TabIndex")));
         this.staticFailoverOrder.Text = resources.GetString("staticFailoverOrder.Text");
         this.staticFailoverOrder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverOrder.TextAlign")));
         this.staticFailoverOrder.Visible = ((bool)(resources.GetObject("staticFailoverOrder.Visible")));
         // 
         // mNetworkFailureDetectionComboBox
         // 
         this.mNetworkFailureDetectionComboBox.AccessibleDescription = resources.GetString("mNetworkFailureDetectionComboBox.AccessibleDescription");
         this.mNetworkFailureDetectionComboBox.AccessibleName = resources.GetString("mNetworkFailureDetectionComboBox.AccessibleName");
         this.mNetworkFailureDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkFailureDetectionComboBox.Anchor")));
         this.mNetworkFailureDetectionComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkFailureDetectionComboBox.BackgroundImage")));
         this.mNetworkFailureDetectionComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkFailureDetectionComboBox.Dock")));
         this.mNetworkFailureDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mNetworkFailureDetectionComboBox.Enabled = ((bool)(resources.GetObject("mNetworkFailureDetectionComboBox.Enabled")));
         this.mNetworkFailureDetectionComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkFailureDetectionComboBox.Font")));
         this.mNetworkFailureDetectionComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkFailureDetectionComboBox.ImeMode")));
         this.mNetworkFailureDetectionComboBox.IntegralHeight = ((bool)(resources.GetObject("mNetworkFailureDetectionComboBox.IntegralHeight")));
         this.mNetworkFailureDetectionComboBox.ItemHeight = ((int)(resources.GetObject("mNetworkFailureDetectionComboBox.ItemHeight")));
         this.mNetworkFailureDetectionComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkFailureDetectionComboBox.Location")));
         this.mNetworkFailureDetectionComboBox.MaxDropDownItems = ((int)(resources.GetObject("mNetworkFailureDetectionComboBox.MaxDropDownItems")));
         this.mNetworkFailureDetectionComboBox.MaxLength = ((int)(resources.GetObject("mNetworkFailureDetectionComboBox.MaxLength")));
         this.mNetworkFailureDetectionComboBox.Name = "mNetworkFailureDetectionComboBox";
         this.mNetworkFailureDetectionComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkFailureDetectionComboBox.RightToLeft")));
         this.mNetworkFailureDetectionComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkFailureDetectionComboBox.Size")));
         this.mNetworkFailureDetectionComboBox.TabIndex = ((int)(resources.GetObject("mNetworkFailureDetectionComboBox.TabIndex")));
         this.mNetworkFailureDetectionComboBox.Text = resources.GetString("mNetworkFailureDetectionComboBox.Text");
         this.mNetworkFailureDetectionComboBox.Visible = ((bool)(resources.GetObject("mNetworkFailureDetectionComboBox.Visible")));
         // 
         // staticNetworkFailureDetection
         // 
         this.staticNetworkFailureDetection.AccessibleDescription = resources.GetString("staticNetworkFailureDetection.AccessibleDescription");
         this.staticNetworkFailureDetection.AccessibleName = resources.GetString("staticNetworkFailureDetection.AccessibleName");
         this.staticNetworkFailureDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkFailureDetection.Anchor")));
         this.staticNetworkFailureDetection.AutoSize = ((bool)(resources.GetObject("staticNetworkFailureDetection.AutoSize")));
         this.staticNetworkFailureDetection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkFailureDetection.Dock")));
         this.staticNetworkFailureDetection.Enabled = ((bool)(resources.GetObject("staticNetworkFailureDetection.Enabled")));
         this.staticNetworkFailureDetection.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkFailureDetection.Font")));
         this.staticNetworkFailureDetection.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkFailureDetection.Image")));
         this.staticNetworkFailureDetection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkFailureDetection.ImageAlign")));
         this.staticNetworkFailureDetection.ImageIndex = ((int)(resources.GetObject("staticNetworkFailureDetection.ImageIndex")));
         this.staticNetworkFailureDetection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkFailureDetection.ImeMode")));
         this.staticNetworkFailureDetection.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkFailureDetection.Location")));
         this.staticNetworkFailureDetection.Name = "staticNetworkFailureDetection";
         this.staticNetworkFailureDetection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkFailureDetection.RightToLeft")));
         this.staticNetworkFailureDetection.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkFailureDetection.Size")));
         this.staticNetworkFailureDetection.TabIndex = ((int)(resources.GetObject("staticNetworkFailureDetection.TabIndex")));
         this.staticNetworkFailureDetection.Text = resources.GetString("staticNetworkFailureDetection.Text");
         this.staticNetworkFailureDetection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkFailureDetection.TextAlign")));
         this.staticNetworkFailureDetection.Visible = ((bool)(resources.GetObject("staticNetworkFailureDetection.Visible")));
         // 
         // label1
         // 
         this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
         this.label1.Text = resources.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
         // 
         // mZeroCopyTransmitComboBox
         // 
         this.mZeroCopyTransmitComboBox.AccessibleDescription = resources.GetString("mZeroCopyTransmitComboBox.AccessibleDescription");
         this.mZeroCopyTransmitComboBox.AccessibleName = resources.GetString("mZeroCopyTransmitComboBox.AccessibleName");
         this.mZeroCopyTransmitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mZeroCopyTransmitComboBox.Anchor")));
         this.mZeroCopyTransmitComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mZeroCopyTransmitComboBox.BackgroundImage")));
         this.mZeroCopyTransmitComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mZeroCopyTransmitComboBox.Dock")));
         this.mZeroCopyTransmitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mZeroCopyTransmitComboBox.Enabled = ((bool)(resources.GetObject("mZeroCopyTransmitComboBox.Enabled")));
         this.mZeroCopyTransmitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mZeroCopyTransmitComboBox.Font")));
         this.mZeroCopyTransmitComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mZeroCopyTransmitComboBox.ImeMode")));
         this.mZeroCopyTransmitComboBox.IntegralHeight = ((bool)(resources.GetObject("mZeroCopyTransmitComboBox.IntegralHeight")));
         this.mZeroCopyTransmitComboBox.ItemHeight = ((int)(resources.GetObject("mZeroCopyTransmitComboBox.ItemHeight")));
         this.mZeroCopyTransmitComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mZeroCopyTransmitComboBox.Location")));
         this.mZeroCopyTransmitComboBox.MaxDropDownItems = ((int)(resources.GetObject("mZeroCopyTransmitComboBox.MaxDropDownItems")));
         this.mZeroCopyTransmitComboBox.MaxLength = ((int)(resources.GetObject("mZeroCopyTransmitComboBox.MaxLength")));
         this.mZeroCopyTransmitComboBox.Name = "mZeroCopyTransmitComboBox";
         this.mZeroCopyTransmitComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mZeroCopyTransmitComboBox.RightToLeft")));
         this.mZeroCopyTransmitComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mZeroCopyTransmitComboBox.Size")));
         this.mZeroCopyTransmitComboBox.TabIndex = ((int)(resources.GetObject("mZeroCopyTransmitComboBox.TabIndex")));
         this.mZeroCopyTransmitComboBox.Text = resources.GetString("mZeroCopyTransmitComboBox.Text");
         this.mZeroCopyTransmitComboBox.Visible = ((bool)(resources.GetObject("mZeroCopyTransmitComboBox.Visible")));
         // 
         // staticZeroCopyTransmit
         // 
         this.staticZeroCopyTransmit.AccessibleDescription = resources.GetString("staticZeroCopyTransmit.AccessibleDescription");
         this.staticZeroCopyTransmit.AccessibleName = resources.GetString("staticZeroCopyTransmit.AccessibleName");
         this.staticZeroCopyTransmit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticZeroCopyTransmit.Anchor")));
         this.staticZeroCopyTransmit.AutoSize = ((bool)(resources.GetObject("staticZeroCopyTransmit.AutoSize")));
         this.staticZeroCopyTransmit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticZeroCopyTransmit.Dock")));
         this.staticZeroCopyTransmit.Enabled = ((bool)(resources.GetObject("staticZeroCopyTransmit.Enabled")));
         this.staticZeroCopyTransmit.Font = ((System.Drawing.Font)(resources.GetObject("staticZeroCopyTransmit.Font")));
         this.staticZeroCopyTransmit.Image = ((System.Drawing.Image)(resources.GetObject("staticZeroCopyTransmit.Image")));
         this.staticZeroCopyTransmit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyTransmit.ImageAlign")));
         this.staticZeroCopyTransmit.ImageIndex = ((int)(resources.GetObject("staticZeroCopyTransmit.ImageIndex")));
         this.staticZeroCopyTransmit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticZeroCopyTransmit.ImeMode")));
         this.staticZeroCopyTransmit.Location = ((System.Drawing.Point)(resources.GetObject("staticZeroCopyTransmit.Location")));
         this.staticZeroCopyTransmit.Name = "staticZeroCopyTransmit";
         this.staticZeroCopyTransmit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticZeroCopyTransmit.RightToLeft")));
         this.staticZeroCopyTransmit.Size = ((System.Drawing.Size)(resources.GetObject("staticZeroCopyTransmit.Size")));
         this.staticZeroCopyTransmit.TabIndex = ((int)(resources.GetObject("staticZeroCopyTransmit.TabIndex")));
         this.staticZeroCopyTransmit.Text = resources.GetString("staticZeroCopyTransmit.Text");
         this.staticZeroCopyTransmit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyTransmit.TextAlign")));
         this.staticZeroCopyTransmit.Visible = ((bool)(resources.GetObject("staticZeroCopyTransmit.Visible")));
         // 
         // mTCPSegmentationComboBox
         // 
         this.mTCPSegmentationComboBox.AccessibleDescription = resources.GetString("mTCPSegmentationComboBox.AccessibleDescription");
         this.mTCPSegmentationComboBox.AccessibleName = resources.GetString("mTCPSegmentationComboBox.AccessibleName");
         this.mTCPSegmentationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTCPSegmentationComboBox.Anchor")));
         this.mTCPSegmentationComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationComboBox.BackgroundImage")));
         this.mTCPSegmentationComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTCPSegmentationComboBox.Dock")));
         this.mTCPSegmentationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mTCPSegmentationComboBox.Enabled = ((bool)(resources.GetObject("mTCPSegmentationComboBox.Enabled")));
         this.mTCPSegmentationComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mTCPSegmentationComboBox.Font")));
         this.mTCPSegmentationComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTCPSegmentationComboBox.ImeMode")));
         this.mTCPSegmentationComboBox.IntegralHeight = ((bool)(resources.GetObject("mTCPSegmentationComboBox.IntegralHeight")));
         this.mTCPSegmentationComboBox.ItemHeight = ((int)(resources.GetObject("mTCPSegmentationComboBox.ItemHeight")));
         this.mTCPSegmentationComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mTCPSegmentationComboBox.Location")));
         this.mTCPSegmentationComboBox.MaxDropDownItems = ((int)(resources.GetObject("mTCPSegmentationComboBox.MaxDropDownItems")));
         this.mTCPSegmentationComboBox.MaxLength = ((int)(resources.GetObject("mTCPSegmentationComboBox.MaxLength")));
         this.mTCPSegmentationComboBox.Name = "mTCPSegmentationComboBox";
         this.mTCPSegmentationComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTCPSegmentationComboBox.RightToLeft")));
         this.mTCPSegmentationComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mTCPSegmentationComboBox.Size")));
         this.mTCPSegmentationComboBox.TabIndex = ((int)(resources.GetObject("mTCPSegmentationComboBox.TabIndex")));
         this.mTCPSegmentationComboBox.Text = resources.GetString("mTCPSegmentationComboBox.Text");
         this.mTCPSegmentationComboBox.Visible = ((bool)(resources.GetObject("mTCPSegmentationComboBox.Visible")));
         // 
         // staticTCPSegmentation
         // 
         this.staticTCPSegmentation.AccessibleDescription = resources.GetString("staticTCPSegmentation.AccessibleDescription");
         this.staticTCPSegmentation.AccessibleName = resources.GetString("staticTCPSegmentation.AccessibleName");
         this.staticTCPSegmentation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTCPSegmentation.Anchor")));
         this.staticTCPSegmentation.AutoSize = ((bool)(resources.GetObject("staticTCPSegmentation.AutoSize")));
         this.staticTCPSegmentation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTCPSegmentation.Dock")));
         this.staticTCPSegmentation.Enabled = ((bool)(resources.GetObject("staticTCPSegmentation.Enabled")));
         this.staticTCPSegmentation.Font = ((System.Drawing.Font)(resources.GetObject("staticTCPSegmentation.Font")));
         this.staticTCPSegmentation.Image = ((System.Drawing.Image)(resources.GetObject("staticTCPSegmentation.Image")));
         this.staticTCPSegmentation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentation.ImageAlign")));
         this.staticTCPSegmentation.ImageIndex = ((int)(resources.GetObject("staticTCPSegmentation.ImageIndex")));
         this.staticTCPSegmentation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTCPSegmentation.ImeMode")));
         this.staticTCPSegmentation.Location = ((System.Drawing.Point)(resources.GetObject("staticTCPSegmentation.Location")));
         this.staticTCPSegmentation.Name = "staticTCPSegmentation";
         this.staticTCPSegmentation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTCPSegmentation.RightToLeft")));
         this.staticTCPSegmentation.Size = ((System.Drawing.Size)(resources.GetObject("staticTCPSegmentation.Size")));
         this.staticTCPSegmentation.TabIndex = ((int)(resources.GetObject("staticTCPSegmentation.TabIndex")));
         this.staticTCPSegmentation.Text = resources.GetString("staticTCPSegmentation.Text");
         this.staticTCPSegmentation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentation.TextAlign")));
         this.staticTCPSegmentation.Visible = ((bool)(resources.GetObject("staticTCPSegmentation.Visible")));
         // 
         // mChecksumCalculationComboBox
         // 
         this.mChecksumCalculationComboBox.AccessibleDescription = resources.GetString("mChecksumCalculationComboBox.AccessibleDescription");
         this.mChecksumCalculationComboBox.AccessibleName = resources.GetString("mChecksumCalculationComboBox.AccessibleName");
         this.mChecksumCalculationComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChecksumCalculationComboBox.Anchor")));
         this.mChecksumCalculationComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChecksumCalculationComboBox.BackgroundImage")));
         this.mChecksumCalculationComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChecksumCalculationComboBox.Dock")));
         this.mChecksumCalculationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mChecksumCalculationComboBox.Enabled = ((bool)(resources.GetObject("mChecksumCalculationComboBox.Enabled")));
         this.mChecksumCalculationComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mChecksumCalculationComboBox.Font")));
         this.mChecksumCalculationComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChecksumCalculationComboBox.ImeMode")));
         this.mChecksumCalculationComboBox.IntegralHeight = ((bool)(resources.GetObject("mChecksumCalculationComboBox.IntegralHeight")));
         this.mChecksumCalculationComboBox.ItemHeight = ((int)(resources.GetObject("mChecksumCalculationComboBox.ItemHeight")));
         this.mChecksumCalculationComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mChecksumCalculationComboBox.Location")));
         this.mChecksumCalculationComboBox.MaxDropDownItems = ((int)(resources.GetObject("mChecksumCalculationComboBox.MaxDropDownItems")));
         this.mChecksumCalculationComboBox.MaxLength = ((int)(resources.GetObject("mChecksumCalculationComboBox.MaxLength")));
         this.mChecksumCalculationComboBox.Name = "mChecksumCalculationComboBox";
         this.mChecksumCalculationComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChecksumCalculationComboBox.RightToLeft")));
         this.mChecksumCalculationComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mChecksumCalculationComboBox.Size")));
         this.mChecksumCalculationComboBox.TabIndex = ((int)(resources.GetObject("mChecksumCalculationComboBox.TabIndex")));
         this.mChecksumCalculationComboBox.Text = resources.GetString("mChecksumCalculationComboBox.Text");
         this.mChecksumCalculationComboBox.Visible = ((bool)(resources.GetObject("mChecksumCalculationComboBox.Visible")));
         // 
         // staticChecksumCalculation
         // 
         this.staticChecksumCalculation.AccessibleDescription = resources.GetString("staticChecksumCalculation.AccessibleDescription");
         this.staticChecksumCalculation.AccessibleName = resources.GetString("staticChecksumCalculation.AccessibleName");
         this.staticChecksumCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticChecksumCalculation.Anchor")));
         this.staticChecksumCalculation.AutoSize = ((bool)(resources.GetObject("staticChecksumCalculation.AutoSize")));
         this.staticChecksumCalculation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticChecksumCalculation.Dock")));
         this.staticChecksumCalculation.Enabled = ((bool)(resources.GetObject("staticChecksumCalculation.Enabled")));
         this.staticChecksumCalculation.Font = ((System.Drawing.Font)(resources.GetObject("staticChecksumCalculation.Font")));
         this.staticChecksumCalculation.Image = ((System.Drawing.Image)(resources.GetObject("staticChecksumCalculation.Image")));
         this.staticChecksumCalculation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksumCalculation.ImageAlign")));
         this.staticChecksumCalculation.ImageIndex = ((int)(resources.GetObject("staticChecksumCalculation.ImageIndex")));
         this.staticChecksumCalculation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticChecksumCalculation.ImeMode")));
         this.staticChecksumCalculation.Location = ((System.Drawing.Point)(resources.GetObject("staticChecksumCalculation.Location")));
         this.staticChecksumCalculation.Name = "staticChecksumCalculation";
         this.staticChecksumCalculation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticChecksumCalculation.RightToLeft")));
         this.staticChecksumCalculation.Size = ((System.Drawing.Size)(resources.GetObject("staticChecksumCalculation.Size")));
         this.staticChecksumCalculation.TabIndex = ((int)(resources.GetObject("staticChecksumCalculation.TabIndex")));
         this.staticChecksumCalculation.Text = resources.GetString("staticChecksumCalculation.Text");
         this.staticChecksumCalculation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksumCalculation.TextAlign")));
         this.staticChecksumCalculation.Visible = ((bool)(resources.GetObject("staticChecksumCalculation.Visible")));
         // 
         // staticPerformance
         // 
         this.staticPerformance.AccessibleDescription = resources.GetString("staticPerformance.AccessibleDescription");
         this.staticPerformance.AccessibleName = resources.GetString("staticPerformance.AccessibleName");
         this.staticPerformance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPerformance.Anchor")));
         this.staticPerformance.AutoSize = ((bool)(resources.GetObject("staticPerformance.AutoSize")));
         this.staticPerformance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPerformance.Dock")));
         this.staticPerformance.Enabled = ((bool)(resources.GetObject("staticPerformance.Enabled")));
         this.staticPerformance.Font = ((System.Drawing.Font)(resources.GetObject("staticPerformance.Font")));
         this.staticPerformance.Image = ((System.Drawing.Image)(resources.GetObject("staticPerformance.Image")));
         this.staticPerformance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPerformance.ImageAlign")));
         this.staticPerformance.ImageIndex = ((int)(resources.GetObject("staticPerformance.ImageIndex")));
         this.staticPerformance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPerformance.ImeMode")));
         this.staticPerformance.Location = ((System.Drawing.Point)(resources.GetObject("staticPerformance.Location")));
         this.staticPerformance.Name = "staticPerformance";
         this.staticPerformance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPerformance.RightToLeft")));
         this.staticPerformance.Size = ((System.Drawing.Size)(resources.GetObject("staticPerformance.Size")));
         this.staticPerformance.TabIndex = ((int)(resources.GetObject("staticPerformance.TabIndex")));
         this.staticPerformance.Text = resources.GetString("staticPerformance.Text");
         this.staticPerformance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPerformance.TextAlign")));
         this.staticPerformance.Visible = ((bool)(resources.GetObject("staticPerformance.Visible")));
         // 
         // mForgedTransmitsComboBox
         // 
         this.mForgedTransmitsComboBox.AccessibleDescription = resources.GetString("mForgedTransmitsComboBox.AccessibleDescription");
         this.mForgedTransmitsComboBox.AccessibleName = resources.GetString("mForgedTransmitsComboBox.AccessibleName");
         this.mForgedTransmitsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mForgedTransmitsComboBox.Anchor")));
         this.mForgedTransmitsComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mForgedTransmitsComboBox.BackgroundImage")));
         this.mForgedTransmitsComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mForgedTransmitsComboBox.Dock")));
         this.mForgedTransmitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mForgedTransmitsComboBox.Enabled = ((bool)(resources.GetObject("mForgedTransmitsComboBox.Enabled")));
         this.mForgedTransmitsComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mForgedTransmitsComboBox.Font")));
         this.mForgedTransmitsComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mForgedTransmitsComboBox.ImeMode")));
         this.mForgedTransmitsComboBox.IntegralHeight = ((bool)(resources.GetObject("mForgedTransmitsComboBox.IntegralHeight")));
         this.mForgedTransmitsComboBox.ItemHeight = ((int)(resources.GetObject("mForgedTransmitsComboBox.ItemHeight")));
         this.mForgedTransmitsComboBox.Items.AddRange(new object[] {
                                                                      resources.GetString("mForgedTransmitsComboBox.Items"),
                                                                      resources.GetString("mForgedTransmitsComboBox.Items1")});
         this.mForgedTransmitsComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mForgedTransmitsComboBox.Location")));
         this.mForgedTransmitsComboBox.MaxDropDownItems = ((int)(resources.GetObject("mForgedTransmitsComboBox.MaxDropDownItems")));
         this.mForgedTransmitsComboBox.MaxLength = ((int)(resources.GetObject("mForgedTransmitsComboBox.MaxLength")));
         this.mForgedTransmitsComboBox.Name = "mForgedTransmitsComboBox";
         this.mForgedTransmitsComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mForgedTransmitsComboBox.RightToLeft")));
         this.mForgedTransmitsComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mForgedTransmitsComboBox.Size")));
         this.mForgedTransmitsComboBox.TabIndex = ((int)(resources.GetObject("mForgedTransmitsComboBox.TabIndex")));
         this.mForgedTransmitsComboBox.Text = resources.GetString("mForgedTransmitsComboBox.Text");
         this.mForgedTransmitsComboBox.Visible = ((bool)(resources.GetObject("mForgedTransmitsComboBox.Visible")));
         // 
         // staticForgedTransmits
         // 
         this.staticForgedTransmits.AccessibleDescription = resources.GetString("staticForgedTransmits.AccessibleDescription");
         this.staticForgedTransmits.AccessibleName = resources.GetString("staticForgedTransmits.AccessibleName");
         this.staticForgedTransmits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticForgedTransmits.Anchor")));
         this.staticForgedTransmits.AutoSize = ((bool)(resources.GetObject("staticForgedTransmits.AutoSize")));
         this.staticForgedTransmits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticForgedTransmits.Dock")));
         this.staticForgedTransmits.Enabled = ((bool)(resources.GetObject("staticForgedTransmits.Enabled")));
         this.staticForgedTransmits.Font = ((System.Drawing.Font)(resources.GetObject("staticForgedTransmits.Font")));
         this.staticForgedTransmits.Image = ((System.Drawing.Image)(resources.GetObject("staticForgedTransmits.Image")));
         this.staticForgedTransmits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.ImageAlign")));
         this.staticForgedTransmits.ImageIndex = ((int)(resources.GetObject("staticForgedTransmits.ImageIndex")));
         this.staticForgedTransmits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticForgedTransmits.ImeMode")));
         this.staticForgedTransmits.Location = ((System.Drawing.Point)(resources.GetObject("staticForgedTransmits.Location")));
         this.staticForgedTransmits.Name = "staticForgedTransmits";
         this.staticForgedTransmits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticForgedTransmits.RightToLeft")));
         this.staticForgedTransmits.Size = ((System.Drawing.Size)(resources.GetObject("staticForgedTransmits.Size")));
         this.staticForgedTransmits.TabIndex = ((int)(resources.GetObject("staticForgedTransmits.TabIndex")));
         this.staticForgedTransmits.Text = resources.GetString("staticForgedTransmits.Text");
         this.staticForgedTransmits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticForgedTransmits.TextAlign")));
         this.staticForgedTransmits.Visible = ((bool)(resources.GetObject("staticForgedTransmits.Visible")));
         // 
         // mMACAddressChangesComboBox
         // 
         this.mMACAddressChangesComboBox.AccessibleDescription = resources.GetString("mMACAddressChangesComboBox.AccessibleDescription");
         this.mMACAddressChangesComboBox.AccessibleName = resources.GetString("mMACAddressChangesComboBox.AccessibleName");
         this.mMACAddressChangesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddressChangesComboBox.Anchor")));
         this.mMACAddressChangesComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMACAddressChangesComboBox.BackgroundImage")));
         this.mMACAddressChangesComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddressChangesComboBox.Dock")));
         this.mMACAddressChangesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mMACAddressChangesComboBox.Enabled = ((bool)(resources.GetObject("mMACAddressChangesComboBox.Enabled")));
         this.mMACAddressChangesComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddressChangesComboBox.Font")));
         this.mMACAddressChangesComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChangesComboBox.ImeMode")));
         this.mMACAddressChangesComboBox.IntegralHeight = ((bool)(resources.GetObject("mMACAddressChangesComboBox.IntegralHeight")));
         this.mMACAddressChangesComboBox.ItemHeight = ((int)(resources.GetObject("mMACAddressChangesComboBox.ItemHeight")));
         this.mMACAddressChangesComboBox.Items.AddRange(new object[] {
                                                                        resources.GetString("mMACAddressChangesComboBox.Items"),
                                                                        resources.GetString("mMACAddressChangesComboBox.Items1")});
         this.mMACAddressChangesComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mMACAddressChangesComboBox.Location")));
         this.mMACAddressChangesComboBox.MaxDropDownItems = ((int)(resources.GetObject("mMACAddressChangesComboBox.MaxDropDownItems")));
         this.mMACAddressChangesComboBox.MaxLength = ((int)(resources.GetObject("mMACAddressChangesComboBox.MaxLength")));
         this.mMACAddressChangesComboBox.Name = "mMACAddressChangesComboBox";
         this.mMACAddressChangesComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddressChangesComboBox.RightToLeft")));
         this.mMACAddressChangesComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mMACAddressChangesComboBox.Size")));
         this.mMACAddressChangesComboBox.TabIndex = ((int)(resources.GetObject("mMACAddressChangesComboBox.TabIndex")));
         this.mMACAddressChangesComboBox.Text = resources.GetString("mMACAddressChangesComboBox.Text");
         this.mMACAddressChangesComboBox.Visible = ((bool)(resources.GetObject("mMACAddressChangesComboBox.Visible")));
         // 
         // staticMACAddressChanges
         // 
         this.staticMACAddressChanges.AccessibleDescription = resources.GetString("staticMACAddressChanges.AccessibleDescription");
         this.staticMACAddressChanges.AccessibleName = resources.GetString("staticMACAddressChanges.AccessibleName");
         this.staticMACAddressChanges.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMACAddressChanges.Anchor")));
         this.staticMACAddressChanges.AutoSize = ((bool)(resources.GetObject("staticMACAddressChanges.AutoSize")));
         this.staticMACAddressChanges.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMACAddressChanges.Dock")));
         this.staticMACAddressChanges.Enabled = ((bool)(resources.GetObject("staticMACAddressChanges.Enabled")));
         this.staticMACAddressChanges.Font = ((System.Drawing.Font)(resources.GetObject("staticMACAddressChanges.Font")));
         this.staticMACAddressChanges.Image = ((System.Drawing.Image)(resources.GetObject("staticMACAddressChanges.Image")));
         this.staticMACAddressChanges.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddressChanges.ImageAlign")));
         this.staticMACAddressChanges.ImageIndex = ((int)(resources.GetObject("staticMACAddressChanges.ImageIndex")));
         this.staticMACAddressChanges.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMACAddressChanges.ImeMode")));
         this.staticMACAddressChanges.Location = ((System.Drawing.Point)(resources.GetObject("staticMACAddressChanges.Location")));
         this.staticMACAddressChanges.Name = "staticMACAddressChanges";
         this.staticMACAddressChanges.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMACAddressChanges.RightToLeft")));
         this.staticMACAddressChanges.Size = ((System.Drawing.Size)(resources.GetObject("staticMACAddressChanges.Size")));
         this.staticMACAddressChanges.TabIndex = ((int)(resources.GetObject("staticMACAddressChanges.TabIndex")));
         this.staticMACAddressChanges.Text = resources.GetString("staticMACAddressChanges.Text");
         this.staticMACAddressChanges.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddressChanges.TextAlign")));
         this.staticMACAddressChanges.Visible = ((bool)(resources.GetObject("staticMACAddressChanges.Visible")));
         // 
         // mPromiscuousModeComboBox
         // 
         this.mPromiscuousModeComboBox.AccessibleDescription = resources.GetString("mPromiscuousModeComboBox.AccessibleDescription");
         this.mPromiscuousModeComboBox.AccessibleName = resources.GetString("mPromiscuousModeComboBox.AccessibleName");
         this.mPromiscuousModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPromiscuousModeComboBox.Anchor")));
         this.mPromiscuousModeComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPromiscuousModeComboBox.BackgroundImage")));
         this.mPromiscuousModeComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPromiscuousModeComboBox.Dock")));
         this.mPromiscuousModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mPromiscuousModeComboBox.Enabled = ((bool)(resources.GetObject("mPromiscuousModeComboBox.Enabled")));
         this.mPromiscuousModeComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mPromiscuousModeComboBox.Font")));
         this.mPromiscuousModeComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPromiscuousModeComboBox.ImeMode")));
         this.mPromiscuousModeComboBox.IntegralHeight = ((bool)(resources.GetObject("mPromiscuousModeComboBox.IntegralHeight")));
         this.mPromiscuousModeComboBox.ItemHeight = ((int)(resources.GetObject("mPromiscuousModeComboBox.ItemHeight")));
         this.mPromiscuousModeComboBox.Items.AddRange(new object[] {
                                                                      resources.GetString("mPromiscuousModeComboBox.Items"),
                                                                      resources.GetString("mPromiscuousModeComboBox.Items1")});
         this.mPromiscuousModeComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mPromiscuousModeComboBox.Location")));
         this.mPromiscuousModeComboBox.MaxDropDownItems = ((int)(resources.GetObject("mPromiscuousModeComboBox.MaxDropDownItems")));
         this.mPromiscuousModeComboBox.MaxLength = ((int)(resources.GetObject("mPromiscuousModeComboBox.MaxLength")));
         this.mPromiscuousModeComboBox.Name = "mPromiscuousModeComboBox";
         this.mPromiscuousModeComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPromiscuousModeComboBox.RightToLeft")));
         this.mPromiscuousModeComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mPromiscuousModeComboBox.Size")));
         this.mPromiscuousModeComboBox.TabIndex = ((int)(resources.GetObject("mPromiscuousModeComboBox.TabIndex")));
         this.mPromiscuousModeComboBox.Text = resources.GetString("mPromiscuousModeComboBox.Text");
         this.mPromiscuousModeComboBox.Visible = ((bool)(resources.GetObject("mPromiscuousModeComboBox.Visible")));
         // 
         // staticPromiscuousMode
         // 
         this.staticPromiscuousMode.AccessibleDescription = resources.GetString("staticPromiscuousMode.AccessibleDescription");
         this.staticPromiscuousMode.AccessibleName = resources.GetString("staticPromiscuousMode.AccessibleName");
         this.staticPromiscuousMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPromiscuousMode.Anchor")));
         this.staticPromiscuousMode.AutoSize = ((bool)(resources.GetObject("staticPromiscuousMode.AutoSize")));
         this.staticPromiscuousMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPromiscuousMode.Dock")));
         this.staticPromiscuousMode.Enabled = ((bool)(resources.GetObject("staticPromiscuousMode.Enabled")));
         this.staticPromiscuousMode.Font = ((System.Drawing.Font)(resources.GetObject("staticPromiscuousMode.Font")));
         this.staticPromiscuousMode.Image = ((System.Drawing.Image)(resources.GetObject("staticPromiscuousMode.Image")));
         this.staticPromiscuousMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.ImageAlign")));
         this.staticPromiscuousMode.ImageIndex = ((int)(resources.GetObject("staticPromiscuousMode.ImageIndex")));
         this.staticPromiscuousMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPromiscuousMode.ImeMode")));
         this.staticPromiscuousMode.Location = ((System.Drawing.Point)(resources.GetObject("staticPromiscuousMode.Location")));
         this.staticPromiscuousMode.Name = "staticPromiscuousMode";
         this.staticPromiscuousMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPromiscuousMode.RightToLeft")));
         this.staticPromiscuousMode.Size = ((System.Drawing.Size)(resources.GetObject("staticPromiscuousMode.Size")));
         this.staticPromiscuousMode.TabIndex = ((int)(resources.GetObject("staticPromiscuousMode.TabIndex")));
         this.staticPromiscuousMode.Text = resources.GetString("staticPromiscuousMode.Text");
         this.staticPromiscuousMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPromiscuousMode.TextAlign")));
         this.staticPromiscuousMode.Visible = ((bool)(resources.GetObject("staticPromiscuousMode.Visible")));
         // 
         // staticSecurity
         // 
         this.staticSecurity.AccessibleDescription = resources.GetString("staticSecurity.AccessibleDescription");
         this.staticSecurity.AccessibleName = resources.GetString("staticSecurity.AccessibleName");
         this.staticSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSecurity.Anchor")));
         this.staticSecurity.AutoSize = ((bool)(resources.GetObject("staticSecurity.AutoSize")));
         this.staticSecurity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSecurity.Dock")));
         this.staticSecurity.Enabled = ((bool)(resources.GetObject("staticSecurity.Enabled")));
         this.staticSecurity.Font = ((System.Drawing.Font)(resources.GetObject("staticSecurity.Font")));
         this.staticSecurity.Image = ((System.Drawing.Image)(resources.GetObject("staticSecurity.Image")));
         this.staticSecurity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSecurity.ImageAlign")));
         this.staticSecurity.ImageIndex = ((int)(resources.GetObject("staticSecurity.ImageIndex")));
         this.staticSecurity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSecurity.ImeMode")));
         this.staticSecurity.Location = ((System.Drawing.Point)(resources.GetObject("staticSecurity.Location")));
         this.staticSecurity.Name = "staticSecurity";
         this.staticSecurity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSecurity.RightToLeft")));
         this.staticSecurity.Size = ((System.Drawing.Size)(resources.GetObject("staticSecurity.Size")));
         this.staticSecurity.TabIndex = ((int)(resources.GetObject("staticSecurity.TabIndex")));
         this.staticSecurity.Text = resources.GetString("staticSecurity.Text");
         this.staticSecurity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSecurity.TextAlign")));
         this.staticSecurity.Visible = ((bool)(resources.GetObject("staticSecurity.Visible")));
         // 
         // PolicyDefaults
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mTitleGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "PolicyDefaults";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTitleGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

       /// <summary>
       /// Localization must run after InitializeComponent, because the combo items only exist once
       /// they are loaded from resources.
       /// </summary>
       public PolicyDefaults()
      {
         // This must run first: every control field is null until it does, so the two lines after
         // it would throw.
         InitializeComponent();
         // Only the promiscuous mode combo box goes through this helper; the other combo boxes
         // keep the item strings loaded from resources as they are.
         Helper.localizeComboValues(mPromiscuousModeComboBox, "EthernetVSwitches.PolicyDefaults.");

         // The click handler is attached in code, not in the designer method, so it survives
         // regeneration of that method.
         mConfigureFailoverOrderButton.Click += new System.EventHandler(this.mConfigureFailoverOrderButton_Click);
      }

      /// <summary>
      /// Holds every other control in this user control, so hiding or disabling it affects all of
      /// them at once.
      /// </summary>
      private System.Windows.Forms.GroupBox mTitleGroupBox;
      private System.Windows.Forms.Label staticSecurity;
      private System.Windows.Forms.Label staticPromiscuousMode;
      /// <summary>
      /// The first of seven combo boxes that, together with the failover order button, make up the
      /// eight value controls the mode methods lock and unlock.
      /// </summary>
      private System.Windows.Forms.ComboBox mPromiscuousModeComboBox;
      private System.Windows.Forms.ComboBox mMACAddressChangesComboBox;
      private System.Windows.Forms.Label staticMACAddressChanges;
      private System.Windows.Forms.ComboBox mForgedTransmitsComboBox;
      private System.Windows.Forms.Label staticForgedTransmits;
      private System.Windows.Forms.Label staticPerformance;
      private System.Windows.Forms.Label staticChecksumCalculation;
      private System.Windows.Forms.ComboBox mChecksumCalculationComboBox;
      private System.Windows.Forms.Label staticTCPSegmentation;
      private System.Windows.Forms.ComboBox mTCPSegmentationComboBox;
      private System.Windows.Forms.Label staticZeroCopyTransmit;
      private System.Windows.Forms.ComboBox mZeroCopyTransmitComboBox;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label staticNetworkFailureDetection;
      private System.Windows.Forms.ComboBox mNetworkFailureDetectionComboBox;
      private System.Windows.Forms.Label staticFailoverOrder;
      /// <summary>
      /// Treated as a value control by both mode methods, so its Enabled state follows the failover
      /// order checkbox in override mode.
      /// </summary>
      private System.Windows.Forms.Button mConfigureFailoverOrderButton;
      /// <summary>
      /// Each checkbox field is paired with one value control through Tag in InitExceptions; if a
      /// field is renamed or replaced, that pairing has to be updated too.
      /// </summary>
      private System.Windows.Forms.CheckBox mPromiscuousModeCheckBox;
      private System.Windows.Forms.CheckBox mMACAddressChangeCheckBox;
      private System.Windows.Forms.CheckBox mForgedTransmitsCheckBox;
      private System.Windows.Forms.CheckBox mChecksumCalculationCheckBox;
      private System.Windows.Forms.CheckBox mTCPSegmentationCheckBox;
      private System.Windows.Forms.CheckBox mZeroCopyTransmitCheckBox;
      private System.Windows.Forms.CheckBox mNetworkFailureDetectionCheckBox;
      private System.Windows.Forms.CheckBox mFailoverOrderCheckBox;
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
   }

}
