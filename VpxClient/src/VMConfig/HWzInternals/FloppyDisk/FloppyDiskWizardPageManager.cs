/*
 * Supplies the pages of the floppy-disk wizard and decides which of them the user walks through.
 * The constructor creates the media, drive and image pages once and groups them into three fixed
 * lists: media then drive, media then image, and all three. GetPageThread picks a list from the
 * builder's current backing option and returns a copy. The manager subscribes to the builder's
 * BackingOptionChanged event, so that changing the choice calls FirePageThreadChanged and lets the
 * wizard re-thread its pages. A floppy builder must be attached in the base class before the
 * thread or the event hooks are used.
 */
using System;
using System.Collections;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.FloppyDisk
{
	/// <summary>
	/// Page Manager inherits from HWz.Page Manager which provides page management for wizards.
	/// </summary>
	internal class FloppyDiskWizardPageManager : HWzPageManager
	{
		// These can be generated from the floppy builder
		private TocWzPage page1;
		private TocWzPage page2;
		private TocWzPage page3;

		/// <summary>
		/// List order is page order: the first entry becomes the first page that the page group
		/// reports.
		/// </summary>
		private ArrayList mDriveBackingPages = new ArrayList( );
		private ArrayList mFileBackingPages = new ArrayList( );
		private ArrayList mAllWizardPages = new ArrayList( );

		private bool mInitialized = false;

		public FloppyDiskWizardPageManager( VpxClient.TocWizard.TocWizard myBoss ) : base( myBoss )
		{
			// The pages must exist before the Build methods run, because those methods read page1
			// to page3.
			page1 = new FloppyDiskMediaPage( myBoss );
			page2 = new FloppyDiskDrivePage( myBoss );
			page3 = new FloppyDiskImagePage( myBoss );

			BuildDriveBackingPages( );
			BuildFileBackingPages( );
			BuildAllWizardPages( );
		}

		private void BuildDriveBackingPages( )
		{
			VpxDebug.Assert( null != mDriveBackingPages );
			VpxDebug.Assert( null != page1 );
			VpxDebug.Assert( null != page2 );

			if( null == mDriveBackingPages )
			{
				return;
			}

			mDriveBackingPages.Clear();

			if( null != page1 )
			{
				mDriveBackingPages.Add( page1 );
			}

			if( null != page2 )
			{
				mDriveBackingPages.Add( page2 );
			}
		}

		private void BuildFileBackingPages( )
		{
			VpxDebug.Assert( null != mFileBackingPages );
			VpxDebug.Assert( null != page1 );
			VpxDebug.Assert( null != page3 );
			
			if( null == mFileBackingPages )
			{
				return;
			}

			mFileBackingPages.Clear();

			if( null != page1 )
			{
			    mFileBackingPages.Add( page1 );
			}

			if( null != page3 )
			{
			    mFileBackingPages.Add( page3 );
			}
		}

		private void BuildAllWizardPages( )
		{
			VpxDebug.Assert( null != mAllWizardPages );
			VpxDebug.Assert( null != page1 );
			VpxDebug.Assert( null != page2 );
			VpxDebug.Assert( null != page3 );
			
			if( null == mAllWizardPages )
			{
				return;
			}

			mAllWizardPages.Clear();

			if( null != page1 )
			{
			    mAllWizardPages.Add( page1 );
			}

			if( null != page2 )
			{
			    mAllWizardPages.Add( page2 );
			}

			if( null != page3 )
			{
			    mAllWizardPages.Add( page3 );
			}
		}

		private VirtualFloppyBuilder GetDeviceBuilder( )
		{			
			VpxDebug.Assert( null != base.GetDeviceBuilder( ) );
			VpxDebug.Assert( base.GetDeviceBuilder( ) is VirtualFloppyBuilder );
			
			// Returns null when the attached builder is of another type, and callers such as
			// GetPageThread would then fail.
			return base.GetDeviceBuilder( ) as VirtualFloppyBuilder;
		}

		// protected overrides ...
		protected override void HookEventHandlers( VirtualDeviceBuilder data )
		{
			// The base hooks run first, then the floppy-specific backing-option handler is added.
			base.HookEventHandlers( data );

			VirtualFloppyBuilder floppyBuilder = GetDeviceBuilder( );

			VpxDebug.Assert( null != floppyBuilder );

			if( null != floppyBuilder )
			{
				floppyBuilder.BackingOptionChanged += new EventHandler( OnBackingOptionChanged );
			}
		}
	
		protected override void UnhookEventHandlers( VirtualDeviceBuilder data )
		{
			base.UnhookEventHandlers( data );

			VirtualFloppyBuilder floppyBuilder = GetDeviceBuilder( );

			VpxDebug.Assert( null != floppyBuilder );

			if( null != floppyBuilder )
			{
				// A new delegate for the same method on the same instance compares equal, so this
				// removes the handler added in HookEventHandlers.
				floppyBuilder.BackingOptionChanged -= new EventHandler( OnBackingOptionChanged );
			}
		}

		protected void Initialize( )
		{
			VpxDebug.Assert( !mInitialized );

			if( mInitialized )
			{
				return;
			}

			VirtualFloppyBuilder floppyBuilder = GetDeviceBuilder();

			// Gives every page the same floppy builder; each page must be an HWzBasePage, or the
			// foreach cast throws.
			foreach( HWzBasePage page in GetPages( ) )
			{
				page.AttachDeviceBuilder( floppyBuilder );
			}
		}

		// public overrides ...

		public override IEnumerable GetPages( )
		{
			VpxDebug.Assert( null != mAllWizardPages );
			VpxDebug.Assert( 0 != mAllWizardPages.Count );

			return mAllWizardPages;
		}		

		public override IEnumerable GetPageThread( )
		{
			// DiskDrive gives [media, drive], BlankImage and FileImage both give [media, image],
			// and None gives only the media page.
			ArrayList pageThreading = new ArrayList();
			
			VirtualFloppyBuilder floppyBuilder = GetDeviceBuilder();

			if( VirtualFloppyBuilder.BackingOptions.DiskDrive == floppyBuilder.BackingOption )
			{
				// Returning a shallow copy keeps callers from changing the stored lists, although
				// the page objects themselves are shared.
				pageThreading = (ArrayList)mDriveBackingPages.Clone();
			}
			else if( VirtualFloppyBuilder.BackingOptions.BlankImage == floppyBuilder.BackingOption )
			{
				pageThreading = (ArrayList)mFileBackingPages.Clone();
			}
			else if( VirtualFloppyBuilder.BackingOptions.FileImage == floppyBuilder.BackingOption )
			{
				pageThreading = (ArrayList)mFileBackingPages.Clone();
			}
			else
			{
				pageThreading.Add( page1 );
			}

			VpxDebug.Assert( null != pageThreading );
			VpxDebug.Assert( 0 != pageThreading.Count );

			return pageThreading;
		}

		// Event handlers ...

		private void OnBackingOptionChanged( object sender, EventArgs e )
		{
			// Lets the wizard rebuild its page order whenever the builder's backing choice
			// changes.
			FirePageThreadChanged( );
		}
	}
}
