/*
 * Ties one wizard page manager and one device builder together with the display name, device type
 * and image that describe the group. Page queries go to the attached manager and return an empty
 * list when none is attached. GetFirstPage takes the first entry of the manager's current page
 * thread. OnBeforeActivate lets the group open only when the builder can add another device.
 * Rethread splices the manager's current page thread into a larger page list between two given
 * pages.
 */
using System;
using System.Collections;
using System.Drawing;

using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals
{
	/// <summary>
	/// DevicePageGroup provides a foundation class to organize pages and
	/// the device that they should configure.
	/// </summary>
	internal class DevicePageGroup : IDevicePageGroupInit, IDevicePageGroup
	{		
		private HWzPageManager mPageManager = null;
		private VirtualDeviceBuilder mDeviceBuilder = null;
		private string mDisplayName = string.Empty;
		private Type mDeviceOptionType = null;
		private Image mBitmap = null;

		public void AttachPageManager( HWzPageManager manager )
		{
			// The manager can be attached only once; a second call, or a null argument, leaves the
			// current manager in place.
			VpxDebug.Assert( null == mPageManager );
			VpxDebug.Assert( null != manager );
			
			if( null == mPageManager &&
				null != manager )
			{
				mPageManager = manager;
			}
		}

		public HWzPageManager PageManager
		{
			get
			{
				return mPageManager;
			}
		}

		/// <summary>
		/// GetPages returns every page the manager owns, while GetPageThread below returns the
		/// ordered pages the wizard will actually visit; both fall back to an empty list so callers
		/// can enumerate without a null check.
		/// </summary>
		public IEnumerable GetPages( )
		{
			if( null != mPageManager )
			{
				return mPageManager.GetPages( );
			}
		
			return new ArrayList();
		}

		public IEnumerable GetPageThread( )
		{
			if( null != mPageManager )
			{
				return mPageManager.GetPageThread( );
			}
		
			return new ArrayList();
		}

		public TocWzPage GetFirstPage( )
		{
			TocWzPage page = null;
		
			if( null != this.mPageManager )
			{
				IEnumerable enumerator = this.mPageManager.GetPageThread( );
				if( null != enumerator)
				{
					IEnumerator page_enum = enumerator.GetEnumerator( );
				
					if( null != page_enum )
					{
						// Returns null when there is no manager, the thread is empty, or its first
						// entry is not a TocWzPage.
						page_enum.Reset( );
						if( page_enum.MoveNext( ) )
						{
							page = page_enum.Current as TocWzPage; 
						}
					}
				}
			}
			
			return page;
		}

		public void AttachDeviceBuilder( VirtualDeviceBuilder builder )
		{
			// Unlike the page manager, the builder may be replaced by later calls; only null is
			// ignored.
			VpxDebug.Assert( null != builder );
		
			if( null != builder )
			{
				mDeviceBuilder = builder;
			}
		}
		   
		public VirtualDeviceBuilder DeviceBuilder
		{
			get
			{
				return mDeviceBuilder;
			}
		}		

		public string DisplayName
		{
			get
			{
				return mDisplayName;
			}
			set
			{
				mDisplayName = value;
			}
		}

		// type of device to configure ...
		public Type DeviceOptionType
		{
			get
			{
				return mDeviceOptionType;
			}
			set
			{
				mDeviceOptionType = value;
			}
		}

		// Later the caller may wish to provide this. Should the caller be able
		// to provide a Image -or- a list of size requirement'd images.
		public Image Bitmap
		{
			get
			{
				return mBitmap;
			}
			set
			{
				mBitmap = value;
			}
		}
		public virtual bool OnBeforeActivate( )
		{
			// Without a builder the group always activates; the floppy builder, for example,
			// answers false once the floppy count has reached the controller's maximum.
			if ( null != this.DeviceBuilder )
			{
				return this.DeviceBuilder.CanBuildDevice( );
			}
			else
			{
				return true;
			}
		}

		public void Rethread( PageList pageList, TocWzPage pageAfter, TocWzPage pageBefore )
		{
			// Needs an attached PageManager. For a thread [A, B] the links made are (pageAfter,
			// A), (A, B), (B, pageBefore); an empty thread links pageAfter straight to pageBefore.
			IEnumerable newThreading = this.PageManager.GetPageThread( );
			TocWzPage prevPage = pageAfter;

			foreach( TocWzPage childPage in newThreading )
			{

				pageList.Rethread( prevPage, childPage );
				prevPage = childPage;
			}

			pageList.Rethread( prevPage, pageBefore );

			return;
		}
	}
}
