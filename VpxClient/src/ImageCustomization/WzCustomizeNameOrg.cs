/*
 * Collects the owner name and organization for a Windows guest on one wizard page. OnActivate
 * copies them from the sysprep user data of the wizard's spec into two text boxes. ValidateData
 * refuses blank values and writes the trimmed text back, and AddSummaryItems lists what the boxes
 * hold. All three reach the spec through SpecUserData, so the spec's identity must already be a
 * Sysprep whenever the page runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// Wizard page for the owner name and organization a Windows guest is registered to, read from
   /// and written to the sysprep user data of the spec.
   /// </summary>
   public class WzCustomizeNameOrg : TocWzPage
   {
      private System.Windows.Forms.Label staticName;
      private System.Windows.Forms.TextBox mTxtName;
      private System.Windows.Forms.Label staticOrg;
      private System.Windows.Forms.TextBox mTxtOrg;

      private string ResourcePrefix = "ImageCustomization.WzCustomizeNameOrg.";

      public WzCustomizeNameOrg(TocWizard.TocWizard wizard) : base(wizard)
      {
         InitializeComponent();
         mTitle = Resource.GetString(ResourcePrefix + "Title");
         mSubtitle = Resource.GetString(ResourcePrefix + "SubTitle");
         mTocEntry = mTitle;
         mPageContextID = 1111;
      }

      /// <summary>
      /// Casts the identity to Sysprep, so any other identity type throws InvalidCastException. A
      /// null UserData is replaced by a new instance stored on the spec, so the reads in OnActivate
      /// and the writes in ValidateData share one object.
      /// </summary>
      private UserData SpecUserData
      {
         get
         {
            Sysprep sysprep = (Sysprep)((WzCustomize)mWizard).SpecData.Identity;
            if (sysprep.UserData == null)
            {
               sysprep.UserData = UserData.NewInstance();
            }
            return sysprep.UserData;
         }
      }

      public override void OnActivate()
      {
         // A failure reading the spec is reported, not rethrown. Next is still enabled and the
         // boxes keep whatever text they held.
         try
         {
            mTxtName.Text = SpecUserData.FullName;
            mTxtOrg.Text = SpecUserData.OrgName;
         }
         catch (Exception e)
         {
            Helper.ConsumeException(e);
            Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
         }
         mWizard.NextEnabled = true;
         mTxtName.Focus();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         if (mTxtName.Text.Trim().Length == 0)
         {
            Dialogs.ShowError(Resource.GetString(ResourcePrefix + "BlankName"), mTitle);
            mTxtName.Focus();
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         if (mTxtOrg.Text.Trim().Length == 0)
         {
            Dialogs.ShowError(Resource.GetString(ResourcePrefix + "BlankOrg"), mTitle);
            mTxtOrg.Focus();
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         // Reached only when both fields are non-blank, and the spec gets the trimmed text; for
         // example "  Sales " is stored as "Sales".
         SpecUserData.FullName = mTxtName.Text.Trim();
         SpecUserData.OrgName = mTxtOrg.Text.Trim();
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         // Reads the text boxes, not the spec, trimming them the same way ValidateData stores
         // them.
         ListViewItem name = new ListViewItem(Resource.GetString(ResourcePrefix + "SummaryName"));
         name.SubItems.Add(mTxtName.Text.Trim());
         list.Items.Add(name);
         ListViewItem org = new ListViewItem(Resource.GetString(ResourcePrefix + "SummaryOrg"));
         org.SubItems.Add(mTxtOrg.Text.Trim());
         list.Items.Add(org);
      }

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.staticName = new System.Windows.Forms.Label();
         this.mTxtName = new System.Windows.Forms.TextBox();
         this.staticOrg = new System.Windows.Forms.Label();
         this.mTxtOrg = new System.Windows.Forms.TextBox();
         this.SuspendLayout();
         //
         // staticName
         //
         this.staticName.Location = new System.Drawing.Point(8, 11);
         this.staticName.Name = "staticName";
         this.staticName.Size = new System.Drawing.Size(100, 16);
         this.staticName.TabIndex = 0;
         this.staticName.Text = "&Name:";
         //
         // mTxtName
         //
         this.mTxtName.Location = new System.Drawing.Point(112, 8);
         this.mTxtName.MaxLength = 256;
         this.mTxtName.Name = "mTxtName";
         this.mTxtName.Size = new System.Drawing.Size(280, 20);
         this.mTxtName.TabIndex = 1;
         //
         // staticOrg
         //
         this.staticOrg.Location = new System.Drawing.Point(8, 39);
         this.staticOrg.Name = "staticOrg";
         this.staticOrg.Size = new System.Drawing.Size(100, 16);
         this.staticOrg.TabIndex = 2;
         this.staticOrg.Text = "&Organization:";
         //
         // mTxtOrg
         //
         this.mTxtOrg.Location = new System.Drawing.Point(112, 36);
         this.mTxtOrg.MaxLength = 256;
         this.mTxtOrg.Name = "mTxtOrg";
         this.mTxtOrg.Size = new System.Drawing.Size(280, 20);
         this.mTxtOrg.TabIndex = 3;
         //
         // WzCustomizeNameOrg
         //
         this.Controls.Add(this.staticName);
         this.Controls.Add(this.mTxtName);
         this.Controls.Add(this.staticOrg);
         this.Controls.Add(this.mTxtOrg);
         this.Name = "WzCustomizeNameOrg";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
