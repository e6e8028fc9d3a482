/*
 * Shows a wizard page with a large heading label over a description label on a white background,
 * and asks for the wizard watermark. The public wizard constructors take the label texts; the
 * protected one leaves them for subclasses to set. All three put the page at group depth 0 with an
 * empty title, subtitle and summary option. OnSizeChanged lays the labels out by hand, and
 * OnActivate hands focus to the wizard through FocusNext.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.TocWizard {
   public class TocWelcomePage : TocWzPage {
      protected System.Windows.Forms.Label mBigWelcome;
      protected System.Windows.Forms.Label mFriendlyDescription;
      private System.ComponentModel.Container components = null;

      public override bool WantsWatermark {
         get {
            return true;
         }
      }

      public string BigWelcome {
         get {
            return this.mBigWelcome.Text;
         }
         set {
            this.mBigWelcome.Text = value;
         }
      }
      public string FriendlyDescription {
         get {
            return this.mFriendlyDescription.Text;
         }
         set {
            this.mFriendlyDescription.Text = value;
         }
      }

      /// <summary>
      /// Builds only the controls and sets no wizard fields.
      /// </summary>
      public TocWelcomePage() {
         InitializeComponent();
      }
      public TocWelcomePage(TocWizard myBoss, String BigWelcome, String FriendlyDescription, String TocEntry) :base(myBoss) {
         InitializeComponent();
         mBigWelcome.Text = BigWelcome;
         mFriendlyDescription.Text = FriendlyDescription;
         mTocEntry = TocEntry;
         mGroupDepth  = 0;
         mTitle = String.Empty;
         mSubtitle = String.Empty;
         mSummaryOption = String.Empty;
      }

      /// <summary>
      /// Same as the four-argument constructor, but takes the table-of-contents entry from the
      /// resources.
      /// </summary>
      public TocWelcomePage(TocWizard myBoss, String BigWelcome, String FriendlyDescription):base(myBoss) {
         InitializeComponent();
         mBigWelcome.Text = BigWelcome;
         mFriendlyDescription.Text = FriendlyDescription;
         mTocEntry = Resource.GetString("TocWizard.WelcomePage.TOCstring");
         mGroupDepth = 0;
         mTitle = String.Empty;
         mSubtitle = String.Empty;
         mSummaryOption = String.Empty;
      }

      protected TocWelcomePage(TocWizard myBoss) :base(myBoss) {
         InitializeComponent();
         mTocEntry = Resource.GetString("TocWizard.WelcomePage.TOCstring");
         mGroupDepth = 0;
         mTitle = String.Empty;
         mSubtitle = String.Empty;
         mSummaryOption = String.Empty;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      protected override void OnSizeChanged(System.EventArgs e) {
         base.OnSizeChanged (e);
         // The heading gets the top quarter (integer division) and the description the rest, inset
         // 20 pixels on each side. For a 400x301 client area the heading is 400x75 at the top, and
         // the description is 360 wide and 226 high at (20, 75).
         int nHalfHeight = this.ClientSize.Height/4;

      
         mBigWelcome.Left = 0;
         mBigWelcome.Width = this.ClientSize.Width;
         mBigWelcome.Top = 0;
         mBigWelcome.Height = nHalfHeight;

         mFriendlyDescription.Top = nHalfHeight;
         mFriendlyDescription.Height = this.ClientSize.Height - nHalfHeight;
         mFriendlyDescription.Left = 20;
         mFriendlyDescription.Width = this.ClientSize.Width - 40;
   
      }

      public override void OnActivate() {
         this.mWizard.FocusNext();
      }

      #region Windows Form Designer generated code
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TocWelcomePage));
         this.mBigWelcome = new System.Windows.Forms.Label();
         this.mFriendlyDescription = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mBigWelcome
         // 
         this.mBigWelcome.AccessibleDescription = resources.GetString("mBigWelcome.AccessibleDescription");
         this.mBigWelcome.AccessibleName = resources.GetString("mBigWelcome.AccessibleName");
         this.mBigWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBigWelcome.Anchor")));
         this.mBigWelcome.AutoSize = ((bool)(resources.GetObject("mBigWelcome.AutoSize")));
         this.mBigWelcome.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBigWelcome.Dock")));
         this.mBigWelcome.Enabled = ((bool)(resources.GetObject("mBigWelcome.Enabled")));
         this.mBigWelcome.Font = ((System.Drawing.Font)(resources.GetObject("mBigWelcome.Font")));
         this.mBigWelcome.Image = ((System.Drawing.Image)(resources.GetObject("mBigWelcome.Image")));
         this.mBigWelcome.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBigWelcome.ImageAlign")));
         this.mBigWelcome.ImageIndex = ((int)(resources.GetObject("mBigWelcome.ImageIndex")));
         this.mBigWelcome.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBigWelcome.ImeMode")));
         this.mBigWelcome.Location = ((System.Drawing.Point)(resources.GetObject("mBigWelcome.Location")));
         this.mBigWelcome.Name = "mBigWelcome";
         this.mBigWelcome.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBigWelcome.RightToLeft")));
         this.mBigWelcome.Size = ((System.Drawing.Size)(resources.GetObject("mBigWelcome.Size")));
         this.mBigWelcome.TabIndex = ((int)(resources.GetObject("mBigWelcome.TabIndex")));
         this.mBigWelcome.Text = resources.GetString("mBigWelcome.Text");
         this.mBigWelcome.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBigWelcome.TextAlign")));
         this.mBigWelcome.Visible = ((bool)(resources.GetObject("mBigWelcome.Visible")));
         // 
         // mFriendlyDescription
         // 
         this.mFriendlyDescription.AccessibleDescription = resources.GetString("mFriendlyDescription.AccessibleDescription");
         this.mFriendlyDescription.AccessibleName = resources.GetString("mFriendlyDescription.AccessibleName");
         this.mFriendlyDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFriendlyDescription.Anchor")));
         this.mFriendlyDescription.AutoSize = ((bool)(resources.GetObject("mFriendlyDescription.AutoSize")));
         this.mFriendlyDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFriendlyDescription.Dock")));
         this.mFriendlyDescription.Enabled = ((bool)(resources.GetObject("mFriendlyDescription.Enabled")));
         this.mFriendlyDescription.Font = ((System.Drawing.Font)(resources.GetObject("mFriendlyDescription.Font")));
         this.mFriendlyDescription.Image = ((System.Drawing.Image)(resources.GetObject("mFriendlyDescription.Image")));
         this.mFriendlyDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFriendlyDescription.ImageAlign")));
         this.mFriendlyDescription.ImageIndex = ((int)(resources.GetObject("mFriendlyDescription.ImageIndex")));
         this.mFriendlyDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFriendlyDescription.ImeMode")));
         this.mFriendlyDescription.Location = ((System.Drawing.Point)(resources.GetObject("mFriendlyDescription.Location")));
         this.mFriendlyDescription.Name = "mFriendlyDescription";
         this.mFriendlyDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFriendlyDescription.RightToLeft")));
         this.mFriendlyDescription.Size = ((System.Drawing.Size)(resources.GetObject("mFriendlyDescription.Size")));
         this.mFriendlyDescription.TabIndex = ((int)(resources.GetObject("mFriendlyDescription.TabIndex")));
         this.mFriendlyDescription.Text = resources.GetString("mFriendlyDescription.Text");
         this.mFriendlyDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFriendlyDescription.TextAlign")));
         this.mFriendlyDescription.Visible = ((bool)(resources.GetObject("mFriendlyDescription.Visible")));
         // 
         // TocWelcomePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mFriendlyDescription);
         this.Controls.Add(this.mBigWelcome);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "TocWelcomePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

   
   }
}
