/*
 * Acts as the base WinForms control for a wizard page, with a header strip for the title and
 * subtitle, links to the previous and next pages, and a WzView whose Back, Next and Cancel buttons
 * it drives. Setting NextPage or PrevPage switches the matching view button on or off, so WzView
 * must be assigned before either setter runs. Clearing ControlsInitialized spreads down the chain
 * of following pages. Subclasses override InitControls, ValidatePage, AddParameters and enableUI.
 */
using System;
using System.Windows.Forms;
using EvteTo.CustomControls.Controls;
using System.ComponentModel;

namespace VpxClient
{
	/// <summary>
	/// Base class for a wizard page.
	/// </summary>
    public class WzPage : UserControl
	{
        protected bool mControlsInitialized;
        protected bool mNextBtnEnabled;
        protected WizardHeader mHeader;
        protected WzView mWzView;
        protected WzPage mNextPage;
        protected WzPage mPrevPage;     // keep track of prev,next pages iow transition
        private Container components = null;
        /// <summary>
        /// When set, this control gets focus as the page is entered; otherwise the page focuses
        /// itself.
        /// </summary>
        protected Control mDefaultControl = null;

        public WzPage() 
        {
            InitializeComponent();
            mNextPage = null;
            mPrevPage = null;
            mControlsInitialized = false;
        }

        #region assessors
        public string Title
        {
            get { return mHeader.Header; }
            set { mHeader.Header = value; }
        }

        public string Description
        {
            get { return mHeader.Subheader; }
            set { mHeader.Subheader = value; }
        }

        public bool ControlsInitialized
        {
            get { return mControlsInitialized; }
            set {
                // Only a true-to-false change recurses. For A->B->C, all true, setting A false
                // clears B, then C. The walk stops at a page that is already false or has no next
                // page.
                if(mControlsInitialized && (!value) && (mNextPage != null))
                    mNextPage.ControlsInitialized = value;
                mControlsInitialized = value;
            }
        }

        public bool NextBtnEnabled
        {
            get { return mNextBtnEnabled; }
            set { mNextBtnEnabled = value; }
        }

        public WzPage NextPage
        {
            get { return mNextPage; }
            set {
                mNextPage = value;
                // Null disables the view's Next button and any page enables it; with mWzView still
                // null this line throws.
                if(value == null)
                    mWzView.NextButtonEnabled = false;
                else
                    mWzView.NextButtonEnabled = true;
            }
        }

        public WzPage PrevPage
        {
            get { return mPrevPage; }
            set {
                mPrevPage = value; 
                if(value == null)
                    mWzView.BackButtonEnabled = false;
                else 
                    mWzView.BackButtonEnabled = true;
            }
        }

        public WzView WzView
        {
            get { return mWzView; }
            set {mWzView = value; }
        }

        public string Header
        {
            set { mHeader.Header = value; }
        }

        public string Subheader
        {
            set { mHeader.Subheader = value; }
        }
        #endregion //accessors

        public virtual void InitControls()
        {
        }

        /// <summary>
        /// The default accepts every page, and overrides return false to hold the user on it.
        /// </summary>
        public virtual bool ValidatePage()
        {
            return true;
        }

        public virtual void AddParameters()
        {
        }

        /// <summary>
        /// True enables all three buttons even if NextPage is null, so Next can light up with no
        /// page after this one.
        /// </summary>
        public virtual void enableUI(bool enabled)
        {
            this.WzView.NextButtonEnabled = enabled;
            this.WzView.BackButtonEnabled = enabled;
            this.WzView.CancelButtonEnabled = enabled;
            if(enabled)
                this.Cursor = Cursors.Arrow;
            else
                this.Cursor = Cursors.WaitCursor;

        }

        /// <summary>
        /// Invalidates a page's that come after this one.
        /// </summary>
        public virtual void InvalidateNextPages()
        {
            // This calls the next page's setter directly, so that page is always cleared, and the
            // pages after it are cleared only if it was still initialized.
            if (mNextPage != null)
                mNextPage.ControlsInitialized = false;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (mDefaultControl != null)
            {
                mDefaultControl.Focus();
                return;
            }
            Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter advances the wizard only while Next is enabled, and returning true consumes
            // the key; other keys and a disabled Next fall through to default dialog handling.
            if ((keyData == Keys.Enter) && mWzView.NextButtonEnabled)
            {
                this.mWzView.DoNext(true);
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);            
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            // The base dispose runs whether disposing is true or false.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mHeader = new WizardHeader();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.BackColor = System.Drawing.Color.White;
            this.mHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.mHeader.Header = "Title";
            this.mHeader.Location = new System.Drawing.Point(0, 0);
            this.mHeader.Name = "mHeader";
            this.mHeader.Size = new System.Drawing.Size(496, 64);
            this.mHeader.Subheader = "subtitle";
            this.mHeader.TabIndex = 12;
            this.mHeader.TabStop = false;
            this.Controls.Add(this.mHeader);
            // 
            // WzPage
            // 
            this.Name = "WzPage";
            this.Size = new System.Drawing.Size(496, 320);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
