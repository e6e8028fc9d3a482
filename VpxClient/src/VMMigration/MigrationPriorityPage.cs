using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VMMigration
{
   /// <summary>
   /// Page of the migration wizard that sets the priority of a live migration: high reserves the
   /// resources on both hosts first and fails if they are not there; low goes ahead and takes
   /// longer if they are short. The wizard skips the page for cold moves.
   /// </summary>
   internal class MigrationPriorityPage : TocWizard.TocWzPage
   {
      private System.Windows.Forms.RadioButton mRadioHigh;
      private System.Windows.Forms.RadioButton mRadioLow;

      public MigrationPriorityPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         mRadioHigh.Text = Resource.GetString("VMMigration.MigrationSummaryBuilder.HighPriority");
         mRadioLow.Text = Resource.GetString("VMMigration.MigrationSummaryBuilder.LowPriority");
         mTitle = Resource.GetString("VMMigration.MigrationPriorityPage.Title");
         mSubtitle = Resource.GetString("VMMigration.MigrationPriorityPage.Subtitle");
         mTocEntry = Resource.GetString("VMMigration.MigrationPriorityPage.TOCentry");
         // The wizard's summary builder reports the priority.
         mSummaryOption = String.Empty;
      }

      public bool HighPriority
      {
         get { return mRadioHigh.Checked; }
         set
         {
            mRadioHigh.Checked = value;
            mRadioLow.Checked = !value;
         }
      }

      #region Windows controls
      private void InitializeComponent()
      {
         this.mRadioHigh = new System.Windows.Forms.RadioButton();
         this.mRadioLow = new System.Windows.Forms.RadioButton();
         this.SuspendLayout();
         //
         // mRadioHigh
         //
         this.mRadioHigh.Checked = true;
         this.mRadioHigh.Location = new System.Drawing.Point(8, 8);
         this.mRadioHigh.Name = "mRadioHigh";
         this.mRadioHigh.Size = new System.Drawing.Size(400, 20);
         this.mRadioHigh.TabIndex = 0;
         this.mRadioHigh.TabStop = true;
         //
         // mRadioLow
         //
         this.mRadioLow.Location = new System.Drawing.Point(8, 32);
         this.mRadioLow.Name = "mRadioLow";
         this.mRadioLow.Size = new System.Drawing.Size(400, 20);
         this.mRadioLow.TabIndex = 1;
         //
         // MigrationPriorityPage
         //
         this.Controls.Add(this.mRadioHigh);
         this.Controls.Add(this.mRadioLow);
         this.Name = "MigrationPriorityPage";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
