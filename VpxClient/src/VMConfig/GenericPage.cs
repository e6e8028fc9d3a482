using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Base for the config editor's pages. Subclasses set mName and override GetSummary, whose text
	/// Activate passes to the editor.
	/// </summary>
	public class GenericPage : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays null with the parameterless constructor. Activate and the fallback in GetHelpID
		/// dereference it, so only pages built with a ConfigEditor can be activated.
		/// </summary>
		protected ConfigEditor mCE = null;
		// used to determine if a page has been created, since you don't really want to create it
		// unless its shown
		protected bool mIsActivated = false;
		// the list we paint ourselves onto
		protected EvteTo.CustomControls.ListViewEx mList = null;
		// ListViewItem we're associated with
		protected ListViewItem mListItem = null;
		// do we override the umbrella helpKey
		protected int mHelpID = -1;

		// this is used to make debugging easier -- if you see this string, then the title value 
		// didn't override the default value in the constructor
		protected string mName = "MISSING NAME";

		public GenericPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public GenericPage( ConfigEditor ce )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mCE = ce;
		}

		public string Title
		{
			get {return mName; }
		}

		// expects the subclass to override
		public virtual string GetSummary()
		{
			// Reaching this means a subclass skipped the override; the summary then falls back to
			// empty.
			VpxDebug.Assert( false, GetType().Name+" did not override GetSummary for '" + mName + "'" );
			return string.Empty;
		}

		// Called by ConfigEditor when this object is changed to be the page that should be displayed
		public virtual void Activate( EvteTo.CustomControls.ListViewEx list, ListViewItem item )
		{
			// save the list to paint ourselves on to
			mList = list;
			// save the ListViewItem for which this object represents a Page
			mListItem = item;

			// set the summary text for the this page
			mCE.SetPageInfo( mName, GetSummary() );
		}

		// page is being told to remove itself from the list
		public virtual bool Deactivate()
		{
			// The base version clears the list, item and activation flag and always reports
			// success.
			mListItem = null;
			mList = null;
			mIsActivated = false;

			return true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HardwarePage));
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
			this.Name = "HardwarePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}
		#endregion

		// if subclass does not override then the get the umbrella helpkey (returns -1 if one doesn't
		// exist)
		public virtual int GetHelpID()
		{
			// -1 means no page-specific ID; any other value takes the place of the editor's.
			if( mHelpID == -1 )
				return mCE.GetHelpID();
			else
				return mHelpID;
		}
	}
}
