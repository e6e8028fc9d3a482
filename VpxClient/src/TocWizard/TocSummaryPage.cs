/*
 * Provides a wizard summary page: a label above a two-column list with no headers, filled by the
 * owning wizard when the page is shown. The constructors set the title, subtitle and
 * table-of-contents text from arguments or localized resources, and derived pages may overwrite
 * these afterward. OnActivate has the wizard write its summary into the list, fits the columns,
 * then moves focus on. OnSizeChanged keeps the list stretched to the page.
 */
using System;

namespace VpxClient.TocWizard
{
   /// <summary>
   /// Summary description for TocSummaryPage.
   /// </summary>
   public class TocSummaryPage : TocWzPage
   {
      protected System.Windows.Forms.Label mIntro1;
      protected System.Windows.Forms.ListView mSummaryList;
      protected System.Windows.Forms.ColumnHeader mOptionsColumn;
      protected System.Windows.Forms.ColumnHeader mValuesColumn;

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Parameterless form used by the designer; it sets no titles or table-of-contents text.
      /// </summary>
      public TocSummaryPage()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      public TocSummaryPage(TocWizard myBoss, string title, string subtitle) : base(myBoss)
      {
         // This call is required by the Win32 Forms Designer.
         InitializeComponent();

         mTitle = title;
         mSubtitle = subtitle;
         mGroupDepth = 0;
         mSummaryOption = String.Empty;
         mTocEntry = VpxClient.Common.Localization.Resource.GetString("TocWizard.Summary.TOCstring");
      }

      public TocSummaryPage(TocWizard myBoss) : base(myBoss)
      {
         // This call is required by the Win32 Forms Designer.
         InitializeComponent();

         mGroupDepth = 0;
         mSummaryOption = String.Empty;
         mTocEntry = VpxClient.Common.Localization.Resource.GetString("TocWizard.Summary.TOCstring");
         mTitle    = VpxClient.Common.Localization.Resource.GetString("TocWizard.Summary.Title");
         mSubtitle = VpxClient.Common.Localization.Resource.GetString("TocWizard.Summary.Subtitle");
      }

