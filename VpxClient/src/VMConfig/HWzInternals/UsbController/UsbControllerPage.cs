/*
 * Wizard page for a new USB controller: the constructor lays out the designer controls and then
 * loads its strings, OnLoad binds the auto-assign check box to the builder's switch, and
 * AddSummaryItems writes the controller's summary into a list view.
 */
using System.Resources;
using VpxClient.Common.Localization;
using System.Windows.Forms;

namespace VpxClient.VMConfig.HWzInternals.UsbController
{
   internal class UsbControllerPage : HWzBasePage
   {
      private GroupBox mGroupBox;
      private Label mLabel1;
      private Label mLabel2;
      private CheckBox mCheckBoxAutoAssign;

      public UsbControllerPage()
      {
         // This call is required by the Windows Form Designer.
         InitializeComponent();

         // must be called after the InitializeComponent.
         LoadStrings();
      }
      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad (e);
         BindData();
      }

      /// <summary>
      /// If the page's builder is not a UsbControllerBuilder the cast gives null and the check box
      /// stays unbound.
      /// </summary>
      private void BindData()
      {
         UsbControllerBuilder data = GetDeviceBuilder() as UsbControllerBuilder;

         if (null != data)
         {
            GuiMediator.Bind(data.AutoAssignSwitch, mCheckBoxAutoAssign);
         }
      }

      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UsbControllerPage));
         this.mGroupBox = new System.Windows.Forms.GroupBox();
         this.mLabel1 = new System.Windows.Forms.Label();
         this.mLabel2 = new System.Windows.Forms.Label();
         this.mCheckBoxAutoAssign = new System.Windows.Forms.CheckBox();
         this.mGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGroupBox
         // 
         this.mGroupBox.AccessibleDescription = resources.GetString("mGroupBox.AccessibleDescription");
         this.mGroupBox.AccessibleName = resources.GetString("mGroupBox.AccessibleName");
         this.mGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBox.Anchor")));
         this.mGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBox.BackgroundImage")));
         this.mGroupBox.Controls.Add(this.mLabel1);
         this.mGroupBox.Controls.Add(this.mLabel2);
         this.mGroupBox.Controls.Add(this.mCheckBoxAutoAssign);
         this.mGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBox.Dock")));
         this.mGroupBox.Enabled = ((bool)(resources.GetObject("mGroupBox.Enabled")));
         this.mGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBox.Font")));
         this.mGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBox.ImeMode")));
         this.mGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBox.Location")));
         this.mGroupBox.Name = "mGroupBox";
         this.mGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBox.RightToLeft")));
         this.mGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBox.Size")));
         this.mGroupBox.TabIndex = ((int)(resources.GetObject("mGroupBox.TabIndex")));
         this.mGroupBox.TabStop = false;
         this.mGroupBox.Text = resources.GetString("mGroupBox.Text");
         this.mGroupBox.Visible = ((bool)(resources.GetObject("mGroupBox.Visible")));
         // 
         // mLabel1
         // 
         this.mLabel1.AccessibleDescription = resources.GetString("mLabel1.AccessibleDescription");
         this.mLabel1.AccessibleName = resources.GetString("mLabel1.AccessibleName");
         this.mLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabel1.Anchor")));
         this.mLabel1.AutoSize = ((bool)(resources.GetObject("mLabel1.AutoSize")));
         this.mLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabel1.Dock")));
         this.mLabel1.Enabled = ((bool)(resources.GetObject("mLabel1.Enabled")));
         this.mLabel1.Font = ((System.Drawing.Font)(resources.GetObject("mLabel1.Font")));
         this.mLabel1.Image = ((System.Drawing.Image)(resources.GetObject("mLabel1.Image")));
         this.mLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel1.ImageAlign")));
         this.mLabel1.ImageIndex = ((int)(resources.GetObject("mLabel1.ImageIndex")));
         this.mLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabel1.ImeMode")));
         this.mLabel1.Location = ((System.Drawing.Point)(resources.GetObject("mLabel1.Location")));
         this.mLabel1.Name = "mLabel1";
         this.mLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabel1.RightToLeft")));
         this.mLabel1.Size = ((System.Drawing.Size)(resources.GetObject("mLabel1.Size")));
         this.mLabel1.TabIndex = ((int)(resources.GetObject("mLabel1.TabIndex")));
         this.mLabel1.Text = resources.GetString("mLabel1.Text");
         this.mLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel1.TextAlign")));
         this.mLabel1.Visible = ((bool)(resources.GetObject("mLabel1.Visible")));
         // 
         // mLabel2
         // 
         this.mLabel2.AccessibleDescription = resources.GetString("mLabel2.AccessibleDescription");
         this.mLabel2.AccessibleName = resources.GetString("mLabel2.AccessibleName");
         this.mLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabel2.Anchor")));
         this.mLabel2.AutoSize = ((bool)(resources.GetObject("mLabel2.AutoSize")));
         this.mLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabel2.Dock")));
         this.mLabel2.Enabled = ((bool)(resources.GetObject("mLabel2.Enabled")));
         this.mLabel2.Font = ((System.Drawing.Font)(resources.GetObject("mLabel2.Font")));
         this.mLabel2.Image = ((System.Drawing.Image)(resources.GetObject("mLabel2.Image")));
         this.mLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel2.ImageAlign")));
         this.mLabel2.ImageIndex = ((int)(resources.GetObject("mLabel2.ImageIndex")));
         this.mLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabel2.ImeMode")));
         this.mLabel2.Location = ((System.Drawing.Point)(resources.GetObject("mLabel2.Location")));
         this.mLabel2.Name = "mLabel2";
         this.mLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabel2.RightToLeft")));
         this.mLabel2.Size = ((System.Drawing.Size)(resources.GetObject("mLabel2.Size")));
         this.mLabel2.TabIndex = ((int)(resources.GetObject("mLabel2.TabIndex")));
         this.mLabel2.Text = resources.GetString("mLabel2.Text");
         this.mLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabel2.TextAlign")));
         this.mLabel2.Visible = ((bool)(resources.GetObject("mLabel2.Visible")));
         // 
         // mCheckBoxAutoAssign
         // 
         this.mCheckBoxAutoAssign.AccessibleDescription = resources.GetString("mCheckBoxAutoAssign.AccessibleDescription");
         this.mCheckBoxAutoAssign.AccessibleName = resources.GetString("mCheckBoxAutoAssign.AccessibleName");
         this.mCheckBoxAutoAssign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxAutoAssign.Anchor")));
         this.mCheckBoxAutoAssign.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxAutoAssign.Appearance")));
         this.mCheckBoxAutoAssign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxAutoAssign.BackgroundImage")));
         this.mCheckBoxAutoAssign.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAutoAssign.CheckAlign")));
         this.mCheckBoxAutoAssign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxAutoAssign.Dock")));
         this.mCheckBoxAutoAssign.Enabled = ((bool)(resources.GetObject("mCheckBoxAutoAssign.Enabled")));
         this.mCheckBoxAutoAssign.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxAutoAssign.FlatStyle")));
         this.mCheckBoxAutoAssign.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxAutoAssign.Font")));
         this.mCheckBoxAutoAssign.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxAutoAssign.Image")));
         this.mCheckBoxAutoAssign.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAutoAssign.ImageAlign")));
         this.mCheckBoxAutoAssign.ImageIndex = ((int)(resources.GetObject("mCheckBoxAutoAssign.ImageIndex")));
         this.mCheckBoxAutoAssign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxAutoAssign.ImeMode")));
         this.mCheckBoxAutoAssign.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxAutoAssign.Location")));
         this.mCheckBoxAutoAssign.Name = "mCheckBoxAutoAssign";
         this.mCheckBoxAutoAssign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxAutoAssign.RightToLeft")));
         this.mCheckBoxAutoAssign.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxAutoAssign.Size")));
         this.mCheckBoxAutoAssign.TabIndex = ((int)(resources.GetObject("mCheckBoxAutoAssign.TabIndex")));
         this.mCheckBoxAutoAssign.Text = resources.GetString("mCheckBoxAutoAssign.Text");
         this.mCheckBoxAutoAssign.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxAutoAssign.TextAlign")));
         this.mCheckBoxAutoAssign.Visible = ((bool)(resources.GetObject("mCheckBoxAutoAssign.Visible")));
         // 
         // UsbControllerPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "UsbControllerPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
      private void LoadStrings()
      {
         mTitle = Resource.GetString("HWz.UsbControllerPage.Title");
         mSubtitle = Resource.GetString("HWz.UsbControllerPage.SubTitle");
         mTocEntry = Resource.GetString("HWz.UsbControllerPage.TocEntry");
         // The page contributes no summary option text.
         mSummaryOption = string.Empty;
      }

      /// <summary>
      /// Wires a list view writer and this page's builder into a summary builder before asking it
      /// to build, so the summary reflects the builder's current settings; a null list adds
      /// nothing.
      /// </summary>
      public override void AddSummaryItems(System.Windows.Forms.ListView list)
      {
         VpxDebug.Assert(null != list);
         if (null != list)
         {
            ISummaryWriter writer = new ListViewSummaryWriter(list);
            
            DeviceSummaryBuilder summary = new UsbControllerSummaryBuilder();
            summary.AttachSummaryWriter(writer);
            summary.AttachDeviceBuilder(GetDeviceBuilder());
            summary.BuildDeviceSummary();
         }
      }
   }
}
