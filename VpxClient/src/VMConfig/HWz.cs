/*
 * A wizard for adding a virtual hardware device. Callers register device page groups, which appear
 * as entries on a hardware type page. When the user picks an entry, that group's page sequence is
 * threaded between the type page and a summary page. The active page manager's PageThreadChanged
 * event rebuilds that sequence whenever it changes. On finish, the chosen group's device builder
 * produces the spec exposed by Result, which stays null if no group was chosen.
 */
namespace VpxClient.VMConfig {
	using Vmomi.Vm.Device;
	using System;
	using System.Drawing;
	using System.Resources;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using VpxClient.Common.Util;
	using VpxClient.VMConfig.HWzInternals;
	using VpxClient.TocWizard;
	
	internal class HWz: TocWizard {
		// our group of pages
		private HWzTypePage mPageHardwareType = null;
		private HWzInternals.HWzSummaryPage mPageSummary = null;
		private HWzInternals.HWzPageManager mPageManager = null;
		private HWzInternals.IVirtualDeviceBuilder mDeviceBuilder = null;
		// paging stuff
		private ArrayList mPageGroups = new ArrayList();
		private bool mPagesAdded = false;
		private System.Windows.Forms.ImageList mImageListDevices;
		private System.ComponentModel.IContainer components = null;
		private VirtualDeviceSpec mResult = null;
		public VirtualDeviceSpec Result {
			get {
				return mResult;
			}
		}
		private ConfigEditor mOwner = null;
		public ConfigEditor owner {
			set { mOwner = value;}
			get { return mOwner;}
		}
		public HWz()
		{
			mTocWidth = 170;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mWzContextHelpID = 1084;
		}

		/// <summary>
		/// Groups must be added before AddPages runs; groups added afterwards are neither put into
		/// the page collection nor listed on the type page.
		/// </summary>
		public void AddPageGroup( DevicePageGroup group )
		{
			mPageGroups.Add( group );
		}

		public override void  AddPages()
		{
			// only add pages once
			if (mPagesAdded)
				return;
			VpxDebug.Assert(mPagesAdded == false, "You trying add pages more than once");
			if (mPagesAdded)
				return;
			// All group pages join the collection here, but until a selection is made the thread
			// runs straight from the type page to the summary page.
			mPageHardwareType = new HWzTypePage(this);
			mPageSummary = new HWzInternals.HWzSummaryPage(this);
			mPages.AddPage(mPageHardwareType);
			mPages.AddPage(mPageSummary);
			mPagesAdded = true;
			mPageHardwareType.HardwareTypeSelectionChanged += new EventHandler(mPageHardwareType_HardwareTypeSelectionChanged);

			// construct the pages and add to wizard
			foreach(HWzInternals.DevicePageGroup pageGroup in mPageGroups)
			{
				// add all the pages in the group
				foreach(TocWzPage page in pageGroup.GetPages())
				{
					mPages.AddPage(page);
				}
				
				mPageHardwareType.AddListViewItem(pageGroup.DisplayName, pageGroup, pageGroup.Bitmap);
			}
			mPages.Initialize();
			// With no group chosen yet, the thread is type page then summary page.
			mPages.Rethread(mPageHardwareType, mPageSummary);
			mPages.RethreadEndAt(mPageSummary);
			mPages.RepopulateToc(tocTOC);
		}
		
		private void mPageHardwareType_HardwareTypeSelectionChanged(object sender, EventArgs e)
		{
			VpxDebug.Assert(sender is HWzInternals.DevicePageGroup);
			HWzInternals.DevicePageGroup deviceGroup = sender as HWzInternals.DevicePageGroup;

			// If the group declines activation, the previous builder, page manager and thread stay
			// as they were.
			bool deviceEnbled = deviceGroup.OnBeforeActivate();

			if ( !deviceEnbled )
				return;

			if(deviceGroup != null ) 
			{
				HWzInternals.HWzPageManager pageManager = deviceGroup.PageManager;
				
				// get the device builder
				mDeviceBuilder = deviceGroup.DeviceBuilder;	
				
				// Picking a group that shares the current page manager skips rethreading, though
				// the device builder above is still replaced.
				if ( pageManager != null
					&& !System.Object.ReferenceEquals(pageManager, this.mPageManager)
					)
				{
					// Unsubscribes from the old manager so its later thread changes do not rebuild
					// the thread for a group that is no longer selected. Removing a newly created
					// delegate works because delegates compare equal by target and method.
					if (mPageManager != null)
					mPageManager.PageThreadChanged -= new EventHandler(mPageManager_PageThreadChanged);
					mPageManager = pageManager;
					UpdatePageThread();
					this.NextEnabled = true;
					mPageManager.PageThreadChanged += new EventHandler(mPageManager_PageThreadChanged);
				}
			}
		}