      public override int GetPageHelpContext()
      {
         // The scheduling check comes first, so a scheduling wizard gets its ID even if it also
         // matches a later type. When no branch applies, the previously stored mPageContextID is
         // returned unchanged.
         if (mWizard is TaskScheduler.SchedulableTocWizard
             && ((TaskScheduler.SchedulableTocWizard)mWizard).IsScheduling)
         {
            mPageContextID = 1138;
         }
         else if (mWizard is ImageCustomization.WzCustomize)
         {
            mPageContextID = 1121;
         }
         else if (mWizard is VMMigration.MigrationWizard)
         {
            mPageContextID = 1128;
         }

         return mPageContextID;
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TocSummaryPage));
         this.mIntro1 = new System.Windows.Forms.Label();
         this.mSummaryList = new System.Windows.Forms.ListView();
         this.mOptionsColumn = new System.Windows.Forms.ColumnHeader();
         this.mValuesColumn = new System.Windows.Forms.ColumnHeader();
         this.SuspendLayout();
         // 
         // mIntro1
         // 
         this.mIntro1.AccessibleDescription = ((string)(resources.GetObject("mIntro1.AccessibleDescription")));
         this.mIntro1.AccessibleName = ((string)(resources.GetObject("mIntro1.AccessibleName")));
         this.mIntro1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIntro1.Anchor")));
         this.mIntro1.AutoSize = ((bool)(resources.GetObject("mIntro1.AutoSize")));
         this.mIntro1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIntro1.Dock")));
         this.mIntro1.Enabled = ((bool)(resources.GetObject("mIntro1.Enabled")));
         this.mIntro1.Font = ((System.Drawing.Font)(resources.GetObject("mIntro1.Font")));
         this.mIntro1.Image = ((System.Drawing.Image)(resources.GetObject("mIntro1.Image")));
         this.mIntro1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIntro1.ImageAlign")));
         this.mIntro1.ImageIndex = ((int)(resources.GetObject("mIntro1.ImageIndex")));
         this.mIntro1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIntro1.ImeMode")));
         this.mIntro1.Location = ((System.Drawing.Point)(resources.GetObject("mIntro1.Location")));
         this.mIntro1.Name = "mIntro1";
         this.mIntro1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIntro1.RightToLeft")));
         this.mIntro1.Size = ((System.Drawing.Size)(resources.GetObject("mIntro1.Size")));
         this.mIntro1.TabIndex = ((int)(resources.GetObject("mIntro1.TabIndex")));
         this.mIntro1.Text = resources.GetString("mIntro1.Text");
         this.mIntro1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIntro1.TextAlign")));
         this.mIntro1.Visible = ((bool)(resources.GetObject("mIntro1.Visible")));
         // 
         // mSummaryList
         // 
         this.mSummaryList.AccessibleDescription = ((string)(resources.GetObject("mSummaryList.AccessibleDescription")));
         this.mSummaryList.AccessibleName = ((string)(resources.GetObject("mSummaryList.AccessibleName")));
         this.mSummaryList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mSummaryList.Alignment")));
         this.mSummaryList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSummaryList.Anchor")));
         this.mSummaryList.AutoArrange = false;
         this.mSummaryList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSummaryList.BackgroundImage")));
         this.mSummaryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.mOptionsColumn,
                                                                                        this.mValuesColumn});
         this.mSummaryList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSummaryList.Dock")));
         this.mSummaryList.Enabled = ((bool)(resources.GetObject("mSummaryList.Enabled")));
         this.mSummaryList.Font = ((System.Drawing.Font)(resources.GetObject("mSummaryList.Font")));
         this.mSummaryList.FullRowSelect = true;
         this.mSummaryList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
         this.mSummaryList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSummaryList.ImeMode")));
         this.mSummaryList.LabelWrap = ((bool)(resources.GetObject("mSummaryList.LabelWrap")));
         this.mSummaryList.Location = ((System.Drawing.Point)(resources.GetObject("mSummaryList.Location")));
         this.mSummaryList.MultiSelect = false;
         this.mSummaryList.Name = "mSummaryList";
         this.mSummaryList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSummaryList.RightToLeft")));
         this.mSummaryList.Size = ((System.Drawing.Size)(resources.GetObject("mSummaryList.Size")));
         this.mSummaryList.TabIndex = ((int)(resources.GetObject("mSummaryList.TabIndex")));
         this.mSummaryList.Text = resources.GetString("mSummaryList.Text");
         this.mSummaryList.View = System.Windows.Forms.View.Details;
         this.mSummaryList.Visible = ((bool)(resources.GetObject("mSummaryList.Visible")));
         // 
         // mOptionsColumn
         // 
         this.mOptionsColumn.Text = resources.GetString("mOptionsColumn.Text");
         this.mOptionsColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mOptionsColumn.TextAlign")));
         this.mOptionsColumn.Width = ((int)(resources.GetObject("mOptionsColumn.Width")));
         // 
         // mValuesColumn
         // 
         this.mValuesColumn.Text = resources.GetString("mValuesColumn.Text");
         this.mValuesColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mValuesColumn.TextAlign")));
         this.mValuesColumn.Width = ((int)(resources.GetObject("mValuesColumn.Width")));
         // 
         // TocSummaryPage
         // 
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mSummaryList);
         this.Controls.Add(this.mIntro1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "TocSummaryPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      protected override void OnSizeChanged(EventArgs e)
      {
         base.OnSizeChanged (e);
         // This keeps equal side margins and reuses the left margin as the bottom margin: with a
         // 400x300 client area, Left 8 and Top 40, the list becomes 384 wide and 252 high.
         mSummaryList.Width = ClientSize.Width - (2 * mSummaryList.Left);
         mSummaryList.Height = ClientSize.Height - mSummaryList.Top - mSummaryList.Left;
      }
      ///////////////////////////////////////////////////////////////////////////
      public override void OnActivate()
      {
         mWizard.AccumulateSummary(mSummaryList);
         foreach (System.Windows.Forms.ColumnHeader header in mSummaryList.Columns)
         {
            // A width of -2 sizes each column to fit its header and contents, and the last column
            // fills the rest of the list.
            header.Width = -2;
         }
         mWizard.FocusNext();
      }
   }
}
