/*
 * Chooses Windows or Linux on the first page of the customization wizard and stores that choice,
 * with the spec's name and description when shown, in the wizard's SpecInfo. OnActivate reads the
 * current spec back into the page, taking the OS from the type of SpecData.Options and leaving the
 * radios alone when it is neither. ValidateData rebuilds SpecData when the chosen OS does not
 * match its options, unless SuppressInitialization is set. It then passes the OS to the wizard and
 * calls Rethread so that the following pages fit it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
   /// <summary>
   /// First page of the customization wizard when the guest OS is not known yet: it chooses
   /// Windows or Linux, and with it the pages that follow. Unless told not to, it seeds an empty
   /// spec of the chosen kind, with one adapter mapping per network adapter of the machine.
   /// </summary>
   public class WzCustomizeSelectOS : TocWzPage
   {
      private System.Windows.Forms.Label staticOS;
      private System.Windows.Forms.RadioButton mRadioWindows;
      private System.Windows.Forms.RadioButton mRadioLinux;
      private System.Windows.Forms.GroupBox mGroupSpec;
      private System.Windows.Forms.Label staticName;
      private System.Windows.Forms.TextBox mTxtName;
      private System.Windows.Forms.Label staticDescription;
      private System.Windows.Forms.TextBox mTxtDescription;

      private bool mSuppressInitialization = false;

      private string ResourcePrefix = "ImageCustomization.WzCustomizeSelectOS.";

      public WzCustomizeSelectOS(TocWizard.TocWizard wizard) : base(wizard)
      {
         InitializeComponent();
         mTitle = Resource.GetString(ResourcePrefix + "Title");
         mSubtitle = Resource.GetString(ResourcePrefix + "SubTitle");
         mTocEntry = mTitle;
         mPageContextID = 1110;
      }

      /// <summary>
      /// Set when the spec comes filled in, as from a scheduled task, so it is kept as it is.
      /// </summary>
      public bool SuppressInitialization
      {
         get { return mSuppressInitialization; }
         set { mSuppressInitialization = value; }
      }

      /// <summary>
      /// "Windows" or "Linux".
      /// </summary>
      public string GuestOS
      {
         // Any value other than "Linux" selects Windows, so an empty or unknown type reads back as
         // "Windows".
         get { return mRadioLinux.Checked ? "Linux" : "Windows"; }
         set
         {
            mRadioLinux.Checked = (value == "Linux");
            mRadioWindows.Checked = !mRadioLinux.Checked;
         }
      }

      /// <summary>
      /// Hides the name and description of the spec, for wizards that do not save it.
      /// </summary>
      public bool HideCustomizationSpec
      {
         get { return !mGroupSpec.Visible; }
         set { mGroupSpec.Visible = !value; }
      }

      public override void OnActivate()
      {
         WzCustomize wizard = (WzCustomize)mWizard;
         mTxtName.Text = wizard.SpecInfo.Name;
         mTxtDescription.Text = wizard.SpecInfo.Description;
         if (wizard.SpecData.Options is LinuxOptions)
         {
            GuestOS = "Linux";
         }
         else if (wizard.SpecData.Options is WinOptions)
         {
            GuestOS = "Windows";
         }
         mWizard.NextEnabled = true;
         base.OnActivate();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         WzCustomize wizard = (WzCustomize)mWizard;
         string os = GuestOS;

         if (mGroupSpec.Visible)
         {
            wizard.SpecInfo.Name = mTxtName.Text.Trim();
            // The name is trimmed but the description is stored as typed. While the group is
            // hidden, the SpecInfo name and description keep their earlier values.
            wizard.SpecInfo.Description = mTxtDescription.Text;
         }
         wizard.SpecInfo.Type = os;

         // A spec of the other kind, or none yet, is started afresh.
         bool matches = (os == "Linux") ? (wizard.SpecData.Options is LinuxOptions)
                                        : (wizard.SpecData.Options is WinOptions);
         if (!mSuppressInitialization && !matches)
         {
            // One adapter is passed unless the task entity is a virtual machine, in which case
            // CountNics of that machine is passed instead.
            int numNics = 1;
            Vmomi.VirtualMachine vm = wizard.ManagedTaskEntity as Vmomi.VirtualMachine;
            if (vm != null)
            {
               numNics = VpxClient.VMConfig.Utilities.CountNics(vm);
            }
            VpxClient.VMConfig.Utilities.InitializeSpecification(wizard.SpecData, os, false, numNics);
         }

         // Runs even when the spec is kept as it is, so the wizard always follows the current
         // radio choice.
         wizard.SetGuestOS(os);
         wizard.Rethread(this);
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list)
      {
         // The summary value is the radio choice, "Windows" or "Linux".
         mSummaryOption = Resource.GetString(ResourcePrefix + "Summary");
         mSummaryValue = GuestOS;
         base.AddSummaryItems(list);
      }

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.staticOS = new System.Windows.Forms.Label();
         this.mRadioWindows = new System.Windows.Forms.RadioButton();
         this.mRadioLinux = new System.Windows.Forms.RadioButton();
         this.mGroupSpec = new System.Windows.Forms.GroupBox();
         this.staticName = new System.Windows.Forms.Label();
         this.mTxtName = new System.Windows.Forms.TextBox();
         this.staticDescription = new System.Windows.Forms.Label();
         this.mTxtDescription = new System.Windows.Forms.TextBox();
         this.mGroupSpec.SuspendLayout();
         this.SuspendLayout();
         //
         // staticOS
         //
         this.staticOS.Location = new System.Drawing.Point(8, 8);
         this.staticOS.Name = "staticOS";
         this.staticOS.Size = new System.Drawing.Size(400, 16);
         this.staticOS.TabIndex = 0;
         this.staticOS.Text = "Guest operating system of the virtual machines to customize:";
         //
         // mRadioWindows
         //
         this.mRadioWindows.Checked = true;
         this.mRadioWindows.Location = new System.Drawing.Point(16, 28);
         this.mRadioWindows.Name = "mRadioWindows";
         this.mRadioWindows.Size = new System.Drawing.Size(200, 20);
         this.mRadioWindows.TabIndex = 1;
         this.mRadioWindows.TabStop = true;
         this.mRadioWindows.Text = "&Windows";
         //
         // mRadioLinux
         //
         this.mRadioLinux.Location = new System.Drawing.Point(16, 50);
         this.mRadioLinux.Name = "mRadioLinux";
         this.mRadioLinux.Size = new System.Drawing.Size(200, 20);
         this.mRadioLinux.TabIndex = 2;
         this.mRadioLinux.Text = "&Linux";
         //
         // mGroupSpec
         //
         this.mGroupSpec.Controls.Add(this.staticName);
         this.mGroupSpec.Controls.Add(this.mTxtName);
         this.mGroupSpec.Controls.Add(this.staticDescription);
         this.mGroupSpec.Controls.Add(this.mTxtDescription);
         this.mGroupSpec.Location = new System.Drawing.Point(8, 84);
         this.mGroupSpec.Name = "mGroupSpec";
         this.mGroupSpec.Size = new System.Drawing.Size(400, 150);
         this.mGroupSpec.TabIndex = 3;
         this.mGroupSpec.TabStop = false;
         this.mGroupSpec.Text = "Customization specification";
         //
         // staticName
         //
         this.staticName.Location = new System.Drawing.Point(12, 22);
         this.staticName.Name = "staticName";
         this.staticName.Size = new System.Drawing.Size(80, 16);
         this.staticName.TabIndex = 0;
         this.staticName.Text = "&Name:";
         //
         // mTxtName
         //
         this.mTxtName.Location = new System.Drawing.Point(96, 19);
         this.mTxtName.Name = "mTxtName";
         this.mTxtName.Size = new System.Drawing.Size(292, 20);
         this.mTxtName.TabIndex = 1;
         //
         // staticDescription
         //
         this.staticDescription.Location = new System.Drawing.Point(12, 48);
         this.staticDescription.Name = "staticDescription";
         this.staticDescription.Size = new System.Drawing.Size(80, 16);
         this.staticDescription.TabIndex = 2;
         this.staticDescription.Text = "&Description:";
         //
         // mTxtDescription
         //
         this.mTxtDescription.Location = new System.Drawing.Point(96, 45);
         this.mTxtDescription.Multiline = true;
         this.mTxtDescription.Name = "mTxtDescription";
         this.mTxtDescription.Size = new System.Drawing.Size(292, 92);
         this.mTxtDescription.TabIndex = 3;
         //
         // WzCustomizeSelectOS
         //
         this.Controls.Add(this.staticOS);
         this.Controls.Add(this.mRadioWindows);
         this.Controls.Add(this.mRadioLinux);
         this.Controls.Add(this.mGroupSpec);
         this.Name = "WzCustomizeSelectOS";
         this.Size = new System.Drawing.Size(416, 296);
         this.mGroupSpec.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
