/*
 * Offers two radio buttons for the template's disk format. The choice is exposed through
 * MinimizeStorageUse, which this page's summary line also reads.
 */
using System;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.VmTemplateOps
{
   /// <summary>
   /// Page of the clone-to-template wizard that chooses how the template's disks are stored: in
   /// the format of the source, or compact (sparse) to use less storage.
   /// </summary>
   public class DiskStoragePage : TocWzPage
   {
      private System.Windows.Forms.RadioButton mRadioSameFormat;
      private System.Windows.Forms.RadioButton mRadioCompact;

      public DiskStoragePage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         mGroupDepth = 0;
         mTitle = Resource.GetString("Template.DiskStoragePage.Title");
         mSubtitle = Resource.GetString("Template.DiskStoragePage.Subtitle");
         mTocEntry = Resource.GetString("Template.DiskStoragePage.TOCentry");
      }

      /// <summary>
      /// True when the compact format is chosen.
      /// </summary>
      public bool MinimizeStorageUse
      {
         // Both buttons sit in the same container, so exactly one is checked. The designer starts
         // with the same-format button checked, so this stays false until the user picks compact.
         get { return mRadioCompact.Checked; }
      }

      public override void AddSummaryItems(ListView list)
      {
         mSummaryOption = Resource.GetString("Template.Summary.DiskFormat");
         // Example: with compact checked, the summary shows the Template.Summary.Compact string;
         // otherwise it shows Template.Summary.SameFormat.
         mSummaryValue = Resource.GetString(MinimizeStorageUse ? "Template.Summary.Compact"
                                                               : "Template.Summary.SameFormat");
         base.AddSummaryItems(list);
      }

      #region Windows controls
      private void InitializeComponent()
      {
         this.mRadioSameFormat = new System.Windows.Forms.RadioButton();
         this.mRadioCompact = new System.Windows.Forms.RadioButton();
         this.SuspendLayout();
         //
         // mRadioSameFormat
         //
         this.mRadioSameFormat.Checked = true;
         this.mRadioSameFormat.Location = new System.Drawing.Point(8, 8);
         this.mRadioSameFormat.Name = "mRadioSameFormat";
         this.mRadioSameFormat.Size = new System.Drawing.Size(400, 20);
         this.mRadioSameFormat.TabIndex = 0;
         this.mRadioSameFormat.TabStop = true;
         this.mRadioSameFormat.Text = "&Same format as source";
         //
         // mRadioCompact
         //
         this.mRadioCompact.Location = new System.Drawing.Point(8, 32);
         this.mRadioCompact.Name = "mRadioCompact";
         this.mRadioCompact.Size = new System.Drawing.Size(400, 20);
         this.mRadioCompact.TabIndex = 1;
         this.mRadioCompact.Text = "&Compact, to use less storage";
         //
         // DiskStoragePage
         //
         this.Controls.Add(this.mRadioSameFormat);
         this.Controls.Add(this.mRadioCompact);
         this.Name = "DiskStoragePage";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
