/*
 * Wizard that gathers the settings for a new cluster into one shared ConfigSpec while the user
 * steps through the features, DRS, HA and summary pages. The constructor builds the spec with its
 * defaults before it creates the pages. AddPages registers the pages in their default order, and
 * ChangeClusterFeatures relinks that order so pages for disabled features are skipped.
 * AccumulateSummary then rebuilds the summary list from the features page onward.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.Cluster.NewClusterWizard
{
   public class NewClusterWizard : VpxClient.TocWizard.TocWizard
   {
      private Vmomi.Cluster.ConfigSpec mClusterSpec;

      protected ClusterFeaturesPg mClusterFeaturesPage;
      protected DRSPg    mDRSPage;
      protected HAPg    mDASPage;
      protected SummaryPg mSummaryPage;

      public Vmomi.Cluster.ConfigSpec Cluster
      {
         get
         {
            return mClusterSpec;
         }
      }

      /// <summary>
      /// Name typed on the features page with its outer spaces removed.
      /// </summary>
      public string ClusterName
      {
         get
         {
            return mClusterFeaturesPage.ClusterName.Trim();
         }
      }
      
      private System.ComponentModel.IContainer components = null;

      public NewClusterWizard() 
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         Common.Util.Dialogs.SetDialogDisplayParams(this);

         mGrayText.Text = string.Empty;

         // Runs before the pages are created, so the spec already exists when each page
         // constructor below receives this wizard.
         InitializeConfigSpec();

         // Set after InitializeComponent, so this value replaces the minimum size loaded from
         // resources.
         this.MinimumSize = new System.Drawing.Size(730,550);

         mTocWidth = 220;
         mClusterFeaturesPage = new ClusterFeaturesPg(this);

         mDRSPage = new DRSPg(this);
         mDASPage = new HAPg(this);
         mSummaryPage = new SummaryPg(this);

         mWzContextHelpID = 1020;
      }
   
      private void InitializeConfigSpec()
      {
         mClusterSpec = Vmomi.Cluster.ConfigSpec.NewInstance();
         mClusterSpec.DasConfig = Vmomi.Cluster.DasConfigInfo.NewInstance();
         mClusterSpec.DrsConfig = Vmomi.Cluster.DrsConfigInfo.NewInstance();

         // defaults
         mClusterSpec.DasConfig.AdmissionControlEnabled = true;
         mClusterSpec.DasConfig.FailoverLevel = 1;
      }

      public override void AddPages()
      {
         mPages.AddPage(mClusterFeaturesPage);

         mPages.AddPage(mDRSPage);
         mPages.AddPage(mDASPage);
         mPages.AddPage(mSummaryPage);
         // Initialize is called once every page has been added; the order of the AddPage calls is
         // the default page sequence.
         mPages.Initialize();

      }

      public override void AccumulateSummary (ListView list)
      {
         // BeginUpdate and EndUpdate wrap the clear and the refill, so the list is redrawn once at
         // the end.
         list.BeginUpdate();
         list.Items.Clear();
         mPages.ForAllFrom(mClusterFeaturesPage, new VpxClient.TocWizard.PageList.PageListDelegate(Summarizer), list);
         list.EndUpdate();
      }

      public void ChangeClusterFeatures(bool drsEnabled, bool dasEnabled)
      {
         VpxDebug.Assert(mPages.CurrentPage == mClusterFeaturesPage || mPages.CurrentlyBefore(mClusterFeaturesPage), "Changing features from strange location");

         // Each branch links the features page to the summary page through only the enabled
         // feature pages. For DRS on and HA off, the chain becomes features, DRS, summary, and the
         // HA page is left out.
         if (drsEnabled == true && dasEnabled == true)
         {
            mPages.Rethread(mClusterFeaturesPage, mDRSPage);
            mPages.Rethread(mDRSPage, mDASPage);
            mPages.Rethread(mDASPage, mSummaryPage); 
         }
         else if (drsEnabled == true && dasEnabled == false)
         {
            mPages.Rethread(mClusterFeaturesPage, mDRSPage);
            mPages.Rethread(mDRSPage, mSummaryPage);
         } 
         else if (drsEnabled == false && dasEnabled == true)
         {
            mPages.Rethread(mClusterFeaturesPage, mDASPage);
            mPages.Rethread(mDASPage, mSummaryPage);
         } 
         else 
         {
            mPages.Rethread(mClusterFeaturesPage, mSummaryPage); 
         }

         // The table of contents is rebuilt so that it shows the new page chain.
         mPages.RepopulateToc(tocTOC);

      }
      #region Windows Form Designer generated code

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NewClusterWizard));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // picWatermark
         // 
         this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
         this.picWatermark.Name = "picWatermark";
         // 
         // tocTOC
         // 
         this.tocTOC.Name = "tocTOC";
         this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
         // 
         // pnlHeading
         // 
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
         // 
         // lblTitle
         // 

         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
         // 
         // lblSubtitle
         // 

         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
         // 
         // mGrayText
         // 
         this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
         this.mGrayText.Name = "mGrayText";
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
         // 
         // btnBack
         // 
         this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
         this.btnBack.Name = "btnBack";
         // 
         // btnNext
         // 
         this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
         this.btnNext.Name = "btnNext";
         // 
         // BtnCancel
         // 
         this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
         this.BtnCancel.Name = "BtnCancel";
         // 
         // pnlPage
         // 
         this.pnlPage.Name = "pnlPage";
         this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
         // 
         // NewClusterWizard
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "NewClusterWizard";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion
  }
}
