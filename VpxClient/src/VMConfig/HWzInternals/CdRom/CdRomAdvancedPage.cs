/*
 * Builds a wizard page holding one virtual device node control, tied to the CD-ROM builder that
 * the base page supplies. Each time the page loads, the builder re-checks which IDE and SCSI nodes
 * are free, and the control is attached to it again. Validation refuses to leave the page when the
 * selected bus has no free node, with one message box for each failing bus. Otherwise it defers to
 * the base page's validation.
 */
namespace VpxClient.VMConfig.HWzInternals.CdRom {

   using System.Windows.Forms;
   using VpxClient.Common;
   using VpxClient.Common.Localization;

   class CdRomAdvancedPage : CdRomBasePage
   {
      /// <summary>
      /// Created in InitializeComponent and attached to CdRom in OnLoad; ValidateData reads its IDE
      /// and SCSI radio buttons.
      /// </summary>
      private VirtualDeviceNodesControl mVirtualDeviceNodes;
      private System.ComponentModel.IContainer components = null;

      public CdRomAdvancedPage()
      : base() 
      {
         InitializeComponent();
         this.LoadStrings();
         mPageContextID = 1159;
      }
      /// <summary>
      /// Same setup as the parameterless constructor, with the owning wizard handed to the base
      /// page.
      /// </summary>
      public CdRomAdvancedPage(VpxClient.TocWizard.TocWizard myBoss)
      : base(myBoss)
      {
         InitializeComponent();
         this.LoadStrings();
         mPageContextID = 1159;
      }

      #region static settings
      private void LoadStrings()
      {
         mTitle = Resource.GetString("HWz.CdRomAdvancedPage.SubTitle");
         mSubtitle = Resource.GetString("HWz.CdRomAdvancedPage.Title");
         mTocEntry = Resource.GetString("HWz.CdRomAdvancedPage.TocEntry");
         // This page contributes no summary text; it is set to an empty string rather than left
         // null.
         mSummaryOption = string.Empty;
      }
      #endregion // static settings

		protected override void OnLoad(System.EventArgs e) 
      {
			base.OnLoad(e);

         // NonBreaking.BUG 25099 86368
         // we must attach to CdRom everytime we re-enter the wizard page,
         // because we may return from another CD page (prior input needs
         // to be saved)
         if (null != this.CdRom)
         {
            // Availability is refreshed before attaching, so the NodeAvailableIDE and
            // NodeAvailableSCSI flags read in ValidateData match the current state.
            this.CdRom.CheckNodeAvailability();
            mVirtualDeviceNodes.Attach(this.CdRom);
         }
      } // OnLoad

      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         bool retVal = true;

         // NonBreaking.BUG 89441
         // Stopgap solution, zero node verification will only need to occur if we switch
         // to using a VirtualDeviceNodesController, for now constructive validation
         // on the ide/scsi node selection will be ok

         if (mVirtualDeviceNodes.mRadioButtonUseIde.Checked &&
            false == this.CdRom.NodeAvailableIDE)
         {
            MessageBox.Show(Globals.TheApp, @"Beta1 stopgap message - Out of IDE Nodes");
            retVal = false;
         }

         if (mVirtualDeviceNodes.mRadioButtonUseScsi.Checked &&
            false == this.CdRom.NodeAvailableSCSI)
         {
            MessageBox.Show(Globals.TheApp, @"Beta1 stopgap message - Out of SCSI Nodes");
            retVal = false;
         }
         // Any failed node check returns Invalid here, so the base validation runs only when both
         // checks pass.
         if (!retVal)
         {
            return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
         }

         return base.ValidateData();
      }

 		protected override void Dispose( bool disposing )
 		{
 			if( disposing && components != null )
 				components.Dispose();
 			base.Dispose( disposing );
 		}
 		#region Windows Form Designer generated code
 		/// <summary>
 		/// Required method for Designer support - do not modify
 		/// the contents of this method with the code editor.
 		/// </summary>
 		private void InitializeComponent()
 		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CdRomAdvancedPage));
         this.mVirtualDeviceNodes = new VpxClient.VMConfig.HWzInternals.VirtualDeviceNodesControl();
         this.SuspendLayout();
         // 
         // mVirtualDeviceNodes
         // 
         this.mVirtualDeviceNodes.AccessibleDescription = resources.GetString("mVirtualDeviceNodes.AccessibleDescription");
         this.mVirtualDeviceNodes.AccessibleName = resources.GetString("mVirtualDeviceNodes.AccessibleName");
         this.mVirtualDeviceNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVirtualDeviceNodes.Anchor")));
         this.mVirtualDeviceNodes.AutoScroll = ((bool)(resources.GetObject("mVirtualDeviceNodes.AutoScroll")));
         this.mVirtualDeviceNodes.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mVirtualDeviceNodes.AutoScrollMargin")));
         this.mVirtualDeviceNodes.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mVirtualDeviceNodes.AutoScrollMinSize")));
         this.mVirtualDeviceNodes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVirtualDeviceNodes.BackgroundImage")));
         this.mVirtualDeviceNodes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVirtualDeviceNodes.Dock")));
         this.mVirtualDeviceNodes.Enabled = ((bool)(resources.GetObject("mVirtualDeviceNodes.Enabled")));
         this.mVirtualDeviceNodes.Font = ((System.Drawing.Font)(resources.GetObject("mVirtualDeviceNodes.Font")));
         this.mVirtualDeviceNodes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVirtualDeviceNodes.ImeMode")));
         this.mVirtualDeviceNodes.Location = ((System.Drawing.Point)(resources.GetObject("mVirtualDeviceNodes.Location")));
         this.mVirtualDeviceNodes.Name = "mVirtualDeviceNodes";
         this.mVirtualDeviceNodes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVirtualDeviceNodes.RightToLeft")));
         this.mVirtualDeviceNodes.Size = ((System.Drawing.Size)(resources.GetObject("mVirtualDeviceNodes.Size")));
         this.mVirtualDeviceNodes.TabIndex = ((int)(resources.GetObject("mVirtualDeviceNodes.TabIndex")));
         this.mVirtualDeviceNodes.Visible = ((bool)(resources.GetObject("mVirtualDeviceNodes.Visible")));
         // 
         // CdRomAdvancedPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mVirtualDeviceNodes);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "CdRomAdvancedPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
 		}
 		#endregion
   } // CdRomAdvancedPage
}       
