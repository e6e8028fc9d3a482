/*
 * Lists the disks that a datastore, extent or diagnostic partition can be created on, showing each
 * disk's LUN, capacity and free space, and passes the chosen disk to the owning
 * AddDatastoreWizard. The list is rebuilt on each activation and whenever the device list raises
 * PopulateList. A rebuild queries the candidate disks, fetches partition info for their device
 * paths and adds one row per disk. Next stays disabled until exactly one row is selected.
 * ValidateData stores the selected disk on the wizard; for diagnostic partitions it also stores
 * the creation description and copies its layout into the wizard's VMFS option.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi;
using Vmomi.Host;
using VirtualInfrastructure;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
	public class SelectDiskPg : TocWzPage
	{
		private DiskLunSelector mDiskLunSelector;

		public DiskLunSelector DiskSelector
		{
			get
			{
				return mDiskLunSelector;
			}
		}

		private System.ComponentModel.IContainer components = null;

		//diskpartition instance array
		//used to show freespace and other info in that view
		private DiskPartitionInfoArray mArrDiskPartition = null;

		/// <summary>
		/// Set only by the constructor that takes a wizard. The parameterless constructor leaves it
		/// null and also skips the selection handlers and titles.
		/// </summary>
		private AddDatastoreWizard mParent;
		#region Constructors

		public SelectDiskPg()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mDiskLunSelector.DeviceList.PopulateList += new PopulateDatastoresList(OnPopulateList);
		}

		public SelectDiskPg(VpxClient.TocWizard.TocWizard parent):base(parent)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mDiskLunSelector.DeviceList.PopulateList += new PopulateDatastoresList(OnPopulateList);

			mDiskLunSelector.SelectedDiskChanged += new EventHandler(mDiskLunSelector_SelectedDiskChanged);
			// Throws InvalidCastException unless the parent is an AddDatastoreWizard. Every later
			// method reads wizard state through this field.
			mParent = (AddDatastoreWizard)parent;	
		
			if(mParent.IsAddExtent)
			{
				mGroupDepth = 0;
			}
			else
			{
				mGroupDepth = 1;
			}
			if(mParent.IsAddExtent)
			{
				mTitle = Resource.GetString("AddDatastoreWizard.SelectDiskPage.ExtentTitle");
				mTocEntry = Resource.GetString("AddDatastoreWizard.SelectDiskPage.ExtentTOCentry");
			}
			else
			{
				mTitle = Resource.GetString("AddDatastoreWizard.SelectDiskPage.Title");
				mTocEntry = Resource.GetString("AddDatastoreWizard.SelectDiskPage.TOCentry");
			}
			mSubtitle = Resource.GetString("AddDatastoreWizard.SelectDiskPage.SubTitle");
			mDiskLunSelector.DeviceList.SelectedIndexChanged += new EventHandler(DeviceList_SelectedIndexChanged);
		}
		#endregion



		#region Public Methods

		public override void AddSummaryItems(ListView list)
		{
			mSummaryOption = Resource.GetString("AddDatastoreWizard.Summary.DiskLUN");
			// Reads the disk that ValidateData stored on the wizard from the selected row.
			mSummaryValue = mParent.ScsiDisk.CanonicalName;
			base.AddSummaryItems (list);
		}

		public override void OnActivate()
		{
			base.OnActivate();
			// Next is re-enabled only by the selection handlers, which require exactly one
			// selected row.
			mParent.NextEnabled = false;
			RefreshListItems();
		}
		#endregion

		#region Internals
		private void RefreshListItems()
		{
			// Pumps pending window messages so the page can repaint. The same is done inside the
			// loops between host queries.
			Application.DoEvents();
			mDiskLunSelector.DeviceList.RemoveCachedItems();
			mDiskLunSelector.DeviceList.RemoveItems(false);
			DatastoreSystem dsSystem = mParent.DatastoreSystem;
			
			ScsiDiskArray disks = null;			
			
			try
			{
				// This is set inside the try so that the finally block clears it on every exit:
				// success, the early return for no disks, or an exception.
				mDiskLunSelector.DeviceList.Loading = true;
				if(mParent.Type == AddDatastoreWizard.DatastoreType.Diagnostic)
				{
					DiagnosticPartition.CreateOptionArray options = mParent.DiagnosticSystem.QueryPartitionCreateOptions(mParent.StorageType, mParent.DiagnosticType);
					disks = new ScsiDiskArray();
					for(int i=0; i<options.Count; i++)
					{
						disks.Append(options[i].Disk);					
						Application.DoEvents();
					}
				}
				else
				{
					disks = dsSystem.QueryAvailableDisksForVmfs(mParent.ExtendDatastore);
				}
				// With no candidate disks the list stays empty, so Next stays disabled.
				if(disks.Count == 0)
				{
					return;
				}
				
				//query disk partition
				StringArray devicePaths = new StringArray();
				foreach(ScsiDisk disk in disks)
				
				{
					devicePaths.Append(disk.DevicePath);					
					Application.DoEvents();
				}
				
				// Partition info is fetched again on every refresh. Disks missing from it show an
				// empty free-space column.
				if(devicePaths.Count !=0)
				{
					mArrDiskPartition = mParent.StorageSystem.RetrieveDiskPartitionInfo(devicePaths);
				}
			}
			catch (Exception ex)
			{
				// On a failed query the error is shown and the list is left cleared.
				VpxClient.Common.Util.Dialogs.ShowException(ex);
				return;
			}
			finally
			{
				mDiskLunSelector.DeviceList.Loading = false;
			}
			
			StorageDeviceInfo hostStorageInfo = mParent.StorageInfo;
			ScsiTopology topology = hostStorageInfo.ScsiTopology;
						
			mDiskLunSelector.DeviceList.EnableSetRedraw = false;
			
			//add disks to the select disk list view
			mDiskLunSelector.DeviceList.BeginUpdate();
			foreach(ScsiDisk disk in disks)
			{
				string uuid = Util.GetSANIdentifier(hostStorageInfo, disk.Uuid);
				string displayName = disk.CanonicalName.ToString();
				string capacity = Util.LbaToString(disk.Capacity);
				string lun = "" ;
				//get the lun value
				int index = displayName.LastIndexOf(":", displayName.Length-1);
				if(index != -1)
				{
					lun = "";
					while(index != displayName.Length - 1)
					{
						index++;
						lun += displayName[index].ToString();
					}
				}
				
				string freeSpaceString = "";
				// Partition info is matched to the disk by device path using a linear search. If
				// nothing matches, the free-space column stays empty.
				for(int i=0; mArrDiskPartition != null && i<mArrDiskPartition.Count; i++)
				{
					if(mArrDiskPartition[i].DeviceName == disk.DevicePath)
					{
						freeSpaceString = GetDiskFreeSpace(mArrDiskPartition[i]);
						break;
					}
				}
				
				ScsiDevice scsiDevice;
				scsiDevice.Device = displayName;
				scsiDevice.Capacity = capacity;
				scsiDevice.Available = freeSpaceString;
				scsiDevice.ID = uuid;
				scsiDevice.Lun = lun;
				
				mDiskLunSelector.DeviceList.AddItem(disk, scsiDevice);
				
			}			
			// Preselects the first row so the user starts with a disk chosen.
			if(mDiskLunSelector.DeviceList.Items.Count > 0)
				mDiskLunSelector.DeviceList.Items[0].Selected = true;
			mDiskLunSelector.DeviceList.EnableSetRedraw = true;
			mDiskLunSelector.DeviceList.EndUpdate();
			
		}

		//calculates the free space on disk.
		//This info is retrieved from diskpartition struct
		private string GetDiskFreeSpace(DiskPartitionInfo info)
		{
			// Sums the size of every partition whose type is "none". For example, start block 100,
			// end block 2148 and block size 512 give 2048 * 512 = 1,048,576 bytes. The total is
			// formatted with base-1024 units.
			long freeSpace = 0;
			for(int i=0; i<info.Layout_.Partition.Count; i++)
			{
				if(info.Layout_.Partition[i].Type == "none")
				{
					freeSpace += ((info.Layout_.Partition[i].End.Block - info.Layout_.Partition[i].Start.Block))
						* info.Layout_.Partition[i].End.BlockSize;
				}
			}
			// A disk with no "none"-typed space shows the localized "None" text instead of a size.
			if(freeSpace != 0)
			{
				return Format.Storage((float)freeSpace, 2, null, null, "B", 1024L);
			}
			
			return Resource.GetString("DatastoresAndVolumes.SelectDiskPg.None");
		}

		#endregion

		#region Wizard Overriden Methods
		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{			
			if(mDiskLunSelector.DeviceList.SelectedItems.Count > 0)
			{
				// The tag is the ScsiDisk object that RefreshListItems passed to AddItem for this
				// row.
				mParent.ScsiDisk = (ScsiDisk) mDiskLunSelector.DeviceList.GetItemTag(mDiskLunSelector.DeviceList.SelectedItems[0]);
				if(mParent.Type == AddDatastoreWizard.DatastoreType.Diagnostic)
				{
					// This is a host query made during validation, so any failure it raises is not
					// caught here.
					mParent.DiagnosticCreateDesc = mParent.DiagnosticSystem.QueryPartitionCreateDesc(mParent.ScsiDisk.Uuid, mParent.DiagnosticType);
					// An existing option is reused, but its layout always follows the chosen disk.
					if(mParent.VmfsDatastoreOption == null)
					{
						mParent.VmfsDatastoreOption = new Vmomi.Host.VmfsDatastoreOption();
					}
					if(mParent.VmfsDatastoreOption.Info_ == null)
					{
						mParent.VmfsDatastoreOption.Info_ = new Vmomi.Host.VmfsDatastoreOption.Info();
					}
					mParent.VmfsDatastoreOption.Info_.Layout = mParent.DiagnosticCreateDesc.Layout; 
				}				
			}
			// If no row is selected, no disk is stored and only the base validation runs.
			return base.ValidateData ();
		}
		#endregion

		#region Component Designer generated code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectDiskPg));
			this.mDiskLunSelector = new VpxClient.HostConfig.DatastoresAndVolumes.DiskLunSelector();
			this.SuspendLayout();
			// 
			// mDiskLunSelector
			// 
			this.mDiskLunSelector.AccessibleDescription = resources.GetString("mDiskLunSelector.AccessibleDescription");
			this.mDiskLunSelector.AccessibleName = resources.GetString("mDiskLunSelector.AccessibleName");
			this.mDiskLunSelector.Active = false;
			this.mDiskLunSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiskLunSelector.Anchor")));
			this.mDiskLunSelector.AutoArrangeButtons = true;
			this.mDiskLunSelector.AutoScroll = ((bool)(resources.GetObject("mDiskLunSelector.AutoScroll")));
			this.mDiskLunSelector.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDiskLunSelector.AutoScrollMargin")));
			this.mDiskLunSelector.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDiskLunSelector.AutoScrollMinSize")));
			this.mDiskLunSelector.BackColor = System.Drawing.SystemColors.Control;
			this.mDiskLunSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDiskLunSelector.BackgroundImage")));
			this.mDiskLunSelector.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mDiskLunSelector.BorderStyle = ((System.Windows.Forms.BorderStyle)(resources.GetObject("mDiskLunSelector.BorderStyle")));
			this.mDiskLunSelector.BottomSeparator = false;
			this.mDiskLunSelector.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.mDiskLunSelector.ButtonTextOptions = ((EvteTo.CustomControls.ButtonTextOptions)(resources.GetObject("mDiskLunSelector.ButtonTextOptions")));
			this.mDiskLunSelector.CanHideToolbar = true;
			this.mDiskLunSelector.CanShowButtonsTextOptions = true;
			this.mDiskLunSelector.ControlIndex = 0;
			this.mDiskLunSelector.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiskLunSelector.Dock")));
			this.mDiskLunSelector.DockPaddingExtend = 6;
			this.mDiskLunSelector.Enabled = ((bool)(resources.GetObject("mDiskLunSelector.Enabled")));
			this.mDiskLunSelector.Font = ((System.Drawing.Font)(resources.GetObject("mDiskLunSelector.Font")));
			this.mDiskLunSelector.GapBetweenButtons = 4;
			this.mDiskLunSelector.HasBorder = false;
			this.mDiskLunSelector.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiskLunSelector.ImeMode")));
			this.mDiskLunSelector.InsertControl = false;
			this.mDiskLunSelector.LeftSeparator = false;
			this.mDiskLunSelector.Location = ((System.Drawing.Point)(resources.GetObject("mDiskLunSelector.Location")));
			this.mDiskLunSelector.Name = "mDiskLunSelector";
			this.mDiskLunSelector.RightSeparator = false;
			this.mDiskLunSelector.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiskLunSelector.RightToLeft")));
			this.mDiskLunSelector.Size = ((System.Drawing.Size)(resources.GetObject("mDiskLunSelector.Size")));
			this.mDiskLunSelector.SlidingBtnText = "";
			this.mDiskLunSelector.StyleEx = ((long)(0));
			this.mDiskLunSelector.TabIndex = ((int)(resources.GetObject("mDiskLunSelector.TabIndex")));
			this.mDiskLunSelector.TabStyleButtons = false;
			this.mDiskLunSelector.TopSeparator = false;
			this.mDiskLunSelector.ViewID = EvteTo.CustomControls.ViewID.ListView;
			this.mDiskLunSelector.ViewType = EvteTo.CustomControls.ViewType.ListView;
			this.mDiskLunSelector.Visible = ((bool)(resources.GetObject("mDiskLunSelector.Visible")));
			// 
			// SelectDiskPg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mDiskLunSelector);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SelectDiskPg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both selection handlers apply the same rule: exactly one selected row enables Next,
		/// while zero or several disable it.
		/// </summary>
		private void mDiskLunSelector_SelectedDiskChanged(object sender, EventArgs e)
		{
			if(mDiskLunSelector.DeviceList.SelectedItems.Count == 1)
			{
				mParent.NextEnabled = true;
			}
			else
			{
				mParent.NextEnabled = false;
			}
		}

		private void DeviceList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			mParent.NextEnabled = (mDiskLunSelector.DeviceList.SelectedItems.Count == 1);
		}

		private void OnPopulateList()
		{
			// Re-runs the full host query and rebuilds the list rather than reusing the previous
			// results.
			RefreshListItems();
		}
	}
}
