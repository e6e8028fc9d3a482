/*
 * Closing page of the settings wizard, showing a fixed label and taking its title and contents
 * entry from localized resources.
 */
using System;
using System.Windows.Forms;

using VpxClient.Common.Localization;

namespace VpxClient.VCConfig
{
   /// <summary>
   /// Last page of the server settings: it only tells that the settings are written on OK.
   /// </summary>
   internal class VCConfigFinishPage : VCBasePage
   {
      private System.Windows.Forms.Label staticLabelFinish;

      public VCConfigFinishPage()
      {
         InitializeComponent();
         // Title and contents entry share one resource key; subtitle and summary stay empty.
         mTitle = Resource.GetString("VCWz.WizardFinishPage.TocEntry");
         mSubtitle = String.Empty;
         mTocEntry = Resource.GetString("VCWz.WizardFinishPage.TocEntry");
         mSummaryOption = String.Empty;
      }

      private void InitializeComponent()
      {
         this.staticLabelFinish = new System.Windows.Forms.Label();
         this.SuspendLayout();
         //
         // staticLabelFinish
         //
         this.staticLabelFinish.Location = new System.Drawing.Point(8, 8);
         this.staticLabelFinish.Name = "staticLabelFinish";
         this.staticLabelFinish.Size = new System.Drawing.Size(400, 32);
         this.staticLabelFinish.TabIndex = 0;
         this.staticLabelFinish.Text = "Click OK to save the settings on the server.";
         //
         // VCConfigFinishPage
         //
         this.Controls.Add(this.staticLabelFinish);
         this.Name = "VCConfigFinishPage";
         this.Size = new System.Drawing.Size(416, 300);
         this.ResumeLayout(false);
      }
   }
}
