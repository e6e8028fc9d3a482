/*
 * Runs a multi-page wizard that collects storage settings for a host and then sends one request to
 * the server: create or extend a VMFS datastore on a disk, mount an NFS share as a datastore, or
 * create a diagnostic partition. The constructor builds every page and fixes whether the wizard
 * extends an existing volume. AddPages registers the pages. ChangeDatastoreType then relinks them
 * so that only the pages for the chosen type are walked. Each page is given the wizard itself, and
 * the public properties hold the shared values that DoFinish reads to build the request.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using VirtualInfrastructure;
using Vmomi.Host;
using Vmomi;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
	/// <summary>
	/// Summary description for AddDatastoreWizard.
	/// </summary>
	public class AddDatastoreWizard : TocWizard.TocWizard
	{
		#region enums
		/// <summary>
		/// DiskOrLUNExtent is assigned only by the constructor in extent mode. The other values
		/// select a page path in ChangeDatastoreType. DoFinish treats DiskOrLUNExtent and DiskOrLUN
		/// the same way.
		/// </summary>
		public enum DatastoreType {DiskOrLUNExtent, DiskOrLUN, NAS, Diagnostic};
		#endregion

		#region Members

		private Vmomi.Host.StorageSystem mStorageSystem;
		private Vmomi.Host.DatastoreSystem mDatastoreSystem;
		private ScsiDisk mScsiDisk;
		private string mVolumeName;
		private string mDatastoreName;
		private DatastoreType mDatastoreType;
		private VmfsDatastoreOption mVmfsDatastoreOptionOrig;
		/// <summary>
		/// DoFinish reads only this option, not the Orig one. The runtime type of its Spec (create
		/// or extend) decides whether the datastore is created or extended.
		/// </summary>
		private VmfsDatastoreOption mVmfsDatastoreOption;
		/// <summary>
		/// Keeps this default unless VmfsType is assigned.
		/// </summary>
		private string mVmfsType = "VMFS-3";
		private string mNFSServerName;
		private string mNFSFolder;
		/// <summary>
		/// Fixed at construction; it selects both the four-page path in AddPages and the extent
		/// title and type.
		/// </summary>
		private bool mIsAddExtent = false;   
		private string mExtentVolume = "";
		private Vmomi.Datastore mDatastore;
		private DiagnosticSystem mDiagnosticSystem;

		protected StorageTypePg mStorageTypePage;
		protected NASPg mNASPage;
		protected SelectDiskPg mSelectDiskPage;
		protected SelectCreationMethodPg mSelectCreationMethodPage;
		protected DiskPartitionConfigPg mDiskPartitionConfigPage;
		protected DiskLunFormattingPg mDiskFormattingPage;
		protected DiskLunTypicalPropertiesPg mDiskTypicalPropertiesPage;
		protected DiskLunSummary mDiskLunSummaryPage;
		protected DiagnosticPartitionType mDiagnosticTypePage;
		protected TocSummaryPage mSummaryPage;
		private DiagnosticPartitionArray mDsArr;
		private string mDiagnosticType;
		private string mStorageType;
		private Vmomi.Host.DiagnosticPartition.CreateDescription mCreateDesc;
		private string mMaxFileSize = null;
		private string mBlockSize = null;
		private ArrayList mOrigExtents = null;

        private StorageDeviceInfo mStorage = null;
		/// <summary>
		/// Only the NAS branch of DoFinish reads this, to choose a read-only or read-write mount.
		/// It is write-only from outside.
		/// </summary>
		private bool mMountReadOnly = false;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructors, Destructor, and Initialization

		public bool MountReadOnly
		{
			set
			{
				mMountReadOnly = value;
			}
		}

		public StorageDeviceInfo StorageInfo
		{
			get
			{
				return mStorage;
			}
			set
			{
				mStorage = value;
			}
		}
		public AddDatastoreWizard():base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Every page object is created here in both modes, even though extent mode registers only
		/// four of them in AddPages.
		/// </summary>
		public AddDatastoreWizard(
			Vmomi.Host.StorageSystem storageSystem,
			Vmomi.Host.DatastoreSystem datastoreSystem,
			bool isAddExtent):base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Dialogs.SetDialogDisplayParams(this);

			// Set the title
			this.Text = Resource.GetString("DatastoreWizard");

			/// Set the width
			mTocWidth = 185;

			// Extent mode retitles the window and presets the type to DiskOrLUNExtent.
			// ChangeDatastoreType handles no such case, so that type stays fixed for the wizard's
			// lifetime.
			if ( isAddExtent )
			{
				mIsAddExtent = true;
				this.Text = Resource.GetString("DatastoreWizard.Extent");
				mDatastoreType = DatastoreType.DiskOrLUNExtent;
				mWzContextHelpID = 1187;
			}
			else
			{
				mIsAddExtent = false;
				mWzContextHelpID = 1054;
			}

			mExtentVolume = "";
			mGrayText.Text = "";

			mStorageSystem = storageSystem;
			mDatastoreSystem = datastoreSystem;

			mStorageTypePage = new StorageTypePg(this, false); // Walk through always
			mNASPage = new NASPg(this);
			mSelectDiskPage = new SelectDiskPg(this);
			mSelectCreationMethodPage = new SelectCreationMethodPg(this);
			mDiskPartitionConfigPage = new DiskPartitionConfigPg(this);
			mDiskFormattingPage = new DiskLunFormattingPg(this);
			mDiskTypicalPropertiesPage = new DiskLunTypicalPropertiesPg(this);
			mDiskLunSummaryPage = new DiskLunSummary(this);
			mDiagnosticTypePage = new DiagnosticPartitionType(this);
			// The summary page ends the NAS path and is also the initial successor of the storage
			// type page.
			mSummaryPage = new TocSummaryPage(
				this, 
				Resource.GetString("DatastoresAndVolumes.AddDatastoreWizard.NetworkFileSystem"), 
				Resource.GetString("DatastoresAndVolumes.AddDatastoreWizard.SharedVMFSDataStore"));
		}
		
		#endregion

		#region properties
		/// <summary>
		/// Returns true if the task is to expand the VMFS volume
		/// </summary>
		public bool IsAddExtent
		{
			get { return mIsAddExtent;}

		}

		/// <summary>
		/// The extents of the volume that is being extended
		/// </summary>
		public ArrayList OrigExtents
		{
			get { return mOrigExtents; }
			set { mOrigExtents = value;}
		}

		/// <summary>
		/// The name of the volume being extended
		/// </summary>
		public string ExtentVolume
		{
			get { return mExtentVolume;}
			set {mExtentVolume = value;}
		}

		/// <summary>
		/// The storage system
		/// </summary>
		public Vmomi.Host.StorageSystem StorageSystem
		{
			get { return mStorageSystem;}

		}
		/// <summary>
		/// The Datastore service
		/// </summary>
		public Vmomi.Host.DatastoreSystem DatastoreSystem
		{
			get { return mDatastoreSystem;}

		}
		/// <summary>
		/// The datastore name
		/// </summary>
		public string DatastoreName
		{
			get { return mDatastoreName; }
			set { mDatastoreName = value;}
		}
		/// <summary>
		/// The VMFS volume name
		/// </summary>
		public string VolumeName
		{
			get { return mVolumeName; }
			set { mVolumeName = value;}
		}
		/// <summary>
		/// The VMFS version
		/// </summary>
		public string VmfsType
		{
			get { return mVmfsType; }
			set { mVmfsType = value;}
		}

		/// <summary>
		/// The datastore being extended
		/// </summary>
		public Vmomi.Datastore ExtendDatastore
		{
			get { return mDatastore;}
			set {mDatastore = value;}
		}
		
		/// <summary>
		/// The selected SCSI disk
		/// </summary>
		public ScsiDisk ScsiDisk
		{
			get { return mScsiDisk;}
			set {mScsiDisk = value;}
		}

		/// <summary>
		/// The DiagnosticSystem service
		/// </summary>
		public Vmomi.Host.DiagnosticSystem DiagnosticSystem
		{
			get { return mDiagnosticSystem; }
			set { mDiagnosticSystem = value;}
		}

		/// <summary>
		/// The DiagnosticPartitionArray object
		/// </summary>
		public Vmomi.Host.DiagnosticPartitionArray DsArr
		{
			get { return mDsArr; }
			set { mDsArr = value; }
		}
		
		/// <summary>
		/// The current Datastore type
		/// </summary>
		public DatastoreType Type
		{
			get { return mDatastoreType; }
			set { mDatastoreType = value; }
		}
		/// <summary>
		/// The diagnostic type
		/// </summary>
		public string DiagnosticType
		{
			get { return mDiagnosticType; }
			set { mDiagnosticType = value; }
		}
		/// <summary>
		/// The storage type
		/// </summary>
		public string StorageType
		{
			get { return mStorageType; }
			set { mStorageType = value; }
		}
		/// <summary>
		/// The diagnostic partition create description
		/// </summary>
		public Vmomi.Host.DiagnosticPartition.CreateDescription DiagnosticCreateDesc
		{
			get { return mCreateDesc; }
			set { mCreateDesc = value; }
		}
		/// <summary>
		/// The VmfsDatastoreOption query
		/// </summary>
		public VmfsDatastoreOption VmfsDatastoreOptionOrig
		{
			get { return mVmfsDatastoreOptionOrig; }
			set { mVmfsDatastoreOptionOrig = value;}
		}

		/// <summary>
		/// The user selected VmfsDatastoreOption parameter
		/// </summary>
		public VmfsDatastoreOption VmfsDatastoreOption
		{
			get { return mVmfsDatastoreOption; }
			set { mVmfsDatastoreOption = value; }
		}

		/// <summary>
		/// The NAS mount server name
		/// </summary>
		public string NFSServerName
		{
			get { return mNFSServerName; }
			set { mNFSServerName = value; }
		}
		/// <summary>
		/// The NAS share name
		/// </summary>
		public string NFSFolder
		{
			get { return mNFSFolder; }
			set { mNFSFolder = value; }
		}
		/// <summary>
		/// The max file size
		/// </summary>
		public string MaxFileSize
		{
			get { return mMaxFileSize; }
			set { mMaxFileSize = value; }
		}
		/// <summary>
		/// The block size
		/// </summary>
		public string BlockSize
		{
			get { return mBlockSize; }
			set { mBlockSize = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Add the pages
		/// 
		/// </summary>
		public override void AddPages()
		{
			// Extent mode registers select disk, partition config, formatting and disk summary in
			// that order, then returns before any relinking. That registration order alone is the
			// extent path.
			if (mIsAddExtent)
			{
				mPages.AddPage(mSelectDiskPage);
				mPages.AddPage(mDiskPartitionConfigPage);
				mPages.AddPage(mDiskFormattingPage);
				mPages.AddPage(mDiskLunSummaryPage);

				mPages.Initialize();
				return;
			}

			// Full mode registers every page, initializes the list, and then calls Rethread from
			// the storage type page to the summary page. This is the same call form
			// ChangeDatastoreType uses to chain pages, and it applies until a type is chosen.
			mPages.AddPage(mStorageTypePage);
			mPages.AddPage(mSelectDiskPage);
			mPages.AddPage(mDiagnosticTypePage);

			mPages.AddPage(mDiskPartitionConfigPage);
			mPages.AddPage(mDiskFormattingPage);
			mPages.AddPage(mDiskTypicalPropertiesPage);

			mPages.AddPage(mNASPage);

			mPages.AddPage(mSummaryPage);
			mPages.AddPage(mDiskLunSummaryPage);

			mPages.Initialize();

            mPages.Rethread(mStorageTypePage, mSummaryPage);
		}

        /// <summary>
        /// Each case chains pages with Rethread. Disk/LUN runs storage type, select disk, partition
        /// config, typical properties, formatting, disk summary; this is not the order AddPages
        /// registered them. NAS runs storage type, NAS, summary. Diagnostic runs storage type,
        /// diagnostic type, select disk, disk summary.
        /// </summary>
        public void ChangeDatastoreType(DatastoreType selectedType)
        {
            mDatastoreType = selectedType;

            switch (mDatastoreType)
            {
                case DatastoreType.DiskOrLUN:
                    // Disk/LUN
                    mPages.Rethread(mStorageTypePage, mSelectDiskPage);
                    mPages.Rethread(mSelectDiskPage, mDiskPartitionConfigPage);
                    mPages.Rethread(mDiskPartitionConfigPage, mDiskTypicalPropertiesPage);
                    mPages.Rethread(mDiskTypicalPropertiesPage, mDiskFormattingPage);
                    mPages.Rethread(mDiskFormattingPage, mDiskLunSummaryPage);
                    break;
                case DatastoreType.NAS:
                    // NAS
                    mPages.Rethread(mStorageTypePage, mNASPage);
                    mPages.Rethread(mNASPage, mSummaryPage);
                    break;
                case DatastoreType.Diagnostic:
                    // Diagnostic
                    mPages.Rethread(mStorageTypePage, mDiagnosticTypePage);
                    mPages.Rethread(mDiagnosticTypePage, mSelectDiskPage);
                    mPages.Rethread(mSelectDiskPage, mDiskLunSummaryPage);
                    break;
            }

            // After relinking, the wizard redoes from the storage type page, and the table of
            // contents is rebuilt and expanded around the current page so that it shows the new
            // path.
            this.ForceRedoFrom(mStorageTypePage);
            RepopulateToc();
            mPages.TocExpandEnclosing(tocTOC, mPages.CurrentPage);
        }

		public void ChangeCreationMethod(bool typical)
		{
			// Only the Disk/LUN case relinks (formatting to disk summary); the NAS and Diagnostic
			// cases change no links before the redo and the table of contents refresh.
			switch(mDatastoreType)
			{
				case DatastoreType.DiskOrLUN:
					// Disk/LUN
					mPages.Rethread(mDiskFormattingPage, mDiskLunSummaryPage);
					break;
				case DatastoreType.NAS:
					// NAS
					break;
				case DatastoreType.Diagnostic:
					// Diagnostic
					break;
			}

			this.ForceRedoFrom(mSelectCreationMethodPage);
			RepopulateToc();
			mPages.TocExpandEnclosing(tocTOC, mPages.CurrentPage);
		}


		public override void AccumulateSummary(System.Windows.Forms.ListView list)
		{
			// BeginUpdate/EndUpdate wrap the rebuild so the list repaints once. Summarizer is
			// called for each page from the storage type page onward, following the current links.
			list.BeginUpdate();
			list.Items.Clear();
			mPages.ForAllFrom(mStorageTypePage, new PageList.PageListDelegate(Summarizer), list);
			list.EndUpdate();
		}

		/// <summary>
		/// Builds the request from the wizard's shared values. The VMFS and NAS calls are sent with
		/// AsyncError.Handler as their return handler, and the diagnostic call is sent without one.
		/// </summary>
		public override void DoFinish()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				switch(mDatastoreType)
				{
					case DatastoreType.DiskOrLUNExtent:
					case DatastoreType.DiskOrLUN:
					{
						// Asks the server for the partition spec and layout that result from
						// applying the chosen option's layout to the selected disk. The layout's
						// partition list gives each partition's start block and number.
						Vmomi.Host.DiskPartitionInfo diskPartinfo = this.StorageSystem.ComputeDiskPartitionInfo(this.mScsiDisk.DevicePath, mVmfsDatastoreOption.Info_.Layout);

						//create the datastore
						if ( mVmfsDatastoreOption.Spec is VmfsDatastoreCreateSpec )
						{
							//change extend. partition information
							ArrayList blockRanges = mDiskFormattingPage.BlockRanges;
							// The option's create spec is changed in place: it gets the volume
							// name and the computed partition spec before its partition numbers
							// are filled in.
							VmfsDatastoreCreateSpec spec = (VmfsDatastoreCreateSpec)mVmfsDatastoreOption.Spec;
							spec.Vmfs.VolumeName = this.VolumeName;
							spec.Partition = diskPartinfo.Spec;
							// Stays true until the first matching partition has been written to
							// the head extent; later matches go to spec.Extent.
							bool flag = true;

							int i = 0;
							// blockRanges is read only at every second index, so it is taken as
							// pairs whose first value is a start block. Matching depends on order:
							// j moves forward only on a match, so partitions must appear in the
							// layout in the same order as the ranges. Example: ranges [128, 1000,
							// 2048, 5000] and layout starts 0, 128, 2048. At i=0 there is no
							// match. At i=1 the head extent gets partition 1's number and j
							// becomes 2. At i=2, Extent[0] gets that partition's number, j becomes
							// 4, and the loop stops.
							for (int j = 0, k = 0; j < blockRanges.Count && i < diskPartinfo.Layout_.Partition.Count; i++)
							{
								//the first partition is decided via the datastore volume.
								//the rest are part of the extent property (VirtualInfrastructure.PropMember)
								if (diskPartinfo.Layout_.Partition[i].Start.Block == (long)blockRanges[j] && flag != false)
								{
									// Skipping two steps past the paired second value, so the next
									// comparison is against the next start block.
									j = j + 2;
									flag = false; //flag used to ensure the .Partition_ parameter is set only once
									spec.Vmfs.Extent.Partition_ = (int)diskPartinfo.Layout_.Partition[i].Partition;									
								}
								else if (diskPartinfo.Layout_.Partition[i].Start.Block == (long)blockRanges[j] && flag == false)
								{
									j = j + 2;
									// Matches beyond the number of extents in the spec are
									// ignored, not added.
									if (k < spec.Extent.Count)
									{
										spec.Extent[k].Partition_ = (int)diskPartinfo.Layout_.Partition[i].Partition;
										k++;
									}
								}
							}
							// Asynchronous; a server failure is reported through
							// AsyncError.Handler rather than the catch below.
							mDatastoreSystem.CreateVmfsDatastore(spec, new VirtualInfrastructure.MethodInvocationReturnHandler(global::VpxClient.Common.Util.AsyncError.Handler));
						}
						
						else if ( mVmfsDatastoreOption.Spec is VmfsDatastoreExtendSpec )
						{
							ArrayList blockRanges = mDiskFormattingPage.BlockRanges;
							VmfsDatastoreExtendSpec spec = (VmfsDatastoreExtendSpec)mVmfsDatastoreOption.Spec;							
							spec.Partition = diskPartinfo.Spec;							

							// Same pairwise matching as the create branch, but there is no head
							// extent here: every match fills spec.Extent in order, because the
							// volume already exists.
							for (int i = 0, j = 0, k = 0; i < blockRanges.Count && j < diskPartinfo.Layout_.Partition.Count; j++)
							{
								if (diskPartinfo.Layout_.Partition[j].Start.Block == (long)blockRanges[i])
								{
									i = i +2;
									if (k < spec.Extent.Count)
									{
										spec.Extent[k].Partition_ = (int)diskPartinfo.Layout_.Partition[j].Partition;
										k++;
									}
								}
							}
							// Extends the datastore held in ExtendDatastore, which must be
							// assigned before Finish.
							mDatastoreSystem.ExtendVmfsDatastore(mDatastore, spec, new VirtualInfrastructure.MethodInvocationReturnHandler(global::VpxClient.Common.Util.AsyncError.Handler));							
						}
						

						break;
					}
					case DatastoreType.NAS:
					{
						//create the nas volume specification					
						Vmomi.Host.NasVolume.Specification nas = Vmomi.Host.NasVolume.Specification.NewInstance();
						// Trim runs on each NAS field. A null server, folder or name throws
						// NullReferenceException, which the catch shows in a dialog.
						nas.RemoteHost = this.NFSServerName.Trim();
						nas.RemotePath = this.NFSFolder.Trim();
						nas.LocalPath = this.DatastoreName.Trim();

						string accessMode = "";
						if (this.mMountReadOnly)
						{
							// The mode is sent as the server's own name for the enum value, not
							// the client-side enum name.
							accessMode = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MountInfo.AccessMode.ReadOnly);
						}
						else
						{
							accessMode = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MountInfo.AccessMode.ReadWrite);
						}
						nas.AccessMode = accessMode;
						this.mDatastoreSystem.CreateNasDatastore(nas, new VirtualInfrastructure.MethodInvocationReturnHandler(global::VpxClient.Common.Util.AsyncError.Handler));
						break;
					}
					case DatastoreType.Diagnostic:
					{
						// Requires DiagnosticSystem and DiagnosticCreateDesc to have been
						// assigned. Unlike the other branches, this call passes no return handler.
						this.DiagnosticSystem.CreateDiagnosticPartition(this.DiagnosticCreateDesc.Spec);
						break;
					}
				}
				Cursor.Current = Cursors.Arrow;
			}
			catch (Exception e)
			{
				// Any exception from the calls above, including one from unset state, is shown in
				// a dialog instead of propagating out of Finish.
				Dialogs.ShowException(e);
			}
		}
		#endregion

		#region Windows Form Designer generated code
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

        /// <summary>
        /// On the select disk page, keys go first to the device list. If it handles a key, true is
        /// returned and the form's own dialog key handling is skipped; otherwise, and on every
        /// other page, the base class processes it.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (this.mPages.CurrentPage == this.mSelectDiskPage)
            {
                if (null != this.mSelectDiskPage.DiskSelector.DeviceList)
                {
                    //if the key event was processed by the disk selector then
                    //do not continue the processing. Otherwise, let the base
                    //class handle the key event.
                    if(this.mSelectDiskPage.DiskSelector.DeviceList.DoProcessKey(keyData))
                    {
                        return true;
                    }
                }
            }
            return base.ProcessDialogKey(keyData);
        }
		/// <summary>
		/// Layout is suspended while sizes and positions are loaded from the form's resources, then
		/// resumed without forcing an immediate layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.HostConfig.DatastoresAndVolumes.AddDatastoreWizard));
			this.pnlHeading.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			///
			///picWatermark
			///
			this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
			this.picWatermark.Name = "picWatermark";
			this.picWatermark.BackColor = System.Drawing.Color.White;
			///
			///tocTOC
			///
			this.tocTOC.Name = "tocTOC";
			this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
			///
			///pnlHeading
			///
			this.pnlHeading.Name = "pnlHeading";
			this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
			///
			///lblTitle
			///
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
			///
			///lblSubtitle
			///
			this.lblSubtitle.Name = "lblSubtitle";
			this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
			///
			///mGrayText
			///
			this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
			this.mGrayText.Name = "mGrayText";
			///
			///pnlButtons
			///
			this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
			///
			///btnBack
			///
			this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
			this.btnBack.Name = "btnBack";
			///
			///btnNext
			///
			this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
			this.btnNext.Name = "btnNext";
			///
			///BtnCancel
			///
			this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
			this.BtnCancel.Name = "BtnCancel";
			///
			///pnlPage
			///
			this.pnlPage.Name = "pnlPage";
			this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
			///
			///AddDatastoreWizard
			///
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "AddDatastoreWizard";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.pnlHeading.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
