using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vpx.Util;

namespace VpxClient
{
   #region WzNextClicked event handling
   /// <summary>
   /// Delegate for handling the WzNextClicked event
   /// </summary>
   public delegate void WzNextClickedEventHandler(object sender, WzNextClickedEventArgs e);

   /// <summary>
   /// Class to support send WzNextClicked events
   /// </summary>
   public class WzNextClickedEventArgs : EventArgs
   {
      public WzNextClickedEventArgs(WzPage currentPage)
      {
         mCurrentPage = currentPage;
      }

      public WzPage CurrentPage
      {
         get
         {
            return mCurrentPage;
         }
      }

      private WzPage  mCurrentPage;
   }
  #endregion

   /// <summary>
   /// Shows one page at a time in mPageContainer. Pages are chained through NextPage and PrevPage,
   /// and the chosen values are collected in Params.
   /// </summary>
   public class WzView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Called when the user presses the next button
		/// </summary>
		public event WzNextClickedEventHandler WzNextClicked = null;
		/// <summary>
		/// Called when the user hits cancel
		/// </summary>
		public event EventHandler WzCancelClicked = null;
		private System.Windows.Forms.Panel mPageContainer;
		private System.Windows.Forms.Button mBtnBack;
		private System.Windows.Forms.Button mBtnNext;
		private System.Windows.Forms.Button mBtnCancel;
		private System.Collections.ArrayList mPages;
		private System.Collections.Specialized.ListDictionary mParams;
		private WzPage mCurrentPage;
		private WzPage mLastPage;
		private System.Windows.Forms.Panel panelDark;
		private System.Windows.Forms.Panel panelLight;

		public WzView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Now wire up some events...
			this.mBtnCancel.Click += new EventHandler(mBtnCancel_Click);

