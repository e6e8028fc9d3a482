/*
 * Groups the virtual-disk wizard pages around one disk builder shared by the group and its loop
 * page manager. The constructor attaches the builder to the group. CreatePages then creates the
 * manager, attaches the same builder to it and routes the group's calls to it. Initialize gives
 * the builder a context and re-raises its backing changes as PageThreadChanged. Setting
 * VmDatastore to a different object passes it on to the builder.
 */
using System;
using System.Runtime.CompilerServices;
using VpxClient.TocWizard;
using VpxClient.VMConfig.HWzInternals.HardDisk;

namespace VpxClient.VMConfig.HWzInternals
{
	internal class VirtualDiskLoopPages : DevicePageGroup
	{
		#region Members

		//---------------------------------------------
		//
		//	Members
		//
		//---------------------------------------------
		VirtualDiskBuilder mVirtualDiskBuilder = new VirtualDiskBuilder();
		private Vmomi.Datastore mVmxDatastore;
        VirtualDiskWizardLoopManager VirtualDiskWizardLoopManager;

		#endregion		// Members

		#region Methods
		
		//---------------------------------------------
		//
		//	Methods
		//
		//---------------------------------------------
		public VirtualDiskLoopPages()
		{
		    base.AttachDeviceBuilder(mVirtualDiskBuilder);
		}

		public void CreatePages(TocWizard.TocWizard wizard)
		{
            //  Create the single instance of VirtualDiskWizardPageManager
			VirtualDiskWizardLoopManager = new VirtualDiskWizardLoopManager(wizard);
            // The manager must share this builder instance so pages and group see the same disk
            // settings.
            VirtualDiskWizardLoopManager.AttachDeviceBuilder(mVirtualDiskBuilder);

			//  Attach the page manager to the PageGroup base class
			//    This makes sure we can route calls.
			base.AttachPageManager(VirtualDiskWizardLoopManager);
		}

        public void Initialize( VirtualContext virtualContext )
		{
			mVirtualDiskBuilder.AttachContext(virtualContext);
			mVirtualDiskBuilder.Initialize();			
			// Each call adds another subscription, so calling Initialize twice raises
			// PageThreadChanged twice per backing change.
			mVirtualDiskBuilder.BackingOptionChanged += new EventHandler(mVirtualDiskBuilder_BackingOptionChanged);
		}

        public Vmomi.Datastore VmDatastore
		{
			get { return mVmxDatastore; }
			set 
			{ 
				// This is a reference comparison: assigning the same object again does not notify
				// the builder, but a change to or from null does.
				if (!object.ReferenceEquals(value, mVmxDatastore))
				{
					mVmxDatastore = value;
					OnVmxDatastoreChanged();
				}
			}
		}
		
		private void OnVmxDatastoreChanged()
		{
			UpdateVirtualDiskBuilder();
		}
		
		private void UpdateVirtualDiskBuilder()
		{
			if (mVirtualDiskBuilder != null)
                mVirtualDiskBuilder.SetVmxDatastore(mVmxDatastore);
		}

		public event EventHandler PageThreadChanged;

		private void mVirtualDiskBuilder_BackingOptionChanged(object sender, System.EventArgs e)
		{
			// Skipped when nobody subscribes; subscribers learn that the page sequence may differ
			// after the backing option changed.
			if (this.PageThreadChanged != null)
				PageThreadChanged(this, EventArgs.Empty);
		}

		#endregion		// Methods


	}
}