		private void UpdatePageThread()
		{
			VpxDebug.Assert(!(null == mPageManager));
			if (mPageManager != null) {
				// start at the hardware type page
				TocWzPage prevPage = mPageHardwareType;
				// Pages are marked incomplete so every page in the new thread must be visited
				// again.
				prevPage.Complete = false;
				// go through the pages in the page manager's thread
				foreach(TocWzPage page in mPageManager.GetPageThread()) {
					page.Complete = false;
					mPages.Rethread(prevPage, page);
					prevPage = page;
				}
				// thread in the summary page and set the end
				mPages.Rethread(prevPage, mPageSummary);
				mPages.RethreadEndAt(mPageSummary);
				// update the toc
				mPages.RepopulateToc(tocTOC);
			}
		}

		private void mPageManager_PageThreadChanged(object source, System.EventArgs args)						   
		{
			VpxDebug.Assert(!(null == source));
			VpxDebug.Assert(source is HWzInternals.HWzPageManager);
			VpxDebug.Assert(System.Object.ReferenceEquals(source, this.mPageManager));
			UpdatePageThread();
		}

		public override void DoFinish()
		{
			// The spec is built only after the base class has finished, and only if a group was
			// selected.
			base.DoFinish();// close the wizard
			if ( mDeviceBuilder != null )
				mResult = mDeviceBuilder.BuildDeviceSpec(); // build the result
		}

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

		//
		// Windows Form Designer supports routines
		//
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HWz));
			this.mImageListDevices = new System.Windows.Forms.ImageList(this.components);
			this.pnlHeading.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// picWatermark
			// 
			this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
			this.picWatermark.Name = "picWatermark";
			this.picWatermark.Size = ((System.Drawing.Size)(resources.GetObject("picWatermark.Size")));
			// 
			// tocTOC
			// 
			this.tocTOC.Location = ((System.Drawing.Point)(resources.GetObject("tocTOC.Location")));
			this.tocTOC.Name = "tocTOC";
			this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
			// 
			// pnlHeading
			// 
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
			// 
			// lblTitle
			// 
			this.lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle.Location")));
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
			// 
			// lblSubtitle
			// 
			this.lblSubtitle.Location = ((System.Drawing.Point)(resources.GetObject("lblSubtitle.Location")));
			this.lblSubtitle.Name = "lblSubtitle";
			this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
			// 
			// mGrayText
			// 
			this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
			this.mGrayText.Name = "mGrayText";
			this.mGrayText.Size = ((System.Drawing.Size)(resources.GetObject("mGrayText.Size")));
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
			// 
			// btnBack
			// 
			this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = ((System.Drawing.Size)(resources.GetObject("btnBack.Size")));
			// 
			// btnNext
			// 
			this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = ((System.Drawing.Size)(resources.GetObject("btnNext.Size")));
			// 
			// BtnCancel
			// 
			this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("BtnCancel.Size")));
			// 
			// pnlPage
			// 
			this.pnlPage.Location = ((System.Drawing.Point)(resources.GetObject("pnlPage.Location")));
			this.pnlPage.Name = "pnlPage";
			this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
			// 
			// mImageListDevices
			// 
			this.mImageListDevices.ImageSize = ((System.Drawing.Size)(resources.GetObject("mImageListDevices.ImageSize")));
			this.mImageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mImageListDevices.ImageStream")));
			this.mImageListDevices.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// HWz
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "HWz";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.pnlHeading.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		protected override void CallHelp() {
			int contextID = mPages.CurrentPage.GetPageHelpContext();
			// A page context of -1 falls back to the wizard-wide help context set in the
			// constructor.
			if (contextID == -1)
				contextID = mWzContextHelpID;
			VpxClient.Common.Util.Help.OpenHelp(contextID, this);
		}
	} //class HWz
} //namespace VpxClient.VMConfig