			this.mLastPage = null;
			// The 4 is only the starting capacity; any number of pages can be added.
			this.mPages = new ArrayList(4); // Give us a starting size...
			this.mParams = new ListDictionary();
			this.mBtnBack.Enabled = false;
		}

		public ListDictionary Params
		{
			get
			{
				return this.mParams;
			}
		}

		public WzPage LastPage
		{
			get
			{
				return this.mLastPage;
			}
			set
			{
				this.mLastPage = value;
				// Finish shows only when the current page is the last page. Setting LastPage after
				// reaching that page relabels the button right away.
				if (this.mLastPage != null && this.mCurrentPage == this.mLastPage)
				{
					this.mBtnNext.Text = "&Finish";
				}
				else
				{
					this.mBtnNext.Text = "&Next >";
				}
			}
		}

		public WzPage CurrentPage
		{
			get
			{
				return this.mCurrentPage;
			}
		}

		public void AddPage(WzPage page)
		{
			this.mPages.Add(page);
			page.WzView = this;
         page.Dock = DockStyle.Fill;
			// The first page added becomes the current page and is shown and initialised at once.
			// Each later page is linked as NextPage of the page before it, in the order added.
			if (this.mPages.Count == 1)
			{
				this.mPageContainer.Controls.Add(page);
				page.InitControls();
				this.mCurrentPage = page;
			}
			else
			{
				((WzPage)this.mPages[this.mPages.Count - 2]).NextPage = (WzPage)this.mPages[this.mPages.Count - 1];
			}
		}

		[Description("Returns the raw list of pages, mostly for debugging purposes. Don't try to modify this directly!")]
		public ArrayList Pages
		{
			get
			{
				return this.mPages;
			}
		}

		public bool NextButtonEnabled
		{
			get
			{
				return this.mBtnNext.Enabled;
			}
			set
			{
				this.mBtnNext.Enabled = value;
			}
		}

		public bool BackButtonEnabled
		{
			get
			{
				return this.mBtnBack.Enabled;
			}
			set
			{
				this.mBtnBack.Enabled = value;
			}
		}

		public bool CancelButtonEnabled
		{
			get
			{
				return this.mBtnCancel.Enabled;
			}
			// Disabling Cancel also removes the window's control box, so the window cannot be
			// closed another way. Parent must be a Form or this cast throws.
			set
			{
				this.mBtnCancel.Enabled = value;
				((Form)this.Parent).ControlBox = value;
			}
		}

		/// <summary>
		/// ListDictionary.Add throws on a duplicate key, so any old entry is removed first.
		/// Revisiting a page therefore overwrites its values.
		/// </summary>
		public void AddParameter(string paramName, string paramValue)
		{
			if (this.mParams.Contains(paramName))
			{
				this.mParams.Remove(paramName);
			}
			this.mParams.Add(paramName, paramValue);
		}

		/// <summary>
		/// Returns null for a name that no page has added yet.
		/// </summary>
		public string GetParameter(string paramName)
		{
			if (this.mParams.Contains(paramName))
			{
				return (string)this.mParams[paramName];
			}
			else
			{
				return null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detach the shown page first. Every page, shown or not, is then disposed through
				// mPages.
				this.mPageContainer.Controls.Clear();
				foreach (WzPage page in this.mPages)
				{
					page.Dispose();
				}
				this.mPages.Clear();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mPageContainer = new System.Windows.Forms.Panel();
			this.mBtnBack = new System.Windows.Forms.Button();
			this.mBtnNext = new System.Windows.Forms.Button();
			this.mBtnCancel = new System.Windows.Forms.Button();
			this.panelDark = new System.Windows.Forms.Panel();
			this.panelLight = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mPageContainer
			// 
			this.mPageContainer.Dock = System.Windows.Forms.DockStyle.Top;
			this.mPageContainer.Location = new System.Drawing.Point(0, 0);
			this.mPageContainer.Name = "mPageContainer";
			this.mPageContainer.Size = new System.Drawing.Size(496, 328);
			this.mPageContainer.TabIndex = 14;
			// 
			// mBtnBack
			// 
			this.mBtnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mBtnBack.Location = new System.Drawing.Point(216, 336);
			this.mBtnBack.Name = "mBtnBack";
			this.mBtnBack.Size = new System.Drawing.Size(80, 24);
			this.mBtnBack.TabIndex = 11;
			this.mBtnBack.Text = "< &Back ";
			this.mBtnBack.Click += new System.EventHandler(this.mBtnBack_Click);
			// 
			// mBtnNext
			// 
			this.mBtnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mBtnNext.Location = new System.Drawing.Point(304, 336);
			this.mBtnNext.Name = "mBtnNext";
			this.mBtnNext.Size = new System.Drawing.Size(80, 24);
			this.mBtnNext.TabIndex = 10;
			this.mBtnNext.Text = "&Next >";
			this.mBtnNext.Click += new System.EventHandler(this.mBtnNext_Click);
			// 
			// mBtnCancel
			// 
			this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mBtnCancel.Location = new System.Drawing.Point(408, 336);
			this.mBtnCancel.Name = "mBtnCancel";
			this.mBtnCancel.Size = new System.Drawing.Size(80, 24);
			this.mBtnCancel.TabIndex = 12;
			this.mBtnCancel.Text = "Cancel";
			// 
			// panelDark
			// 
			this.panelDark.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panelDark.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDark.Location = new System.Drawing.Point(0, 328);
			this.panelDark.Name = "panelDark";
			this.panelDark.Size = new System.Drawing.Size(496, 1);
			this.panelDark.TabIndex = 15;
			// 
			// panelLight
			// 
			this.panelLight.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.panelLight.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelLight.Location = new System.Drawing.Point(0, 329);
			this.panelLight.Name = "panelLight";
			this.panelLight.Size = new System.Drawing.Size(496, 1);
			this.panelLight.TabIndex = 16;
			// 
			// WzView
			// 
			this.Controls.Add(this.panelLight);
			this.Controls.Add(this.panelDark);
			this.Controls.Add(this.mPageContainer);
			this.Controls.Add(this.mBtnBack);
			this.Controls.Add(this.mBtnNext);
			this.Controls.Add(this.mBtnCancel);
			this.Name = "WzView";
			this.Size = new System.Drawing.Size(496, 368);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Order: validate, record parameters, notify listeners, then finish or advance. Passing
		/// false skips ValidatePage, but parameters are still added.
		/// </summary>
		public void DoNext(bool validateCurrentPage)
		{
			// Validate the current page...
			if (validateCurrentPage && !this.mCurrentPage.ValidatePage())
			{
				// The current page isn't valid...return routine after validation without doing anything else
				return;
			}

			// The current page was valid, so process the next page
			// Let the current page add parameters to parameter collection
			this.mCurrentPage.AddParameters();

			// Broadcast Next event
			if (WzNextClicked != null)
			{
				// Broadcast the next clicked event
				WzNextClickedEventArgs e = new WzNextClickedEventArgs(mCurrentPage);
				// Listeners already see the parameters this page has just added.
				WzNextClicked(this, e);
			}
			// After processing the current page,
			if (mCurrentPage == this.mLastPage)
			{
				// This is the last page - This wizard is complete
				((Form)this.Parent).DialogResult = DialogResult.OK;
				((Form)this.Parent).Close();
			}
			else
			{
				GotoNextPage();
			}
		}

		private void mBtnNext_Click(object sender, System.EventArgs e)
		{
			DoNext(true);			
		}

		private void mBtnBack_Click(object sender, System.EventArgs e)
		{
			// Get the buttons status of whatever our current page is so we can remember it 
			// in case we come back to this page
			this.mCurrentPage.NextBtnEnabled = this.mBtnNext.Enabled;

			// PrevPage is set only when moving forward, so the page reached here always has one.
			// Its own PrevPage decides whether Back stays enabled.
			this.mCurrentPage = this.mCurrentPage.PrevPage; // Go to the previous page
			this.mBtnNext.Text = "&Next >";
			this.mBtnNext.Enabled = true;
			this.mBtnBack.Enabled = (this.mCurrentPage.PrevPage != null);
			this.mPageContainer.Controls.Clear();			// clear the page container
			this.mPageContainer.Controls.Add(this.mCurrentPage);	// set new next page
			this.mCurrentPage.Select();
		}

		private void GotoNextPage()
		{
			this.mBtnBack.Enabled = (this.mCurrentPage.PrevPage != null);
			this.mPageContainer.Controls.Clear();
			// We need to track the page we came from so that we can
			// have a working back button
			this.mCurrentPage.NextPage.PrevPage = this.mCurrentPage;
			// Set the new current page
			this.mCurrentPage = this.mCurrentPage.NextPage;

			// Check if the current page is the last page
			// If so change the button's text
			if (mCurrentPage == this.mLastPage)
			{
				this.mBtnNext.Text = "&Finish";
				this.mBtnBack.Enabled = false;
			}
			else
			{
				this.mBtnNext.Text = "&Next >";
			}

			// Reset the button status for this page
			this.mBtnNext.Enabled = true;

			
			// Initialize the control if it hasn't been done already.
			if (!(mCurrentPage.ControlsInitialized))
			{				
				// InitControls runs once per page, after Next has been enabled, so the page may
				// turn Next off again.
				mCurrentPage.InitControls();
				mCurrentPage.ControlsInitialized = true;
			}
			else // Reset the next button status for this page if it has already been initialized
			{
				// A page seen before gets back the Next state that was saved when Back left it.
				this.mBtnNext.Enabled = this.mCurrentPage.NextBtnEnabled;
			}

			// Add new next page to container
			this.mPageContainer.Controls.Add(this.mCurrentPage);
			this.mCurrentPage.Select();
		}

		/// <summary>
		/// Listeners run before the parent form closes. The button's DialogResult is Cancel.
		/// </summary>
		private void mBtnCancel_Click(object sender, EventArgs e)
		{
			if (this.WzCancelClicked != null)
			{
				WzCancelClicked(sender, e);
			}
			((Form)this.Parent).Close();
		}
   }
}
