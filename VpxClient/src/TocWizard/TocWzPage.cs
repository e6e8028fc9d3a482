namespace VpxClient.TocWizard
{
   using System;
   using System.ComponentModel;
   using System.Resources;
   using System.Windows.Forms;

   using VpxClient.Common;
   using VpxClient.Common.Localization;

   /// <summary>
   /// Base class for pages in a TocWizard
   /// </summary>
   public class TocWzPage : System.Windows.Forms.UserControl
   {
      protected TocWizard mWizard;
      protected string mTocEntry;
      protected string mTitle;
      protected string mSubtitle;

      #region Viewable Property
      /// <summary>
      /// Set to false for classes that don't want to be seen (e.g. TocTocPage)
      /// </summary>
      public virtual bool Viewable
      {
         get
         {
            // Every page is viewable unless a subclass overrides this.
            return true;
         }
      }
      #endregion

      #region GroupDepth Property
      public virtual int GroupDepth
      {
         get
         {
            // This is 0 unless a subclass changes mGroupDepth.
            return mGroupDepth;
         }
      }
      #endregion

      #region WantsWatermark Property
      /// <summary>
      /// Set to true for pages that want a watermark image displayed
      /// </summary>
      public virtual bool WantsWatermark
      {
         get
         {
            return false;
         }
      }
      #endregion
      #region TocEntry Property
      /// <summary>
      /// Override to provide TOC text.
      /// </summary>
      public virtual string TocEntry
      {
         get
         {
            return mTocEntry;
         }
      }
      #endregion
      #region Title Property
      /// <summary>
      /// Override to provide a Heading title.
      /// </summary>
      public virtual string Title
      {
         get
         {
            return mTitle;
         }
      }
      #endregion
      #region Subtitle Property
      /// <summary>
      /// Override to provde Heading subtitle.
      /// </summary>
      public virtual string Subtitle
      {
         get
         {
            return mSubtitle;
         }
      }
      #endregion

      #region AddSummaryItems
      /// <summary>
      /// Add summary info into the list to show in summary page
      /// </summary>
      /// <param name="list"></param>
      public virtual void AddSummaryItems(ListView list)
      {
         //
         // Default implementation adds one text entrie, unless the
         // page doesn't support this, in which case nothing is added.
         // The derived class can set the summary to "" to prevent an
         // item from added to summary list.
         //
         if (mSummaryOption == Resource.GetInternalString("TocWzPage.BadSummaryLine"))
         {
            // mSummaryOption still holds its initial value, so this page never set a summary line,
            // and no row is added.
            VpxDebug.Assert(false, "A TocWzPage failed to override the summary line.");
            return;
         }

         // An empty option suppresses the row; otherwise the option and the value fill the first
         // two columns of one item.
         if (mSummaryOption != String.Empty)
         {
            ListViewItem li = new ListViewItem(mSummaryOption);
            li.SubItems.Add(mSummaryValue);
            list.Items.Add(li);
         }
      }
      #endregion

      #region State vars
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// This stays -1 until SetPageHelpContext or a subclass sets it.
      /// </summary>
      protected int mPageContextID = -1;
      /// <summary>
      /// Index of next page to goto if Next is hit
      /// </summary>
      public int NextIndex = -1;
      /// <summary>
      /// Index of page to goto if Before is hit
      /// </summary>
      public int BackIndex = -1;
      /// <summary>
      /// Links back to entry in TOC, for quick update
      /// </summary>
      public TreeNode TocNode = new TreeNode();
      /// <summary>
      /// How many levels "non 'This Question'" items this wizard has above 'This question' for pages to depend
      /// </summary>
      protected int mGroupDepth = 0;
      /// <summary>
      /// Indicates if the readonly summary of this page totally done; ie -- the user completed everything
      /// on this page the way they intended, and the summary stuff for this page should be used and NOT come
      /// into play. If this is not completed fully, this page simulates amnesia and starts form square one,
      /// on next run
      /// </summary>
      public bool Complete = false;
      /// <summary>
      /// Page fills out this string for summary show
      /// </summary>
      protected string mSummaryOption = Resource.GetInternalString("TocWzPage.BadSummaryLine");
      /// <summary>
      /// Page fills out this value for summary display
      /// </summary>
      protected string mSummaryValue = String.Empty;
      #endregion

      #region Constructor and Dispose
      /// <summary>
      /// This leaves mWizard null, so pages built this way need at least one child control before
      /// OnActivate runs.
      /// </summary>
      public TocWzPage()
      {
         InitializeComponent();
      }
      public TocWzPage(TocWizard theirWizard)
      {
         InitializeComponent();
         // The owning wizard is used by OnActivate to move focus when the page has no controls.
         mWizard = theirWizard;
      }
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }
      #endregion

      #region Override points
      /// <summary>
      /// Called when user clicks 'Back'.
      /// </summary>
      public virtual void OnBack()
      {
      }
      /// <summary>
      /// Called when user "FORCES" reverting (like hitting ReInit button)
      /// </summary>
      public virtual void OnDevalidate()
      {
      }
      /// <summary>
      /// Called on Next or Previous.
      /// </summary>
      public virtual void OnActivate()
      {
         // Controls[0] is the front-most control in z-order, not necessarily the first in tab
         // order. A page with no child controls hands focus to the wizard.
         if (Controls.Count > 0)
         {
            Controls[0].Focus();
         }
         else
         {
            mWizard.FocusNext();
         }
      }
      /// <summary>
      /// Note that this function should call only time on pages with loops.
      /// This call allows the page - due to some new information gained in a loop - to generate a
      /// PageValidationResult.TriggerLoop message. If this happens, this func will be
      /// SKIPPED next time, because the PAge was completed "fully".
      /// </summary>
      public virtual TocWizard.PageValidationResult ValidateData()
      {
         // A page with nothing to check always passes, so Next moves on, or finishes on the last
         // page.
         return TocWizard.PageValidationResult.OK;
      }
      /// <summary>
      /// Called when the user causes nodes to change (like Re-init)
      /// Anyone who uses "Complete" should show the fields as unfilled out, but also
      /// does a complete Eval of contents to return OK, INVALID or TRIGGER_LOOP.
      ///
      /// In reality, the caller will take action based on your retun value:
      ///      - INVALID: will revert to prev page, and you must rezero all your state vars
      ///      - OK: will goto next page w/o showing you first. Leave your vars as is.
      ///      - TRIGGER_LOOP: will goto next page w/o showing you first. Leave your vars as is.
      /// </summary>
      public virtual TocWizard.PageValidationResult InValidateData()
      {
         // The default is Invalid, so a page that does not override this is always sent back and
         // must reset its state.
         return TocWizard.PageValidationResult.Invalid;
      }

      /// <summary>
      /// Overridden by derived classes to return current help ID
      /// </summary>
      public virtual int GetPageHelpContext()
      {
         return mPageContextID;
      }
       
       /// <summary>
       /// Overridden by derived classes to set current help ID
       /// </summary>
       public virtual void SetPageHelpContext(int ctx)
       {
           mPageContextID = ctx;
       }

      #endregion
   }
}
