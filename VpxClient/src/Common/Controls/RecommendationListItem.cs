/*
 * Holds the text, sub text, image index, rating and tag of one recommendation.
 * RecommendationList.AddItem copies these onto a new item control and stores the item in that
 * control's Tag, so link clicks hand the same item back to subscribers. Only a real change of
 * Visible raises an event.
 */
using System;

namespace VpxClient.Common.Controls
{
	public class RecommendationListItem
	{
		#region ivars
		
		// text of the control
		private String mText;

		// sub text control
		private String mSubText;

		// image index
		private int mImageIndex;

		// rating 1-5
		private int mRating;

		// visible
		private bool mbVisible = true;

		// additional carry-on data
		private object mTag;

		#endregion

		#region EventHandlers
		public delegate void RecommendationListItemStateChangedEventHandler(object sender, bool bVisible);
		public event RecommendationListItemStateChangedEventHandler StateChanged;
		#endregion
		#region Public properties
		public string Text
		{
			get
			{
				return mText;
			}
			set
			{
				mText = value;
			}
		}

		public string SubText
		{
			get
			{
				return mSubText;
			}
			set
			{
				mSubText = value;
			}
		}
		public int ImageIndex
		{
			get
			{
				return mImageIndex;
			}
			set
			{
				mImageIndex = value;
			}
		}

		/// <summary>
		/// Item controls show star image Rating - 1 out of five images, so 1 shows the first image
		/// and 5 shows the last.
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
			}
		}

		public bool Visible
		{
			get
			{
				return mbVisible;
			}
			set
			{
				// Notifies only on a real change: setting true when it is already true raises
				// nothing. The value is stored before handlers run, so they read the new state.
				bool bNotify = (mbVisible != value);

				mbVisible = value;

				if( bNotify && StateChanged != null)
				{
					// notify
					StateChanged(this,mbVisible);
				}
			}
		}

		public object Tag
		{
			get
			{
				return mTag;
			}
			set
			{
				mTag = value;
			}
		}
		#endregion

	
		#region Public methods

		#region Constructor
		public RecommendationListItem()
		{
		}
		public RecommendationListItem(String text, String subtext, int rating, int imageIndex, object tag)
		{
			mText = text;
			mSubText = subtext;
			mRating = rating;
			mImageIndex = imageIndex;
			mTag = tag;
		}
		#endregion

		#endregion
	}
}
