using System;
using System.Windows.Forms;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Last page of the VM wizards: the summary of every choice and, when a machine is cloned or
   /// deployed, whether to power the new machine on once it is made.
   /// </summary>
   public class NWzSummaryPage : TocSummaryPage
   {
      protected System.Windows.Forms.CheckBox mPowerOnVM;
      private NWz mNWz;

      public NWzSummaryPage(TocWizard.TocWizard myBoss) : base(myBoss)
      {
         InitializeComponent();
         mNWz = myBoss as NWz;
         // Only a clone spec can power the new machine on.
         mPowerOnVM.Visible = (mNWz != null && mNWz.Mode != NWzModes.Normal);
      }

      /// <summary>
      /// The power-on choice shown first, as from a scheduled task being edited.
      /// </summary>
      public void SetDefaultPowerOn(bool powerOn)
      {
         mPowerOnVM.Checked = powerOn;
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // The page is on screen here, so Visible tells whether the choice is offered.
         if (mPowerOnVM.Visible && mNWz != null && mNWz.OutCloneSpec != null)
         {
            mNWz.OutCloneSpec.PowerOn = mPowerOnVM.Checked;
         }
         return base.ValidateData();
      }

      /// <summary>
      /// The list leaves room for the power-on choice below it.
      /// </summary>
      protected override void OnSizeChanged(EventArgs e)
      {
         base.OnSizeChanged(e);
         // Runs from the base constructor too, before the check box exists.
         if (mPowerOnVM != null)
         {
            mSummaryList.Height -= mPowerOnVM.Height + 4;
            mPowerOnVM.Top = mSummaryList.Bottom + 4;
            mPowerOnVM.Left = mSummaryList.Left;
         }
      }

      #region Windows controls
      private void InitializeComponent()
      {
         this.mPowerOnVM = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         //
         // mPowerOnVM
         //
         this.mPowerOnVM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.mPowerOnVM.Name = "mPowerOnVM";
         this.mPowerOnVM.Size = new System.Drawing.Size(360, 20);
         this.mPowerOnVM.TabIndex = 2;
         this.mPowerOnVM.Text = "&Power on the new virtual machine after creation";
         //
         // NWzSummaryPage
         //
         this.Controls.Add(this.mPowerOnVM);
         this.Name = "NWzSummaryPage";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
