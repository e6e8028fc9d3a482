/*
 * Shows the adapters gathered by the add-adapter wizard on its summary page. The base page builds
 * the intro label and list, and this constructor then replaces the titles and table-of-contents
 * text. On each activation the base page fills and sizes the list first, then this page narrows
 * the first column and appends one row per adapter.
 */
namespace VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard
{
   /// <summary>
   /// Summary description for SummaryPg.
   /// </summary>
   public class SummaryPg : VpxClient.TocWizard.TocSummaryPage
   {
      private AddAdapterWizard mParent;

      private System.ComponentModel.IContainer components = null;

      public SummaryPg(VpxClient.TocWizard.TocWizard parent) : base(parent)
      {
         InitializeComponent();

         // The cast throws InvalidCastException for any other wizard type, and OnActivate depends
         // on it for the adapter list.
         mParent = (AddAdapterWizard)parent;
      
         mGroupDepth = 0;
         mTitle    = VpxClient.Common.Localization.Resource.GetString("AddAdapterWizard.SummaryPg.AdapterSummary");
         mSubtitle = VpxClient.Common.Localization.Resource.GetString("AddAdapterWizard.SummaryPg.AdaptersWillBeAdded");
         mTocEntry = VpxClient.Common.Localization.Resource.GetString("vpxClient.DatastorePropView.Summary");

         mIntro1.Text = VpxClient.Common.Localization.Resource.GetString("AddAdapterWizard.SummaryPg.AdaptersWillBeAddedStatictext");
    
      }

      public override void OnActivate()
      {
         base.OnActivate ();

         // This runs after base.OnActivate has auto-sized every column with -2, so this fixed
         // width replaces that for the first column only.
         mOptionsColumn.Width       = 50;
        
         if (mParent.Adapters.Count > 0)
         {
            for (int i=0; i<mParent.Adapters.Count; i++)
            {
               // Each adapter's ToString text becomes one item, placed after whatever rows
               // AccumulateSummary already added.
               mSummaryList.Items.Add(mParent.Adapters[i].ToString());
            }
         }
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

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryPg));
         this.SuspendLayout();
         // 
         // mIntro1
         // 
         this.mIntro1.Name = "mIntro1";
         // 
         // mSummaryList
         // 
         this.mSummaryList.Name = "mSummaryList";
         this.mSummaryList.Size = ((System.Drawing.Size)(resources.GetObject("mSummaryList.Size")));
         // 
         // SummaryPg
         // 
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SummaryPg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
