using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   public partial class FormEditVSwitch : FormPropertiesBase
   {      
      #region Designer
      
      /// <summary>
      /// Layout and text come from the resource file; rate boxes accept 1–32767.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditVSwitch));
         this.mTabControl = new System.Windows.Forms.TabControl();
         this.mGeneralTabPage = new System.Windows.Forms.TabPage();
         this.mSecurityTabPage = new System.Windows.Forms.TabPage();
         this.mSecurityPageGroupBox = new System.Windows.Forms.GroupBox();
         this.mForgedTransmitsComboBox = new System.Windows.Forms.ComboBox();
         this.mForgedTransmitsCheckBox = new System.Windows.Forms.CheckBox();
         this.staticForgedTransmits = new System.Windows.Forms.Label();
         this.mMACAddressChangesComboBox = new System.Windows.Forms.ComboBox();
         this.mMACAddressChangesCheckBox = new System.Windows.Forms.CheckBox();
         this.staticMACAddressChanges = new System.Windows.Forms.Label();
         this.mPromiscuousModeComboBox = new System.Windows.Forms.ComboBox();
         this.mPromiscuousModeCheckBox = new System.Windows.Forms.CheckBox();
         this.staticPromiscuousMode = new System.Windows.Forms.Label();
         this.mTrafficTabPage = new System.Windows.Forms.TabPage();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mBurstUpDnBox = new System.Windows.Forms.NumericUpDown();
         this.mPeakUpDnBox = new System.Windows.Forms.NumericUpDown();
         this.label3 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.mTrafficLabel = new System.Windows.Forms.Label();
         this.mBurstLabel = new System.Windows.Forms.Label();
         this.mPeakLabel = new System.Windows.Forms.Label();
         this.mAverageLabel = new System.Windows.Forms.Label();
         this.mStatusComboBox = new System.Windows.Forms.ComboBox();
         this.mStatusCheckBox = new System.Windows.Forms.CheckBox();
         this.mStatusLabel = new System.Windows.Forms.Label();
         this.mAverageUpDnBox = new System.Windows.Forms.NumericUpDown();
         this.mPerformanceTabPage = new System.Windows.Forms.TabPage();
         this.mPerformanceGroupBox = new System.Windows.Forms.GroupBox();
         this.mZeroCopyXmitComboBox = new System.Windows.Forms.ComboBox();
         this.mZeroCopyXmitCheckBox = new System.Windows.Forms.CheckBox();
         this.staticZeroCopyXmit = new System.Windows.Forms.Label();
         this.mTCPSegmentationOffloadComboBox = new System.Windows.Forms.ComboBox();
         this.mTCPSegmentationOffloadCheckBox = new System.Windows.Forms.CheckBox();
         this.staticTCPSegmentationOffload = new System.Windows.Forms.Label();
         this.mChecksumComboBox = new System.Windows.Forms.ComboBox();
         this.mChecksumCheckBox = new System.Windows.Forms.CheckBox();
         this.staticChecksum = new System.Windows.Forms.Label();
         this.mFailoverTabPage = new System.Windows.Forms.TabPage();
         this.mFailoverGroupBox = new System.Windows.Forms.GroupBox();
         this.mRollinglbl = new System.Windows.Forms.Label();
         this.mRollComboBox = new System.Windows.Forms.ComboBox();
         this.mRollCheckBox = new System.Windows.Forms.CheckBox();
         this.mNotifyComboBox = new System.Windows.Forms.ComboBox();
         this.mNotifyCheckBox = new System.Windows.Forms.CheckBox();
         this.mNotifylbl = new System.Windows.Forms.Label();
         this.mOverridevSwitchCheckBox = new System.Windows.Forms.CheckBox();
         this.mAdapterDetailsGroupBox = new System.Windows.Forms.GroupBox();
         this.mAdapterDetailsBus = new System.Windows.Forms.Label();
         this.staticBus = new System.Windows.Forms.Label();
         this.mAdapterDetailsDriver = new System.Windows.Forms.Label();
         this.staticDriver = new System.Windows.Forms.Label();
         this.mAdapterDetailsName = new System.Windows.Forms.Label();
         this.mMoveDownButton = new System.Windows.Forms.Button();
         this.mMoveUpButton = new System.Windows.Forms.Button();
         this.mFailoverAdaptersList = new EvteTo.CustomControls.ListViewEx();
         this.mNameColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mSpeedColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mNetworksColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.staticFailoverDetails = new System.Windows.Forms.Label();
         this.staticFailoverOrder = new System.Windows.Forms.Label();
         this.mFailureDetectionComboBox = new System.Windows.Forms.ComboBox();
         this.mFailureDetectionCheckBox = new System.Windows.Forms.CheckBox();
         this.staticFailureDetection = new System.Windows.Forms.Label();
         this.mLoadBalancingComboBox = new System.Windows.Forms.ComboBox();
         this.mLoadBalancingCheckBox = new System.Windows.Forms.CheckBox();
         this.staticLoadBalancing = new System.Windows.Forms.Label();
         this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
         this.mTabControl.SuspendLayout();
         this.mSecurityTabPage.SuspendLayout();
         this.mSecurityPageGroupBox.SuspendLayout();
         this.mTrafficTabPage.SuspendLayout();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.mBurstUpDnBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mPeakUpDnBox)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mAverageUpDnBox)).BeginInit();
         this.mPerformanceTabPage.SuspendLayout();
         this.mPerformanceGroupBox.SuspendLayout();
         this.mFailoverTabPage.SuspendLayout();
         this.mFailoverGroupBox.SuspendLayout();
         this.mAdapterDetailsGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTabControl
         // 
         this.mTabControl.AccessibleDescription = resources.GetString("mTabControl.AccessibleDescription");
         this.mTabControl.AccessibleName = resources.GetString("mTabControl.AccessibleName");
         this.mTabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("mTabControl.Alignment")));
         this.mTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTabControl.Anchor")));
         this.mTabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("mTabControl.Appearance")));
         this.mTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTabControl.BackgroundImage")));
         this.mTabControl.Controls.Add(this.mGeneralTabPage);
         this.mTabControl.Controls.Add(this.mSecurityTabPage);
         this.mTabControl.Controls.Add(this.mTrafficTabPage);
         this.mTabControl.Controls.Add(this.mPerformanceTabPage);
         this.mTabControl.Controls.Add(this.mFailoverTabPage);
         this.mTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTabControl.Dock")));
         this.mTabControl.Enabled = ((bool)(resources.GetObject("mTabControl.Enabled")));
         this.mTabControl.Font = ((System.Drawing.Font)(resources.GetObject("mTabControl.Font")));
         this.mTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTabControl.ImeMode")));
         this.mTabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("mTabControl.ItemSize")));
         this.mTabControl.Location = ((System.Drawing.Point)(resources.GetObject("mTabControl.Location")));
         this.mTabControl.Name = "mTabControl";
         this.mTabControl.Padding = ((System.Drawing.Point)(resources.GetObject("mTabControl.Padding")));
         this.mTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTabControl.RightToLeft")));
         this.mTabControl.SelectedIndex = 0;
         this.mTabControl.ShowToolTips = ((bool)(resources.GetObject("mTabControl.ShowToolTips")));
         this.mTabControl.Size = ((System.Drawing.Size)(resources.GetObject("mTabControl.Size")));
         this.mTabControl.TabIndex = ((int)(resources.GetObject("mTabControl.TabIndex")));
         this.mTabControl.Text = resources.GetString("mTabControl.Text");
         this.mTabControl.Visible = ((bool)(resources.GetObject("mTabControl.Visible")));
         // 
         // mGeneralTabPage
         // 
         this.mGeneralTabPage.AccessibleDescription = resources.GetString("mGeneralTabPage.AccessibleDescription");
         this.mGeneralTabPage.AccessibleName = resources.GetString("mGeneralTabPage.AccessibleName");
         this.mGeneralTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGeneralTabPage.Anchor")));
         this.mGeneralTabPage.AutoScroll = ((bool)(resources.GetObject("mGeneralTabPage.AutoScroll")));
         this.mGeneralTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mGeneralTabPage.AutoScrollMargin")));
         this.mGeneralTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mGeneralTabPage.AutoScrollMinSize")));
         this.mGeneralTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGeneralTabPage.BackgroundImage")));
         this.mGeneralTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGeneralTabPage.Dock")));
         this.mGeneralTabPage.Enabled = ((bool)(resources.GetObject("mGeneralTabPage.Enabled")));
         this.mGeneralTabPage.Font = ((System.Drawing.Font)(resources.GetObject("mGeneralTabPage.Font")));
         this.mGeneralTabPage.ImageIndex = ((int)(resources.GetObject("mGeneralTabPage.ImageIndex")));
         this.mGeneralTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGeneralTabPage.ImeMode")));
         this.mGeneralTabPage.Location = ((System.Drawing.Point)(resources.GetObject("mGeneralTabPage.Location")));
         this.mGeneralTabPage.Name = "mGeneralTabPage";
         this.mGeneralTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGeneralTabPage.RightToLeft")));
         this.mGeneralTabPage.Size = ((System.Drawing.Size)(resources.GetObject("mGeneralTabPage.Size")));
         this.mGeneralTabPage.TabIndex = ((int)(resources.GetObject("mGeneralTabPage.TabIndex")));
         this.mGeneralTabPage.Text = resources.GetString("mGeneralTabPage.Text");
         this.mGeneralTabPage.ToolTipText = resources.GetString("mGeneralTabPage.ToolTipText");
         this.mGeneralTabPage.Visible = ((bool)(resources.GetObject("mGeneralTabPage.Visible")));
         // 
         // mSecurityTabPage
         // 
         this.mSecurityTabPage.AccessibleDescription = resources.GetString("mSecurityTabPage.AccessibleDescription");
         this.mSecurityTabPage.AccessibleName = resources.GetString("mSecurityTabPage.AccessibleName");
         this.mSecurityTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSecurityTabPage.Anchor")));
         this.mSecurityTabPage.AutoScroll = ((bool)(resources.GetObject("mSecurityTabPage.AutoScroll")));
         this.mSecurityTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSecurityTabPage.AutoScrollMargin")));
         this.mSecurityTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSecurityTabPage.AutoScrollMinSize")));
         this.mSecurityTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSecurityTabPage.BackgroundImage")));
         this.mSecurityTabPage.Controls.Add(this.mSecurityPageGroupBox);
         this.mSecurityTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSecurityTabPage.Dock")));
         this.mSecurityTabPage.Enabled = ((bool)(resources.GetObject("mSecurityTabPage.Enabled")));
         this.mSecurityTabPage.Font = ((System.Drawing.Font)(resources.GetObject("mSecurityTabPage.Font")));
         this.mSecurityTabPage.ImageIndex = ((int)(resources.GetObject("mSecurityTabPage.ImageIndex")));
         this.mSecurityTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSecurityTabPage.ImeMode")));
         this.mSecurityTabPage.Location = ((System.Drawing.Point)(resources.GetObject("mSecurityTabPage.Location")));
         this.mSecurityTabPage.Name = "mSecurityTabPage";
         this.mSecurityTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSecurityTabPage.RightToLeft")));
         this.mSecurityTabPage.Size = ((System.Drawing.Size)(resources.GetObject("mSecurityTabPage.Size")));
         this.mSecurityTabPage.TabIndex = ((int)(resources.GetObject("mSecurityTabPage.TabIndex")));
         this.mSecurityTabPage.Text = resources.GetString("mSecurityTabPage.Text");
         this.mSecurityTabPage.ToolTipText = resources.GetString("mSecurityTabPage.ToolTipText");
         this.mSecurityTabPage.Visible = ((bool)(resources.GetObject("mSecurityTabPage.Visible")));
         // 
         // mSecurityPageGroupBox
         // 
         this.mSecurityPageGroupBox.AccessibleDescription = resources.GetString("mSecurityPageGroupBox.AccessibleDescription");
         this.mSecurityPageGroupBox.AccessibleName = resources.GetString("mSecurityPageGroupBox.AccessibleName");
         this.mSecurityPageGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSecurityPageGroupBox.Anchor")));
         this.mSecurityPageGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSecurityPageGroupBox.BackgroundImage")));
         this.mSecurityPageGroupBox.Controls.Add(this.mForgedTransmitsComboBox);
         this.mSecurityPageGroupBox.Controls.Add(this.mForgedTransmitsCheckBox);
         this.mSecurityPageGroupBox.Controls.Add(this.staticForgedTransmits);
         this.mSecurityPageGroupBox.Controls.Add(this.mMACAddressChangesComboBox);
         this.mSecurityPageGroupBox.Controls.Add(this.mMACAddressChangesCheckBox);
         this.mSecurityPageGroupBox.Controls.Add(this.staticMACAddressChanges);
         this.mSecurityPageGroupBox.Controls.Add(this.mPromiscuousModeComboBox);
         this.mSecurityPageGroupBox.Controls.Add(this.mPromiscuousModeCheckBox);
         this.mSecurityPageGroupBox.Controls.Add(this.staticPromiscuousMode);
         this.mSecurityPageGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSecurityPageGroupBox.Dock")));
         this.mSecurityPageGroupBox.Enabled = ((bool)(resources.GetObject("mSecurityPageGroupBox.Enabled")));
         this.mSecurityPageGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mSecurityPageGroupBox.Font")));
         this.mSecurityPageGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSecurityPageGroupBox.ImeMode")));
         this.mSecurityPageGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mSecurityPageGroupBox.Location")));
         this.mSecurityPageGroupBox.Name = "mSecurityPageGroupBox";
         this.mSecurityPageGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSecurityPageGroupBox.RightToLeft")));
         this.mSecurityPageGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mSecurityPageGroupBox.Size")));
         this.mSecurityPageGroupBox.TabIndex = ((int)(resources.GetObject("mSecurityPageGroupBox.TabIndex")));
         this.mSecurityPageGroupBox.TabStop = false;
         this.mSecurityPageGroupBox.Text = resources.GetString("mSecurityPageGroupBox.Text");
         this.mSecurityPageGroupBox.Visible = ((bool)(resources.GetObject("mSecurityPageGroupBox.Visible")));
         // 
         // mForgedTransmitsComboBox
         // 
         this.mForgedTransmitsComboBox.AccessibleDescription = resources.GetString("mForgedTransmitsComboBox.AccessibleDescription");
         this.mForgedTransmitsComboBox.AccessibleName = resources.GetString("mForgedTransmitsComboBox.AccessibleName");
         this.mForgedTransmitsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mForgedTransmitsComboBox.Anchor")));
         this.mForgedTransmitsComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mForgedTransmitsComboBox.BackgroundImage")));
         this.mForgedTransmitsComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mForgedTransmitsComboBox.Dock")));
         this.mForgedTransmitsComboBox.Enabled = ((bool)(resources.GetObject("mForgedTransmitsComboBox.Enabled")));
         this.mForgedTransmitsComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mForgedTransmitsComboBox.Font")));
         this.mForgedTransmitsComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mForgedTransmitsComboBox.ImeMode")));
         this.mForgedTransmitsComboBox.IntegralHeight = ((bool)(resources.GetObject("mForgedTransmitsComboBox.IntegralHeight")));
         this.mForgedTransmitsComboBox.ItemHeight = ((int)(resources.GetObject("mForgedTransmitsComboBox.ItemHeight")));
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
         this.mMACAddressChangesComboBox.Enabled = ((bool)(resources.GetObject("mMACAddressChangesComboBox.Enabled")));
         this.mMACAddressChangesComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddressChangesComboBox.Font")));
         this.mMACAddressChangesComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChangesComboBox.ImeMode")));
         this.mMACAddressChangesComboBox.IntegralHeight = ((bool)(resources.GetObject("mMACAddressChangesComboBox.IntegralHeight")));
         this.mMACAddressChangesComboBox.ItemHeight = ((int)(resources.GetObject("mMACAddressChangesComboBox.ItemHeight")));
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
         // mMACAddressChangesCheckBox
         // 
         this.mMACAddressChangesCheckBox.AccessibleDescription = resources.GetString("mMACAddressChangesCheckBox.AccessibleDescription");
         this.mMACAddressChangesCheckBox.AccessibleName = resources.GetString("mMACAddressChangesCheckBox.AccessibleName");
         this.mMACAddressChangesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddressChangesCheckBox.Anchor")));
         this.mMACAddressChangesCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mMACAddressChangesCheckBox.Appearance")));
         this.mMACAddressChangesCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMACAddressChangesCheckBox.BackgroundImage")));
         this.mMACAddressChangesCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangesCheckBox.CheckAlign")));
         this.mMACAddressChangesCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddressChangesCheckBox.Dock")));
         this.mMACAddressChangesCheckBox.Enabled = ((bool)(resources.GetObject("mMACAddressChangesCheckBox.Enabled")));
         this.mMACAddressChangesCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMACAddressChangesCheckBox.FlatStyle")));
         this.mMACAddressChangesCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddressChangesCheckBox.Font")));
         this.mMACAddressChangesCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mMACAddressChangesCheckBox.Image")));
         this.mMACAddressChangesCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangesCheckBox.ImageAlign")));
         this.mMACAddressChangesCheckBox.ImageIndex = ((int)(resources.GetObject("mMACAddressChangesCheckBox.ImageIndex")));
         this.mMACAddressChangesCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddressChangesCheckBox.ImeMode")));
         this.mMACAddressChangesCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mMACAddressChangesCheckBox.Location")));
         this.mMACAddressChangesCheckBox.Name = "mMACAddressChangesCheckBox";
         this.mMACAddressChangesCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddressChangesCheckBox.RightToLeft")));
         this.mMACAddressChangesCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mMACAddressChangesCheckBox.Size")));
         this.mMACAddressChangesCheckBox.TabIndex = ((int)(resources.GetObject("mMACAddressChangesCheckBox.TabIndex")));
         this.mMACAddressChangesCheckBox.Text = resources.GetString("mMACAddressChangesCheckBox.Text");
         this.mMACAddressChangesCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddressChangesCheckBox.TextAlign")));
         this.mMACAddressChangesCheckBox.Visible = ((bool)(resources.GetObject("mMACAddressChangesCheckBox.Visible")));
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
         this.mPromiscuousModeComboBox.Enabled = ((bool)(resources.GetObject("mPromiscuousModeComboBox.Enabled")));
         this.mPromiscuousModeComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mPromiscuousModeComboBox.Font")));
         this.mPromiscuousModeComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPromiscuousModeComboBox.ImeMode")));
         this.mPromiscuousModeComboBox.IntegralHeight = ((bool)(resources.GetObject("mPromiscuousModeComboBox.IntegralHeight")));
         this.mPromiscuousModeComboBox.ItemHeight = ((int)(resources.GetObject("mPromiscuousModeComboBox.ItemHeight")));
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
         // mTrafficTabPage
         // 
         this.mTrafficTabPage.AccessibleDescription = resources.GetString("mTrafficTabPage.AccessibleDescription");
         this.mTrafficTabPage.AccessibleName = resources.GetString("mTrafficTabPage.AccessibleName");
         this.mTrafficTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTrafficTabPage.Anchor")));
         this.mTrafficTabPage.AutoScroll = ((bool)(resources.GetObject("mTrafficTabPage.AutoScroll")));
         this.mTrafficTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTrafficTabPage.AutoScrollMargin")));
         this.mTrafficTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTrafficTabPage.AutoScrollMinSize")));
         this.mTrafficTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTrafficTabPage.BackgroundImage")));
         this.mTrafficTabPage.Controls.Add(this.groupBox1);
         this.mTrafficTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTrafficTabPage.Dock")));
         this.mTrafficTabPage.Enabled = ((bool)(resources.GetObject("mTrafficTabPage.Enabled")));
         this.mTrafficTabPage.Font = ((System.Drawing.Font)(resources.GetObject("mTrafficTabPage.Font")));
         this.mTrafficTabPage.ImageIndex = ((int)(resources.GetObject("mTrafficTabPage.ImageIndex")));
         this.mTrafficTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTrafficTabPage.ImeMode")));
         this.mTrafficTabPage.Location = ((System.Drawing.Point)(resources.GetObject("mTrafficTabPage.Location")));
         this.mTrafficTabPage.Name = "mTrafficTabPage";
         this.mTrafficTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTrafficTabPage.RightToLeft")));
         this.mTrafficTabPage.Size = ((System.Drawing.Size)(resources.GetObject("mTrafficTabPage.Size")));
         this.mTrafficTabPage.TabIndex = ((int)(resources.GetObject("mTrafficTabPage.TabIndex")));
         this.mTrafficTabPage.Text = resources.GetString("mTrafficTabPage.Text");
         this.mTrafficTabPage.ToolTipText = resources.GetString("mTrafficTabPage.ToolTipText");
         this.mTrafficTabPage.Visible = ((bool)(resources.GetObject("mTrafficTabPage.Visible")));
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mBurstUpDnBox);
         this.groupBox1.Controls.Add(this.mPeakUpDnBox);
         this.groupBox1.Controls.Add(this.label3);
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Controls.Add(this.label1);
         this.groupBox1.Controls.Add(this.mTrafficLabel);
         this.groupBox1.Controls.Add(this.mBurstLabel);
         this.groupBox1.Controls.Add(this.mPeakLabel);
         this.groupBox1.Controls.Add(this.mAverageLabel);
         this.groupBox1.Controls.Add(this.mStatusComboBox);
         this.groupBox1.Controls.Add(this.mStatusCheckBox);
         this.groupBox1.Controls.Add(this.mStatusLabel);
         this.groupBox1.Controls.Add(this.mAverageUpDnBox);
         this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         // 
         // mBurstUpDnBox
         // 
         this.mBurstUpDnBox.AccessibleDescription = resources.GetString("mBurstUpDnBox.AccessibleDescription");
         this.mBurstUpDnBox.AccessibleName = resources.GetString("mBurstUpDnBox.AccessibleName");
         this.mBurstUpDnBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBurstUpDnBox.Anchor")));
         this.mBurstUpDnBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBurstUpDnBox.Dock")));
         this.mBurstUpDnBox.Enabled = ((bool)(resources.GetObject("mBurstUpDnBox.Enabled")));
         this.mBurstUpDnBox.Font = ((System.Drawing.Font)(resources.GetObject("mBurstUpDnBox.Font")));
         this.mBurstUpDnBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBurstUpDnBox.ImeMode")));
         this.mBurstUpDnBox.Location = ((System.Drawing.Point)(resources.GetObject("mBurstUpDnBox.Location")));
         this.mBurstUpDnBox.Maximum = new decimal(new int[] {
                                                               32767,
                                                               0,
                                                               0,
                                                               0});
         this.mBurstUpDnBox.Minimum = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
         this.mBurstUpDnBox.Name = "mBurstUpDnBox";
         this.mBurstUpDnBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBurstUpDnBox.RightToLeft")));
         this.mBurstUpDnBox.Size = ((System.Drawing.Size)(resources.GetObject("mBurstUpDnBox.Size")));
         this.mBurstUpDnBox.TabIndex = ((int)(resources.GetObject("mBurstUpDnBox.TabIndex")));
         this.mBurstUpDnBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mBurstUpDnBox.TextAlign")));
         this.mBurstUpDnBox.ThousandsSeparator = ((bool)(resources.GetObject("mBurstUpDnBox.ThousandsSeparator")));
         this.mBurstUpDnBox.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mBurstUpDnBox.UpDownAlign")));
         this.mBurstUpDnBox.Value = new decimal(new int[] {
                                                             1,
                                                             0,
                                                             0,
                                                             0});
         this.mBurstUpDnBox.Visible = ((bool)(resources.GetObject("mBurstUpDnBox.Visible")));
         // 
         // mPeakUpDnBox
         // 
         this.mPeakUpDnBox.AccessibleDescription = resources.GetString("mPeakUpDnBox.AccessibleDescription");
         this.mPeakUpDnBox.AccessibleName = resources.GetString("mPeakUpDnBox.AccessibleName");
         this.mPeakUpDnBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPeakUpDnBox.Anchor")));
         this.mPeakUpDnBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPeakUpDnBox.Dock")));
         this.mPeakUpDnBox.Enabled = ((bool)(resources.GetObject("mPeakUpDnBox.Enabled")));
         this.mPeakUpDnBox.Font = ((System.Drawing.Font)(resources.GetObject("mPeakUpDnBox.Font")));
         this.mPeakUpDnBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPeakUpDnBox.ImeMode")));
         this.mPeakUpDnBox.Location = ((System.Drawing.Point)(resources.GetObject("mPeakUpDnBox.Location")));
         this.mPeakUpDnBox.Maximum = new decimal(new int[] {
                                                              32767,
                                                              0,
                                                              0,
                                                              0});
         this.mPeakUpDnBox.Minimum = new decimal(new int[] {
                                                              1,
                                                              0,
                                                              0,
                                                              0});
         this.mPeakUpDnBox.Name = "mPeakUpDnBox";
         this.mPeakUpDnBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPeakUpDnBox.RightToLeft")));
         this.mPeakUpDnBox.Size = ((System.Drawing.Size)(resources.GetObject("mPeakUpDnBox.Size")));
         this.mPeakUpDnBox.TabIndex = ((int)(resources.GetObject("mPeakUpDnBox.TabIndex")));
         this.mPeakUpDnBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mPeakUpDnBox.TextAlign")));
         this.mPeakUpDnBox.ThousandsSeparator = ((bool)(resources.GetObject("mPeakUpDnBox.ThousandsSeparator")));
         this.mPeakUpDnBox.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mPeakUpDnBox.UpDownAlign")));
         this.mPeakUpDnBox.Value = new decimal(new int[] {
                                                            1,
                                                            0,
                                                            0,
                                                            0});
         this.mPeakUpDnBox.Visible = ((bool)(resources.GetObject("mPeakUpDnBox.Visible")));
         // 
         // label3
         // 
         this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
         this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
         this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
         this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
         this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
         this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
         this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
         this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
         this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
         this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
         this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
         this.label3.Name = "label3";
         this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
         this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
         this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
         this.label3.Text = resources.GetString("label3.Text");
         this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
         this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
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
         // mTrafficLabel
         // 
         this.mTrafficLabel.AccessibleDescription = resources.GetString("mTrafficLabel.AccessibleDescription");
         this.mTrafficLabel.AccessibleName = resources.GetString("mTrafficLabel.AccessibleName");
         this.mTrafficLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTrafficLabel.Anchor")));
         this.mTrafficLabel.AutoSize = ((bool)(resources.GetObject("mTrafficLabel.AutoSize")));
         this.mTrafficLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTrafficLabel.Dock")));
         this.mTrafficLabel.Enabled = ((bool)(resources.GetObject("mTrafficLabel.Enabled")));
         this.mTrafficLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTrafficLabel.Font")));
         this.mTrafficLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTrafficLabel.Image")));
         this.mTrafficLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTrafficLabel.ImageAlign")));
         this.mTrafficLabel.ImageIndex = ((int)(resources.GetObject("mTrafficLabel.ImageIndex")));
         this.mTrafficLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTrafficLabel.ImeMode")));
         this.mTrafficLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTrafficLabel.Location")));
         this.mTrafficLabel.Name = "mTrafficLabel";
         this.mTrafficLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTrafficLabel.RightToLeft")));
         this.mTrafficLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTrafficLabel.Size")));
         this.mTrafficLabel.TabIndex = ((int)(resources.GetObject("mTrafficLabel.TabIndex")));
         this.mTrafficLabel.Text = resources.GetString("mTrafficLabel.Text");
         this.mTrafficLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTrafficLabel.TextAlign")));
         this.mTrafficLabel.Visible = ((bool)(resources.GetObject("mTrafficLabel.Visible")));
         // 
         // mBurstLabel
         // 
         this.mBurstLabel.AccessibleDescription = resources.GetString("mBurstLabel.AccessibleDescription");
         this.mBurstLabel.AccessibleName = resources.GetString("mBurstLabel.AccessibleName");
         this.mBurstLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBurstLabel.Anchor")));
         this.mBurstLabel.AutoSize = ((bool)(resources.GetObject("mBurstLabel.AutoSize")));
         this.mBurstLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBurstLabel.Dock")));
         this.mBurstLabel.Enabled = ((bool)(resources.GetObject("mBurstLabel.Enabled")));
         this.mBurstLabel.Font = ((System.Drawing.Font)(resources.GetObject("mBurstLabel.Font")));
         this.mBurstLabel.Image = ((System.Drawing.Image)(resources.GetObject("mBurstLabel.Image")));
         this.mBurstLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBurstLabel.ImageAlign")));
         this.mBurstLabel.ImageIndex = ((int)(resources.GetObject("mBurstLabel.ImageIndex")));
         this.mBurstLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBurstLabel.ImeMode")));
         this.mBurstLabel.Location = ((System.Drawing.Point)(resources.GetObject("mBurstLabel.Location")));
         this.mBurstLabel.Name = "mBurstLabel";
         this.mBurstLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBurstLabel.RightToLeft")));
         this.mBurstLabel.Size = ((System.Drawing.Size)(resources.GetObject("mBurstLabel.Size")));
         this.mBurstLabel.TabIndex = ((int)(resources.GetObject("mBurstLabel.TabIndex")));
         this.mBurstLabel.Text = resources.GetString("mBurstLabel.Text");
         this.mBurstLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBurstLabel.TextAlign")));
         this.mBurstLabel.Visible = ((bool)(resources.GetObject("mBurstLabel.Visible")));
         // 
         // mPeakLabel
         // 
         this.mPeakLabel.AccessibleDescription = resources.GetString("mPeakLabel.AccessibleDescription");
         this.mPeakLabel.AccessibleName = resources.GetString("mPeakLabel.AccessibleName");
         this.mPeakLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPeakLabel.Anchor")));
         this.mPeakLabel.AutoSize = ((bool)(resources.GetObject("mPeakLabel.AutoSize")));
         this.mPeakLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPeakLabel.Dock")));
         this.mPeakLabel.Enabled = ((bool)(resources.GetObject("mPeakLabel.Enabled")));
         this.mPeakLabel.Font = ((System.Drawing.Font)(resources.GetObject("mPeakLabel.Font")));
         this.mPeakLabel.Image = ((System.Drawing.Image)(resources.GetObject("mPeakLabel.Image")));
         this.mPeakLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPeakLabel.ImageAlign")));
         this.mPeakLabel.ImageIndex = ((int)(resources.GetObject("mPeakLabel.ImageIndex")));
         this.mPeakLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPeakLabel.ImeMode")));
         this.mPeakLabel.Location = ((System.Drawing.Point)(resources.GetObject("mPeakLabel.Location")));
         this.mPeakLabel.Name = "mPeakLabel";
         this.mPeakLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPeakLabel.RightToLeft")));
         this.mPeakLabel.Size = ((System.Drawing.Size)(resources.GetObject("mPeakLabel.Size")));
         this.mPeakLabel.TabIndex = ((int)(resources.GetObject("mPeakLabel.TabIndex")));
         this.mPeakLabel.Text = resources.GetString("mPeakLabel.Text");
         this.mPeakLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPeakLabel.TextAlign")));
         this.mPeakLabel.Visible = ((bool)(resources.GetObject("mPeakLabel.Visible")));
         // 
         // mAverageLabel
         // 
         this.mAverageLabel.AccessibleDescription = resources.GetString("mAverageLabel.AccessibleDescription");
         this.mAverageLabel.AccessibleName = resources.GetString("mAverageLabel.AccessibleName");
         this.mAverageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAverageLabel.Anchor")));
         this.mAverageLabel.AutoSize = ((bool)(resources.GetObject("mAverageLabel.AutoSize")));
         this.mAverageLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAverageLabel.Dock")));
         this.mAverageLabel.Enabled = ((bool)(resources.GetObject("mAverageLabel.Enabled")));
         this.mAverageLabel.Font = ((System.Drawing.Font)(resources.GetObject("mAverageLabel.Font")));
         this.mAverageLabel.Image = ((System.Drawing.Image)(resources.GetObject("mAverageLabel.Image")));
         this.mAverageLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAverageLabel.ImageAlign")));
         this.mAverageLabel.ImageIndex = ((int)(resources.GetObject("mAverageLabel.ImageIndex")));
         this.mAverageLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAverageLabel.ImeMode")));
         this.mAverageLabel.Location = ((System.Drawing.Point)(resources.GetObject("mAverageLabel.Location")));
         this.mAverageLabel.Name = "mAverageLabel";
         this.mAverageLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAverageLabel.RightToLeft")));
         this.mAverageLabel.Size = ((System.Drawing.Size)(resources.GetObject("mAverageLabel.Size")));
         this.mAverageLabel.TabIndex = ((int)(resources.GetObject("mAverageLabel.TabIndex")));
         this.mAverageLabel.Text = resources.GetString("mAverageLabel.Text");
         this.mAverageLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAverageLabel.TextAlign")));
         this.mAverageLabel.Visible = ((bool)(resources.GetObject("mAverageLabel.Visible")));
         // 
         // mStatusComboBox
         // 
         this.mStatusComboBox.AccessibleDescription = resources.GetString("mStatusComboBox.AccessibleDescription");
         this.mStatusComboBox.AccessibleName = resources.GetString("mStatusComboBox.AccessibleName");
         this.mStatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatusComboBox.Anchor")));
         this.mStatusComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStatusComboBox.BackgroundImage")));
         this.mStatusComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatusComboBox.Dock")));
         this.mStatusComboBox.Enabled = ((bool)(resources.GetObject("mStatusComboBox.Enabled")));
         this.mStatusComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mStatusComboBox.Font")));
         this.mStatusComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatusComboBox.ImeMode")));
         this.mStatusComboBox.IntegralHeight = ((bool)(resources.GetObject("mStatusComboBox.IntegralHeight")));
         this.mStatusComboBox.ItemHeight = ((int)(resources.GetObject("mStatusComboBox.ItemHeight")));
         this.mStatusComboBox.Items.AddRange(new object[] {
                                                             resources.GetString("mStatusComboBox.Items"),
                                                             resources.GetString("mStatusComboBox.Items1")});
         this.mStatusComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mStatusComboBox.Location")));
         this.mStatusComboBox.MaxDropDownItems = ((int)(resources.GetObject("mStatusComboBox.MaxDropDownItems")));
         this.mStatusComboBox.MaxLength = ((int)(resources.GetObject("mStatusComboBox.MaxLength")));
         this.mStatusComboBox.Name = "mStatusComboBox";
         this.mStatusComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatusComboBox.RightToLeft")));
         this.mStatusComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mStatusComboBox.Size")));
         this.mStatusComboBox.TabIndex = ((int)(resources.GetObject("mStatusComboBox.TabIndex")));
         this.mStatusComboBox.Text = resources.GetString("mStatusComboBox.Text");
         this.mStatusComboBox.Visible = ((bool)(resources.GetObject("mStatusComboBox.Visible")));
         this.mStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.mStatusComboBox_SelectedIndexChanged);
         // 
         // mStatusCheckBox
         // 
         this.mStatusCheckBox.AccessibleDescription = resources.GetString("mStatusCheckBox.AccessibleDescription");
         this.mStatusCheckBox.AccessibleName = resources.GetString("mStatusCheckBox.AccessibleName");
         this.mStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatusCheckBox.Anchor")));
         this.mStatusCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mStatusCheckBox.Appearance")));
         this.mStatusCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStatusCheckBox.BackgroundImage")));
         this.mStatusCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatusCheckBox.CheckAlign")));
         this.mStatusCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatusCheckBox.Dock")));
         this.mStatusCheckBox.Enabled = ((bool)(resources.GetObject("mStatusCheckBox.Enabled")));
         this.mStatusCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStatusCheckBox.FlatStyle")));
         this.mStatusCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mStatusCheckBox.Font")));
         this.mStatusCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mStatusCheckBox.Image")));
         this.mStatusCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatusCheckBox.ImageAlign")));
         this.mStatusCheckBox.ImageIndex = ((int)(resources.GetObject("mStatusCheckBox.ImageIndex")));
         this.mStatusCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatusCheckBox.ImeMode")));
         this.mStatusCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mStatusCheckBox.Location")));
         this.mStatusCheckBox.Name = "mStatusCheckBox";
         this.mStatusCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatusCheckBox.RightToLeft")));
         this.mStatusCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mStatusCheckBox.Size")));
         this.mStatusCheckBox.TabIndex = ((int)(resources.GetObject("mStatusCheckBox.TabIndex")));
         this.mStatusCheckBox.Text = resources.GetString("mStatusCheckBox.Text");
         this.mStatusCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatusCheckBox.TextAlign")));
         this.mStatusCheckBox.Visible = ((bool)(resources.GetObject("mStatusCheckBox.Visible")));
         this.mStatusCheckBox.CheckedChanged += new System.EventHandler(this.mStatusCheckBox_CheckedChanged);
         // 
         // mStatusLabel
         // 
         this.mStatusLabel.AccessibleDescription = resources.GetString("mStatusLabel.AccessibleDescription");
         this.mStatusLabel.AccessibleName = resources.GetString("mStatusLabel.AccessibleName");
         this.mStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStatusLabel.Anchor")));
         this.mStatusLabel.AutoSize = ((bool)(resources.GetObject("mStatusLabel.AutoSize")));
         this.mStatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStatusLabel.Dock")));
         this.mStatusLabel.Enabled = ((bool)(resources.GetObject("mStatusLabel.Enabled")));
         this.mStatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStatusLabel.Font")));
         this.mStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStatusLabel.Image")));
         this.mStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatusLabel.ImageAlign")));
         this.mStatusLabel.ImageIndex = ((int)(resources.GetObject("mStatusLabel.ImageIndex")));
         this.mStatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStatusLabel.ImeMode")));
         this.mStatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStatusLabel.Location")));
         this.mStatusLabel.Name = "mStatusLabel";
         this.mStatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStatusLabel.RightToLeft")));
         this.mStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStatusLabel.Size")));
         this.mStatusLabel.TabIndex = ((int)(resources.GetObject("mStatusLabel.TabIndex")));
         this.mStatusLabel.Text = resources.GetString("mStatusLabel.Text");
         this.mStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStatusLabel.TextAlign")));
         this.mStatusLabel.Visible = ((bool)(resources.GetObject("mStatusLabel.Visible")));
         // 
         // mAverageUpDnBox
         // 
         this.mAverageUpDnBox.AccessibleDescription = resources.GetString("mAverageUpDnBox.AccessibleDescription");
         this.mAverageUpDnBox.AccessibleName = resources.GetString("mAverageUpDnBox.AccessibleName");
         this.mAverageUpDnBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAverageUpDnBox.Anchor")));
         this.mAverageUpDnBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAverageUpDnBox.Dock")));
         this.mAverageUpDnBox.Enabled = ((bool)(resources.GetObject("mAverageUpDnBox.Enabled")));
         this.mAverageUpDnBox.Font = ((System.Drawing.Font)(resources.GetObject("mAverageUpDnBox.Font")));
         this.mAverageUpDnBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAverageUpDnBox.ImeMode")));
         this.mAverageUpDnBox.Location = ((System.Drawing.Point)(resources.GetObject("mAverageUpDnBox.Location")));
         this.mAverageUpDnBox.Maximum = new decimal(new int[] {
                                                                 32767,
                                                                 0,
                                                                 0,
                                                                 0});
         this.mAverageUpDnBox.Minimum = new decimal(new int[] {
                                                                 1,
                                                                 0,
                                                                 0,
                                                                 0});
         this.mAverageUpDnBox.Name = "mAverageUpDnBox";
         this.mAverageUpDnBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAverageUpDnBox.RightToLeft")));
         this.mAverageUpDnBox.Size = ((System.Drawing.Size)(resources.GetObject("mAverageUpDnBox.Size")));
         this.mAverageUpDnBox.TabIndex = ((int)(resources.GetObject("mAverageUpDnBox.TabIndex")));
         this.mAverageUpDnBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mAverageUpDnBox.TextAlign")));
         this.mAverageUpDnBox.ThousandsSeparator = ((bool)(resources.GetObject("mAverageUpDnBox.ThousandsSeparator")));
         this.mAverageUpDnBox.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mAverageUpDnBox.UpDownAlign")));
         this.mAverageUpDnBox.Value = new decimal(new int[] {
                                                               1,
                                                               0,
                                                               0,
                                                               0});
         this.mAverageUpDnBox.Visible = ((bool)(resources.GetObject("mAverageUpDnBox.Visible")));
         // 
         // mPerformanceTabPage
         // 
         this.mPerformanceTabPage.AccessibleDescription = resources.GetString("mPerformanceTabPage.AccessibleDescription");
         this.mPerformanceTabPage.AccessibleName = resources.GetString("mPerformanceTabPage.AccessibleName");
         this.mPerformanceTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPerformanceTabPage.Anchor")));
         this.mPerformanceTabPage.AutoScroll = ((bool)(resources.GetObject("mPerformanceTabPage.AutoScroll")));
         this.mPerformanceTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPerformanceTabPage.AutoScrollMargin")));
         this.mPerformanceTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPerformanceTabPage.AutoScrollMinSize")));
         this.mPerformanceTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPerformanceTabPage.BackgroundImage")));
         this.mPerformanceTabPage.Controls.Add(this.mPerformanceGroupBox);
         this.mPerformanceTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPerformanceTabPage.Dock")));
         this.mPerformanceTabPage.Enabled = ((bool)(resources.GetObject("mPerformanceTabPage.Enabled")));
         this.mPerformanceTabPage.Font = ((System.Drawing.Font)(resources.GetObject("mPerformanceTabPage.Font")));
         this.mPerformanceTabPage.ImageIndex = ((int)(resources.GetObject("mPerformanceTabPage.ImageIndex")));
         this.mPerformanceTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPerformanceTabPage.ImeMode")));
         this.mPerformanceTabPage.Location = ((System.Drawing.Point)(resources.GetObject("mPerformanceTabPage.Location")));
         this.mPerformanceTabPage.Name = "mPerformanceTabPage";
         this.mPerformanceTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPerformanceTabPage.RightToLeft")));
         this.mPerformanceTabPage.Size = ((System.Drawing.Size)(resources.GetObject("mPerformanceTabPage.Size")));
         this.mPerformanceTabPage.TabIndex = ((int)(resources.GetObject("mPerformanceTabPage.TabIndex")));
         this.mPerformanceTabPage.Text = resources.GetString("mPerformanceTabPage.Text");
         this.mPerformanceTabPage.ToolTipText = resources.GetString("mPerformanceTabPage.ToolTipText");
         this.mPerformanceTabPage.Visible = ((bool)(resources.GetObject("mPerformanceTabPage.Visible")));
         // 
         // mPerformanceGroupBox
         // 
         this.mPerformanceGroupBox.AccessibleDescription = resources.GetString("mPerformanceGroupBox.AccessibleDescription");
         this.mPerformanceGroupBox.AccessibleName = resources.GetString("mPerformanceGroupBox.AccessibleName");
         this.mPerformanceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPerformanceGroupBox.Anchor")));
         this.mPerformanceGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPerformanceGroupBox.BackgroundImage")));
         this.mPerformanceGroupBox.Controls.Add(this.mZeroCopyXmitComboBox);
         this.mPerformanceGroupBox.Controls.Add(this.mZeroCopyXmitCheckBox);
         this.mPerformanceGroupBox.Controls.Add(this.staticZeroCopyXmit);
         this.mPerformanceGroupBox.Controls.Add(this.mTCPSegmentationOffloadComboBox);
         this.mPerformanceGroupBox.Controls.Add(this.mTCPSegmentationOffloadCheckBox);
         this.mPerformanceGroupBox.Controls.Add(this.staticTCPSegmentationOffload);
         this.mPerformanceGroupBox.Controls.Add(this.mChecksumComboBox);
         this.mPerformanceGroupBox.Controls.Add(this.mChecksumCheckBox);
         this.mPerformanceGroupBox.Controls.Add(this.staticChecksum);
         this.mPerformanceGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPerformanceGroupBox.Dock")));
         this.mPerformanceGroupBox.Enabled = ((bool)(resources.GetObject("mPerformanceGroupBox.Enabled")));
         this.mPerformanceGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mPerformanceGroupBox.Font")));
         this.mPerformanceGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPerformanceGroupBox.ImeMode")));
         this.mPerformanceGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mPerformanceGroupBox.Location")));
         this.mPerformanceGroupBox.Name = "mPerformanceGroupBox";
         this.mPerformanceGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPerformanceGroupBox.RightToLeft")));
         this.mPerformanceGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mPerformanceGroupBox.Size")));
         this.mPerformanceGroupBox.TabIndex = ((int)(resources.GetObject("mPerformanceGroupBox.TabIndex")));
         this.mPerformanceGroupBox.TabStop = false;
         this.mPerformanceGroupBox.Text = resources.GetString("mPerformanceGroupBox.Text");
         this.mPerformanceGroupBox.Visible = ((bool)(resources.GetObject("mPerformanceGroupBox.Visible")));
         // 
         // mZeroCopyXmitComboBox
         // 
         this.mZeroCopyXmitComboBox.AccessibleDescription = resources.GetString("mZeroCopyXmitComboBox.AccessibleDescription");
         this.mZeroCopyXmitComboBox.AccessibleName = resources.GetString("mZeroCopyXmitComboBox.AccessibleName");
         this.mZeroCopyXmitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mZeroCopyXmitComboBox.Anchor")));
         this.mZeroCopyXmitComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mZeroCopyXmitComboBox.BackgroundImage")));
         this.mZeroCopyXmitComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mZeroCopyXmitComboBox.Dock")));
         this.mZeroCopyXmitComboBox.Enabled = ((bool)(resources.GetObject("mZeroCopyXmitComboBox.Enabled")));
         this.mZeroCopyXmitComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mZeroCopyXmitComboBox.Font")));
         this.mZeroCopyXmitComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mZeroCopyXmitComboBox.ImeMode")));
         this.mZeroCopyXmitComboBox.IntegralHeight = ((bool)(resources.GetObject("mZeroCopyXmitComboBox.IntegralHeight")));
         this.mZeroCopyXmitComboBox.ItemHeight = ((int)(resources.GetObject("mZeroCopyXmitComboBox.ItemHeight")));
         this.mZeroCopyXmitComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mZeroCopyXmitComboBox.Location")));
         this.mZeroCopyXmitComboBox.MaxDropDownItems = ((int)(resources.GetObject("mZeroCopyXmitComboBox.MaxDropDownItems")));
         this.mZeroCopyXmitComboBox.MaxLength = ((int)(resources.GetObject("mZeroCopyXmitComboBox.MaxLength")));
         this.mZeroCopyXmitComboBox.Name = "mZeroCopyXmitComboBox";
         this.mZeroCopyXmitComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mZeroCopyXmitComboBox.RightToLeft")));
         this.mZeroCopyXmitComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mZeroCopyXmitComboBox.Size")));
         this.mZeroCopyXmitComboBox.TabIndex = ((int)(resources.GetObject("mZeroCopyXmitComboBox.TabIndex")));
         this.mZeroCopyXmitComboBox.Text = resources.GetString("mZeroCopyXmitComboBox.Text");
         this.mZeroCopyXmitComboBox.Visible = ((bool)(resources.GetObject("mZeroCopyXmitComboBox.Visible")));
         // 
         // mZeroCopyXmitCheckBox
         // 
         this.mZeroCopyXmitCheckBox.AccessibleDescription = resources.GetString("mZeroCopyXmitCheckBox.AccessibleDescription");
         this.mZeroCopyXmitCheckBox.AccessibleName = resources.GetString("mZeroCopyXmitCheckBox.AccessibleName");
         this.mZeroCopyXmitCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mZeroCopyXmitCheckBox.Anchor")));
         this.mZeroCopyXmitCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mZeroCopyXmitCheckBox.Appearance")));
         this.mZeroCopyXmitCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mZeroCopyXmitCheckBox.BackgroundImage")));
         this.mZeroCopyXmitCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyXmitCheckBox.CheckAlign")));
         this.mZeroCopyXmitCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mZeroCopyXmitCheckBox.Dock")));
         this.mZeroCopyXmitCheckBox.Enabled = ((bool)(resources.GetObject("mZeroCopyXmitCheckBox.Enabled")));
         this.mZeroCopyXmitCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mZeroCopyXmitCheckBox.FlatStyle")));
         this.mZeroCopyXmitCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mZeroCopyXmitCheckBox.Font")));
         this.mZeroCopyXmitCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mZeroCopyXmitCheckBox.Image")));
         this.mZeroCopyXmitCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyXmitCheckBox.ImageAlign")));
         this.mZeroCopyXmitCheckBox.ImageIndex = ((int)(resources.GetObject("mZeroCopyXmitCheckBox.ImageIndex")));
         this.mZeroCopyXmitCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mZeroCopyXmitCheckBox.ImeMode")));
         this.mZeroCopyXmitCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mZeroCopyXmitCheckBox.Location")));
         this.mZeroCopyXmitCheckBox.Name = "mZeroCopyXmitCheckBox";
         this.mZeroCopyXmitCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mZeroCopyXmitCheckBox.RightToLeft")));
         this.mZeroCopyXmitCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mZeroCopyXmitCheckBox.Size")));
         this.mZeroCopyXmitCheckBox.TabIndex = ((int)(resources.GetObject("mZeroCopyXmitCheckBox.TabIndex")));
         this.mZeroCopyXmitCheckBox.Text = resources.GetString("mZeroCopyXmitCheckBox.Text");
         this.mZeroCopyXmitCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mZeroCopyXmitCheckBox.TextAlign")));
         this.mZeroCopyXmitCheckBox.Visible = ((bool)(resources.GetObject("mZeroCopyXmitCheckBox.Visible")));
         // 
         // staticZeroCopyXmit
         // 
         this.staticZeroCopyXmit.AccessibleDescription = resources.GetString("staticZeroCopyXmit.AccessibleDescription");
         this.staticZeroCopyXmit.AccessibleName = resources.GetString("staticZeroCopyXmit.AccessibleName");
         this.staticZeroCopyXmit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticZeroCopyXmit.Anchor")));
         this.staticZeroCopyXmit.AutoSize = ((bool)(resources.GetObject("staticZeroCopyXmit.AutoSize")));
         this.staticZeroCopyXmit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticZeroCopyXmit.Dock")));
         this.staticZeroCopyXmit.Enabled = ((bool)(resources.GetObject("staticZeroCopyXmit.Enabled")));
         this.staticZeroCopyXmit.Font = ((System.Drawing.Font)(resources.GetObject("staticZeroCopyXmit.Font")));
         this.staticZeroCopyXmit.Image = ((System.Drawing.Image)(resources.GetObject("staticZeroCopyXmit.Image")));
         this.staticZeroCopyXmit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyXmit.ImageAlign")));
         this.staticZeroCopyXmit.ImageIndex = ((int)(resources.GetObject("staticZeroCopyXmit.ImageIndex")));
         this.staticZeroCopyXmit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticZeroCopyXmit.ImeMode")));
         this.staticZeroCopyXmit.Location = ((System.Drawing.Point)(resources.GetObject("staticZeroCopyXmit.Location")));
         this.staticZeroCopyXmit.Name = "staticZeroCopyXmit";
         this.staticZeroCopyXmit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticZeroCopyXmit.RightToLeft")));
         this.staticZeroCopyXmit.Size = ((System.Drawing.Size)(resources.GetObject("staticZeroCopyXmit.Size")));
         this.staticZeroCopyXmit.TabIndex = ((int)(resources.GetObject("staticZeroCopyXmit.TabIndex")));
         this.staticZeroCopyXmit.Text = resources.GetString("staticZeroCopyXmit.Text");
         this.staticZeroCopyXmit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticZeroCopyXmit.TextAlign")));
         this.staticZeroCopyXmit.Visible = ((bool)(resources.GetObject("staticZeroCopyXmit.Visible")));
         // 
         // mTCPSegmentationOffloadComboBox
         // 
         this.mTCPSegmentationOffloadComboBox.AccessibleDescription = resources.GetString("mTCPSegmentationOffloadComboBox.AccessibleDescription");
         this.mTCPSegmentationOffloadComboBox.AccessibleName = resources.GetString("mTCPSegmentationOffloadComboBox.AccessibleName");
         this.mTCPSegmentationOffloadComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTCPSegmentationOffloadComboBox.Anchor")));
         this.mTCPSegmentationOffloadComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationOffloadComboBox.BackgroundImage")));
         this.mTCPSegmentationOffloadComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTCPSegmentationOffloadComboBox.Dock")));
         this.mTCPSegmentationOffloadComboBox.Enabled = ((bool)(resources.GetObject("mTCPSegmentationOffloadComboBox.Enabled")));
         this.mTCPSegmentationOffloadComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mTCPSegmentationOffloadComboBox.Font")));
         this.mTCPSegmentationOffloadComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTCPSegmentationOffloadComboBox.ImeMode")));
         this.mTCPSegmentationOffloadComboBox.IntegralHeight = ((bool)(resources.GetObject("mTCPSegmentationOffloadComboBox.IntegralHeight")));
         this.mTCPSegmentationOffloadComboBox.ItemHeight = ((int)(resources.GetObject("mTCPSegmentationOffloadComboBox.ItemHeight")));
         this.mTCPSegmentationOffloadComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mTCPSegmentationOffloadComboBox.Location")));
         this.mTCPSegmentationOffloadComboBox.MaxDropDownItems = ((int)(resources.GetObject("mTCPSegmentationOffloadComboBox.MaxDropDownItems")));
         this.mTCPSegmentationOffloadComboBox.MaxLength = ((int)(resources.GetObject("mTCPSegmentationOffloadComboBox.MaxLength")));
         this.mTCPSegmentationOffloadComboBox.Name = "mTCPSegmentationOffloadComboBox";
         this.mTCPSegmentationOffloadComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTCPSegmentationOffloadComboBox.RightToLeft")));
         this.mTCPSegmentationOffloadComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mTCPSegmentationOffloadComboBox.Size")));
         this.mTCPSegmentationOffloadComboBox.TabIndex = ((int)(resources.GetObject("mTCPSegmentationOffloadComboBox.TabIndex")));
         this.mTCPSegmentationOffloadComboBox.Text = resources.GetString("mTCPSegmentationOffloadComboBox.Text");
         this.mTCPSegmentationOffloadComboBox.Visible = ((bool)(resources.GetObject("mTCPSegmentationOffloadComboBox.Visible")));
         // 
         // mTCPSegmentationOffloadCheckBox
         // 
         this.mTCPSegmentationOffloadCheckBox.AccessibleDescription = resources.GetString("mTCPSegmentationOffloadCheckBox.AccessibleDescription");
         this.mTCPSegmentationOffloadCheckBox.AccessibleName = resources.GetString("mTCPSegmentationOffloadCheckBox.AccessibleName");
         this.mTCPSegmentationOffloadCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Anchor")));
         this.mTCPSegmentationOffloadCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Appearance")));
         this.mTCPSegmentationOffloadCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationOffloadCheckBox.BackgroundImage")));
         this.mTCPSegmentationOffloadCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationOffloadCheckBox.CheckAlign")));
         this.mTCPSegmentationOffloadCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Dock")));
         this.mTCPSegmentationOffloadCheckBox.Enabled = ((bool)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Enabled")));
         this.mTCPSegmentationOffloadCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mTCPSegmentationOffloadCheckBox.FlatStyle")));
         this.mTCPSegmentationOffloadCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Font")));
         this.mTCPSegmentationOffloadCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Image")));
         this.mTCPSegmentationOffloadCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationOffloadCheckBox.ImageAlign")));
         this.mTCPSegmentationOffloadCheckBox.ImageIndex = ((int)(resources.GetObject("mTCPSegmentationOffloadCheckBox.ImageIndex")));
         this.mTCPSegmentationOffloadCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTCPSegmentationOffloadCheckBox.ImeMode")));
         this.mTCPSegmentationOffloadCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Location")));
         this.mTCPSegmentationOffloadCheckBox.Name = "mTCPSegmentationOffloadCheckBox";
         this.mTCPSegmentationOffloadCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTCPSegmentationOffloadCheckBox.RightToLeft")));
         this.mTCPSegmentationOffloadCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Size")));
         this.mTCPSegmentationOffloadCheckBox.TabIndex = ((int)(resources.GetObject("mTCPSegmentationOffloadCheckBox.TabIndex")));
         this.mTCPSegmentationOffloadCheckBox.Text = resources.GetString("mTCPSegmentationOffloadCheckBox.Text");
         this.mTCPSegmentationOffloadCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTCPSegmentationOffloadCheckBox.TextAlign")));
         this.mTCPSegmentationOffloadCheckBox.Visible = ((bool)(resources.GetObject("mTCPSegmentationOffloadCheckBox.Visible")));
         // 
         // staticTCPSegmentationOffload
         // 
         this.staticTCPSegmentationOffload.AccessibleDescription = resources.GetString("staticTCPSegmentationOffload.AccessibleDescription");
         this.staticTCPSegmentationOffload.AccessibleName = resources.GetString("staticTCPSegmentationOffload.AccessibleName");
         this.staticTCPSegmentationOffload.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTCPSegmentationOffload.Anchor")));
         this.staticTCPSegmentationOffload.AutoSize = ((bool)(resources.GetObject("staticTCPSegmentationOffload.AutoSize")));
         this.staticTCPSegmentationOffload.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTCPSegmentationOffload.Dock")));
         this.staticTCPSegmentationOffload.Enabled = ((bool)(resources.GetObject("staticTCPSegmentationOffload.Enabled")));
         this.staticTCPSegmentationOffload.Font = ((System.Drawing.Font)(resources.GetObject("staticTCPSegmentationOffload.Font")));
         this.staticTCPSegmentationOffload.Image = ((System.Drawing.Image)(resources.GetObject("staticTCPSegmentationOffload.Image")));
         this.staticTCPSegmentationOffload.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentationOffload.ImageAlign")));
         this.staticTCPSegmentationOffload.ImageIndex = ((int)(resources.GetObject("staticTCPSegmentationOffload.ImageIndex")));
         this.staticTCPSegmentationOffload.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTCPSegmentationOffload.ImeMode")));
         this.staticTCPSegmentationOffload.Location = ((System.Drawing.Point)(resources.GetObject("staticTCPSegmentationOffload.Location")));
         this.staticTCPSegmentationOffload.Name = "staticTCPSegmentationOffload";
         this.staticTCPSegmentationOffload.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTCPSegmentationOffload.RightToLeft")));
         this.staticTCPSegmentationOffload.Size = ((System.Drawing.Size)(resources.GetObject("staticTCPSegmentationOffload.Size")));
         this.staticTCPSegmentationOffload.TabIndex = ((int)(resources.GetObject("staticTCPSegmentationOffload.TabIndex")));
         this.staticTCPSegmentationOffload.Text = resources.GetString("staticTCPSegmentationOffload.Text");
         this.staticTCPSegmentationOffload.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTCPSegmentationOffload.TextAlign")));
         this.staticTCPSegmentationOffload.Visible = ((bool)(resources.GetObject("staticTCPSegmentationOffload.Visible")));
         // 
         // mChecksumComboBox
         // 
         this.mChecksumComboBox.AccessibleDescription = resources.GetString("mChecksumComboBox.AccessibleDescription");
         this.mChecksumComboBox.AccessibleName = resources.GetString("mChecksumComboBox.AccessibleName");
         this.mChecksumComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChecksumComboBox.Anchor")));
         this.mChecksumComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChecksumComboBox.BackgroundImage")));
         this.mChecksumComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChecksumComboBox.Dock")));
         this.mChecksumComboBox.Enabled = ((bool)(resources.GetObject("mChecksumComboBox.Enabled")));
         this.mChecksumComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mChecksumComboBox.Font")));
         this.mChecksumComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChecksumComboBox.ImeMode")));
         this.mChecksumComboBox.IntegralHeight = ((bool)(resources.GetObject("mChecksumComboBox.IntegralHeight")));
         this.mChecksumComboBox.ItemHeight = ((int)(resources.GetObject("mChecksumComboBox.ItemHeight")));
         this.mChecksumComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mChecksumComboBox.Location")));
         this.mChecksumComboBox.MaxDropDownItems = ((int)(resources.GetObject("mChecksumComboBox.MaxDropDownItems")));
         this.mChecksumComboBox.MaxLength = ((int)(resources.GetObject("mChecksumComboBox.MaxLength")));
         this.mChecksumComboBox.Name = "mChecksumComboBox";
         this.mChecksumComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChecksumComboBox.RightToLeft")));
         this.mChecksumComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mChecksumComboBox.Size")));
         this.mChecksumComboBox.TabIndex = ((int)(resources.GetObject("mChecksumComboBox.TabIndex")));
         this.mChecksumComboBox.Text = resources.GetString("mChecksumComboBox.Text");
         this.mChecksumComboBox.Visible = ((bool)(resources.GetObject("mChecksumComboBox.Visible")));
         // 
         // mChecksumCheckBox
         // 
         this.mChecksumCheckBox.AccessibleDescription = resources.GetString("mChecksumCheckBox.AccessibleDescription");
         this.mChecksumCheckBox.AccessibleName = resources.GetString("mChecksumCheckBox.AccessibleName");
         this.mChecksumCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChecksumCheckBox.Anchor")));
         this.mChecksumCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChecksumCheckBox.Appearance")));
         this.mChecksumCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChecksumCheckBox.BackgroundImage")));
         this.mChecksumCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCheckBox.CheckAlign")));
         this.mChecksumCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChecksumCheckBox.Dock")));
         this.mChecksumCheckBox.Enabled = ((bool)(resources.GetObject("mChecksumCheckBox.Enabled")));
         this.mChecksumCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChecksumCheckBox.FlatStyle")));
         this.mChecksumCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mChecksumCheckBox.Font")));
         this.mChecksumCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mChecksumCheckBox.Image")));
         this.mChecksumCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCheckBox.ImageAlign")));
         this.mChecksumCheckBox.ImageIndex = ((int)(resources.GetObject("mChecksumCheckBox.ImageIndex")));
         this.mChecksumCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChecksumCheckBox.ImeMode")));
         this.mChecksumCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mChecksumCheckBox.Location")));
         this.mChecksumCheckBox.Name = "mChecksumCheckBox";
         this.mChecksumCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChecksumCheckBox.RightToLeft")));
         this.mChecksumCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mChecksumCheckBox.Size")));
         this.mChecksumCheckBox.TabIndex = ((int)(resources.GetObject("mChecksumCheckBox.TabIndex")));
         this.mChecksumCheckBox.Text = resources.GetString("mChecksumCheckBox.Text");
         this.mChecksumCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChecksumCheckBox.TextAlign")));
         this.mChecksumCheckBox.Visible = ((bool)(resources.GetObject("mChecksumCheckBox.Visible")));
         // 
         // staticChecksum
         // 
         this.staticChecksum.AccessibleDescription = resources.GetString("staticChecksum.AccessibleDescription");
         this.staticChecksum.AccessibleName = resources.GetString("staticChecksum.AccessibleName");
         this.staticChecksum.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticChecksum.Anchor")));
         this.staticChecksum.AutoSize = ((bool)(resources.GetObject("staticChecksum.AutoSize")));
         this.staticChecksum.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticChecksum.Dock")));
         this.staticChecksum.Enabled = ((bool)(resources.GetObject("staticChecksum.Enabled")));
         this.staticChecksum.Font = ((System.Drawing.Font)(resources.GetObject("staticChecksum.Font")));
         this.staticChecksum.Image = ((System.Drawing.Image)(resources.GetObject("staticChecksum.Image")));
         this.staticChecksum.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksum.ImageAlign")));
         this.staticChecksum.ImageIndex = ((int)(resources.GetObject("staticChecksum.ImageIndex")));
         this.staticChecksum.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticChecksum.ImeMode")));
         this.staticChecksum.Location = ((System.Drawing.Point)(resources.GetObject("staticChecksum.Location")));
         this.staticChecksum.Name = "staticChecksum";
         this.staticChecksum.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticChecksum.RightToLeft")));
         this.staticChecksum.Size = ((System.Drawing.Size)(resources.GetObject("staticChecksum.Size")));
         this.staticChecksum.TabIndex = ((int)(resources.GetObject("staticChecksum.TabIndex")));
         this.staticChecksum.Text = resources.GetString("staticChecksum.Text");
         this.staticChecksum.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticChecksum.TextAlign")));
         this.staticChecksum.Visible = ((bool)(resources.GetObject("staticChecksum.Visible")));
         // 
         // mFailoverTabPage
         // 
         this.mFailoverTabPage.AccessibleDescription = resources.GetString("mFailoverTabPage.AccessibleDescription");
         this.mFailoverTabPage.AccessibleName = resources.GetString("mFailoverTabPage.AccessibleName");
         this.mFailoverTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverTabPage.Anchor")));
         this.mFailoverTabPage.AutoScroll = ((bool)(resources.GetObject("mFailoverTabPage.AutoScroll")));
         this.mFailoverTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mFailoverTabPage.AutoScrollMargin")));
         this.mFailoverTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mFailoverTabPage.AutoScrollMinSize")));
         this.mFailoverTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailoverTabPage.BackgroundImage")));
         this.mFailoverTabPage.Controls.Add(this.mFailoverGroupBox);
         this.mFailoverTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverTabPage.Dock")));
         this.mFailoverTabPage.Enabled = ((bool)(resources.GetObject("mFailoverTabPage.Enabled")));
         this.mFailoverTabPage.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverTabPage.Font")));
         this.mFailoverTabPage.ImageIndex = ((int)(resources.GetObject("mFailoverTabPage.ImageIndex")));
         this.mFailoverTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverTabPage.ImeMode")));
         this.mFailoverTabPage.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverTabPage.Location")));
         this.mFailoverTabPage.Name = "mFailoverTabPage";
         this.mFailoverTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverTabPage.RightToLeft")));
         this.mFailoverTabPage.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverTabPage.Size")));
         this.mFailoverTabPage.TabIndex = ((int)(resources.GetObject("mFailoverTabPage.TabIndex")));
         this.mFailoverTabPage.Text = resources.GetString("mFailoverTabPage.Text");
         this.mFailoverTabPage.ToolTipText = resources.GetString("mFailoverTabPage.ToolTipText");
         this.mFailoverTabPage.Visible = ((bool)(resources.GetObject("mFailoverTabPage.Visible")));
         // 
         // mFailoverGroupBox
         // 
         this.mFailoverGroupBox.AccessibleDescription = resources.GetString("mFailoverGroupBox.AccessibleDescription");
         this.mFailoverGroupBox.AccessibleName = resources.GetString("mFailoverGroupBox.AccessibleName");
         this.mFailoverGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverGroupBox.Anchor")));
         this.mFailoverGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailoverGroupBox.BackgroundImage")));
         this.mFailoverGroupBox.Controls.Add(this.mRollinglbl);
         this.mFailoverGroupBox.Controls.Add(this.mRollComboBox);
         this.mFailoverGroupBox.Controls.Add(this.mRollCheckBox);
         this.mFailoverGroupBox.Controls.Add(this.mNotifyComboBox);
         this.mFailoverGroupBox.Controls.Add(this.mNotifyCheckBox);
         this.mFailoverGroupBox.Controls.Add(this.mNotifylbl);
         this.mFailoverGroupBox.Controls.Add(this.mOverridevSwitchCheckBox);
         this.mFailoverGroupBox.Controls.Add(this.mAdapterDetailsGroupBox);
         this.mFailoverGroupBox.Controls.Add(this.mMoveDownButton);
         this.mFailoverGroupBox.Controls.Add(this.mMoveUpButton);
         this.mFailoverGroupBox.Controls.Add(this.mFailoverAdaptersList);
         this.mFailoverGroupBox.Controls.Add(this.staticFailoverDetails);
         this.mFailoverGroupBox.Controls.Add(this.staticFailoverOrder);
         this.mFailoverGroupBox.Controls.Add(this.mFailureDetectionComboBox);
         this.mFailoverGroupBox.Controls.Add(this.mFailureDetectionCheckBox);
         this.mFailoverGroupBox.Controls.Add(this.staticFailureDetection);
         this.mFailoverGroupBox.Controls.Add(this.mLoadBalancingComboBox);
         this.mFailoverGroupBox.Controls.Add(this.mLoadBalancingCheckBox);
         this.mFailoverGroupBox.Controls.Add(this.staticLoadBalancing);
         this.mFailoverGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverGroupBox.Dock")));
         this.mFailoverGroupBox.Enabled = ((bool)(resources.GetObject("mFailoverGroupBox.Enabled")));
         this.mFailoverGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverGroupBox.Font")));
         this.mFailoverGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverGroupBox.ImeMode")));
         this.mFailoverGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverGroupBox.Location")));
         this.mFailoverGroupBox.Name = "mFailoverGroupBox";
         this.mFailoverGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverGroupBox.RightToLeft")));
         this.mFailoverGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverGroupBox.Size")));
         this.mFailoverGroupBox.TabIndex = ((int)(resources.GetObject("mFailoverGroupBox.TabIndex")));
         this.mFailoverGroupBox.TabStop = false;
         this.mFailoverGroupBox.Text = resources.GetString("mFailoverGroupBox.Text");
         this.mFailoverGroupBox.Visible = ((bool)(resources.GetObject("mFailoverGroupBox.Visible")));
         // 
         // mRollinglbl
         // 
         this.mRollinglbl.AccessibleDescription = resources.GetString("mRollinglbl.AccessibleDescription");
         this.mRollinglbl.AccessibleName = resources.GetString("mRollinglbl.AccessibleName");
         this.mRollinglbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRollinglbl.Anchor")));
         this.mRollinglbl.AutoSize = ((bool)(resources.GetObject("mRollinglbl.AutoSize")));
         this.mRollinglbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRollinglbl.Dock")));
         this.mRollinglbl.Enabled = ((bool)(resources.GetObject("mRollinglbl.Enabled")));
         this.mRollinglbl.Font = ((System.Drawing.Font)(resources.GetObject("mRollinglbl.Font")));
         this.mRollinglbl.Image = ((System.Drawing.Image)(resources.GetObject("mRollinglbl.Image")));
         this.mRollinglbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollinglbl.ImageAlign")));
         this.mRollinglbl.ImageIndex = ((int)(resources.GetObject("mRollinglbl.ImageIndex")));
         this.mRollinglbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRollinglbl.ImeMode")));
         this.mRollinglbl.Location = ((System.Drawing.Point)(resources.GetObject("mRollinglbl.Location")));
         this.mRollinglbl.Name = "mRollinglbl";
         this.mRollinglbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRollinglbl.RightToLeft")));
         this.mRollinglbl.Size = ((System.Drawing.Size)(resources.GetObject("mRollinglbl.Size")));
         this.mRollinglbl.TabIndex = ((int)(resources.GetObject("mRollinglbl.TabIndex")));
         this.mRollinglbl.Text = resources.GetString("mRollinglbl.Text");
         this.mRollinglbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollinglbl.TextAlign")));
         this.mRollinglbl.Visible = ((bool)(resources.GetObject("mRollinglbl.Visible")));
         // 
         // mRollComboBox
         // 
         this.mRollComboBox.AccessibleDescription = resources.GetString("mRollComboBox.AccessibleDescription");
         this.mRollComboBox.AccessibleName = resources.GetString("mRollComboBox.AccessibleName");
         this.mRollComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRollComboBox.Anchor")));
         this.mRollComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRollComboBox.BackgroundImage")));
         this.mRollComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRollComboBox.Dock")));
         this.mRollComboBox.Enabled = ((bool)(resources.GetObject("mRollComboBox.Enabled")));
         this.mRollComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mRollComboBox.Font")));
         this.mRollComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRollComboBox.ImeMode")));
         this.mRollComboBox.IntegralHeight = ((bool)(resources.GetObject("mRollComboBox.IntegralHeight")));
         this.mRollComboBox.ItemHeight = ((int)(resources.GetObject("mRollComboBox.ItemHeight")));
         this.mRollComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mRollComboBox.Location")));
         this.mRollComboBox.MaxDropDownItems = ((int)(resources.GetObject("mRollComboBox.MaxDropDownItems")));
         this.mRollComboBox.MaxLength = ((int)(resources.GetObject("mRollComboBox.MaxLength")));
         this.mRollComboBox.Name = "mRollComboBox";
         this.mRollComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRollComboBox.RightToLeft")));
         this.mRollComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mRollComboBox.Size")));
         this.mRollComboBox.TabIndex = ((int)(resources.GetObject("mRollComboBox.TabIndex")));
         this.mRollComboBox.Text = resources.GetString("mRollComboBox.Text");
         this.mRollComboBox.Visible = ((bool)(resources.GetObject("mRollComboBox.Visible")));
         // 
         // mRollCheckBox
         // 
         this.mRollCheckBox.AccessibleDescription = resources.GetString("mRollCheckBox.AccessibleDescription");
         this.mRollCheckBox.AccessibleName = resources.GetString("mRollCheckBox.AccessibleName");
         this.mRollCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRollCheckBox.Anchor")));
         this.mRollCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRollCheckBox.Appearance")));
         this.mRollCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRollCheckBox.BackgroundImage")));
         this.mRollCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollCheckBox.CheckAlign")));
         this.mRollCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRollCheckBox.Dock")));
         this.mRollCheckBox.Enabled = ((bool)(resources.GetObject("mRollCheckBox.Enabled")));
         this.mRollCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRollCheckBox.FlatStyle")));
         this.mRollCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mRollCheckBox.Font")));
         this.mRollCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mRollCheckBox.Image")));
         this.mRollCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollCheckBox.ImageAlign")));
         this.mRollCheckBox.ImageIndex = ((int)(resources.GetObject("mRollCheckBox.ImageIndex")));
         this.mRollCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRollCheckBox.ImeMode")));
         this.mRollCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mRollCheckBox.Location")));
         this.mRollCheckBox.Name = "mRollCheckBox";
         this.mRollCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRollCheckBox.RightToLeft")));
         this.mRollCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mRollCheckBox.Size")));
         this.mRollCheckBox.TabIndex = ((int)(resources.GetObject("mRollCheckBox.TabIndex")));
         this.mRollCheckBox.Text = resources.GetString("mRollCheckBox.Text");
         this.mRollCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRollCheckBox.TextAlign")));
         this.mRollCheckBox.Visible = ((bool)(resources.GetObject("mRollCheckBox.Visible")));
         this.mRollCheckBox.CheckedChanged += new System.EventHandler(this.mRollCheckBox_CheckedChanged);
         // 
         // mNotifyComboBox
         // 
         this.mNotifyComboBox.AccessibleDescription = resources.GetString("mNotifyComboBox.AccessibleDescription");
         this.mNotifyComboBox.AccessibleName = resources.GetString("mNotifyComboBox.AccessibleName");
         this.mNotifyComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNotifyComboBox.Anchor")));
         this.mNotifyComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNotifyComboBox.BackgroundImage")));
         this.mNotifyComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNotifyComboBox.Dock")));
         this.mNotifyComboBox.Enabled = ((bool)(resources.GetObject("mNotifyComboBox.Enabled")));
         this.mNotifyComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mNotifyComboBox.Font")));
         this.mNotifyComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNotifyComboBox.ImeMode")));
         this.mNotifyComboBox.IntegralHeight = ((bool)(resources.GetObject("mNotifyComboBox.IntegralHeight")));
         this.mNotifyComboBox.ItemHeight = ((int)(resources.GetObject("mNotifyComboBox.ItemHeight")));
         this.mNotifyComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mNotifyComboBox.Location")));
         this.mNotifyComboBox.MaxDropDownItems = ((int)(resources.GetObject("mNotifyComboBox.MaxDropDownItems")));
         this.mNotifyComboBox.MaxLength = ((int)(resources.GetObject("mNotifyComboBox.MaxLength")));
         this.mNotifyComboBox.Name = "mNotifyComboBox";
         this.mNotifyComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNotifyComboBox.RightToLeft")));
         this.mNotifyComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mNotifyComboBox.Size")));
         this.mNotifyComboBox.TabIndex = ((int)(resources.GetObject("mNotifyComboBox.TabIndex")));
         this.mNotifyComboBox.Text = resources.GetString("mNotifyComboBox.Text");
         this.mNotifyComboBox.Visible = ((bool)(resources.GetObject("mNotifyComboBox.Visible")));
         // 
         // mNotifyCheckBox
         // 
         this.mNotifyCheckBox.AccessibleDescription = resources.GetString("mNotifyCheckBox.AccessibleDescription");
         this.mNotifyCheckBox.AccessibleName = resources.GetString("mNotifyCheckBox.AccessibleName");
         this.mNotifyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNotifyCheckBox.Anchor")));
         this.mNotifyCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mNotifyCheckBox.Appearance")));
         this.mNotifyCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNotifyCheckBox.BackgroundImage")));
         this.mNotifyCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotifyCheckBox.CheckAlign")));
         this.mNotifyCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNotifyCheckBox.Dock")));
         this.mNotifyCheckBox.Enabled = ((bool)(resources.GetObject("mNotifyCheckBox.Enabled")));
         this.mNotifyCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mNotifyCheckBox.FlatStyle")));
         this.mNotifyCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mNotifyCheckBox.Font")));
         this.mNotifyCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mNotifyCheckBox.Image")));
         this.mNotifyCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotifyCheckBox.ImageAlign")));
         this.mNotifyCheckBox.ImageIndex = ((int)(resources.GetObject("mNotifyCheckBox.ImageIndex")));
         this.mNotifyCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNotifyCheckBox.ImeMode")));
         this.mNotifyCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mNotifyCheckBox.Location")));
         this.mNotifyCheckBox.Name = "mNotifyCheckBox";
         this.mNotifyCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNotifyCheckBox.RightToLeft")));
         this.mNotifyCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mNotifyCheckBox.Size")));
         this.mNotifyCheckBox.TabIndex = ((int)(resources.GetObject("mNotifyCheckBox.TabIndex")));
         this.mNotifyCheckBox.Text = resources.GetString("mNotifyCheckBox.Text");
         this.mNotifyCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotifyCheckBox.TextAlign")));
         this.mNotifyCheckBox.Visible = ((bool)(resources.GetObject("mNotifyCheckBox.Visible")));
         this.mNotifyCheckBox.CheckedChanged += new System.EventHandler(this.mNotifyCheckBox_CheckedChanged);
         // 
         // mNotifylbl
         // 
         this.mNotifylbl.AccessibleDescription = resources.GetString("mNotifylbl.AccessibleDescription");
         this.mNotifylbl.AccessibleName = resources.GetString("mNotifylbl.AccessibleName");
         this.mNotifylbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNotifylbl.Anchor")));
         this.mNotifylbl.AutoSize = ((bool)(resources.GetObject("mNotifylbl.AutoSize")));
         this.mNotifylbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNotifylbl.Dock")));
         this.mNotifylbl.Enabled = ((bool)(resources.GetObject("mNotifylbl.Enabled")));
         this.mNotifylbl.Font = ((System.Drawing.Font)(resources.GetObject("mNotifylbl.Font")));
         this.mNotifylbl.Image = ((System.Drawing.Image)(resources.GetObject("mNotifylbl.Image")));
         this.mNotifylbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotifylbl.ImageAlign")));
         this.mNotifylbl.ImageIndex = ((int)(resources.GetObject("mNotifylbl.ImageIndex")));
         this.mNotifylbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNotifylbl.ImeMode")));
         this.mNotifylbl.Location = ((System.Drawing.Point)(resources.GetObject("mNotifylbl.Location")));
         this.mNotifylbl.Name = "mNotifylbl";
         this.mNotifylbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNotifylbl.RightToLeft")));
         this.mNotifylbl.Size = ((System.Drawing.Size)(resources.GetObject("mNotifylbl.Size")));
         this.mNotifylbl.TabIndex = ((int)(resources.GetObject("mNotifylbl.TabIndex")));
         this.mNotifylbl.Text = resources.GetString("mNotifylbl.Text");
         this.mNotifylbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNotifylbl.TextAlign")));
         this.mNotifylbl.Visible = ((bool)(resources.GetObject("mNotifylbl.Visible")));
         // 
         // mOverridevSwitchCheckBox
         // 
         this.mOverridevSwitchCheckBox.AccessibleDescription = resources.GetString("mOverridevSwitchCheckBox.AccessibleDescription");
         this.mOverridevSwitchCheckBox.AccessibleName = resources.GetString("mOverridevSwitchCheckBox.AccessibleName");
         this.mOverridevSwitchCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOverridevSwitchCheckBox.Anchor")));
         this.mOverridevSwitchCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mOverridevSwitchCheckBox.Appearance")));
         this.mOverridevSwitchCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOverridevSwitchCheckBox.BackgroundImage")));
         this.mOverridevSwitchCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOverridevSwitchCheckBox.CheckAlign")));
         this.mOverridevSwitchCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOverridevSwitchCheckBox.Dock")));
         this.mOverridevSwitchCheckBox.Enabled = ((bool)(resources.GetObject("mOverridevSwitchCheckBox.Enabled")));
         this.mOverridevSwitchCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOverridevSwitchCheckBox.FlatStyle")));
         this.mOverridevSwitchCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mOverridevSwitchCheckBox.Font")));
         this.mOverridevSwitchCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mOverridevSwitchCheckBox.Image")));
         this.mOverridevSwitchCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOverridevSwitchCheckBox.ImageAlign")));
         this.mOverridevSwitchCheckBox.ImageIndex = ((int)(resources.GetObject("mOverridevSwitchCheckBox.ImageIndex")));
         this.mOverridevSwitchCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOverridevSwitchCheckBox.ImeMode")));
         this.mOverridevSwitchCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mOverridevSwitchCheckBox.Location")));
         this.mOverridevSwitchCheckBox.Name = "mOverridevSwitchCheckBox";
         this.mOverridevSwitchCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOverridevSwitchCheckBox.RightToLeft")));
         this.mOverridevSwitchCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mOverridevSwitchCheckBox.Size")));
         this.mOverridevSwitchCheckBox.TabIndex = ((int)(resources.GetObject("mOverridevSwitchCheckBox.TabIndex")));
         this.mOverridevSwitchCheckBox.Text = resources.GetString("mOverridevSwitchCheckBox.Text");
         this.mOverridevSwitchCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOverridevSwitchCheckBox.TextAlign")));
         this.mOverridevSwitchCheckBox.Visible = ((bool)(resources.GetObject("mOverridevSwitchCheckBox.Visible")));
         this.mOverridevSwitchCheckBox.CheckedChanged += new System.EventHandler(this.mOverridevSwitchCheckBox_CheckedChanged);
         // 
         // mAdapterDetailsGroupBox
         // 
         this.mAdapterDetailsGroupBox.AccessibleDescription = resources.GetString("mAdapterDetailsGroupBox.AccessibleDescription");
         this.mAdapterDetailsGroupBox.AccessibleName = resources.GetString("mAdapterDetailsGroupBox.AccessibleName");
         this.mAdapterDetailsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetailsGroupBox.Anchor")));
         this.mAdapterDetailsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdapterDetailsGroupBox.BackgroundImage")));
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDetailsBus);
         this.mAdapterDetailsGroupBox.Controls.Add(this.staticBus);
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDetailsDriver);
         this.mAdapterDetailsGroupBox.Controls.Add(this.staticDriver);
         this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDetailsName);
         this.mAdapterDetailsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetailsGroupBox.Dock")));
         this.mAdapterDetailsGroupBox.Enabled = ((bool)(resources.GetObject("mAdapterDetailsGroupBox.Enabled")));
         this.mAdapterDetailsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetailsGroupBox.Font")));
         this.mAdapterDetailsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetailsGroupBox.ImeMode")));
         this.mAdapterDetailsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetailsGroupBox.Location")));
         this.mAdapterDetailsGroupBox.Name = "mAdapterDetailsGroupBox";
         this.mAdapterDetailsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetailsGroupBox.RightToLeft")));
         this.mAdapterDetailsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetailsGroupBox.Size")));
         this.mAdapterDetailsGroupBox.TabIndex = ((int)(resources.GetObject("mAdapterDetailsGroupBox.TabIndex")));
         this.mAdapterDetailsGroupBox.TabStop = false;
         this.mAdapterDetailsGroupBox.Text = resources.GetString("mAdapterDetailsGroupBox.Text");
         this.mAdapterDetailsGroupBox.Visible = ((bool)(resources.GetObject("mAdapterDetailsGroupBox.Visible")));
         // 
         // mAdapterDetailsBus
         // 
         this.mAdapterDetailsBus.AccessibleDescription = resources.GetString("mAdapterDetailsBus.AccessibleDescription");
         this.mAdapterDetailsBus.AccessibleName = resources.GetString("mAdapterDetailsBus.AccessibleName");
         this.mAdapterDetailsBus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetailsBus.Anchor")));
         this.mAdapterDetailsBus.AutoSize = ((bool)(resources.GetObject("mAdapterDetailsBus.AutoSize")));
         this.mAdapterDetailsBus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetailsBus.Dock")));
         this.mAdapterDetailsBus.Enabled = ((bool)(resources.GetObject("mAdapterDetailsBus.Enabled")));
         this.mAdapterDetailsBus.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetailsBus.Font")));
         this.mAdapterDetailsBus.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterDetailsBus.Image")));
         this.mAdapterDetailsBus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsBus.ImageAlign")));
         this.mAdapterDetailsBus.ImageIndex = ((int)(resources.GetObject("mAdapterDetailsBus.ImageIndex")));
         this.mAdapterDetailsBus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetailsBus.ImeMode")));
         this.mAdapterDetailsBus.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetailsBus.Location")));
         this.mAdapterDetailsBus.Name = "mAdapterDetailsBus";
         this.mAdapterDetailsBus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetailsBus.RightToLeft")));
         this.mAdapterDetailsBus.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetailsBus.Size")));
         this.mAdapterDetailsBus.TabIndex = ((int)(resources.GetObject("mAdapterDetailsBus.TabIndex")));
         this.mAdapterDetailsBus.Text = resources.GetString("mAdapterDetailsBus.Text");
         this.mAdapterDetailsBus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsBus.TextAlign")));
         this.mAdapterDetailsBus.Visible = ((bool)(resources.GetObject("mAdapterDetailsBus.Visible")));
         // 
         // staticBus
         // 
         this.staticBus.AccessibleDescription = resources.GetString("staticBus.AccessibleDescription");
         this.staticBus.AccessibleName = resources.GetString("staticBus.AccessibleName");
         this.staticBus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBus.Anchor")));
         this.staticBus.AutoSize = ((bool)(resources.GetObject("staticBus.AutoSize")));
         this.staticBus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBus.Dock")));
         this.staticBus.Enabled = ((bool)(resources.GetObject("staticBus.Enabled")));
         this.staticBus.Font = ((System.Drawing.Font)(resources.GetObject("staticBus.Font")));
         this.staticBus.Image = ((System.Drawing.Image)(resources.GetObject("staticBus.Image")));
         this.staticBus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBus.ImageAlign")));
         this.staticBus.ImageIndex = ((int)(resources.GetObject("staticBus.ImageIndex")));
         this.staticBus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBus.ImeMode")));
         this.staticBus.Location = ((System.Drawing.Point)(resources.GetObject("staticBus.Location")));
         this.staticBus.Name = "staticBus";
         this.staticBus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBus.RightToLeft")));
         this.staticBus.Size = ((System.Drawing.Size)(resources.GetObject("staticBus.Size")));
         this.staticBus.TabIndex = ((int)(resources.GetObject("staticBus.TabIndex")));
         this.staticBus.Text = resources.GetString("staticBus.Text");
         this.staticBus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBus.TextAlign")));
         this.staticBus.Visible = ((bool)(resources.GetObject("staticBus.Visible")));
         // 
         // mAdapterDetailsDriver
         // 
         this.mAdapterDetailsDriver.AccessibleDescription = resources.GetString("mAdapterDetailsDriver.AccessibleDescription");
         this.mAdapterDetailsDriver.AccessibleName = resources.GetString("mAdapterDetailsDriver.AccessibleName");
         this.mAdapterDetailsDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetailsDriver.Anchor")));
         this.mAdapterDetailsDriver.AutoSize = ((bool)(resources.GetObject("mAdapterDetailsDriver.AutoSize")));
         this.mAdapterDetailsDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetailsDriver.Dock")));
         this.mAdapterDetailsDriver.Enabled = ((bool)(resources.GetObject("mAdapterDetailsDriver.Enabled")));
         this.mAdapterDetailsDriver.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetailsDriver.Font")));
         this.mAdapterDetailsDriver.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterDetailsDriver.Image")));
         this.mAdapterDetailsDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsDriver.ImageAlign")));
         this.mAdapterDetailsDriver.ImageIndex = ((int)(resources.GetObject("mAdapterDetailsDriver.ImageIndex")));
         this.mAdapterDetailsDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetailsDriver.ImeMode")));
         this.mAdapterDetailsDriver.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetailsDriver.Location")));
         this.mAdapterDetailsDriver.Name = "mAdapterDetailsDriver";
         this.mAdapterDetailsDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetailsDriver.RightToLeft")));
         this.mAdapterDetailsDriver.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetailsDriver.Size")));
         this.mAdapterDetailsDriver.TabIndex = ((int)(resources.GetObject("mAdapterDetailsDriver.TabIndex")));
         this.mAdapterDetailsDriver.Text = resources.GetString("mAdapterDetailsDriver.Text");
         this.mAdapterDetailsDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsDriver.TextAlign")));
         this.mAdapterDetailsDriver.Visible = ((bool)(resources.GetObject("mAdapterDetailsDriver.Visible")));
         // 
         // staticDriver
         // 
         this.staticDriver.AccessibleDescription = resources.GetString("staticDriver.AccessibleDescription");
         this.staticDriver.AccessibleName = resources.GetString("staticDriver.AccessibleName");
         this.staticDriver.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDriver.Anchor")));
         this.staticDriver.AutoSize = ((bool)(resources.GetObject("staticDriver.AutoSize")));
         this.staticDriver.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDriver.Dock")));
         this.staticDriver.Enabled = ((bool)(resources.GetObject("staticDriver.Enabled")));
         this.staticDriver.Font = ((System.Drawing.Font)(resources.GetObject("staticDriver.Font")));
         this.staticDriver.Image = ((System.Drawing.Image)(resources.GetObject("staticDriver.Image")));
         this.staticDriver.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDriver.ImageAlign")));
         this.staticDriver.ImageIndex = ((int)(resources.GetObject("staticDriver.ImageIndex")));
         this.staticDriver.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDriver.ImeMode")));
         this.staticDriver.Location = ((System.Drawing.Point)(resources.GetObject("staticDriver.Location")));
         this.staticDriver.Name = "staticDriver";
         this.staticDriver.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDriver.RightToLeft")));
         this.staticDriver.Size = ((System.Drawing.Size)(resources.GetObject("staticDriver.Size")));
         this.staticDriver.TabIndex = ((int)(resources.GetObject("staticDriver.TabIndex")));
         this.staticDriver.Text = resources.GetString("staticDriver.Text");
         this.staticDriver.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDriver.TextAlign")));
         this.staticDriver.Visible = ((bool)(resources.GetObject("staticDriver.Visible")));
         // 
         // mAdapterDetailsName
         // 
         this.mAdapterDetailsName.AccessibleDescription = resources.GetString("mAdapterDetailsName.AccessibleDescription");
         this.mAdapterDetailsName.AccessibleName = resources.GetString("mAdapterDetailsName.AccessibleName");
         this.mAdapterDetailsName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdapterDetailsName.Anchor")));
         this.mAdapterDetailsName.AutoSize = ((bool)(resources.GetObject("mAdapterDetailsName.AutoSize")));
         this.mAdapterDetailsName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdapterDetailsName.Dock")));
         this.mAdapterDetailsName.Enabled = ((bool)(resources.GetObject("mAdapterDetailsName.Enabled")));
         this.mAdapterDetailsName.Font = ((System.Drawing.Font)(resources.GetObject("mAdapterDetailsName.Font")));
         this.mAdapterDetailsName.Image = ((System.Drawing.Image)(resources.GetObject("mAdapterDetailsName.Image")));
         this.mAdapterDetailsName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsName.ImageAlign")));
         this.mAdapterDetailsName.ImageIndex = ((int)(resources.GetObject("mAdapterDetailsName.ImageIndex")));
         this.mAdapterDetailsName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdapterDetailsName.ImeMode")));
         this.mAdapterDetailsName.Location = ((System.Drawing.Point)(resources.GetObject("mAdapterDetailsName.Location")));
         this.mAdapterDetailsName.Name = "mAdapterDetailsName";
         this.mAdapterDetailsName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdapterDetailsName.RightToLeft")));
         this.mAdapterDetailsName.Size = ((System.Drawing.Size)(resources.GetObject("mAdapterDetailsName.Size")));
         this.mAdapterDetailsName.TabIndex = ((int)(resources.GetObject("mAdapterDetailsName.TabIndex")));
         this.mAdapterDetailsName.Text = resources.GetString("mAdapterDetailsName.Text");
         this.mAdapterDetailsName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdapterDetailsName.TextAlign")));
         this.mAdapterDetailsName.Visible = ((bool)(resources.GetObject("mAdapterDetailsName.Visible")));
         // 
         // mMoveDownButton
         // 
         this.mMoveDownButton.AccessibleDescription = resources.GetString("mMoveDownButton.AccessibleDescription");
         this.mMoveDownButton.AccessibleName = resources.GetString("mMoveDownButton.AccessibleName");
         this.mMoveDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveDownButton.Anchor")));
         this.mMoveDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.BackgroundImage")));
         this.mMoveDownButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveDownButton.Dock")));
         this.mMoveDownButton.Enabled = ((bool)(resources.GetObject("mMoveDownButton.Enabled")));
         this.mMoveDownButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveDownButton.FlatStyle")));
         this.mMoveDownButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveDownButton.Font")));
         this.mMoveDownButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveDownButton.Image")));
         this.mMoveDownButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.ImageAlign")));
         this.mMoveDownButton.ImageIndex = ((int)(resources.GetObject("mMoveDownButton.ImageIndex")));
         this.mMoveDownButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveDownButton.ImeMode")));
         this.mMoveDownButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveDownButton.Location")));
         this.mMoveDownButton.Name = "mMoveDownButton";
         this.mMoveDownButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveDownButton.RightToLeft")));
         this.mMoveDownButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveDownButton.Size")));
         this.mMoveDownButton.TabIndex = ((int)(resources.GetObject("mMoveDownButton.TabIndex")));
         this.mMoveDownButton.Text = resources.GetString("mMoveDownButton.Text");
         this.mMoveDownButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveDownButton.TextAlign")));
         this.mMoveDownButton.Visible = ((bool)(resources.GetObject("mMoveDownButton.Visible")));
         this.mMoveDownButton.Click += new System.EventHandler(this.mMoveDownButton_Click);
         // 
         // mMoveUpButton
         // 
         this.mMoveUpButton.AccessibleDescription = resources.GetString("mMoveUpButton.AccessibleDescription");
         this.mMoveUpButton.AccessibleName = resources.GetString("mMoveUpButton.AccessibleName");
         this.mMoveUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMoveUpButton.Anchor")));
         this.mMoveUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.BackgroundImage")));
         this.mMoveUpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMoveUpButton.Dock")));
         this.mMoveUpButton.Enabled = ((bool)(resources.GetObject("mMoveUpButton.Enabled")));
         this.mMoveUpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mMoveUpButton.FlatStyle")));
         this.mMoveUpButton.Font = ((System.Drawing.Font)(resources.GetObject("mMoveUpButton.Font")));
         this.mMoveUpButton.Image = ((System.Drawing.Image)(resources.GetObject("mMoveUpButton.Image")));
         this.mMoveUpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.ImageAlign")));
         this.mMoveUpButton.ImageIndex = ((int)(resources.GetObject("mMoveUpButton.ImageIndex")));
         this.mMoveUpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMoveUpButton.ImeMode")));
         this.mMoveUpButton.Location = ((System.Drawing.Point)(resources.GetObject("mMoveUpButton.Location")));
         this.mMoveUpButton.Name = "mMoveUpButton";
         this.mMoveUpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMoveUpButton.RightToLeft")));
         this.mMoveUpButton.Size = ((System.Drawing.Size)(resources.GetObject("mMoveUpButton.Size")));
         this.mMoveUpButton.TabIndex = ((int)(resources.GetObject("mMoveUpButton.TabIndex")));
         this.mMoveUpButton.Text = resources.GetString("mMoveUpButton.Text");
         this.mMoveUpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMoveUpButton.TextAlign")));
         this.mMoveUpButton.Visible = ((bool)(resources.GetObject("mMoveUpButton.Visible")));
         this.mMoveUpButton.Click += new System.EventHandler(this.mMoveUpButton_Click);
         // 
         // mFailoverAdaptersList
         // 
         this.mFailoverAdaptersList.AccessibleDescription = resources.GetString("mFailoverAdaptersList.AccessibleDescription");
         this.mFailoverAdaptersList.AccessibleName = resources.GetString("mFailoverAdaptersList.AccessibleName");
         this.mFailoverAdaptersList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mFailoverAdaptersList.Alignment")));
         this.mFailoverAdaptersList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverAdaptersList.Anchor")));
         this.mFailoverAdaptersList.AntiAliasedText = false;
         this.mFailoverAdaptersList.AutoResizeVertical = false;
         this.mFailoverAdaptersList.AutoSize = false;
         this.mFailoverAdaptersList.BackColor = System.Drawing.SystemColors.Control;
         this.mFailoverAdaptersList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailoverAdaptersList.BackgroundImage")));
         this.mFailoverAdaptersList.CacheFilteredItems = false;
         this.mFailoverAdaptersList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mFailoverAdaptersList.CenterDraw = true;
         this.mFailoverAdaptersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                this.mNameColumnHeader,
                                                                                                this.mSpeedColumnHeader,
                                                                                                this.mNetworksColumnHeader});
         this.mFailoverAdaptersList.ColumnsEx.Add(this.mNameColumnHeader);
         this.mFailoverAdaptersList.ColumnsEx.Add(this.mSpeedColumnHeader);
         this.mFailoverAdaptersList.ColumnsEx.Add(this.mNetworksColumnHeader);
         this.mFailoverAdaptersList.DefaultFilterColumns = null;
         this.mFailoverAdaptersList.DefaultShowFiltering = false;
         this.mFailoverAdaptersList.DesignProp = true;
         this.mFailoverAdaptersList.DisplayMessage = "";
         this.mFailoverAdaptersList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverAdaptersList.Dock")));
         this.mFailoverAdaptersList.DoubleBuffer = true;
         this.mFailoverAdaptersList.DrawGrid = false;
         this.mFailoverAdaptersList.EnableContextMenu = true;
         this.mFailoverAdaptersList.Enabled = ((bool)(resources.GetObject("mFailoverAdaptersList.Enabled")));
         this.mFailoverAdaptersList.EnableDelete = false;
         this.mFailoverAdaptersList.EnableDrag = true;
         this.mFailoverAdaptersList.EnableRename = true;
         this.mFailoverAdaptersList.EnableSetRedraw = true;
         this.mFailoverAdaptersList.EnableSubitemSelection = false;
         this.mFailoverAdaptersList.EndDrag = false;
         this.mFailoverAdaptersList.EndTrack = false;
         this.mFailoverAdaptersList.EscapeEdit = false;
         this.mFailoverAdaptersList.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverAdaptersList.Font")));
         this.mFailoverAdaptersList.FullRowSelect = true;
         this.mFailoverAdaptersList.HeaderColumnsWidthProp = "";
         this.mFailoverAdaptersList.HeaderControlHeight = 17;
         this.mFailoverAdaptersList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Win95;
         this.mFailoverAdaptersList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverAdaptersList.ImeMode")));
         this.mFailoverAdaptersList.InsertItems = false;
         this.mFailoverAdaptersList.IntegralHeight = false;
         this.mFailoverAdaptersList.ItemHeight = 17;
         this.mFailoverAdaptersList.LabelWrap = ((bool)(resources.GetObject("mFailoverAdaptersList.LabelWrap")));
         this.mFailoverAdaptersList.Loading = false;
         this.mFailoverAdaptersList.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverAdaptersList.Location")));
         this.mFailoverAdaptersList.MaxLengthInlineEditing = 80;
         this.mFailoverAdaptersList.Name = "mFailoverAdaptersList";
         this.mFailoverAdaptersList.OwnerDraw = false;
         this.mFailoverAdaptersList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverAdaptersList.RightToLeft")));
         this.mFailoverAdaptersList.SavePropWhenDestroyed = false;
         this.mFailoverAdaptersList.SavePropWhenModified = true;
         this.mFailoverAdaptersList.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverAdaptersList.Size")));
         this.mFailoverAdaptersList.SortedColumnProp = "";
         this.mFailoverAdaptersList.SubitemSelectionIndex = -1;
         this.mFailoverAdaptersList.TabIndex = ((int)(resources.GetObject("mFailoverAdaptersList.TabIndex")));
         this.mFailoverAdaptersList.Text = resources.GetString("mFailoverAdaptersList.Text");
         this.mFailoverAdaptersList.UseHeaderFont = true;
         this.mFailoverAdaptersList.View = System.Windows.Forms.View.Details;
         this.mFailoverAdaptersList.Visible = ((bool)(resources.GetObject("mFailoverAdaptersList.Visible")));
         this.mFailoverAdaptersList.EnabledChanged += new System.EventHandler(this.mFailoverAdaptersList_EnabledChanged);
         this.mFailoverAdaptersList.SelectedIndexChanged += new System.EventHandler(this.mFailoverAdaptersList_SelectedIndexChanged);
         // 
         // mNameColumnHeader
         // 
         this.mNameColumnHeader.AllowDuplicateText = true;
         this.mNameColumnHeader.AntiAliasedText = false;
         this.mNameColumnHeader.CanDrag = true;
         this.mNameColumnHeader.CanEdit = false;
         this.mNameColumnHeader.CanResize = true;
         this.mNameColumnHeader.CanSort = false;
         this.mNameColumnHeader.ColumnImage = null;
         this.mNameColumnHeader.ColumnImageCount = 1;
         this.mNameColumnHeader.ColumnImageCountEx = 1;
         this.mNameColumnHeader.ColumnImageEx = null;
         this.mNameColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mNameColumnHeader.Custom = false;
         this.mNameColumnHeader.Disabled = false;
         this.mNameColumnHeader.HeaderImage = null;
         this.mNameColumnHeader.Hidden = false;
         this.mNameColumnHeader.ImageOffset = 4;
         this.mNameColumnHeader.IntegralHeight = false;
         this.mNameColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mNameColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mNameColumnHeader.LinkLabel = false;
         this.mNameColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mNameColumnHeader.Tag = null;
         this.mNameColumnHeader.Text = resources.GetString("mNameColumnHeader.Text");
         this.mNameColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNameColumnHeader.TextAlign")));
         this.mNameColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.AlphaNumeric;
         this.mNameColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mNameColumnHeader.ValidateValue = false;
         this.mNameColumnHeader.Width = ((int)(resources.GetObject("mNameColumnHeader.Width")));
         this.mNameColumnHeader.WidthEx = 80;
         // 
         // mSpeedColumnHeader
         // 
         this.mSpeedColumnHeader.AllowDuplicateText = true;
         this.mSpeedColumnHeader.AntiAliasedText = false;
         this.mSpeedColumnHeader.CanDrag = true;
         this.mSpeedColumnHeader.CanEdit = false;
         this.mSpeedColumnHeader.CanResize = true;
         this.mSpeedColumnHeader.CanSort = false;
         this.mSpeedColumnHeader.ColumnImage = null;
         this.mSpeedColumnHeader.ColumnImageCount = 1;
         this.mSpeedColumnHeader.ColumnImageCountEx = 1;
         this.mSpeedColumnHeader.ColumnImageEx = null;
         this.mSpeedColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mSpeedColumnHeader.Custom = false;
         this.mSpeedColumnHeader.Disabled = false;
         this.mSpeedColumnHeader.HeaderImage = null;
         this.mSpeedColumnHeader.Hidden = false;
         this.mSpeedColumnHeader.ImageOffset = 4;
         this.mSpeedColumnHeader.IntegralHeight = false;
         this.mSpeedColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mSpeedColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mSpeedColumnHeader.LinkLabel = false;
         this.mSpeedColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mSpeedColumnHeader.Tag = null;
         this.mSpeedColumnHeader.Text = resources.GetString("mSpeedColumnHeader.Text");
         this.mSpeedColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpeedColumnHeader.TextAlign")));
         this.mSpeedColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.AlphaNumeric;
         this.mSpeedColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mSpeedColumnHeader.ValidateValue = false;
         this.mSpeedColumnHeader.Width = ((int)(resources.GetObject("mSpeedColumnHeader.Width")));
         this.mSpeedColumnHeader.WidthEx = 100;
         // 
         // mNetworksColumnHeader
         // 
         this.mNetworksColumnHeader.AllowDuplicateText = true;
         this.mNetworksColumnHeader.AntiAliasedText = false;
         this.mNetworksColumnHeader.CanDrag = true;
         this.mNetworksColumnHeader.CanEdit = false;
         this.mNetworksColumnHeader.CanResize = true;
         this.mNetworksColumnHeader.CanSort = false;
         this.mNetworksColumnHeader.ColumnImage = null;
         this.mNetworksColumnHeader.ColumnImageCount = 1;
         this.mNetworksColumnHeader.ColumnImageCountEx = 1;
         this.mNetworksColumnHeader.ColumnImageEx = null;
         this.mNetworksColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mNetworksColumnHeader.Custom = false;
         this.mNetworksColumnHeader.Disabled = false;
         this.mNetworksColumnHeader.HeaderImage = null;
         this.mNetworksColumnHeader.Hidden = false;
         this.mNetworksColumnHeader.ImageOffset = 4;
         this.mNetworksColumnHeader.IntegralHeight = false;
         this.mNetworksColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mNetworksColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mNetworksColumnHeader.LinkLabel = false;
         this.mNetworksColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mNetworksColumnHeader.Tag = null;
         this.mNetworksColumnHeader.Text = resources.GetString("mNetworksColumnHeader.Text");
         this.mNetworksColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworksColumnHeader.TextAlign")));
         this.mNetworksColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.AlphaNumeric;
         this.mNetworksColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mNetworksColumnHeader.ValidateValue = false;
         this.mNetworksColumnHeader.Width = ((int)(resources.GetObject("mNetworksColumnHeader.Width")));
         this.mNetworksColumnHeader.WidthEx = 191;
         // 
         // staticFailoverDetails
         // 
         this.staticFailoverDetails.AccessibleDescription = resources.GetString("staticFailoverDetails.AccessibleDescription");
         this.staticFailoverDetails.AccessibleName = resources.GetString("staticFailoverDetails.AccessibleName");
         this.staticFailoverDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailoverDetails.Anchor")));
         this.staticFailoverDetails.AutoSize = ((bool)(resources.GetObject("staticFailoverDetails.AutoSize")));
         this.staticFailoverDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailoverDetails.Dock")));
         this.staticFailoverDetails.Enabled = ((bool)(resources.GetObject("staticFailoverDetails.Enabled")));
         this.staticFailoverDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticFailoverDetails.Font")));
         this.staticFailoverDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticFailoverDetails.Image")));
         this.staticFailoverDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverDetails.ImageAlign")));
         this.staticFailoverDetails.ImageIndex = ((int)(resources.GetObject("staticFailoverDetails.ImageIndex")));
         this.staticFailoverDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailoverDetails.ImeMode")));
         this.staticFailoverDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticFailoverDetails.Location")));
         this.staticFailoverDetails.Name = "staticFailoverDetails";
         this.staticFailoverDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailoverDetails.RightToLeft")));
         this.staticFailoverDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticFailoverDetails.Size")));
         this.staticFailoverDetails.TabIndex = ((int)(resources.GetObject("staticFailoverDetails.TabIndex")));
         this.staticFailoverDetails.Text = resources.GetString("staticFailoverDetails.Text");
         this.staticFailoverDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverDetails.TextAlign")));
         this.staticFailoverDetails.Visible = ((bool)(resources.GetObject("staticFailoverDetails.Visible")));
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
         // mFailureDetectionComboBox
         // 
         this.mFailureDetectionComboBox.AccessibleDescription = resources.GetString("mFailureDetectionComboBox.AccessibleDescription");
         this.mFailureDetectionComboBox.AccessibleName = resources.GetString("mFailureDetectionComboBox.AccessibleName");
         this.mFailureDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailureDetectionComboBox.Anchor")));
         this.mFailureDetectionComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailureDetectionComboBox.BackgroundImage")));
         this.mFailureDetectionComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailureDetectionComboBox.Dock")));
         this.mFailureDetectionComboBox.Enabled = ((bool)(resources.GetObject("mFailureDetectionComboBox.Enabled")));
         this.mFailureDetectionComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mFailureDetectionComboBox.Font")));
         this.mFailureDetectionComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailureDetectionComboBox.ImeMode")));
         this.mFailureDetectionComboBox.IntegralHeight = ((bool)(resources.GetObject("mFailureDetectionComboBox.IntegralHeight")));
         this.mFailureDetectionComboBox.ItemHeight = ((int)(resources.GetObject("mFailureDetectionComboBox.ItemHeight")));
         this.mFailureDetectionComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mFailureDetectionComboBox.Location")));
         this.mFailureDetectionComboBox.MaxDropDownItems = ((int)(resources.GetObject("mFailureDetectionComboBox.MaxDropDownItems")));
         this.mFailureDetectionComboBox.MaxLength = ((int)(resources.GetObject("mFailureDetectionComboBox.MaxLength")));
         this.mFailureDetectionComboBox.Name = "mFailureDetectionComboBox";
         this.mFailureDetectionComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailureDetectionComboBox.RightToLeft")));
         this.mFailureDetectionComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mFailureDetectionComboBox.Size")));
         this.mFailureDetectionComboBox.TabIndex = ((int)(resources.GetObject("mFailureDetectionComboBox.TabIndex")));
         this.mFailureDetectionComboBox.Text = resources.GetString("mFailureDetectionComboBox.Text");
         this.mFailureDetectionComboBox.Visible = ((bool)(resources.GetObject("mFailureDetectionComboBox.Visible")));
         // 
         // mFailureDetectionCheckBox
         // 
         this.mFailureDetectionCheckBox.AccessibleDescription = resources.GetString("mFailureDetectionCheckBox.AccessibleDescription");
         this.mFailureDetectionCheckBox.AccessibleName = resources.GetString("mFailureDetectionCheckBox.AccessibleName");
         this.mFailureDetectionCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailureDetectionCheckBox.Anchor")));
         this.mFailureDetectionCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFailureDetectionCheckBox.Appearance")));
         this.mFailureDetectionCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFailureDetectionCheckBox.BackgroundImage")));
         this.mFailureDetectionCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailureDetectionCheckBox.CheckAlign")));
         this.mFailureDetectionCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailureDetectionCheckBox.Dock")));
         this.mFailureDetectionCheckBox.Enabled = ((bool)(resources.GetObject("mFailureDetectionCheckBox.Enabled")));
         this.mFailureDetectionCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFailureDetectionCheckBox.FlatStyle")));
         this.mFailureDetectionCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mFailureDetectionCheckBox.Font")));
         this.mFailureDetectionCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mFailureDetectionCheckBox.Image")));
         this.mFailureDetectionCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailureDetectionCheckBox.ImageAlign")));
         this.mFailureDetectionCheckBox.ImageIndex = ((int)(resources.GetObject("mFailureDetectionCheckBox.ImageIndex")));
         this.mFailureDetectionCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailureDetectionCheckBox.ImeMode")));
         this.mFailureDetectionCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mFailureDetectionCheckBox.Location")));
         this.mFailureDetectionCheckBox.Name = "mFailureDetectionCheckBox";
         this.mFailureDetectionCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailureDetectionCheckBox.RightToLeft")));
         this.mFailureDetectionCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mFailureDetectionCheckBox.Size")));
         this.mFailureDetectionCheckBox.TabIndex = ((int)(resources.GetObject("mFailureDetectionCheckBox.TabIndex")));
         this.mFailureDetectionCheckBox.Text = resources.GetString("mFailureDetectionCheckBox.Text");
         this.mFailureDetectionCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailureDetectionCheckBox.TextAlign")));
         this.mFailureDetectionCheckBox.Visible = ((bool)(resources.GetObject("mFailureDetectionCheckBox.Visible")));
         this.mFailureDetectionCheckBox.CheckedChanged += new System.EventHandler(this.mFailureDetectionCheckBox_CheckedChanged);
         // 
         // staticFailureDetection
         // 
         this.staticFailureDetection.AccessibleDescription = resources.GetString("staticFailureDetection.AccessibleDescription");
         this.staticFailureDetection.AccessibleName = resources.GetString("staticFailureDetection.AccessibleName");
         this.staticFailureDetection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailureDetection.Anchor")));
         this.staticFailureDetection.AutoSize = ((bool)(resources.GetObject("staticFailureDetection.AutoSize")));
         this.staticFailureDetection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailureDetection.Dock")));
         this.staticFailureDetection.Enabled = ((bool)(resources.GetObject("staticFailureDetection.Enabled")));
         this.staticFailureDetection.Font = ((System.Drawing.Font)(resources.GetObject("staticFailureDetection.Font")));
         this.staticFailureDetection.Image = ((System.Drawing.Image)(resources.GetObject("staticFailureDetection.Image")));
         this.staticFailureDetection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailureDetection.ImageAlign")));
         this.staticFailureDetection.ImageIndex = ((int)(resources.GetObject("staticFailureDetection.ImageIndex")));
         this.staticFailureDetection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailureDetection.ImeMode")));
         this.staticFailureDetection.Location = ((System.Drawing.Point)(resources.GetObject("staticFailureDetection.Location")));
         this.staticFailureDetection.Name = "staticFailureDetection";
         this.staticFailureDetection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailureDetection.RightToLeft")));
         this.staticFailureDetection.Size = ((System.Drawing.Size)(resources.GetObject("staticFailureDetection.Size")));
         this.staticFailureDetection.TabIndex = ((int)(resources.GetObject("staticFailureDetection.TabIndex")));
         this.staticFailureDetection.Text = resources.GetString("staticFailureDetection.Text");
         this.staticFailureDetection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailureDetection.TextAlign")));
         this.staticFailureDetection.Visible = ((bool)(resources.GetObject("staticFailureDetection.Visible")));
         // 
         // mLoadBalancingComboBox
         // 
         this.mLoadBalancingComboBox.AccessibleDescription = resources.GetString("mLoadBalancingComboBox.AccessibleDescription");
         this.mLoadBalancingComboBox.AccessibleName = resources.GetString("mLoadBalancingComboBox.AccessibleName");
         this.mLoadBalancingComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLoadBalancingComboBox.Anchor")));
         this.mLoadBalancingComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLoadBalancingComboBox.BackgroundImage")));
         this.mLoadBalancingComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLoadBalancingComboBox.Dock")));
         this.mLoadBalancingComboBox.Enabled = ((bool)(resources.GetObject("mLoadBalancingComboBox.Enabled")));
         this.mLoadBalancingComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mLoadBalancingComboBox.Font")));
         this.mLoadBalancingComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLoadBalancingComboBox.ImeMode")));
         this.mLoadBalancingComboBox.IntegralHeight = ((bool)(resources.GetObject("mLoadBalancingComboBox.IntegralHeight")));
         this.mLoadBalancingComboBox.ItemHeight = ((int)(resources.GetObject("mLoadBalancingComboBox.ItemHeight")));
         this.mLoadBalancingComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mLoadBalancingComboBox.Location")));
         this.mLoadBalancingComboBox.MaxDropDownItems = ((int)(resources.GetObject("mLoadBalancingComboBox.MaxDropDownItems")));
         this.mLoadBalancingComboBox.MaxLength = ((int)(resources.GetObject("mLoadBalancingComboBox.MaxLength")));
         this.mLoadBalancingComboBox.Name = "mLoadBalancingComboBox";
         this.mLoadBalancingComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLoadBalancingComboBox.RightToLeft")));
         this.mLoadBalancingComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mLoadBalancingComboBox.Size")));
         this.mLoadBalancingComboBox.TabIndex = ((int)(resources.GetObject("mLoadBalancingComboBox.TabIndex")));
         this.mLoadBalancingComboBox.Text = resources.GetString("mLoadBalancingComboBox.Text");
         this.mLoadBalancingComboBox.Visible = ((bool)(resources.GetObject("mLoadBalancingComboBox.Visible")));
         // 
         // mLoadBalancingCheckBox
         // 
         this.mLoadBalancingCheckBox.AccessibleDescription = resources.GetString("mLoadBalancingCheckBox.AccessibleDescription");
         this.mLoadBalancingCheckBox.AccessibleName = resources.GetString("mLoadBalancingCheckBox.AccessibleName");
         this.mLoadBalancingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLoadBalancingCheckBox.Anchor")));
         this.mLoadBalancingCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mLoadBalancingCheckBox.Appearance")));
         this.mLoadBalancingCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLoadBalancingCheckBox.BackgroundImage")));
         this.mLoadBalancingCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancingCheckBox.CheckAlign")));
         this.mLoadBalancingCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLoadBalancingCheckBox.Dock")));
         this.mLoadBalancingCheckBox.Enabled = ((bool)(resources.GetObject("mLoadBalancingCheckBox.Enabled")));
         this.mLoadBalancingCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mLoadBalancingCheckBox.FlatStyle")));
         this.mLoadBalancingCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mLoadBalancingCheckBox.Font")));
         this.mLoadBalancingCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mLoadBalancingCheckBox.Image")));
         this.mLoadBalancingCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancingCheckBox.ImageAlign")));
         this.mLoadBalancingCheckBox.ImageIndex = ((int)(resources.GetObject("mLoadBalancingCheckBox.ImageIndex")));
         this.mLoadBalancingCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLoadBalancingCheckBox.ImeMode")));
         this.mLoadBalancingCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mLoadBalancingCheckBox.Location")));
         this.mLoadBalancingCheckBox.Name = "mLoadBalancingCheckBox";
         this.mLoadBalancingCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLoadBalancingCheckBox.RightToLeft")));
         this.mLoadBalancingCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mLoadBalancingCheckBox.Size")));
         this.mLoadBalancingCheckBox.TabIndex = ((int)(resources.GetObject("mLoadBalancingCheckBox.TabIndex")));
         this.mLoadBalancingCheckBox.Text = resources.GetString("mLoadBalancingCheckBox.Text");
         this.mLoadBalancingCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLoadBalancingCheckBox.TextAlign")));
         this.mLoadBalancingCheckBox.Visible = ((bool)(resources.GetObject("mLoadBalancingCheckBox.Visible")));
         this.mLoadBalancingCheckBox.CheckedChanged += new System.EventHandler(this.mLoadBalancingCheckBox_CheckedChanged);
         // 
         // staticLoadBalancing
         // 
         this.staticLoadBalancing.AccessibleDescription = resources.GetString("staticLoadBalancing.AccessibleDescription");
         this.staticLoadBalancing.AccessibleName = resources.GetString("staticLoadBalancing.AccessibleName");
         this.staticLoadBalancing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLoadBalancing.Anchor")));
         this.staticLoadBalancing.AutoSize = ((bool)(resources.GetObject("staticLoadBalancing.AutoSize")));
         this.staticLoadBalancing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLoadBalancing.Dock")));
         this.staticLoadBalancing.Enabled = ((bool)(resources.GetObject("staticLoadBalancing.Enabled")));
         this.staticLoadBalancing.Font = ((System.Drawing.Font)(resources.GetObject("staticLoadBalancing.Font")));
         this.staticLoadBalancing.Image = ((System.Drawing.Image)(resources.GetObject("staticLoadBalancing.Image")));
         this.staticLoadBalancing.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoadBalancing.ImageAlign")));
         this.staticLoadBalancing.ImageIndex = ((int)(resources.GetObject("staticLoadBalancing.ImageIndex")));
         this.staticLoadBalancing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLoadBalancing.ImeMode")));
         this.staticLoadBalancing.Location = ((System.Drawing.Point)(resources.GetObject("staticLoadBalancing.Location")));
         this.staticLoadBalancing.Name = "staticLoadBalancing";
         this.staticLoadBalancing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLoadBalancing.RightToLeft")));
         this.staticLoadBalancing.Size = ((System.Drawing.Size)(resources.GetObject("staticLoadBalancing.Size")));
         this.staticLoadBalancing.TabIndex = ((int)(resources.GetObject("staticLoadBalancing.TabIndex")));
         this.staticLoadBalancing.Text = resources.GetString("staticLoadBalancing.Text");
         this.staticLoadBalancing.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLoadBalancing.TextAlign")));
         this.staticLoadBalancing.Visible = ((bool)(resources.GetObject("staticLoadBalancing.Visible")));
         // 
         // columnHeader1
         // 
         this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
         this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
         this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mTabControl);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormEditVSwitch";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.mTabControl, 0);
         this.mTabControl.ResumeLayout(false);
         this.mSecurityTabPage.ResumeLayout(false);
         this.mSecurityPageGroupBox.ResumeLayout(false);
         this.mTrafficTabPage.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.mBurstUpDnBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mPeakUpDnBox)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mAverageUpDnBox)).EndInit();
         this.mPerformanceTabPage.ResumeLayout(false);
         this.mPerformanceGroupBox.ResumeLayout(false);
         this.mFailoverTabPage.ResumeLayout(false);
         this.mFailoverGroupBox.ResumeLayout(false);
         this.mAdapterDetailsGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
