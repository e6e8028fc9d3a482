/*
 * Wizard page that collects a cluster name in a text box and a location chosen from an inventory
 * tree. The constructor that takes the wizard loads the page's title, subtitle and
 * table-of-contents text, then fills the tree starting at the inventory root. The name is read and
 * written through ClusterName, and the node selected in the tree becomes the page's summary value.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;

using VpxClient.Common;

namespace VpxClient.Cluster.NewClusterWizard
{
   public class NameAndLocationPg : VpxClient.TocWizard.TocWzPage
   {
      private System.Windows.Forms.GroupBox mClusterNameGroupBox;
      private System.Windows.Forms.Label staticClulsterName;
      private System.Windows.Forms.TextBox mClusterNameTextBox;
      private System.Windows.Forms.GroupBox mClusterLocationGroupBox;
      private System.Windows.Forms.Label staticLocationDetails;
      private NavView mNavView;
      private NewClusterWizard mParent;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Builds only the controls: mParent stays null and the tree is not filled.
      /// </summary>
      public NameAndLocationPg()
      {
         InitializeComponent();
      }

      public NameAndLocationPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();

         // The cast throws InvalidCastException if the parent is any other wizard type.
         mParent = (NewClusterWizard)parent;

         mGroupDepth = 0;
         mTitle = Resource.GetString("NewClusterWizard.NameAndLocation.Title");
         mSubtitle = Resource.GetString("NewClusterWizard.NameAndLocation.SubTitle");
         mTocEntry = Resource.GetString("NewClusterWizard.NameAndLocation.TOCentry");

         // Fills the tree from the inventory root; this needs InitializeComponent to have created
         // mNavView first.
         mNavView.InitTree(VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject as Vmomi.ManagedEntity, false);
      }

      public string ClusterName
      {
         get
         {
            return mClusterNameTextBox.Text;
         }
         set
         {
            mClusterNameTextBox.Text = value;
         }
      }

      /// <summary>
      /// Accepts any input, including an empty name or no selected location.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {  
         return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = mTitle;
         // Uses the trimmed text of the node selected in the tree, so a node must be selected by
         // the time the summary is built.
         mSummaryValue = mNavView.SelectedNode.Text.Trim();
         base.AddSummaryItems (list);
      }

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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NameAndLocationPg));
         this.mClusterNameGroupBox = new System.Windows.Forms.GroupBox();
         this.mClusterNameTextBox = new System.Windows.Forms.TextBox();
         this.staticClulsterName = new System.Windows.Forms.Label();
         this.mClusterLocationGroupBox = new System.Windows.Forms.GroupBox();
         this.staticLocationDetails = new System.Windows.Forms.Label();
         this.mNavView = new NavView();
         this.mClusterNameGroupBox.SuspendLayout();
         this.mClusterLocationGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mClusterNameGroupBox
         // 
         this.mClusterNameGroupBox.AccessibleDescription = resources.GetString("mClusterNameGroupBox.AccessibleDescription");
         this.mClusterNameGroupBox.AccessibleName = resources.GetString("mClusterNameGroupBox.AccessibleName");
         this.mClusterNameGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterNameGroupBox.Anchor")));
         this.mClusterNameGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterNameGroupBox.BackgroundImage")));
         this.mClusterNameGroupBox.Controls.Add(this.mClusterNameTextBox);
         this.mClusterNameGroupBox.Controls.Add(this.staticClulsterName);
         this.mClusterNameGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterNameGroupBox.Dock")));
         this.mClusterNameGroupBox.Enabled = ((bool)(resources.GetObject("mClusterNameGroupBox.Enabled")));
         this.mClusterNameGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterNameGroupBox.Font")));
         this.mClusterNameGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterNameGroupBox.ImeMode")));
         this.mClusterNameGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterNameGroupBox.Location")));
         this.mClusterNameGroupBox.Name = "mClusterNameGroupBox";
         this.mClusterNameGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterNameGroupBox.RightToLeft")));
         this.mClusterNameGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterNameGroupBox.Size")));
         this.mClusterNameGroupBox.TabIndex = ((int)(resources.GetObject("mClusterNameGroupBox.TabIndex")));
         this.mClusterNameGroupBox.TabStop = false;
         this.mClusterNameGroupBox.Text = resources.GetString("mClusterNameGroupBox.Text");
         this.mClusterNameGroupBox.Visible = ((bool)(resources.GetObject("mClusterNameGroupBox.Visible")));
         // 
         // mClusterNameTextBox
         // 
         this.mClusterNameTextBox.AccessibleDescription = resources.GetString("mClusterNameTextBox.AccessibleDescription");
         this.mClusterNameTextBox.AccessibleName = resources.GetString("mClusterNameTextBox.AccessibleName");
         this.mClusterNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterNameTextBox.Anchor")));
         this.mClusterNameTextBox.AutoSize = ((bool)(resources.GetObject("mClusterNameTextBox.AutoSize")));
         this.mClusterNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterNameTextBox.BackgroundImage")));
         this.mClusterNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterNameTextBox.Dock")));
         this.mClusterNameTextBox.Enabled = ((bool)(resources.GetObject("mClusterNameTextBox.Enabled")));
         this.mClusterNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterNameTextBox.Font")));
         this.mClusterNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterNameTextBox.ImeMode")));
         this.mClusterNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterNameTextBox.Location")));
         this.mClusterNameTextBox.MaxLength = ((int)(resources.GetObject("mClusterNameTextBox.MaxLength")));
         this.mClusterNameTextBox.Multiline = ((bool)(resources.GetObject("mClusterNameTextBox.Multiline")));
         this.mClusterNameTextBox.Name = "mClusterNameTextBox";
         this.mClusterNameTextBox.PasswordChar = ((char)(resources.GetObject("mClusterNameTextBox.PasswordChar")));
         this.mClusterNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterNameTextBox.RightToLeft")));
         this.mClusterNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mClusterNameTextBox.ScrollBars")));
         this.mClusterNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterNameTextBox.Size")));
         this.mClusterNameTextBox.TabIndex = ((int)(resources.GetObject("mClusterNameTextBox.TabIndex")));
         this.mClusterNameTextBox.Text = resources.GetString("mClusterNameTextBox.Text");
         this.mClusterNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mClusterNameTextBox.TextAlign")));
         this.mClusterNameTextBox.Visible = ((bool)(resources.GetObject("mClusterNameTextBox.Visible")));
         this.mClusterNameTextBox.WordWrap = ((bool)(resources.GetObject("mClusterNameTextBox.WordWrap")));
         // 
         // staticClulsterName
         // 
         this.staticClulsterName.AccessibleDescription = resources.GetString("staticClulsterName.AccessibleDescription");
         this.staticClulsterName.AccessibleName = resources.GetString("staticClulsterName.AccessibleName");
         this.staticClulsterName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticClulsterName.Anchor")));
         this.staticClulsterName.AutoSize = ((bool)(resources.GetObject("staticClulsterName.AutoSize")));
         this.staticClulsterName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticClulsterName.Dock")));
         this.staticClulsterName.Enabled = ((bool)(resources.GetObject("staticClulsterName.Enabled")));
         this.staticClulsterName.Font = ((System.Drawing.Font)(resources.GetObject("staticClulsterName.Font")));
         this.staticClulsterName.Image = ((System.Drawing.Image)(resources.GetObject("staticClulsterName.Image")));
         this.staticClulsterName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticClulsterName.ImageAlign")));
         this.staticClulsterName.ImageIndex = ((int)(resources.GetObject("staticClulsterName.ImageIndex")));
         this.staticClulsterName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticClulsterName.ImeMode")));
         this.staticClulsterName.Location = ((System.Drawing.Point)(resources.GetObject("staticClulsterName.Location")));
         this.staticClulsterName.Name = "staticClulsterName";
         this.staticClulsterName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticClulsterName.RightToLeft")));
         this.staticClulsterName.Size = ((System.Drawing.Size)(resources.GetObject("staticClulsterName.Size")));
         this.staticClulsterName.TabIndex = ((int)(resources.GetObject("staticClulsterName.TabIndex")));
         this.staticClulsterName.Text = resources.GetString("staticClulsterName.Text");
         this.staticClulsterName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticClulsterName.TextAlign")));
         this.staticClulsterName.Visible = ((bool)(resources.GetObject("staticClulsterName.Visible")));
         // 
         // mClusterLocationGroupBox
         // 
         this.mClusterLocationGroupBox.AccessibleDescription = resources.GetString("mClusterLocationGroupBox.AccessibleDescription");
         this.mClusterLocationGroupBox.AccessibleName = resources.GetString("mClusterLocationGroupBox.AccessibleName");
         this.mClusterLocationGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterLocationGroupBox.Anchor")));
         this.mClusterLocationGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterLocationGroupBox.BackgroundImage")));
         this.mClusterLocationGroupBox.Controls.Add(this.mNavView);
         this.mClusterLocationGroupBox.Controls.Add(this.staticLocationDetails);
         this.mClusterLocationGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterLocationGroupBox.Dock")));
         this.mClusterLocationGroupBox.Enabled = ((bool)(resources.GetObject("mClusterLocationGroupBox.Enabled")));
         this.mClusterLocationGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterLocationGroupBox.Font")));
         this.mClusterLocationGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterLocationGroupBox.ImeMode")));
         this.mClusterLocationGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterLocationGroupBox.Location")));
         this.mClusterLocationGroupBox.Name = "mClusterLocationGroupBox";
         this.mClusterLocationGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterLocationGroupBox.RightToLeft")));
         this.mClusterLocationGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterLocationGroupBox.Size")));
         this.mClusterLocationGroupBox.TabIndex = ((int)(resources.GetObject("mClusterLocationGroupBox.TabIndex")));
         this.mClusterLocationGroupBox.TabStop = false;
         this.mClusterLocationGroupBox.Text = resources.GetString("mClusterLocationGroupBox.Text");
         this.mClusterLocationGroupBox.Visible = ((bool)(resources.GetObject("mClusterLocationGroupBox.Visible")));
         // 
         // staticLocationDetails
         // 
         this.staticLocationDetails.AccessibleDescription = resources.GetString("staticLocationDetails.AccessibleDescription");
         this.staticLocationDetails.AccessibleName = resources.GetString("staticLocationDetails.AccessibleName");
         this.staticLocationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLocationDetails.Anchor")));
         this.staticLocationDetails.AutoSize = ((bool)(resources.GetObject("staticLocationDetails.AutoSize")));
         this.staticLocationDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLocationDetails.Dock")));
         this.staticLocationDetails.Enabled = ((bool)(resources.GetObject("staticLocationDetails.Enabled")));
         this.staticLocationDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticLocationDetails.Font")));
         this.staticLocationDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticLocationDetails.Image")));
         this.staticLocationDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocationDetails.ImageAlign")));
         this.staticLocationDetails.ImageIndex = ((int)(resources.GetObject("staticLocationDetails.ImageIndex")));
         this.staticLocationDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLocationDetails.ImeMode")));
         this.staticLocationDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticLocationDetails.Location")));
         this.staticLocationDetails.Name = "staticLocationDetails";
         this.staticLocationDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLocationDetails.RightToLeft")));
         this.staticLocationDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticLocationDetails.Size")));
         this.staticLocationDetails.TabIndex = ((int)(resources.GetObject("staticLocationDetails.TabIndex")));
         this.staticLocationDetails.Text = resources.GetString("staticLocationDetails.Text");
         this.staticLocationDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocationDetails.TextAlign")));
         this.staticLocationDetails.Visible = ((bool)(resources.GetObject("staticLocationDetails.Visible")));
         // 
         // mNavView
         // 
         this.mNavView.AccessibleDescription = resources.GetString("mNavView.AccessibleDescription");
         this.mNavView.AccessibleName = resources.GetString("mNavView.AccessibleName");
         this.mNavView.Active = false;
         this.mNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNavView.Anchor")));
         this.mNavView.AutoArrangeButtons = false;
         this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
         this.mNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
         this.mNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
         this.mNavView.BackColor = System.Drawing.SystemColors.Control;
         this.mNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
         this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mNavView.BottomSeparator = false;
         this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.HiddenForcedOff;
         this.mNavView.CanHideToolbar = true;
         this.mNavView.CanShowButtonsTextOptions = true;
         this.mNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
         this.mNavView.Enabled = ((bool)(resources.GetObject("mNavView.Enabled")));
         this.mNavView.Font = ((System.Drawing.Font)(resources.GetObject("mNavView.Font")));
         this.mNavView.GapBetweenButtons = 4;
         this.mNavView.HasBorder = false;
         this.mNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNavView.ImeMode")));
         this.mNavView.Location = ((System.Drawing.Point)(resources.GetObject("mNavView.Location")));
         this.mNavView.Name = "mNavView";
         this.mNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
         this.mNavView.SelectedObject = null;
         this.mNavView.SelectionOnlyMode = false;
         this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
         this.mNavView.SlidingBtnText = "";
         this.mNavView.StyleEx = ((long)(0));
         this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
         this.mNavView.TabStyleButtons = false;
         this.mNavView.TopSeparator = false;
         this.mNavView.TreeStyle = NavView.TreeStyles.Physical;
         this.mNavView.ViewID = EvteTo.CustomControls.ViewID.StateVisible;
         this.mNavView.ViewType = EvteTo.CustomControls.ViewType.Icons;
         this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
         // 
         // NameAndLocationPg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mClusterLocationGroupBox);
         this.Controls.Add(this.mClusterNameGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NameAndLocationPg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mClusterNameGroupBox.ResumeLayout(false);
         this.mClusterLocationGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
