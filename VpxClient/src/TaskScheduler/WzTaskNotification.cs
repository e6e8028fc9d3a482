/*
 * Closes the scheduler wizard on a welcome-style page that tells the user to click Finish to
 * commit the task. It sets its own heading and description after the protected base constructor
 * runs, and its validation never blocks the wizard.
 */
using System.Windows.Forms;
using System.ComponentModel;

using VpxClient.Common;
using VpxClient.Common.Localization;

using VpxClient.TocWizard;

namespace VpxClient.TaskScheduler {
   public class WzTaskNotification : TocWelcomePage {

      public WzTaskNotification(VpxClient.TocWizard.TocWizard myBoss)
         : base(myBoss) {
         InitializeComponent();
         mTitle = Resource.GetString("TaskScheduler.WzTaskNotification.CommitTheTask");
         mSubtitle = Resource.GetString("TaskScheduler.WzTaskNotification.RequestEmailNotification");
         mTocEntry = Resource.GetString("TaskScheduler.WzTaskNotification.CommitTheTask");
         mBigWelcome.Text = Resource.GetString("TaskScheduler.WzTaskNotification.ClickFinish");
         mFriendlyDescription.Text = Resource.GetString("TaskScheduler.WzTaskNotification.EnteringInformation");
      }

      /// <summary>
      /// Always OK, as the page has no input to check.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData() {
         return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
      }

      #region Windows Form Designer generated code
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzTaskNotification));
         this.SuspendLayout();
         // 
         // mBigWelcome
         // 
         this.mBigWelcome.Name = "mBigWelcome";
         this.mBigWelcome.Size = ((System.Drawing.Size)(resources.GetObject("mBigWelcome.Size")));
         // 
         // mFriendlyDescription
         // 
         this.mFriendlyDescription.Location = ((System.Drawing.Point)(resources.GetObject("mFriendlyDescription.Location")));
         this.mFriendlyDescription.Name = "mFriendlyDescription";
         this.mFriendlyDescription.Size = ((System.Drawing.Size)(resources.GetObject("mFriendlyDescription.Size")));
         // 
         // WzTaskNotification
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzTaskNotification";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
