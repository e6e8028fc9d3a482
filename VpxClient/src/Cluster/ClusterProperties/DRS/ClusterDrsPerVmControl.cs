/*
 * Hosts a per-VM DRS view (drsPerVmVewData1) below a title label, with most layout, text and
 * accessibility settings read from the control's resources in InitializeComponent. Attach and
 * OnLoad both reach the view's list data through GetListViewData: Attach hands it an editor, and
 * OnLoad fills the list when the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using EvteTo.CustomControls;
using VpxClient.Cluster.ClusterProperties.DAS;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
   internal class ClusterDrsPerVmControl : UserControl
   {
      #region UI Controls
      private Label staticPageTitle;
      private ImageList mLvImageList;
      private ContextMenu mContextMenuDrsModes;
      private DrsPerVmVewData drsPerVmVewData1;
      #endregion

      private System.ComponentModel.IContainer components;

      public ClusterDrsPerVmControl()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      /// <summary>
      /// Passes the editor straight to the hosted view's list data and does nothing else here.
      /// </summary>
      public void Attach(IVmAutomationEditor editor)
      {
         drsPerVmVewData1.GetListViewData().Attach(editor);
      }

      /// <summary>
      /// Returns the hosted view itself, so callers can reach its list data and settings directly.
      /// </summary>
      public DrsPerVmVewData GetViewData()
      {
         return drsPerVmVewData1;
      }

      #region Event handlers

      protected override void OnLoad(EventArgs e)
      {
         // Base OnLoad runs first, so Load event subscribers fire before the list is populated.
         base.OnLoad(e);
         drsPerVmVewData1.GetListViewData().Populate();
      }

      #endregion

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // The components container owns the image list, so disposing it frees that list;
         // base.Dispose handles the child controls.
         if (disposing)
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// This method is required for Windows.Forms Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDrsPerVmControl));
         this.staticPageTitle = new System.Windows.Forms.Label();
         this.mContextMenuDrsModes = new System.Windows.Forms.ContextMenu();
         this.mLvImageList = new System.Windows.Forms.ImageList(this.components);
         this.drsPerVmVewData1 = new VpxClient.Cluster.ClusterProperties.DRS.DrsPerVmVewData();
         this.SuspendLayout();
         // 
         // staticPageTitle
         // 
         this.staticPageTitle.AccessibleDescription = resources.GetString("staticPageTitle.AccessibleDescription");
         this.staticPageTitle.AccessibleName = resources.GetString("staticPageTitle.AccessibleName");
         this.staticPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPageTitle.Anchor")));
         this.staticPageTitle.AutoSize = ((bool)(resources.GetObject("staticPageTitle.AutoSize")));
         this.staticPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPageTitle.Dock")));
         this.staticPageTitle.Enabled = ((bool)(resources.GetObject("staticPageTitle.Enabled")));
         this.staticPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticPageTitle.Font")));
         this.staticPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticPageTitle.Image")));
         this.staticPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPageTitle.ImageAlign")));
         this.staticPageTitle.ImageIndex = ((int)(resources.GetObject("staticPageTitle.ImageIndex")));
         this.staticPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPageTitle.ImeMode")));
         this.staticPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticPageTitle.Location")));
         this.staticPageTitle.Name = "staticPageTitle";
         this.staticPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPageTitle.RightToLeft")));
         this.staticPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticPageTitle.Size")));
         this.staticPageTitle.TabIndex = ((int)(resources.GetObject("staticPageTitle.TabIndex")));
         this.staticPageTitle.Text = resources.GetString("staticPageTitle.Text");
         this.staticPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPageTitle.TextAlign")));
         this.staticPageTitle.Visible = ((bool)(resources.GetObject("staticPageTitle.Visible")));
         // 
         // mContextMenuDrsModes
         // 
         this.mContextMenuDrsModes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContextMenuDrsModes.RightToLeft")));
         //
         // mLvImageList
         // 
         this.mLvImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("mLvImageList.ImageSize")));
         this.mLvImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mLvImageList.ImageStream")));
         this.mLvImageList.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // drsPerVmVewData1
         // 
         this.drsPerVmVewData1.AccessibleDescription = resources.GetString("drsPerVmVewData1.AccessibleDescription");
         this.drsPerVmVewData1.AccessibleName = resources.GetString("drsPerVmVewData1.AccessibleName");
         this.drsPerVmVewData1.Active = false;
         this.drsPerVmVewData1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("drsPerVmVewData1.Anchor")));
         this.drsPerVmVewData1.AutoArrangeButtons = true;
         this.drsPerVmVewData1.AutoScroll = ((bool)(resources.GetObject("drsPerVmVewData1.AutoScroll")));
         this.drsPerVmVewData1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("drsPerVmVewData1.AutoScrollMargin")));
         this.drsPerVmVewData1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("drsPerVmVewData1.AutoScrollMinSize")));
         this.drsPerVmVewData1.BackColor = System.Drawing.SystemColors.Control;
         this.drsPerVmVewData1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("drsPerVmVewData1.BackgroundImage")));
         this.drsPerVmVewData1.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.drsPerVmVewData1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.drsPerVmVewData1.BottomSeparator = false;
         this.drsPerVmVewData1.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.drsPerVmVewData1.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowButtonText;
         this.drsPerVmVewData1.CanHideToolbar = true;
         this.drsPerVmVewData1.CanShowButtonsTextOptions = true;
         this.drsPerVmVewData1.ControlIndex = 0;
         this.drsPerVmVewData1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("drsPerVmVewData1.Dock")));
         this.drsPerVmVewData1.DockPaddingExtend = 6;
         this.drsPerVmVewData1.Enabled = ((bool)(resources.GetObject("drsPerVmVewData1.Enabled")));
         this.drsPerVmVewData1.Font = ((System.Drawing.Font)(resources.GetObject("drsPerVmVewData1.Font")));
         this.drsPerVmVewData1.GapBetweenButtons = 4;
         this.drsPerVmVewData1.HasBorder = false;
         this.drsPerVmVewData1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("drsPerVmVewData1.ImeMode")));
         this.drsPerVmVewData1.InsertControl = false;
         this.drsPerVmVewData1.LeftSeparator = false;
         this.drsPerVmVewData1.Location = ((System.Drawing.Point)(resources.GetObject("drsPerVmVewData1.Location")));
         this.drsPerVmVewData1.Name = "drsPerVmVewData1";
         this.drsPerVmVewData1.RightSeparator = false;
         this.drsPerVmVewData1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("drsPerVmVewData1.RightToLeft")));
         this.drsPerVmVewData1.Size = ((System.Drawing.Size)(resources.GetObject("drsPerVmVewData1.Size")));
         this.drsPerVmVewData1.SlidingBtnText = "";
         this.drsPerVmVewData1.StyleEx = 0;
         this.drsPerVmVewData1.TabIndex = ((int)(resources.GetObject("drsPerVmVewData1.TabIndex")));
         this.drsPerVmVewData1.TabStyleButtons = false;
         this.drsPerVmVewData1.TopSeparator = false;
         this.drsPerVmVewData1.ViewID = EvteTo.CustomControls.ViewID.Default;
         this.drsPerVmVewData1.ViewType = EvteTo.CustomControls.ViewType.IconView;
         this.drsPerVmVewData1.Visible = ((bool)(resources.GetObject("drsPerVmVewData1.Visible")));
         // 
         // ClusterDrsPerVmControl
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.drsPerVmVewData1);
         this.Controls.Add(this.staticPageTitle);
         this.DockPadding.Bottom = 10;
         this.DockPadding.Right = 10;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ClusterDrsPerVmControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
