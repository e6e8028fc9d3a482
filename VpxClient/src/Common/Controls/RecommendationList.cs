using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClientCommon = VpxClient.Common;

namespace VpxClient.Common.Controls
{

	#region RecommendationList
	/// <summary>
	/// Summary description for RecommendationList.
	/// </summary>
	public class RecommendationList:EvteTo.CustomControls.ListViewEx
	{
		#region ivars
		// a panel to put the items onto
		private System.Windows.Forms.Panel mBackgroundPanel;

		// a list for keeping the item controls
		private ArrayList mItemControls;

		// the items in the list
		private RecommendationListItemCollection mItems;
		
		// a image list to use for our items
		private System.Windows.Forms.ImageList mImageList;

		// Required designer variable.
		private System.ComponentModel.Container components = null;
		
		#endregion

		#region Event handler stuff
		/// <summary>
		/// this handler handles clicks on the details link label
		/// </summary>
		public delegate void DetailsLinkLabelClickedEventHandler(Object sender, RecommendationListItem item);
		public event DetailsLinkLabelClickedEventHandler DetailsClicked;

		/// <summary>
		/// this handler handles clicks on the apply link label
		/// </summary>
		public delegate void ApplyLinkLabelClickedEventHandler(Object sender, RecommendationListItem item);
		public event ApplyLinkLabelClickedEventHandler ApplyClicked;
		#endregion
		
		#region Public properties
		
		#region ImageList
		public ImageList ImageList
		{
			get
			{
				return mImageList;
			}
			set
			{
				mImageList = value;
			}
		}
		#endregion

		#endregion

		#region Public methods

		#region Constructor
		/// <summary>
		/// The collection gets a back-reference here, so that its Add can reach this list to create
		/// a row.
		/// </summary>
		public RecommendationList()
		{
			InitializeComponent();
			mItemControls = new ArrayList();
			mItems = new RecommendationListItemCollection();
			mItems.RecommendationList = this;
        }
		#endregion

		#region AddItem
		/// <summary>
		/// Creates a item control, and add that control to the list.
		/// </summary>
		/// <param name="item">the item to create the control for</param>
		protected RecommendationListItemControl AddItem(RecommendationListItem item)
		{
			RecommendationListItemControl itemControl = null;

			try
			{
				
				// create the item control
				itemControl = new RecommendationListItemControl();
				// Each row is 56 pixels high and as wide as the list when created. LayoutItems
				// stacks rows by this height.
				itemControl.Size = new Size(this.Width, 56);

				itemControl.Text = item.Text;
				itemControl.SubText = item.SubText;

				// Without an image list the row shows no icon. With one, ImageIndex must be a
				// valid index into it.
				if(mImageList != null)
				{
					itemControl.Image = mImageList.Images[item.ImageIndex];
				}
				// This must be 1 to 5, because the row control picks the star image at Rating - 1.
				itemControl.Rating = item.Rating;
				itemControl.Visible = true;
				// The row keeps its item in Tag, so a link click can hand the same item back to
				// DetailsClicked or ApplyClicked subscribers.
				itemControl.Tag = item;

				// let the item control know who we are
				itemControl.RecommendationList = this;

				// add it to the gui
				mBackgroundPanel.Controls.Add(itemControl);

				// keep our own reference to the item control
				mItemControls.Add(itemControl);

				// layout the items
				LayoutItems();
			}

			catch(Exception)
			{
			}
			return itemControl;
		}
		/// <summary>
		/// Adds a row with fixed text through the base list view. It does not read any
		/// RecommendationListItem.
		/// </summary>
		public void AddItem()
		{
			System.Windows.Forms.ListViewItem item = base.AddItem("test item",0);
			base.AddSubItem(item,"reason...", -1);
			this.Items.Add(item);
		}

		#endregion

		#region LayoutItems
		/// <summary>
		/// This will layout the item controls inside the recommendation list.
		/// </summary>
		protected void LayoutItems()
		{
			// Rows are stacked from the top in list order. For example, three 56-pixel rows sit at
			// y = 0, 56 and 112.
			int nextY = 0;

			//position each item control 
			foreach(RecommendationListItemControl item in mItemControls)
			{
				item.Location = new Point(0,nextY);
				nextY += item.Height;

				// Once the stack passes the list's height, the height becomes row height times row
				// count, for example 3 * 56 = 168. This assumes every row has the same height.
				if(nextY > this.Height)
				{
					// increase the height of the recommendation list, so that we get a
					// scroll bar
					this.Height = item.Height * mItemControls.Count;
				}
			}
		}
		#endregion

