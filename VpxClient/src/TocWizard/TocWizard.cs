namespace VpxClient.TocWizard
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;

   using VpxClient.Common.Localization;

   /// <summary>
   /// Base of the wizards with a table of contents: the contents tree on the left, a heading with
   /// the page title and subtitle on top, the current page below it and the Back, Next (Finish on
   /// the last page) and Cancel buttons at the bottom. The pages live in mPages; a subclass adds
   /// them in AddPages and may rethread them as the user's answers change the path.
   /// </summary>
   public abstract class TocWizard : System.Windows.Forms.Form
   {
      /// <summary>
      /// What a page says when the user leaves it with Next: OK moves on, Invalid keeps the user
      /// on the page, TriggerLoop asks the wizard to run FulfillLoopRequest instead of moving on.
      /// </summary>
      public enum PageValidationResult
      {
         OK,
         Invalid,
         TriggerLoop
      }

      /// <summary>
      /// How the wizard leaves a page; passed to DoOldPage.
      /// </summary>
      protected enum MoveType
      {
         Next,
         Back,
         Jump
      }

      #region Controls
      protected System.Windows.Forms.PictureBox picWatermark;
      protected System.Windows.Forms.TreeView tocTOC;
      protected System.Windows.Forms.Panel pnlHeading;
      protected System.Windows.Forms.Label lblTitle;
      protected System.Windows.Forms.Label lblSubtitle;
      protected System.Windows.Forms.Label mGrayText;
      protected System.Windows.Forms.Panel pnlButtons;
      protected System.Windows.Forms.Button btnBack;
      protected System.Windows.Forms.Button btnNext;
      protected System.Windows.Forms.Button BtnCancel;
      protected System.Windows.Forms.Panel pnlPage;
      private System.Windows.Forms.Label mHeadingLine;
      private System.Windows.Forms.Label mButtonsLine;
      #endregion

      #region State vars
      /// <summary>
      /// Every page of the wizard and the thread the user walks through them.
      /// </summary>
      protected PageList mPages = new PageList();
      /// <summary>
      /// Width of the contents tree (and of the watermark shown in its place), applied on load.
      /// </summary>
      protected int mTocWidth = 160;
      /// <summary>
      /// Help topic for pages that have none of their own.
      /// </summary>
      protected int mWzContextHelpID = -1;
      /// <summary>
      /// True while the wizard is shown by Run.
      /// </summary>
      protected bool mRunning = false;
      #endregion

      #region Constructor
      protected TocWizard()
      {
         InitializeComponent();
      }
      #endregion

      #region Layout
      /// <summary>
      /// Builds the controls in code. The button bar docks at the bottom, the contents tree (or the
      /// watermark, for pages that want it) at the left, the heading above the page, and the page
      /// fills the rest, so the layout follows any size a subclass gives the form.
      /// </summary>
      private void InitializeComponent()
      {
         this.picWatermark = new System.Windows.Forms.PictureBox();
         this.tocTOC = new System.Windows.Forms.TreeView();
         this.pnlHeading = new System.Windows.Forms.Panel();
         this.lblTitle = new System.Windows.Forms.Label();
         this.lblSubtitle = new System.Windows.Forms.Label();
         this.mHeadingLine = new System.Windows.Forms.Label();
         this.mGrayText = new System.Windows.Forms.Label();
         this.pnlButtons = new System.Windows.Forms.Panel();
         this.btnBack = new System.Windows.Forms.Button();
         this.btnNext = new System.Windows.Forms.Button();
         this.BtnCancel = new System.Windows.Forms.Button();
         this.mButtonsLine = new System.Windows.Forms.Label();
         this.pnlPage = new System.Windows.Forms.Panel();
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // picWatermark
         //
         this.picWatermark.BackColor = System.Drawing.Color.White;
         this.picWatermark.Dock = System.Windows.Forms.DockStyle.Left;
         this.picWatermark.Name = "picWatermark";
         this.picWatermark.Size = new System.Drawing.Size(mTocWidth, 300);
         this.picWatermark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.picWatermark.Visible = false;
         //
         // tocTOC
         //
         this.tocTOC.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.tocTOC.BackColor = System.Drawing.SystemColors.Control;
         this.tocTOC.Dock = System.Windows.Forms.DockStyle.Left;
         this.tocTOC.FullRowSelect = true;
         this.tocTOC.HideSelection = true;
         this.tocTOC.Indent = 12;
         this.tocTOC.Name = "tocTOC";
         this.tocTOC.ShowLines = false;
         this.tocTOC.ShowPlusMinus = false;
         this.tocTOC.ShowRootLines = false;
         this.tocTOC.Size = new System.Drawing.Size(mTocWidth, 300);
         this.tocTOC.TabStop = false;
         this.tocTOC.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tocTOC_BeforeSelect);
         this.tocTOC.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tocTOC_NodeMouseClick);
         //
         // pnlHeading
         //
         this.pnlHeading.BackColor = System.Drawing.Color.White;
         this.pnlHeading.Controls.Add(this.lblSubtitle);
         this.pnlHeading.Controls.Add(this.lblTitle);
         this.pnlHeading.Controls.Add(this.mHeadingLine);
         this.pnlHeading.Dock = System.Windows.Forms.DockStyle.Top;
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = new System.Drawing.Size(480, 56);
         //
         // lblTitle
         //
         this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.lblTitle.Location = new System.Drawing.Point(12, 8);
         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = new System.Drawing.Size(456, 16);
         //
         // lblSubtitle
         //
         this.lblSubtitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.lblSubtitle.Location = new System.Drawing.Point(24, 26);
         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = new System.Drawing.Size(444, 26);
         //
         // mHeadingLine
         //
         this.mHeadingLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mHeadingLine.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mHeadingLine.Name = "mHeadingLine";
         this.mHeadingLine.Size = new System.Drawing.Size(480, 2);
         //
         // pnlButtons
         //
         this.pnlButtons.Controls.Add(this.mGrayText);
         this.pnlButtons.Controls.Add(this.btnBack);
         this.pnlButtons.Controls.Add(this.btnNext);
         this.pnlButtons.Controls.Add(this.BtnCancel);
         this.pnlButtons.Controls.Add(this.mButtonsLine);
         this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = new System.Drawing.Size(640, 44);
         //
         // mButtonsLine
         //
         this.mButtonsLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mButtonsLine.Dock = System.Windows.Forms.DockStyle.Top;
         this.mButtonsLine.Name = "mButtonsLine";
         this.mButtonsLine.Size = new System.Drawing.Size(640, 2);
         //
         // mGrayText
         //
         this.mGrayText.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
         this.mGrayText.ForeColor = System.Drawing.SystemColors.GrayText;
         this.mGrayText.Location = new System.Drawing.Point(8, 16);
         this.mGrayText.Name = "mGrayText";
         this.mGrayText.Size = new System.Drawing.Size(300, 16);
         //
         // btnBack
         //
         this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.btnBack.Location = new System.Drawing.Point(386, 12);
         this.btnBack.Name = "btnBack";
         this.btnBack.Size = new System.Drawing.Size(75, 23);
         this.btnBack.Text = "< Back";
         this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
         //
         // btnNext
         //
         this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.btnNext.Location = new System.Drawing.Point(466, 12);
         this.btnNext.Name = "btnNext";
         this.btnNext.Size = new System.Drawing.Size(75, 23);
         this.btnNext.Text = "Next >";
         this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
         //
         // BtnCancel
         //
         this.BtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.BtnCancel.Location = new System.Drawing.Point(556, 12);
         this.BtnCancel.Name = "BtnCancel";
         this.BtnCancel.Size = new System.Drawing.Size(75, 23);
         this.BtnCancel.Text = "Cancel";
         //
         // pnlPage
         //
         this.pnlPage.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlPage.Name = "pnlPage";
         //
         // TocWizard
         //
         // Docked controls are laid out from the last added to the first: the button bar, then
         // the watermark and the contents tree, then the heading, and the page fills what is left.
         this.AcceptButton = this.btnNext;
         this.CancelButton = this.BtnCancel;
         this.ClientSize = new System.Drawing.Size(640, 440);
         this.Controls.Add(this.pnlPage);
         this.Controls.Add(this.pnlHeading);
         this.Controls.Add(this.tocTOC);
         this.Controls.Add(this.picWatermark);
         this.Controls.Add(this.pnlButtons);
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "TocWizard";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      protected override void OnLoad(EventArgs e)
      {
         // Subclasses set mTocWidth in their constructors, after the controls were built.
         tocTOC.Width = mTocWidth;
         picWatermark.Width = mTocWidth;
         base.OnLoad(e);
      }
      #endregion

      #region Properties
      /// <summary>
      /// Pages turn Next off while their input is incomplete. Every newly shown page starts with
      /// Next on.
      /// </summary>
      public bool NextEnabled
      {
         get
         {
            return btnNext.Enabled;
         }
         set
         {
            btnNext.Enabled = value;
         }
      }
      #endregion

      #region Override points
      /// <summary>
      /// Adds the pages to mPages and calls mPages.Initialize. Run calls this once.
      /// </summary>
      public virtual void AddPages()
      {
      }

      /// <summary>
      /// Runs when Next is pressed on the last page; the wizard then closes with OK.
      /// </summary>
      public virtual void DoFinish()
      {
         DialogResult = DialogResult.OK;
      }

      /// <summary>
      /// Fills the summary page's list. The default asks every page on the thread for its lines.
      /// </summary>
      public virtual void AccumulateSummary(ListView list)
      {
         list.BeginUpdate();
         list.Items.Clear();
         mPages.ForAllReachable(new PageList.PageListDelegate(Summarizer), list);
         list.EndUpdate();
      }

      /// <summary>
      /// Runs when a page answers TriggerLoop: moves the wizard to the pages of the loop, usually
      /// with mPages.JumpTo(page, true) so Back returns to the page that asked.
      /// </summary>
      protected virtual void FulfillLoopRequest()
      {
      }

      /// <summary>
      /// Opens help for the current page, or the wizard's topic when the page has none.
      /// </summary>
      protected virtual void CallHelp()
      {
         int contextID = mPages.CurrentPage.GetPageHelpContext();
         if (contextID == -1)
         {
            contextID = mWzContextHelpID;
         }
         VpxClient.Common.Util.Help.OpenHelp(contextID, this);
      }
      #endregion

      #region Run
      /// <summary>
      /// Shows the wizard modally from its first page. True when the user finished it.
      /// </summary>
      public virtual bool Run(Form parent)
      {
         AddPages();
         RepopulateToc();
         DoNewPage();
         mRunning = true;
         ShowDialog(parent);
         mRunning = false;
         return DialogResult == DialogResult.OK;
      }
      #endregion

      #region Page handling
      /// <summary>
      /// Moves the focus to Next; pages without controls of their own use this.
      /// </summary>
      public void FocusNext()
      {
         btnNext.Focus();
      }

      /// <summary>
      /// PageList agent for AccumulateSummary: the cookie is the summary list.
      /// </summary>
      protected bool Summarizer(TocWzPage page, object cookie)
      {
         page.AddSummaryItems((ListView)cookie);
         // false keeps the walk going to the end of the thread.
         return false;
      }

      /// <summary>
      /// Rebuilds the contents tree after pages were added or rethreaded.
      /// </summary>
      protected void RepopulateToc()
      {
         mPages.RepopulateToc(tocTOC);
      }

      /// <summary>
      /// The pages from page on (page included) must be answered again: their answers are reset
      /// and they count as incomplete. The current page keeps what the user just entered, since
      /// the change that asks for the redo is made on it.
      /// </summary>
      protected void ForceRedoFrom(TocWzPage page)
      {
         mPages.ForAllFrom(page, new PageList.PageListDelegate(Devalidator), null);
         if (mRunning)
         {
            mPages.UpdateToc(tocTOC);
         }
      }

      /// <summary>
      /// As ForceRedoFrom, for the pages after page.
      /// </summary>
      protected void ForceRedoAfter(TocWzPage page)
      {
         mPages.ForAllAfter(page, new PageList.PageListDelegate(Devalidator), null);
         if (mRunning)
         {
            mPages.UpdateToc(tocTOC);
         }
      }

      private bool Devalidator(TocWzPage page, object cookie)
      {
         if (page != mPages.CurrentPage)
         {
            page.OnDevalidate();
         }
         page.Complete = false;
         return false;
      }

      /// <summary>
      /// PageList agent for DoNewPage: grows the form, within the screen, so that the page area
      /// holds a page not yet shown at the size it was laid out for (once shown it fills the area).
      /// </summary>
      private bool PageFitter(TocWzPage page, object cookie)
      {
         if (page.Parent != pnlPage)
         {
            Rectangle screen = Screen.GetWorkingArea(this);
            int width = Math.Min(mTocWidth + page.Width, screen.Width - 16);
            int height = Math.Min(pnlHeading.Height + page.Height + pnlButtons.Height, screen.Height - 40);
            ClientSize = new Size(Math.Max(ClientSize.Width, width), Math.Max(ClientSize.Height, height));
         }
         return false;
      }

      /// <summary>
      /// Hides the page being left.
      /// </summary>
      protected void DoOldPage(MoveType move)
      {
         TocWzPage page = mPages.CurrentPage;
         if (page != null)
         {
            page.Visible = false;
         }
      }

      /// <summary>
      /// Shows mPages.CurrentPage: its heading (or the watermark instead of the contents for pages
      /// that want it), the buttons for its place on the thread and the contents with it marked,
      /// then lets the page activate itself.
      /// </summary>
      protected void DoNewPage()
      {
         TocWzPage page = mPages.CurrentPage;

         this.SuspendLayout();
         bool watermark = page.WantsWatermark;
         picWatermark.Visible = watermark;
         tocTOC.Visible = !watermark;
         pnlHeading.Visible = !watermark;
         lblTitle.Text = page.Title;
         lblSubtitle.Text = page.Subtitle;

         // Each page is added once and then only shown or hidden; the form disposes it on close.
         if (page.Parent != pnlPage)
         {
            mPages.ForAllPages(new PageList.PageListDelegate(PageFitter), null);
            page.Visible = false;
            page.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(page);
         }
         page.Visible = true;
         page.BringToFront();
         this.ResumeLayout(true);

         btnBack.Enabled = mPages.HasBack();
         btnNext.Text = mPages.HasNext() ? "Next >" : Resource.GetString("VCWz.WizardFinishPage.TocEntry");
         NextEnabled = true;

         mPages.UpdateToc(tocTOC);
         mPages.TocExpandEnclosing(tocTOC, page);

         page.OnActivate();
      }
      #endregion

      #region Buttons
      protected virtual void btnNext_Click(object sender, System.EventArgs e)
      {
         TocWzPage p = mPages.CurrentPage;

         PageValidationResult result = p.ValidateData();
         if (result == PageValidationResult.Invalid)
         {
            return;
         }

         p.Complete = true;
         if (result == PageValidationResult.TriggerLoop)
         {
            DoOldPage(MoveType.Next);
            FulfillLoopRequest();
            DoNewPage();
         }
         else if (mPages.HasNext())
         {
            DoOldPage(MoveType.Next);
            mPages.MoveNext();
            DoNewPage();
         }
         else
         {
            DoFinish();
            DialogResult = DialogResult.OK;
         }
      }

      protected virtual void btnBack_Click(object sender, System.EventArgs e)
      {
         DoOldPage(MoveType.Back);
         mPages.MoveBack();
         DoNewPage();
      }
      #endregion

      #region Contents tree
      private void tocTOC_BeforeSelect(object sender, TreeViewCancelEventArgs e)
      {
         // The entries are links, not a selection: the current page is shown in bold instead.
         e.Cancel = true;
      }

      /// <summary>
      /// A click on an entry goes to that page: back to any page before the current one, or
      /// forward over completed pages once the current page validates, as far as the first
      /// incomplete page (the entries PageList.UpdateToc draws as links).
      /// </summary>
      private void tocTOC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
      {
         TocWzPage target = e.Node.Tag as TocWzPage;
         TocWzPage current = mPages.CurrentPage;
         if (target == null || target == current || !target.Viewable || !mPages.IsReachable(target))
         {
            return;
         }

         // CurrentlyBefore tells whether the current page comes before the target: if not, the
         // target is an earlier page.
         if (!mPages.CurrentlyBefore(target))
         {
            current.OnBack();
            DoOldPage(MoveType.Jump);
            mPages.JumpTo(target);
            DoNewPage();
            return;
         }

         if (!CanJumpForwardTo(target))
         {
            return;
         }

         PageValidationResult result = current.ValidateData();
         if (result == PageValidationResult.Invalid)
         {
            return;
         }
         current.Complete = true;
         DoOldPage(MoveType.Jump);
         if (result == PageValidationResult.TriggerLoop)
         {
            // The loop goes first; the user can follow the contents again from there.
            FulfillLoopRequest();
         }
         else
         {
            mPages.JumpTo(target);
         }
         DoNewPage();
      }

      private TocWzPage mJumpTarget;
      private bool mJumpAllowed;

      private bool CanJumpForwardTo(TocWzPage target)
      {
         mJumpTarget = target;
         mJumpAllowed = false;
         mPages.ForAllAfter(mPages.CurrentPage, new PageList.PageListDelegate(JumpChecker), null);
         mJumpTarget = null;
         return mJumpAllowed;
      }

      private bool JumpChecker(TocWzPage page, object cookie)
      {
         if (page == mJumpTarget)
         {
            mJumpAllowed = true;
            return true;
         }
         // An incomplete page that the user has to see stops the walk.
         return page.Viewable && !page.Complete;
      }
      #endregion

      #region Help
      protected override void OnHelpRequested(HelpEventArgs hevent)
      {
         hevent.Handled = true;
         CallHelp();
      }
      #endregion
   }
}
