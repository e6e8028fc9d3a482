/*
 * A hardware-wizard page manager: the base class holds the owning wizard and a device builder,
 * passes the builder on to every page, and raises PageThreadChanged. The CD-ROM subclass builds
 * three fixed page lists (disk, ISO image, all) in its constructor. It subscribes to the builder's
 * BackingOptionChanged event and re-raises it as PageThreadChanged, so listeners can call
 * GetPageThread again and get the list that matches the current backing option.
 * AttachDeviceBuilder must run once, after construction and before GetPageThread, because
 * GetDeviceBuilder asserts that a builder is set.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace VpxClient.VMConfig.HWzInternals
{
    internal abstract class HWzPageManager
    {
        public abstract IEnumerable GetPages();
        public abstract IEnumerable GetPageThread();

        /// <summary>
        /// Stays null until AttachDeviceBuilder, which asserts it is still null, so a builder is
        /// meant to be attached only once.
        /// </summary>
        private VirtualDeviceBuilder mBuilder = null;

        public event EventHandler PageThreadChanged
        {
            // Synchronized locks the instance during add and remove, so concurrent subscribers
            // don't overwrite each other's combined delegate.
            [MethodImpl( MethodImplOptions.Synchronized )]
            add
            {
                mPageThreadChanged += value;
            }

            [MethodImpl( MethodImplOptions.Synchronized )]
            remove
            {
                mPageThreadChanged -= value;
            }
        }

        private EventHandler mPageThreadChanged = null;
        protected void FirePageThreadChanged()
        {
            // Copying to a local first keeps a concurrent unsubscribe from making the field null
            // between the check and the call; handlers receive null EventArgs.
            EventHandler ev = mPageThreadChanged;
            if (null != ev)
            {
                ev( this, null );
            }
        }


        public void AttachDeviceBuilder( VirtualDeviceBuilder builder ) {
            VpxDebug.Assert( null == mBuilder );
            VpxDebug.Assert( null != builder );
            mBuilder = builder;
            // hook up some event handlers.
            if( builder != null ) {
                // Subclass hooks are installed before the pages receive the builder.
                HookEventHandlers( builder );
            }

            // GetPages yields plain objects; any entry that is not an HWzBasePage is skipped
            // rather than cast.
            foreach( Object o in GetPages() ) {
                if( o is HWzBasePage ) {
                    HWzBasePage p = o as HWzBasePage;
                    p.AttachDeviceBuilder( builder );
                } // if
            } // for
        }

        public TocWizard.TocWizard PageWizard
        {
            get
            {
                return mWizard;
            }
        }

        /// <param name="myboss">The boss of this instance.</param>
        protected HWzPageManager( TocWizard.TocWizard myboss ) {
            mWizard = myboss;
            VpxDebug.Assert( null != mWizard );
        }

        protected VirtualDeviceBuilder GetDeviceBuilder() {
            VpxDebug.Assert( null != mBuilder );
            return mBuilder;
        }

        /// <summary>
        /// Unlike GetDeviceBuilder, this returns null without asserting when no builder is attached
        /// yet.
        /// </summary>
        protected VirtualDeviceBuilder _GetBuilder_() {
            return mBuilder;
        }


        // The page manager's boss
        private TocWizard.TocWizard mWizard = null;


        /// <summary>
        /// Hook up some event handlers for the <paramref name="data"/>.
        /// </summary>
        /// <param name="data">the data whose events are interested </param>
        protected virtual void HookEventHandlers( VirtualDeviceBuilder data ) {}


        /// <summary>
        /// Unhook it.
        /// </summary>
        /// <param name="data">The object whose events were hooked to event handler(s) </param>
        protected virtual void UnhookEventHandlers( VirtualDeviceBuilder data ) {}
    }
}

namespace VpxClient.VMConfig.HWzInternals.CdRom
{
    internal class CdRomWizadPageManager : HWzPageManager 
    {

        public CdRomWizadPageManager( TocWizard.TocWizard myboss ) :
            base( myboss )
        {
            mConnectionPage = new CdRomConnectionPage( myboss );
            mDevicePage = new CdRomDevicePage( myboss );
            mIsoImagePage = new CdRomIsoImagePage( myboss );
            mAdvacnesPage = new CdRomAdvancedPage( myboss );

            // Must follow the four page constructions, since the lists are filled with those
            // instances; its empty-list asserts allow only one call.
            BuildPageThreads();
        }


        protected override void HookEventHandlers( VirtualDeviceBuilder data ) {
            // HWzPageManager.HookEventHandlers()
            VirtualCdRomBuilder vcdromBuilder = data as VirtualCdRomBuilder;
            VpxDebug.Assert( null != vcdromBuilder );
            if( vcdromBuilder != null ) {
                // Each backing-option change on the builder ends up in OnBackingOptionChanged,
                // which raises PageThreadChanged.
                vcdromBuilder.BackingOptionChanged += new EventHandler( OnBackingOptionChanged );
            } 
        }

        protected override void UnhookEventHandlers( VirtualDeviceBuilder data ) {
            // HWzPageManager.UnhookEventHandlers()
        }

        private void BuildPageThreads() {
            VpxDebug.Assert( 0 == mPageThreadDisk.Count );
            VpxDebug.Assert( 0 == mPageThreadIso.Count  );
            VpxDebug.Assert( 0 == mPageThreadAll.Count  );

            // Disk Drive
            AddUniquePage( mPageThreadDisk, mConnectionPage );
            AddUniquePage( mPageThreadDisk, mDevicePage );
            AddUniquePage( mPageThreadDisk, mAdvacnesPage );

            // Iso
            AddUniquePage( mPageThreadIso, mConnectionPage );
            AddUniquePage( mPageThreadIso, mIsoImagePage );
            AddUniquePage( mPageThreadIso, mAdvacnesPage );

            // The full list holds every page once; GetPages returns it, and each page in it gets
            // the wizard below.
            AddUniquePage( mPageThreadAll, mConnectionPage );
            AddUniquePage( mPageThreadAll, mDevicePage );
            AddUniquePage( mPageThreadAll, mIsoImagePage );
            AddUniquePage( mPageThreadAll, mAdvacnesPage );

            // Attach Page Wizard.
            foreach( HWzBasePage page in mPageThreadAll ) {
                page.AttachPageWizard( this.PageWizard );
            } // for
        }

        /// <summary>
        /// Contains compares with Equals, so a page already in the list is not added twice.
        /// </summary>
        private void AddUniquePage( ArrayList array, TocWizard.TocWzPage page ) {
            if( ! array.Contains( page ) ) {
                array.Add( page );
            }
        }

        private ArrayList mPageThreadIso = new ArrayList();
        private ArrayList mPageThreadDisk = new ArrayList();
        private ArrayList mPageThreadAll = new ArrayList();

        public override IEnumerable GetPages() {
            VpxDebug.Assert( null != mConnectionPage );
            VpxDebug.Assert( null != mDevicePage );
            VpxDebug.Assert( null != mIsoImagePage );

            // Clone gives callers a shallow copy, so changing the returned list leaves the stored
            // thread intact.
            return mPageThreadAll.Clone() as ArrayList;
        }


        private VirtualCdRomBuilder GetBuilder() {
            // In a Generics environment, this whole thing will be eliminated.
            return (VirtualCdRomBuilder)GetDeviceBuilder();
        }


        /// <summary>
        /// Chooses by backing option: DiskDrive gives connection, device and advanced pages;
        /// FileImage gives connection, ISO image and advanced pages; any other value gives only the
        /// connection page.
        /// </summary>
        public override IEnumerable GetPageThread() {
            // HWzPageManager.GetPageThread()
            ArrayList pageThread;

            // GetBuilder casts the attached builder, so a builder that is not a
            // VirtualCdRomBuilder throws here instead of yielding null.
            VirtualCdRomBuilder builder = GetBuilder();
            if( null != builder &&
                VirtualCdRomBuilder.BackingOptions.DiskDrive == builder.BackingOption ) {
                pageThread = mPageThreadDisk.Clone() as ArrayList;
            } else if( null != builder && builder.BackingOption == VirtualCdRomBuilder.BackingOptions.FileImage ) {
                pageThread = mPageThreadIso.Clone() as ArrayList;
            } else {
                // Only this page.
                pageThread = new ArrayList();
                pageThread.Add( mConnectionPage );
            }

            return pageThread;
        }


        private void OnBackingOptionChanged( object source, EventArgs args ) {
            // Carries no data of its own; listeners are expected to call GetPageThread again to
            // read the new list.
            FirePageThreadChanged();
        }

        private CdRomConnectionPage mConnectionPage;


        private CdRomDevicePage mDevicePage;


        private CdRomIsoImagePage mIsoImagePage;


        private CdRomAdvancedPage mAdvacnesPage;
    }
}