		#region DetailsLinkClicked
		/// <summary>
		/// The details link was clicked, call the subscribed handler.
		/// </summary>
		/// <param name="item"></param>
		protected void DetailsLinkClicked(RecommendationListItem item)
		{
			// The event is null when nothing is subscribed, so a click with no subscriber does
			// nothing.
			if(this.DetailsClicked != null)
			{
				// call the subscriber
				this.DetailsClicked(this,item);
			}
		}
		#endregion

		#region ApplyLinkClicked
		/// <summary>
		/// THe apply link was clicked, call the subscribed handler.
		/// </summary>
		/// <param name="item"></param>
		protected void ApplyLinkClicked(RecommendationListItem item)
		{
			if(this.ApplyClicked != null)
			{
				// call the subscriber
				this.ApplyClicked(this,item);
			}
		}
		#endregion
		#endregion

		#region Clean up
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecommendationList));
			this.mBackgroundPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// mBackgroundPanel
			// 
			this.mBackgroundPanel.AccessibleDescription = ((string)(resources.GetObject("mBackgroundPanel.AccessibleDescription")));
			this.mBackgroundPanel.AccessibleName = ((string)(resources.GetObject("mBackgroundPanel.AccessibleName")));
			this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
			this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
			this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
			this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
			this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
			this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
			this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
			this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
			this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
			this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
			this.mBackgroundPanel.Name = "mBackgroundPanel";
			this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
			this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
			this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
			this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
			this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
			// 
			// RecommendationList
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.BackColor = Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mBackgroundPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "RecommendationList";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		#region RecommendationListItemCollection
		/// <summary>
		/// collection of RecommendationListItems
		/// </summary>
		public class RecommendationListItemCollection : System.Collections.CollectionBase 
		{
			//  the RecommendationList the items in the collection belong to
			private RecommendationList mRecommendationList;
		
			#region Public properties
			public RecommendationList RecommendationList
			{
				get
				{
					return mRecommendationList;
				}
				set
				{
					mRecommendationList = value;
				}
			}

			public RecommendationListItem this[int index] 
			{
				get 
				{
					return(List[index] as RecommendationListItem);
				}
				set 
				{
					List[index] = value;
				}
			}

			#endregion

			#region Public methods

			#region Add
			public int Add(RecommendationListItem item)
			{
				// The item is stored first and then a row is created. RecommendationList must
				// already be set, or this throws.
				int returnValue = List.Add(item);
				//create UI controls
				this.RecommendationList.AddItem(item);
				return returnValue;
			}
			public RecommendationListItem Add(string text, string subtext, int rating, int imageIndex, object tag)
			{
				// Add returns the position of the new item, so this returns the stored instance.
				int index = Add(new RecommendationListItem(text,subtext,rating,imageIndex, tag));
				return this[index];
			}
			#endregion

			#region Insert
			/// <summary>
			/// Unlike Add, Insert only changes the collection and creates no row.
			/// </summary>
			public void Insert( int index, RecommendationListItem item) 
			{
				List.Insert( index, item );
			}

		#endregion

			#endregion

		}
		#endregion

		#region RecommendationListItemControl
		/// <summary>
		/// This class will construct a control that will be used as a item
		/// inside of a RecommendationList.
		/// </summary>
		public class RecommendationListItemControl : System.Windows.Forms.UserControl
		{
			#region ivars
			// background control, so we can set the back color to Transparent
			private System.Windows.Forms.Panel mBackgroundPanel;

			// image label
			private System.Windows.Forms.Label mImageLabel;

			// image label for the rating
			private System.Windows.Forms.Label mRankingImageLabel;

			// the text label for the recommendation
			private System.Windows.Forms.Label mTextLabel;

			// the link label for "Details"
			private System.Windows.Forms.LinkLabel mDetailsLinkLabel;

			// the link label for "Apply"
			private System.Windows.Forms.LinkLabel mApplyLinkLabel;

			// the sub text label
			private System.Windows.Forms.Label mSubTextLabel;

			// rating label
			private System.Windows.Forms.Label mRatingLabel;

			// the image list for the star ratings
			private System.Windows.Forms.ImageList mImageList;

			// the recommendation list that onws us
			private RecommendationList mRecommendationList;

			// the rating of this recommendation
			private int mRating;

			// Required designer variable.
			private System.ComponentModel.Container components = null;

			#endregion

			#region Public properties
			
			#region Text
			/// <summary>
			/// text of the label
			/// </summary>
			public string Text
			{
				get
				{
					return mTextLabel.Text;
				}
				set
				{
					mTextLabel.Text = value;
				}
			}
			#endregion


			#region SubText
			/// <summary>
			/// sub text of the recommendation
			/// </summary>
			public string SubText
			{
				get
				{
					return mSubTextLabel.Text;
				}
				set
				{
					mSubTextLabel.Text = value;
				}
			}
			#endregion

			#region Rating
			/// <summary>
			/// rating of the recommendation
			/// </summary>
			public int Rating
			{
				get
				{
					return mRating;
				}
				set
				{
					mRating = value;
					SetRating();
				}
			}
			#endregion

			#region Image
			/// <summary>
			/// the image shown on the image label
			/// </summary>
			public Image Image
			{
				get
				{
					return mImageLabel.Image;
				}
				set
				{
					mImageLabel.Image = value;
				}
			}
			#endregion

			#region RecommendationList
			public RecommendationList RecommendationList
			{
				get
				{
					return mRecommendationList;
				}
				set
				{
					mRecommendationList = value;
				}
			}
			#endregion
			
			#endregion

			#region Public methods

			#region Constructor
			public RecommendationListItemControl()
			{
				// The labels only exist after InitializeComponent, so the localized texts must be
				// set after it.
				InitializeComponent();

				//localize strings
				mRatingLabel.Text = VpxClientCommon.Localization.Resource.GetString("Controls.RecommendationList.Rating");
				mTextLabel.Text = VpxClientCommon.Localization.Resource.GetString("Controls.RecommendationList.Text");
				mApplyLinkLabel.Text = VpxClientCommon.Localization.Resource.GetString("Controls.RecommendationList.Apply");
				mDetailsLinkLabel.Text = VpxClientCommon.Localization.Resource.GetString("Controls.RecommendationList.Details");
				
				// This must run before Rating is first set, because SetRating reads mImageList.
				InitImages();

				this.mDetailsLinkLabel.Click += new EventHandler(this.DetailsLinkLabelClick);
				this.mApplyLinkLabel.Click += new EventHandler(this.ApplyLinkLabelClick);


			}
			#endregion

			#region InitImages
			protected void InitImages()
			{
				mImageList = new ImageList();
				// The 46 by 12 size matches mRankingImageLabel, so a star strip fills the label
				// exactly.
				mImageList.ImageSize = new Size(46,12);
				mImageList.ColorDepth = ColorDepth.Depth16Bit;

				// Order matters: the image at index n shows n + 1 stars.
				mImageList.Images.Add(VpxClientCommon.Localization.Resource.GetImage("icons/1-star"));
				mImageList.Images.Add(VpxClientCommon.Localization.Resource.GetImage("icons/2-star"));
				mImageList.Images.Add(VpxClientCommon.Localization.Resource.GetImage("icons/3-star"));
				mImageList.Images.Add(VpxClientCommon.Localization.Resource.GetImage("icons/4-star"));
				mImageList.Images.Add(VpxClientCommon.Localization.Resource.GetImage("icons/5-star"));
			}
			#endregion

			#region SetRating
			protected void SetRating()
			{
				// A rating of 1 maps to image 0 and 5 maps to image 4. A value of 0 or 6 throws
				// ArgumentOutOfRangeException.
				mRankingImageLabel.Image = mImageList.Images[mRating - 1];
			}
			#endregion
			#endregion

			#region Event handlers
			private void DetailsLinkLabelClick(object sender, EventArgs e)
			{
				// Tag must hold a RecommendationListItem and RecommendationList must be set, as
				// AddItem does, or the click throws.
				this.RecommendationList.DetailsLinkClicked((RecommendationListItem)this.Tag);
			}
			private void ApplyLinkLabelClick(object sender, EventArgs e)
			{
				this.RecommendationList.ApplyLinkClicked((RecommendationListItem)this.Tag);
			}

			#endregion

			#region Clean up
			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
			#endregion

			#region Windows Form Designer generated code
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RecommendationListItemControl));
				this.mBackgroundPanel = new System.Windows.Forms.Panel();
				this.mImageLabel = new System.Windows.Forms.Label();
				this.mRankingImageLabel = new System.Windows.Forms.Label();
				this.mTextLabel = new System.Windows.Forms.Label();
				this.mDetailsLinkLabel = new System.Windows.Forms.LinkLabel();
				this.mApplyLinkLabel = new System.Windows.Forms.LinkLabel();
				this.mSubTextLabel = new System.Windows.Forms.Label();
				this.mRatingLabel = new System.Windows.Forms.Label();
				this.mBackgroundPanel.SuspendLayout();
				this.SuspendLayout();
				// 
				// mBackgroundPanel
				// 
				this.mBackgroundPanel.Controls.Add(this.mRatingLabel);
				this.mBackgroundPanel.Controls.Add(this.mSubTextLabel);
				this.mBackgroundPanel.Controls.Add(this.mApplyLinkLabel);
				this.mBackgroundPanel.Controls.Add(this.mDetailsLinkLabel);
				this.mBackgroundPanel.Controls.Add(this.mTextLabel);
				this.mBackgroundPanel.Controls.Add(this.mImageLabel);
				this.mBackgroundPanel.Controls.Add(this.mRankingImageLabel);
				this.mBackgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
				this.mBackgroundPanel.Location = new System.Drawing.Point(0, 0);
				this.mBackgroundPanel.Name = "mBackgroundPanel";
				this.mBackgroundPanel.Size = new System.Drawing.Size(400, 56);
				this.mBackgroundPanel.TabIndex = 0;
				// 
				// mImageLabel
				// 
				this.mImageLabel.Location = new System.Drawing.Point(16, 10);
				this.mImageLabel.Name = "mImageLabel";
				this.mImageLabel.Size = new System.Drawing.Size(20, 13);
				this.mImageLabel.TabIndex = 0;
				// 
				// mRankingImageLabel
				// 
				this.mRankingImageLabel.Location = new System.Drawing.Point(176, 28);
				this.mRankingImageLabel.Name = "mRankingImageLabel";
				this.mRankingImageLabel.Size = new System.Drawing.Size(46, 12);
				this.mRankingImageLabel.TabIndex = 0;
				// 
				// mTextLabel
				// 
				this.mTextLabel.Location = new System.Drawing.Point(40, 10);
				this.mTextLabel.Name = "mTextLabel";
				this.mTextLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.mTextLabel.Size = new System.Drawing.Size(216, 16);
				this.mTextLabel.TabIndex = 1;
				this.mTextLabel.Text = "Text";
				// 
				// mDetailsLinkLabel
				// 
				this.mDetailsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.mDetailsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
				this.mDetailsLinkLabel.Location = new System.Drawing.Point(280, 10);
				this.mDetailsLinkLabel.Name = "mDetailsLinkLabel";
				this.mDetailsLinkLabel.Size = new System.Drawing.Size(48, 16);
				this.mDetailsLinkLabel.TabIndex = 2;
				this.mDetailsLinkLabel.TabStop = true;
				this.mDetailsLinkLabel.Text = "Details...";
				// 
				// mApplyLinkLabel
				// 
				this.mApplyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
				this.mApplyLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
				this.mApplyLinkLabel.Location = new System.Drawing.Point(344, 10);
				this.mApplyLinkLabel.Name = "mApplyLinkLabel";
				this.mApplyLinkLabel.Size = new System.Drawing.Size(40, 16);
				this.mApplyLinkLabel.TabIndex = 3;
				this.mApplyLinkLabel.TabStop = true;
				this.mApplyLinkLabel.Text = "Apply";
				this.mApplyLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				// 
				// mSubTextLabel
				// 
				this.mSubTextLabel.Location = new System.Drawing.Point(40, 26);
				this.mSubTextLabel.Name = "mSubTextLabel";
				this.mSubTextLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.mSubTextLabel.Size = new System.Drawing.Size(112, 16);
				this.mSubTextLabel.TabIndex = 4;
				this.mSubTextLabel.Text = "Text";
				// 
				// mRatingLabel
				// 
				this.mRatingLabel.Location = new System.Drawing.Point(132, 26);
				this.mRatingLabel.Name = "mRatingLabel";
				this.mRatingLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.mRatingLabel.Size = new System.Drawing.Size(40, 16);
				this.mRatingLabel.TabIndex = 5;
				this.mRatingLabel.Text = "rating:";
				// 
				// RecommendationListItemControl
				// 
				this.BackColor = Color.White;
				this.Controls.Add(this.mBackgroundPanel);
				this.Name = "RecommendationListItemControl";
				this.Size = new System.Drawing.Size(400, 40);
				this.mBackgroundPanel.ResumeLayout(false);
				this.ResumeLayout(false);

			}
			#endregion
		}
		#endregion
	}
	#endregion
}
