using System;
using System.Collections;

namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
    /// <summary>
    /// Pages of the hard disk part of the hardware wizard. The disk type page comes first; the
    /// pages after it follow the kind of disk chosen there: a new disk, an existing disk, or a
    /// mapped LUN.
    /// </summary>
    internal class VirtualDiskWizardPageManager : HWzPageManager
    {
        public VirtualDiskWizardPageManager( TocWizard.TocWizard myboss ) :
            base( myboss )
        {
            mDiskTypePage = new HDSelectDiskTypePage();
            mCapacityPage = new HDDiskCapacityPage();
            mExistingDiskPage = new HDSelectExistingDiskPage();
            mTargetLunPage = new HDSelectTargetLUNPage();
            mDatastorePage = new HDSelectDataStorePage();
            mCompatibilityPage = new DiskCompatibilityModePage();
            mAdvancedPage = new HDAdvancedOptionsPage();

            BuildPageThreads();
        }


        /// <summary>
        /// Only a VirtualDiskBuilder raises the disk kind change this manager follows.
        /// </summary>
        protected override void HookEventHandlers( VirtualDeviceBuilder data ) {
            VirtualDiskBuilder diskBuilder = data as VirtualDiskBuilder;
            VpxDebug.Assert( null != diskBuilder );
            if( diskBuilder != null ) {
                diskBuilder.BackingOptionChanged += new EventHandler( OnBackingOptionChanged );
            }
        }

        /// <summary>
        /// Fills the page lists once, from the constructor.
        /// </summary>
        private void BuildPageThreads() {
            // New disk
            mPageThreadCreate.Add( mDiskTypePage );
            mPageThreadCreate.Add( mCapacityPage );
            mPageThreadCreate.Add( mAdvancedPage );

            // Existing disk
            mPageThreadReuse.Add( mDiskTypePage );
            mPageThreadReuse.Add( mExistingDiskPage );
            mPageThreadReuse.Add( mAdvancedPage );

            // Mapped LUN
            mPageThreadMapped.Add( mDiskTypePage );
            mPageThreadMapped.Add( mTargetLunPage );
            mPageThreadMapped.Add( mDatastorePage );
            mPageThreadMapped.Add( mCompatibilityPage );
            mPageThreadMapped.Add( mAdvancedPage );

            // Every page once; GetPages returns this list, and it is what receives the page wizard
            // and the builder.
            mPageThreadAll.Add( mDiskTypePage );
            mPageThreadAll.Add( mCapacityPage );
            mPageThreadAll.Add( mExistingDiskPage );
            mPageThreadAll.Add( mTargetLunPage );
            mPageThreadAll.Add( mDatastorePage );
            mPageThreadAll.Add( mCompatibilityPage );
            mPageThreadAll.Add( mAdvancedPage );

            foreach( HWzBasePage page in mPageThreadAll ) {
                page.AttachPageWizard( this.PageWizard );
            }
        }

        public override IEnumerable GetPages() {
            return mPageThreadAll.Clone() as ArrayList;
        }

        /// <summary>
        /// Picks the page sequence from the kind of disk chosen. With no builder attached, or no
        /// kind chosen yet, only the disk type page is shown.
        /// </summary>
        public override IEnumerable GetPageThread() {
            ArrayList pageThread;

            VirtualDiskBuilder builder = _GetBuilder_() as VirtualDiskBuilder;
            VirtualDiskBuilder.CreateDiskOptions option = VirtualDiskBuilder.CreateDiskOptions.None;
            if( null != builder ) {
                option = builder.CreateDiskOption;
            }
            switch( option ) {
                case VirtualDiskBuilder.CreateDiskOptions.CreateDisk:
                    pageThread = mPageThreadCreate.Clone() as ArrayList;
                    break;
                case VirtualDiskBuilder.CreateDiskOptions.ReuseDisk:
                    pageThread = mPageThreadReuse.Clone() as ArrayList;
                    break;
                case VirtualDiskBuilder.CreateDiskOptions.MappedLun:
                    pageThread = mPageThreadMapped.Clone() as ArrayList;
                    break;
                default:
                    pageThread = new ArrayList();
                    pageThread.Add( mDiskTypePage );
                    break;
            }

            return pageThread;
        }

        /// <summary>
        /// A new kind of disk changes which page thread applies, so listeners of
        /// PageThreadChanged are told to ask for it again.
        /// </summary>
        private void OnBackingOptionChanged( object source, EventArgs args ) {
            FirePageThreadChanged();
        }

        private ArrayList mPageThreadCreate = new ArrayList();
        private ArrayList mPageThreadReuse = new ArrayList();
        private ArrayList mPageThreadMapped = new ArrayList();
        private ArrayList mPageThreadAll = new ArrayList();

        private HDSelectDiskTypePage mDiskTypePage;
        private HDDiskCapacityPage mCapacityPage;
        private HDSelectExistingDiskPage mExistingDiskPage;
        private HDSelectTargetLUNPage mTargetLunPage;
        private HDSelectDataStorePage mDatastorePage;
        private DiskCompatibilityModePage mCompatibilityPage;
        private HDAdvancedOptionsPage mAdvancedPage;
    }
}
