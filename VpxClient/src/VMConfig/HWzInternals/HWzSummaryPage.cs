/*
 * Lays out a wizard summary page on top of TocSummaryPage, positioning the inherited intro text,
 * summary list and its two columns and adding one label of its own. Layout and texts come from the
 * page's resource file, while title, subtitle and table of contents entry come from the
 * localization resources once a wizard is supplied.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.TocWizard;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals
{
    public class HWzSummaryPage : VpxClient.TocWizard.TocSummaryPage
    {
        /// <summary>
        /// Every property of this label, visibility included, is set from resources in
        /// InitializeComponent; no other code here changes it.
        /// </summary>
        private System.Windows.Forms.Label staticLabelClickFinish;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used by the designer only: no wizard is passed to the base and no strings are loaded.
        /// </summary>
        public HWzSummaryPage() //constructor needed for designer support
        {
            InitializeComponent();
        }

        public HWzSummaryPage(VpxClient.TocWizard.TocWizard myBoss)
            : base(myBoss)
        {
            InitializeComponent();
            // Title, subtitle and table of contents entry come from the localization resources.
            LoadStrings();
        }

        private void LoadStrings()
        {
            mTitle = VpxClient.Common.Localization.Resource.GetString("HWz.SummaryPage.Title");
            mSubtitle = VpxClient.Common.Localization.Resource.GetString("HWz.SummaryPage.SubTitle");
            mTocEntry = VpxClient.Common.Localization.Resource.GetString("HWz.SummaryPage.SubTitleTocEntry");

        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base page disposes its own parts whether or not disposing is true, so this call
            // stays outside the check.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Positions, sizes and texts are read from the page's resource file, so localized builds
        /// can change the layout. Each SetChildIndex moves a control to the front, leaving
        /// mSummaryList frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HWzSummaryPage));
            this.staticLabelClickFinish = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mIntro1
            // 
            this.mIntro1.Location = ((System.Drawing.Point)(resources.GetObject("mIntro1.Location")));
            this.mIntro1.Name = "mIntro1";
            this.mIntro1.Text = resources.GetString("mIntro1.Text");
            // 
            // mSummaryList
            // 
            this.mSummaryList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("mSummaryList.Items")))});
            this.mSummaryList.Location = ((System.Drawing.Point)(resources.GetObject("mSummaryList.Location")));
            this.mSummaryList.Name = "mSummaryList";
            this.mSummaryList.Size = ((System.Drawing.Size)(resources.GetObject("mSummaryList.Size")));
            this.mOptionsColumn.Width = ((int)(resources.GetObject("mOptionsColumn.Width")));
            this.mValuesColumn.Width = ((int)(resources.GetObject("mValuesColumn.Width")));
            // 
            // staticLabelClickFinish
            // 
            this.staticLabelClickFinish.AccessibleDescription = resources.GetString("staticLabelClickFinish.AccessibleDescription");
            this.staticLabelClickFinish.AccessibleName = resources.GetString("staticLabelClickFinish.AccessibleName");
            this.staticLabelClickFinish.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelClickFinish.Anchor")));
            this.staticLabelClickFinish.AutoSize = ((bool)(resources.GetObject("staticLabelClickFinish.AutoSize")));
            this.staticLabelClickFinish.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelClickFinish.Dock")));
            this.staticLabelClickFinish.Enabled = ((bool)(resources.GetObject("staticLabelClickFinish.Enabled")));
            this.staticLabelClickFinish.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelClickFinish.Font")));
            this.staticLabelClickFinish.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelClickFinish.Image")));
            this.staticLabelClickFinish.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelClickFinish.ImageAlign")));
            this.staticLabelClickFinish.ImageIndex = ((int)(resources.GetObject("staticLabelClickFinish.ImageIndex")));
            this.staticLabelClickFinish.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelClickFinish.ImeMode")));
            this.staticLabelClickFinish.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelClickFinish.Location")));
            this.staticLabelClickFinish.Name = "staticLabelClickFinish";
            this.staticLabelClickFinish.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelClickFinish.RightToLeft")));
            this.staticLabelClickFinish.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelClickFinish.Size")));
            this.staticLabelClickFinish.TabIndex = ((int)(resources.GetObject("staticLabelClickFinish.TabIndex")));
            this.staticLabelClickFinish.Text = resources.GetString("staticLabelClickFinish.Text");
            this.staticLabelClickFinish.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelClickFinish.TextAlign")));
            this.staticLabelClickFinish.Visible = ((bool)(resources.GetObject("staticLabelClickFinish.Visible")));
            // 
            // HWzSummaryPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticLabelClickFinish);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HWzSummaryPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Controls.SetChildIndex(this.staticLabelClickFinish, 0);
            this.Controls.SetChildIndex(this.mIntro1, 0);
            this.Controls.SetChildIndex(this.mSummaryList, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
