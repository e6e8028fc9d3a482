/*
 * Shows the properties of one VMFS datastore in a dialog: its name, volume label, block size,
 * largest file size, capacity, extents, and for the selected extent its disk's partitions and
 * multipath paths. SetData fills the labels from the caller's snapshot, then registers a property
 * collector filter on the datastore and the host storage system. Each batch of changes goes to
 * OnUpdates, which refreshes mVmfs and mStorage. FetchExtentDetails then rebuilds the disk and
 * partition lookup tables, and RenderVmfsDetails refills the extent list. Selecting an extent
 * calls RenderExtentDetails, which stacks labels on a panel through a shared vertical cursor. The
 * buttons open dialogs for path management, extending, renaming and reformatting, and read the
 * state the updates left behind.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.Common;

using System.ComponentModel;


namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   /// <summary>
	/// Summary description for FormDatastoreDetails.
	/// </summary>
	public class FormDatastoreDetails : FormPropertiesBase
	{
      /// <summary>
      /// One row per extent. A row's tag holds its ScsiDisk.Partition, which RenderExtentDetails
      /// and the manage paths handler read back to find the disk name.
      /// </summary>
      private EvteTo.CustomControls.ListViewEx mListExtents;

      /// <summary>
      /// Cached partition info for the host's SCSI disks. FetchDiskPartitionInfo or the
      /// ArrDiskPartitions setter fills it, and mAddVolumeButton_Click refreshes it after the
      /// wizard.
      /// </summary>
      private Vmomi.Host.DiskPartitionInfoArray mArrDiskPartitions;

      /// <summary>
      /// Starts as the volume from the item given to SetData, and is replaced when a VMFS datastore
      /// info change arrives. Capacity and the extent list are read from it on every update.
      /// </summary>
      private Vmomi.Host.VmfsVolume mVmfs = null;
      /// <summary>
      /// Copied from mVmfs on every update and walked by RenderVmfsDetails to build the extent
      /// rows.
      /// </summary>
      private Vmomi.Host.ScsiDisk.PartitionArray mExtents;
      /// <summary>
      /// Host storage device info. It stays null until the first StorageDeviceInfo change, and
      /// FetchExtentDetails skips building the disk table while it is null.
      /// </summary>
      private Vmomi.Host.StorageDeviceInfo mStorage;
      /// <summary>
      /// Holds only labels made by AddExtentDeviceLabel. It is cleared on every redraw and whenever
      /// the selection becomes empty.
      /// </summary>
      private Panel mExtentDevicePanel;

      /// <summary>
      /// Rebuilt on every RenderVmfsDetails and handed as the same list object to the add datastore
      /// wizard.
      /// </summary>
      private ArrayList mOrigExtents;

      /// <summary>
      /// This is the vertical position for the next label in the extent device panel. It advances
      /// in steps of 18 pixels.
      /// </summary>
      private int mNextExtentControlY = 0;
      private int mMaxFileSize = 256;

      /// <summary>
      /// Its enabled state changes in several places: off in the constructor, on when storage info
      /// arrives, and in RenderExtentDetails it is turned off and then on again only for a matching
      /// LUN that is not on parallel SCSI. It is also turned off when no extent is selected.
      /// </summary>
      private System.Windows.Forms.Button mManagePathsButton;

		/// <summary>
		/// The three buttons are disabled after InitializeComponent, so this overrides any Enabled
		/// value the designer loaded from resources.
		/// </summary>
		public FormDatastoreDetails()
		{
         InitializeComponent();
         mReformatButton.Enabled = false;
         mAddVolumeButton.Enabled = false;
         mManagePathsButton.Enabled = false;

         mOrigExtents = new ArrayList();

         mHelpID = 1055;
		}

      /// <summary>
      /// Write-only. It is read only by the add volume button, which passes it to the wizard, so it
      /// has to be set before that button is used.
      /// </summary>
      public Vmomi.Host.DatastoreSystem DatastoreSystem
      {
         set
         {
            mDatastoreSystem = value;
         }
      }

      /// <summary>
      /// Entry point for the form. It seeds every label from the caller's snapshot, then starts
      /// live updates. Each call creates another filter, so it is meant to be called once.
      /// </summary>
      public void SetData(Vmomi.Host.StorageSystem storageSystem, DatastoreList.DatastoreItemInfo info)
      {
         mInfo = info;
         // The cast assumes the datastore's file system is VMFS. Any other type throws
         // InvalidCastException here.
         mVmfs = (Vmomi.Host.VmfsVolume)info.fsv;
         mStorageSystem = storageSystem;

         // The window title is the localized format string with the datastore name filled in.
         Text = String.Format(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Properties"), mInfo.summary.Name);
         mDatastoreNameLabel.Text = info.summary.Name;

         mVolumeLabelLabel.Text = mVmfs.Name;
         mFormattingBlockSize.Text = String.Format(Resource.GetString("VMConfig.NWzMemoryPage.MBVar"), Convert.ToString(mVmfs.BlockSizeMb));
         // The maximum file size is the block size in MB times mMaxFileSize, shown in GB. For
         // example, a 1 MB block gives 256 GB and an 8 MB block gives 2048 GB.
         mFormattingMaxFileSizeLabel.Text = String.Format(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.ParamsGB"), mVmfs.BlockSizeMb * mMaxFileSize);
         // Type and version are joined with one space, for example type "VMFS" and version "3"
         // give "VMFS 3".
         mFormattingFileSystemLabel.Text = mVmfs.Type + " " + mVmfs.Version;

         mVolumeTotalCapacityLabel.Text = VpxClient.Common.Util.Format.Storage(mVmfs.Capacity, 2);
      
         // The filter is created last. Until the first update arrives, the labels show the values
         // passed in.
         CreateFilter();
      }

      /// <summary>
      /// Builds one filter with two objects, the datastore and the storage system, and two property
      /// specs, datastore info and storage device info. Changes to either property arrive later
      /// through OnUpdates.
      /// </summary>
      private void CreateFilter() 
      {
         VirtualInfrastructure.UpdatesManager         updatesMgr  = Vmomi.Directory.Instance.UpdatesManager;
         Vmomi.ServiceInstance                        si          = VpxClient.Common.Globals.Vmomi.ServiceInstance;

         Vmomi.Core.PropertyCollector.FilterSpec      fspec       = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         Vmomi.Core.PropertyCollector.ObjectSpec      dsOSpec      = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         // The datastore reference comes from the item given to SetData, so SetData must set mInfo
         // before this runs.
         dsOSpec.Obj = mInfo.datastore;

         Vmomi.Core.PropertyCollector.PropertySpec    datastorePSpec     = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         datastorePSpec.Type = typeof(Vmomi.Datastore);
         datastorePSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Info_);


         Vmomi.Core.PropertyCollector.ObjectSpec oSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         oSpec.Obj = mStorageSystem;

         Vmomi.Core.PropertyCollector.PropertySpec pSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(Vmomi.Host.StorageSystem);
         pSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.StorageSystem.PropertyPath.StorageDeviceInfo);


         // The collector pairs each property spec with the objects of its type: datastore info is
         // watched on the datastore and storage device info on the storage system.
         fspec.ObjectSet.Append(dsOSpec);
         fspec.ObjectSet.Append(oSpec);

         fspec.PropSet.Append(datastorePSpec);
         fspec.PropSet.Append(pSpec);

         // Changes to either property come back through OnUpdates, which this form passes as the
         // handler.
         updatesMgr.CreateFilter(si, fspec, false, new VirtualInfrastructure.UpdatesHandler(OnUpdates));
      }

      /// <summary>
      /// Applies each change to mVmfs or mStorage, then rebuilds the lookup tables and the extent
      /// list once for the whole batch rather than once per change.
      /// </summary>
      private void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         bool bUpdated = false;
         // Only the first filter update is read. This form creates a single filter.
         Vmomi.Core.PropertyCollector.ObjectUpdateArray oUpdates = fUpdates[0].ObjectSet;
         
         foreach(Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate in oUpdates)
         {
            foreach(Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
            {
               // Changes are told apart by comparing their property path with the same path
               // constants used to build the filter in CreateFilter.
               if (change.Name == VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Info_)
               {
                  Vmomi.Datastore.Info info = (Vmomi.Datastore.Info)change.Val;
                  if (info is Vmomi.Host.VmfsDatastoreInfo)
                  {
                     // Datastore info that is not VMFS is ignored, and the previous mVmfs is kept.
                     mVmfs = (info as Vmomi.Host.VmfsDatastoreInfo).Vmfs;
                  }
               }
               else if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.StorageSystem.PropertyPath.StorageDeviceInfo)
               {
                  // The value replaces the whole previous storage info. The disk table is rebuilt
                  // from it in FetchExtentDetails on this same pass.
                  mStorage = (Vmomi.Host.StorageDeviceInfo)change.Val;
                  // Path management and extending need the storage device info, so both buttons
                  // stay disabled until it first arrives.
                  mManagePathsButton.Enabled = true;
                  mAddVolumeButton.Enabled = true;
               }
            }

            // The flag is set for every object update, even one with no recognised change, so any
            // update redraws the extents.
            bUpdated = true;
         }

         if (bUpdated)
         {
            // The order matters: rendering reads mExtents, mHashDisks and mHashPartitions, which
            // this call rebuilds.
            FetchExtentDetails();
            RenderVmfsDetails();
         }
      }

      /// <summary>
      /// Gets the extents from mVmfs, maps SCSI disk canonical names to device paths, makes sure
      /// partition info is loaded, and maps device names to partition info. RenderVmfsDetails and
      /// RenderExtentDetails use both tables to go from an extent's disk name to its partition
      /// layout.
      /// </summary>
      private void FetchExtentDetails()
      {
         // The capacity label is refreshed from the latest volume info on every update.
         mVolumeTotalCapacityLabel.Text = VpxClient.Common.Util.Format.Storage(mVmfs.Capacity, 2);
         
         mExtents = mVmfs.Extent;
         // A new table is made on every call, so disks gone from the latest storage info no longer
         // resolve.
         mHashDisks = new Hashtable();
         if (mStorage != null)
         {
            foreach (Vmomi.Host.ScsiLun lun in mStorage.ScsiLun)
            {
               // Only SCSI disks are mapped, from canonical name to device path. If a canonical
               // name repeats, the first entry is kept.
               if (lun is Vmomi.Host.ScsiDisk && !mHashDisks.ContainsKey(lun.CanonicalName))
               {
                  mHashDisks.Add(lun.CanonicalName, ((Vmomi.Host.ScsiDisk) lun).DevicePath);
               }
            }
         }

         // Partition info is queried only while it is still null, and it can also be preset
         // through ArrDiskPartitions. It must run after mHashDisks is built, because the request
         // is made from that table's device paths. If the query fails, the field stays null, so
         // the next update tries again.
         if (null == mArrDiskPartitions)
         {
            FetchDiskPartitionInfo();
         }
         
         // Keyed by the partition info's device name. An extent finds its entry only when that
         // name equals the device path stored in mHashDisks for its disk.
         mHashPartitions = new Hashtable();
         if (mArrDiskPartitions != null)
         {
            for (int i = 0; i < mArrDiskPartitions.Count; i++)
            {
               // If a device name appears more than once, the later entry replaces the earlier
               // one.
               if (mHashPartitions.Contains(mArrDiskPartitions[i].DeviceName))
               {
                  mHashPartitions[mArrDiskPartitions[i].DeviceName] = mArrDiskPartitions[i];
               }
               else
               {
                  mHashPartitions.Add(mArrDiskPartitions[i].DeviceName, mArrDiskPartitions[i]);
               }
            }
         }
      }

      /// <summary>
      /// Refills the extent list and the mOrigExtents record from mExtents, then selects the first
      /// row so the device panel is redrawn.
      /// </summary>
      private void RenderVmfsDetails()
      {
         long TotalSize = 0;

         mOrigExtents.Clear();
         // Old rows are removed first, so repeated updates do not add the same extents again.
         mListExtents.RemoveItems(false);
         foreach (Vmomi.Host.ScsiDisk.Partition partition in mExtents)
         {
            // The row text joins the disk name and the partition number, for example disk "D"
            // partition 1 gives "D:1".
            string lun = String.Format("{0}:{1}", partition.DiskName, partition.Partition_);
            // mOrigExtents has no fixed stride. Each extent adds its "disk:partition" string, and
            // when partition info is known it also adds the formatted size string and the size in
            // bytes. Whoever reads it must take one or three entries per extent.
            mOrigExtents.Add(lun);
            ListViewItem item = mListExtents.AddItem(lun);
            // Only an extent whose disk is a known SCSI disk gets a size sub-item and a partition
            // tag.
            if (mHashDisks.Contains(partition.DiskName))
            {
               // Two-step lookup: the disk name gives the device path through mHashDisks, and the
               // device path gives the partition info through mHashPartitions.
               Vmomi.Host.DiskPartitionInfo diskPartitionInfo = mHashPartitions[mHashDisks[partition.DiskName]] as Vmomi.Host.DiskPartitionInfo;
               long PartitionSize = 0;
               string strSize = "";

               if (diskPartitionInfo != null)
               {
                  // With no partition info for the disk, the size stays 0 and the size column is
                  // empty.
                  PartitionSize = Util.GetSizeOfPartition(diskPartitionInfo.Layout_, partition.Partition_);
                  // The size is formatted from the byte count that Util.GetSizeOfPartition returns
                  // for this partition number in the disk's layout.
                  strSize = Format.Storage(PartitionSize, 2);
                  mOrigExtents.Add(strSize);
                  mOrigExtents.Add(PartitionSize);
               }
               mListExtents.AddSubItem(item, strSize);
               // The tag stores the partition object itself, which later handlers cast back to
               // read DiskName.
               mListExtents.SetItemTag(item, partition);
               mListExtents.Items.Add(item);
                              
               TotalSize += PartitionSize;
            }

         }
         mListExtents.SelectedIndexChanged += new EventHandler(mListExtents_SelectedIndexChanged);
         // With no rows, nothing is selected and the device panel keeps whatever it showed before.
         if (mListExtents.Items.Count > 0)
         {
            // Selecting the first extent fires SelectedIndexChanged, which fills the device panel.
            mListExtents.SelectItem(mListExtents.GetItemTag(mListExtents.Items[0]));
         }
      }

      /// <summary>
      /// Redraws the device panel for the selected extent from top to bottom: the disk and its
      /// size, the primary partitions, then an extended line and the logical partitions if any
      /// exist, and last the path policy and each path's state. Every row places labels at the
      /// shared cursor and then moves it down with NextLine.
      /// </summary>
      private void RenderExtentDetails()
      {
         mExtentDevicePanel.Controls.Clear();
         
         // The layout cursor restarts at 5 pixels from the top of the panel on every redraw, after
         // the old labels are cleared.
         mNextExtentControlY = 5;

         VpxDebug.Assert(mListExtents.SelectedItems.Count > 0);
         
         Vmomi.Host.ScsiDisk.Partition partition = (Vmomi.Host.ScsiDisk.Partition) mListExtents.GetItemTag(mListExtents.SelectedItems[0]);
         // The same two-step lookup as in RenderVmfsDetails. A null result means the disk size
         // shows as unknown and no partitions are listed.
         Vmomi.Host.DiskPartitionInfo diskPartitionInfo = mHashPartitions[mHashDisks[partition.DiskName]] as Vmomi.Host.DiskPartitionInfo;

         // A section heading is a bold label on the left paired with a gray "Capacity" label on
         // the right.
         Label lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Device"), true, true);
         lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Capacity"), false, false);
         lbl.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
         lbl.TextAlign = ContentAlignment.TopRight;
         NextLine();

         AddExtentDeviceLabel("    " + partition.DiskName, true, false);

         string strTotalSize = "";
         if (diskPartitionInfo != null)
         {
            // The whole disk size is the block count times the block size. For example, 2,097,152
            // blocks × 512 bytes = 1 GiB.
            long TotalSize = diskPartitionInfo.Layout_.Total.Block * diskPartitionInfo.Layout_.Total.BlockSize;
            strTotalSize = Format.Storage(TotalSize, 2);
         }
         else
         {
            strTotalSize = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.UnknownSmall");
         }
         lbl = AddExtentDeviceLabel(strTotalSize, false, false);
         lbl.TextAlign = ContentAlignment.TopRight;

         NextLine();
         NextLine();

         lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.PrimaryPartitions"), true, true);
         lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Capacity"), false, false);
         lbl.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
         lbl.TextAlign = ContentAlignment.TopRight;

         NextLine();

         // Display number for partition lines. It starts at 1 and rises only for lines that are
         // actually drawn.
         int i = 1;
         long ExtendedSize = 0;
         ArrayList logicalPartitions = new ArrayList();

         if (diskPartitionInfo != null)
         {
            // Logical partitions are collected in two passes. This pass records only the partition
            // numbers that the spec marks as logical. The next pass swaps each number for its
            // block range from the layout and lists every other range at once as a primary
            // partition.
            foreach (Vmomi.Host.DiskPartitionInfo.Partition dskPartition in diskPartitionInfo.Spec.Partition)
            {
               if (dskPartition.Logical)
               {
                  logicalPartitions.Add(dskPartition.Partition_);
               }
            }
            // Block ranges are visited in layout order, so the primary lines appear in the order
            // the host reports them.
            foreach (Vmomi.Host.DiskPartitionInfo.BlockRange block in diskPartitionInfo.Layout_.Partition)
            {
               if (logicalPartitions.Count > 0 && logicalPartitions.Contains(block.Partition))
               {
                  // The number is replaced in place, so the list holds block ranges by the time
                  // the logical section is drawn. Logical sizes add up to the single "Extended"
                  // line. For example, start 63 and end 2,097,215 with 512-byte blocks adds
                  // 2,097,152 × 512 = 1 GiB.
                  logicalPartitions[logicalPartitions.IndexOf(block.Partition)] = block;
                  long size = (block.End.Block - block.Start.Block) * block.Start.BlockSize;
                  ExtendedSize +=  size;
               }
               else
               {
                  // Non-logical ranges are drawn at once, and the counter goes up for each one
                  // that is shown.
                  AddLabelsFromBlock(block, lbl, ref i);
               }
            }

            // Logical partitions are listed only when their combined size is above zero. In that
            // case the extended line takes the next number before them.
            if (ExtendedSize > 0)
            {
               AddExtentDeviceLabel("    " + i.ToString() + ". " + Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Extended"), true, false);
               lbl = AddExtentDeviceLabel(Format.Storage((long)ExtendedSize, 2), false, false);
               lbl.TextAlign = ContentAlignment.TopRight;
               i++;

               NextLine();

               lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.LogicalPartitions"), true, true);
               lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Capacity"), false, false);
               lbl.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
               lbl.TextAlign = ContentAlignment.TopRight;

               NextLine();
            }
         }
         // Logical partitions are numbered after the primaries and the extended line, so the
         // counter i carries on from where they stopped. When there is no partition info, the list
         // is empty and nothing is drawn.
         foreach (Vmomi.Host.DiskPartitionInfo.BlockRange block in logicalPartitions)
         {
            AddLabelsFromBlock(block, lbl, ref i);
         }
         NextLine();

         Vmomi.Host.MultipathInfo.LogicalUnit lun = null;
         // If several LUN ids match the disk name, the last match wins. This reads mStorage, which
         // the first storage device info update sets.
         foreach (Vmomi.Host.MultipathInfo.LogicalUnit candidate in mStorage.MultipathInfo.Lun)
         {
            if (candidate.Id == partition.DiskName)
            {
               lun = candidate;
            }
         }
         
         // The button is disabled first and enabled again only when a matching LUN is found whose
         // first path is not on a parallel SCSI adapter. Parallel SCSI disks get no path section.
         mManagePathsButton.Enabled = false;
         if (lun != null)
         {
            // Only the first path's adapter decides whether the disk is treated as parallel SCSI.
            if (!(lun.Path[0].Adapter is Vmomi.Host.ParallelScsiHba))
            {
               mManagePathsButton.Enabled = true;
               AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.PathSelection"), true, true);

               NextLine();

               string sMultipathPolicy = "";
               string sMultipathPreferred = "";
               // The policy description comes from Util. Only the policy text is shown here.
               Util.GetMultiPathInfoDescription(lun.Policy.Policy, ref sMultipathPolicy, ref sMultipathPreferred);
               AddExtentDeviceLabel("    " + sMultipathPolicy, true, false);

               NextLine();
            
               AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Paths"), true, true);
               lbl = AddExtentDeviceLabel(Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.PathStatus"), false, false);
               lbl.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
            
               NextLine();

               // One row per path: the path name on the left, and on the right its state text with
               // an icon.
               foreach (Vmomi.Host.MultipathInfo.Path path in lun.Path)
               {
                  lbl = AddExtentDeviceLabel("    " + path.Name, true, false);
                  lbl.TextAlign = ContentAlignment.MiddleLeft;

                  string text = "";
                  Image image = null;
                  // Path states are compared as the server's enum name strings. Any state not
                  // listed here is shown as Unknown with the disabled icon.
                  if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Active))
                  {
                     image = Resource.GetImage("hostConfig/storage/path-active");
                     text = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Active");
                  }
                  else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Standby))
                  {
                     image = Resource.GetImage("hostConfig/storage/path-standby");
                     text = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Standby");
                  }
                  else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Disabled))
                  {
                     image = Resource.GetImage("hostConfig/storage/path-disabled");
                     text = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Disabled");
                  }
                  else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Dead))
                  {
                     image = Resource.GetImage("hostConfig/storage/path-dead");
                     text = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Dead");
                  }
                  else
                  {
                     image = Resource.GetImage("hostConfig/storage/path-disabled");
                     text = Resource.GetString("DatastoresAndVolumes.FormDatastoreDetails.Unknown");
                  }

                  // The six leading spaces leave room for the state icon, which is drawn at the
                  // label's top left.
                  lbl = AddExtentDeviceLabel("      " + text, false, false);
                  lbl.Image = image;
                  lbl.ImageAlign = ContentAlignment.TopLeft;
                  lbl.TextAlign = ContentAlignment.MiddleLeft;

                  NextLine();
               }
            }
         }
      }

      /// <summary>
      /// Draws one numbered partition line and advances the counter and the cursor. Because i is
      /// passed by ref, numbering runs on across calls and into the logical section. The lbl
      /// argument is only used locally to hold the new size label.
      /// </summary>
      private void AddLabelsFromBlock(Vmomi.Host.DiskPartitionInfo.BlockRange block, Label lbl, ref int i)
      {
         // Ranges of type "none" get no number and no label, but they still take up a line.
         if (block.Type != "none")
         {
            // The resource key is built from the server's partition type string, so every type the
            // host reports needs a matching entry.
            string type = Resource.GetString("DatastoresAndVolumes.PartitionType." + block.Type);
            // Size in bytes is (end − start) × block size. For example start 0, end 2,048 and
            // 512-byte blocks give 1,048,576 bytes, 1 MiB.
            long size = (block.End.Block - block.Start.Block) * block.Start.BlockSize;
            string strSize = VpxClient.Common.Util.Format.Storage(size, 2);
            AddExtentDeviceLabel("    " + i.ToString() + ". " + type, true, false);
            lbl = AddExtentDeviceLabel(strSize.ToString(), false, false);
            lbl.TextAlign = ContentAlignment.TopRight;
            i++;
         }
         NextLine();
      }

      /// <summary>
      /// Creates one label at the current cursor height in the chosen column and adds it to the
      /// device panel. It never moves the cursor, so a left label and a right label placed in turn
      /// share a row until NextLine is called.
      /// </summary>
      private Label AddExtentDeviceLabel(string sText, bool bOnLeft, bool bBold)
      {
         Label lbl = new Label();

         // Two columns: the left one is at x = 5 with width 180. The right one is at x = 185 − 20
         // = 165 with width 115. AutoSize then resizes each label to fit its text.
         int FirstColX = 5;
         int FirstColW = 180;
         int HalfW = 185;
         int SecondColW = 115;

         lbl.Text = sText;
         if (bOnLeft)
         {
            lbl.Size = new Size(FirstColW, 18);
            lbl.Location = new Point(FirstColX, mNextExtentControlY);
         }
         else
         {
            lbl.Size = new Size(SecondColW, 18);
            lbl.Location = new Point(HalfW - 20, mNextExtentControlY);
         }

         lbl.AutoSize = true;
         if (bBold)
         {
            // The bold font is built from the label's current font, so it keeps the same family
            // and size.
            lbl.Font = new Font(lbl.Font, FontStyle.Bold);
         }
         mExtentDevicePanel.Controls.Add(lbl);

         return lbl;
      }

      /// <summary>
      /// Moves the layout cursor down one row for the next labels.
      /// </summary>
      private void NextLine()
      {
         // The 18-pixel step matches the label height set in AddExtentDeviceLabel.
         mNextExtentControlY += 18;
      }

      /// <summary>
      /// Fired when the extent selection changes. With a row selected it redraws the panel, and
      /// with none it clears the panel and turns off path management, since that handler needs a
      /// selection.
      /// </summary>
      private void mListExtents_SelectedIndexChanged(object sender, EventArgs e)
      {
         if (mListExtents.SelectedItems.Count > 0)
         {
            RenderExtentDetails();
         }
         else
         {
            mExtentDevicePanel.Controls.Clear();
            mManagePathsButton.Enabled = false;
         }
      }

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
     
      #region Windows Form Designer generated code
      private EvteTo.CustomControls.PanelEx panelEx1;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx3;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx4;
      private System.Windows.Forms.Label staticExtentDeviceDesc;
      private System.Windows.Forms.Label staticExtentDevice;
      private System.Windows.Forms.Label staticExtentsDesc;
      private System.Windows.Forms.Label staticExtents;
      private System.Windows.Forms.GroupBox mVolumeGeneralGroupBox;
      private EvteTo.CustomControls.LabelEx mVolumeLabelLabel;
      private EvteTo.CustomControls.LabelEx mDatastoreNameLabel;
      private System.Windows.Forms.Label staticDatastoreName;
      private System.Windows.Forms.Label staticVolumeLabel;
      private System.Windows.Forms.Button mChangeButton;
      private System.Windows.Forms.Label mVolumeTotalCapacityLabel;
      private System.Windows.Forms.Label staticVolumeTotalCapacity;
      private System.Windows.Forms.Label staticVolumeProperties;
      private System.Windows.Forms.GroupBox mVolumesFormattingGroupBox;
      private System.Windows.Forms.Label mFormattingBlockSize;
      private System.Windows.Forms.Label staticBlockSize;
      private System.Windows.Forms.Button mReformatButton;
      private System.Windows.Forms.Label mFormattingMaxFileSizeLabel;
      private System.Windows.Forms.Label staticFormattingMaxFileSize;
      private System.Windows.Forms.Label mFormattingFileSystemLabel;
      private System.Windows.Forms.Label staticFormattingFileSystem;
      private System.Windows.Forms.Button mAddVolumeButton;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// The datastore item given to SetData. It supplies the datastore reference for the filter
      /// and the dialogs, and the summary name.
      /// </summary>
      private DatastoreList.DatastoreItemInfo mInfo;
      private Vmomi.Host.StorageSystem mStorageSystem;
      private Vmomi.Host.DatastoreSystem mDatastoreSystem;

      /// <summary>
      /// Canonical disk name to device path, for SCSI disks only. It is rebuilt on each update.
      /// </summary>
      private Hashtable mHashDisks;
      /// <summary>
      /// Device name to DiskPartitionInfo, rebuilt on each update from mArrDiskPartitions.
      /// </summary>
      private Hashtable mHashPartitions;

		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDatastoreDetails));
         this.mListExtents = new EvteTo.CustomControls.ListViewEx();
         this.columnHeaderEx3 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx4 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mExtentDevicePanel = new System.Windows.Forms.Panel();
         this.mManagePathsButton = new System.Windows.Forms.Button();
         this.staticExtentDeviceDesc = new System.Windows.Forms.Label();
         this.staticExtentDevice = new System.Windows.Forms.Label();
         this.staticExtentsDesc = new System.Windows.Forms.Label();
         this.staticExtents = new System.Windows.Forms.Label();
         this.mVolumeGeneralGroupBox = new System.Windows.Forms.GroupBox();
         this.mDatastoreNameLabel = new EvteTo.CustomControls.LabelEx();
         this.mVolumeLabelLabel = new EvteTo.CustomControls.LabelEx();
         this.staticDatastoreName = new System.Windows.Forms.Label();
         this.staticVolumeLabel = new System.Windows.Forms.Label();
         this.mChangeButton = new System.Windows.Forms.Button();
         this.mVolumeTotalCapacityLabel = new System.Windows.Forms.Label();
         this.staticVolumeTotalCapacity = new System.Windows.Forms.Label();
         this.staticVolumeProperties = new System.Windows.Forms.Label();
         this.mVolumesFormattingGroupBox = new System.Windows.Forms.GroupBox();
         this.mFormattingBlockSize = new System.Windows.Forms.Label();
         this.staticBlockSize = new System.Windows.Forms.Label();
         this.mReformatButton = new System.Windows.Forms.Button();
         this.mFormattingMaxFileSizeLabel = new System.Windows.Forms.Label();
         this.staticFormattingMaxFileSize = new System.Windows.Forms.Label();
         this.mFormattingFileSystemLabel = new System.Windows.Forms.Label();
         this.staticFormattingFileSystem = new System.Windows.Forms.Label();
         this.mAddVolumeButton = new System.Windows.Forms.Button();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mVolumeGeneralGroupBox.SuspendLayout();
         this.mVolumesFormattingGroupBox.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.SuspendLayout();
         // 
         // mListExtents
         // 
         this.mListExtents.AccessibleDescription = resources.GetString("mListExtents.AccessibleDescription");
         this.mListExtents.AccessibleName = resources.GetString("mListExtents.AccessibleName");
         this.mListExtents.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListExtents.Alignment")));
         this.mListExtents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListExtents.Anchor")));
         this.mListExtents.AntiAliasedText = false;
         this.mListExtents.AutoResizeVertical = false;
         this.mListExtents.AutoSize = false;
         this.mListExtents.BackColor = System.Drawing.Color.White;
         this.mListExtents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListExtents.BackgroundImage")));
         this.mListExtents.CacheFilteredItems = false;
         this.mListExtents.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Italic) 
               | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mListExtents.CenterDraw = true;
         this.mListExtents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                 this.columnHeaderEx3,
                                                                 this.columnHeaderEx4});
         this.mListExtents.ColumnsEx.Add(this.columnHeaderEx3);
         this.mListExtents.ColumnsEx.Add(this.columnHeaderEx4);
         this.mListExtents.DefaultFilterColumns = null;
         this.mListExtents.DefaultShowFiltering = false;
         this.mListExtents.DesignProp = true;
         this.mListExtents.DisplayMessage = "";
         this.mListExtents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListExtents.Dock")));
         this.mListExtents.DoubleBuffer = true;
         this.mListExtents.DrawGrid = false;
         this.mListExtents.EnableContextMenu = true;
         this.mListExtents.Enabled = ((bool)(resources.GetObject("mListExtents.Enabled")));
         this.mListExtents.EnableDelete = false;
         this.mListExtents.EnableDrag = true;
         this.mListExtents.EnableRename = true;
         this.mListExtents.EnableSetRedraw = true;
         this.mListExtents.EnableSubitemSelection = false;
         this.mListExtents.EndDrag = false;
         this.mListExtents.EndTrack = false;
         this.mListExtents.EscapeEdit = false;
         this.mListExtents.Font = ((System.Drawing.Font)(resources.GetObject("mListExtents.Font")));
         this.mListExtents.FullRowSelect = true;
         this.mListExtents.HeaderColumnsWidthProp = "";
         this.mListExtents.HeaderControlHeight = 17;
         this.mListExtents.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.None;
         this.mListExtents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListExtents.ImeMode")));
         this.mListExtents.InsertItems = false;
         this.mListExtents.IntegralHeight = false;
         this.mListExtents.ItemHeight = 17;
         this.mListExtents.LabelWrap = ((bool)(resources.GetObject("mListExtents.LabelWrap")));
         this.mListExtents.Loading = false;
         this.mListExtents.Location = ((System.Drawing.Point)(resources.GetObject("mListExtents.Location")));
         this.mListExtents.MaxLengthInlineEditing = 80;
         this.mListExtents.Name = "mListExtents";
         this.mListExtents.OwnerDraw = false;
         this.mListExtents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListExtents.RightToLeft")));
         this.mListExtents.SavePropWhenDestroyed = false;
         this.mListExtents.SavePropWhenModified = true;
         this.mListExtents.Size = ((System.Drawing.Size)(resources.GetObject("mListExtents.Size")));
         this.mListExtents.SortedColumnProp = "";
         this.mListExtents.SubitemSelectionIndex = -1;
         this.mListExtents.TabIndex = ((int)(resources.GetObject("mListExtents.TabIndex")));
         this.mListExtents.Text = resources.GetString("mListExtents.Text");
         this.mListExtents.UseHeaderFont = true;
         this.mListExtents.View = System.Windows.Forms.View.Details;
         this.mListExtents.Visible = ((bool)(resources.GetObject("mListExtents.Visible")));
         // 
         // columnHeaderEx3
         // 
         this.columnHeaderEx3.AllowDuplicateText = true;
         this.columnHeaderEx3.AntiAliasedText = false;
         this.columnHeaderEx3.CanDrag = true;
         this.columnHeaderEx3.CanEdit = false;
         this.columnHeaderEx3.CanResize = true;
         this.columnHeaderEx3.CanSort = true;
         this.columnHeaderEx3.ColumnImage = null;
         this.columnHeaderEx3.ColumnImageCount = 1;
         this.columnHeaderEx3.ColumnImageCountEx = 1;
         this.columnHeaderEx3.ColumnImageEx = null;
         this.columnHeaderEx3.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderEx3.Custom = false;
         this.columnHeaderEx3.Disabled = false;
         this.columnHeaderEx3.HeaderImage = null;
         this.columnHeaderEx3.Hidden = false;
         this.columnHeaderEx3.ImageOffset = 4;
         this.columnHeaderEx3.IntegralHeight = false;
         this.columnHeaderEx3.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx3.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx3.LinkLabel = false;
         this.columnHeaderEx3.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx3.Tag = null;
         this.columnHeaderEx3.Text = resources.GetString("columnHeaderEx3.Text");
         this.columnHeaderEx3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx3.TextAlign")));
         this.columnHeaderEx3.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.columnHeaderEx3.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx3.ValidateValue = false;
         this.columnHeaderEx3.Width = ((int)(resources.GetObject("columnHeaderEx3.Width")));
         this.columnHeaderEx3.WidthEx = 60;
         // 
         // columnHeaderEx4
         // 
         this.columnHeaderEx4.AllowDuplicateText = true;
         this.columnHeaderEx4.AntiAliasedText = false;
         this.columnHeaderEx4.CanDrag = true;
         this.columnHeaderEx4.CanEdit = false;
         this.columnHeaderEx4.CanResize = true;
         this.columnHeaderEx4.CanSort = true;
         this.columnHeaderEx4.ColumnImage = null;
         this.columnHeaderEx4.ColumnImageCount = 1;
         this.columnHeaderEx4.ColumnImageCountEx = 1;
         this.columnHeaderEx4.ColumnImageEx = null;
         this.columnHeaderEx4.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderEx4.Custom = false;
         this.columnHeaderEx4.Disabled = false;
         this.columnHeaderEx4.HeaderImage = null;
         this.columnHeaderEx4.Hidden = false;
         this.columnHeaderEx4.ImageOffset = 4;
         this.columnHeaderEx4.IntegralHeight = false;
         this.columnHeaderEx4.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx4.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx4.LinkLabel = false;
         this.columnHeaderEx4.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx4.Tag = null;
         this.columnHeaderEx4.Text = resources.GetString("columnHeaderEx4.Text");
         this.columnHeaderEx4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx4.TextAlign")));
         this.columnHeaderEx4.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.columnHeaderEx4.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx4.ValidateValue = false;
         this.columnHeaderEx4.Width = ((int)(resources.GetObject("columnHeaderEx4.Width")));
         this.columnHeaderEx4.WidthEx = 60;
         // 
         // columnHeaderEx1
         // 
         this.columnHeaderEx1.AllowDuplicateText = true;
         this.columnHeaderEx1.AntiAliasedText = false;
         this.columnHeaderEx1.CanDrag = true;
         this.columnHeaderEx1.CanEdit = false;
         this.columnHeaderEx1.CanResize = true;
         this.columnHeaderEx1.CanSort = true;
         this.columnHeaderEx1.ColumnImage = null;
         this.columnHeaderEx1.ColumnImageCount = 1;
         this.columnHeaderEx1.ColumnImageCountEx = 1;
         this.columnHeaderEx1.ColumnImageEx = null;
         this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderEx1.Custom = false;
         this.columnHeaderEx1.Disabled = false;
         this.columnHeaderEx1.HeaderImage = null;
         this.columnHeaderEx1.Hidden = false;
         this.columnHeaderEx1.ImageOffset = 4;
         this.columnHeaderEx1.IntegralHeight = false;
         this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx1.LinkLabel = false;
         this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx1.Tag = null;
         this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
         this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
         this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx1.ValidateValue = false;
         this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
         this.columnHeaderEx1.WidthEx = 240;
         // 
         // columnHeaderEx2
         // 
         this.columnHeaderEx2.AllowDuplicateText = true;
         this.columnHeaderEx2.AntiAliasedText = false;
         this.columnHeaderEx2.CanDrag = true;
         this.columnHeaderEx2.CanEdit = false;
         this.columnHeaderEx2.CanResize = true;
         this.columnHeaderEx2.CanSort = true;
         this.columnHeaderEx2.ColumnImage = null;
         this.columnHeaderEx2.ColumnImageCount = 1;
         this.columnHeaderEx2.ColumnImageCountEx = 1;
         this.columnHeaderEx2.ColumnImageEx = null;
         this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.columnHeaderEx2.Custom = false;
         this.columnHeaderEx2.Disabled = false;
         this.columnHeaderEx2.HeaderImage = null;
         this.columnHeaderEx2.Hidden = false;
         this.columnHeaderEx2.ImageOffset = 4;
         this.columnHeaderEx2.IntegralHeight = false;
         this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx2.LinkLabel = false;
         this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx2.Tag = null;
         this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
         this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
         this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.TextBox;
         this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx2.ValidateValue = false;
         this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
         this.columnHeaderEx2.WidthEx = 80;
         // 
         // mExtentDevicePanel
         // 
         this.mExtentDevicePanel.AccessibleDescription = resources.GetString("mExtentDevicePanel.AccessibleDescription");
         this.mExtentDevicePanel.AccessibleName = resources.GetString("mExtentDevicePanel.AccessibleName");
         this.mExtentDevicePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mExtentDevicePanel.Anchor")));
         this.mExtentDevicePanel.AutoScroll = ((bool)(resources.GetObject("mExtentDevicePanel.AutoScroll")));
         this.mExtentDevicePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mExtentDevicePanel.AutoScrollMargin")));
         this.mExtentDevicePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mExtentDevicePanel.AutoScrollMinSize")));
         this.mExtentDevicePanel.BackColor = System.Drawing.SystemColors.Window;
         this.mExtentDevicePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mExtentDevicePanel.BackgroundImage")));
         this.mExtentDevicePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.mExtentDevicePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mExtentDevicePanel.Dock")));
         this.mExtentDevicePanel.Enabled = ((bool)(resources.GetObject("mExtentDevicePanel.Enabled")));
         this.mExtentDevicePanel.Font = ((System.Drawing.Font)(resources.GetObject("mExtentDevicePanel.Font")));
         this.mExtentDevicePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mExtentDevicePanel.ImeMode")));
         this.mExtentDevicePanel.Location = ((System.Drawing.Point)(resources.GetObject("mExtentDevicePanel.Location")));
         this.mExtentDevicePanel.Name = "mExtentDevicePanel";
         this.mExtentDevicePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mExtentDevicePanel.RightToLeft")));
         this.mExtentDevicePanel.Size = ((System.Drawing.Size)(resources.GetObject("mExtentDevicePanel.Size")));
         this.mExtentDevicePanel.TabIndex = ((int)(resources.GetObject("mExtentDevicePanel.TabIndex")));
         this.mExtentDevicePanel.Text = resources.GetString("mExtentDevicePanel.Text");
         this.mExtentDevicePanel.Visible = ((bool)(resources.GetObject("mExtentDevicePanel.Visible")));
         // 
         // mManagePathsButton
         // 
         this.mManagePathsButton.AccessibleDescription = resources.GetString("mManagePathsButton.AccessibleDescription");
         this.mManagePathsButton.AccessibleName = resources.GetString("mManagePathsButton.AccessibleName");
         this.mManagePathsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManagePathsButton.Anchor")));
         this.mManagePathsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mManagePathsButton.BackgroundImage")));
         this.mManagePathsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManagePathsButton.Dock")));
         this.mManagePathsButton.Enabled = ((bool)(resources.GetObject("mManagePathsButton.Enabled")));
         this.mManagePathsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mManagePathsButton.FlatStyle")));
         this.mManagePathsButton.Font = ((System.Drawing.Font)(resources.GetObject("mManagePathsButton.Font")));
         this.mManagePathsButton.Image = ((System.Drawing.Image)(resources.GetObject("mManagePathsButton.Image")));
         this.mManagePathsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManagePathsButton.ImageAlign")));
         this.mManagePathsButton.ImageIndex = ((int)(resources.GetObject("mManagePathsButton.ImageIndex")));
         this.mManagePathsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManagePathsButton.ImeMode")));
         this.mManagePathsButton.Location = ((System.Drawing.Point)(resources.GetObject("mManagePathsButton.Location")));
         this.mManagePathsButton.Name = "mManagePathsButton";
         this.mManagePathsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManagePathsButton.RightToLeft")));
         this.mManagePathsButton.Size = ((System.Drawing.Size)(resources.GetObject("mManagePathsButton.Size")));
         this.mManagePathsButton.TabIndex = ((int)(resources.GetObject("mManagePathsButton.TabIndex")));
         this.mManagePathsButton.Text = resources.GetString("mManagePathsButton.Text");
         this.mManagePathsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManagePathsButton.TextAlign")));
         this.mManagePathsButton.Visible = ((bool)(resources.GetObject("mManagePathsButton.Visible")));
         this.mManagePathsButton.Click += new System.EventHandler(this.mManagePathsButton_Click);
         // 
         // staticExtentDeviceDesc
         // 
         this.staticExtentDeviceDesc.AccessibleDescription = resources.GetString("staticExtentDeviceDesc.AccessibleDescription");
         this.staticExtentDeviceDesc.AccessibleName = resources.GetString("staticExtentDeviceDesc.AccessibleName");
         this.staticExtentDeviceDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExtentDeviceDesc.Anchor")));
         this.staticExtentDeviceDesc.AutoSize = ((bool)(resources.GetObject("staticExtentDeviceDesc.AutoSize")));
         this.staticExtentDeviceDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExtentDeviceDesc.Dock")));
         this.staticExtentDeviceDesc.Enabled = ((bool)(resources.GetObject("staticExtentDeviceDesc.Enabled")));
         this.staticExtentDeviceDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticExtentDeviceDesc.Font")));
         this.staticExtentDeviceDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticExtentDeviceDesc.Image")));
         this.staticExtentDeviceDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentDeviceDesc.ImageAlign")));
         this.staticExtentDeviceDesc.ImageIndex = ((int)(resources.GetObject("staticExtentDeviceDesc.ImageIndex")));
         this.staticExtentDeviceDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExtentDeviceDesc.ImeMode")));
         this.staticExtentDeviceDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticExtentDeviceDesc.Location")));
         this.staticExtentDeviceDesc.Name = "staticExtentDeviceDesc";
         this.staticExtentDeviceDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExtentDeviceDesc.RightToLeft")));
         this.staticExtentDeviceDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticExtentDeviceDesc.Size")));
         this.staticExtentDeviceDesc.TabIndex = ((int)(resources.GetObject("staticExtentDeviceDesc.TabIndex")));
         this.staticExtentDeviceDesc.Text = resources.GetString("staticExtentDeviceDesc.Text");
         this.staticExtentDeviceDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentDeviceDesc.TextAlign")));
         this.staticExtentDeviceDesc.Visible = ((bool)(resources.GetObject("staticExtentDeviceDesc.Visible")));
         // 
         // staticExtentDevice
         // 
         this.staticExtentDevice.AccessibleDescription = resources.GetString("staticExtentDevice.AccessibleDescription");
         this.staticExtentDevice.AccessibleName = resources.GetString("staticExtentDevice.AccessibleName");
         this.staticExtentDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExtentDevice.Anchor")));
         this.staticExtentDevice.AutoSize = ((bool)(resources.GetObject("staticExtentDevice.AutoSize")));
         this.staticExtentDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExtentDevice.Dock")));
         this.staticExtentDevice.Enabled = ((bool)(resources.GetObject("staticExtentDevice.Enabled")));
         this.staticExtentDevice.Font = ((System.Drawing.Font)(resources.GetObject("staticExtentDevice.Font")));
         this.staticExtentDevice.Image = ((System.Drawing.Image)(resources.GetObject("staticExtentDevice.Image")));
         this.staticExtentDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentDevice.ImageAlign")));
         this.staticExtentDevice.ImageIndex = ((int)(resources.GetObject("staticExtentDevice.ImageIndex")));
         this.staticExtentDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExtentDevice.ImeMode")));
         this.staticExtentDevice.Location = ((System.Drawing.Point)(resources.GetObject("staticExtentDevice.Location")));
         this.staticExtentDevice.Name = "staticExtentDevice";
         this.staticExtentDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExtentDevice.RightToLeft")));
         this.staticExtentDevice.Size = ((System.Drawing.Size)(resources.GetObject("staticExtentDevice.Size")));
         this.staticExtentDevice.TabIndex = ((int)(resources.GetObject("staticExtentDevice.TabIndex")));
         this.staticExtentDevice.Text = resources.GetString("staticExtentDevice.Text");
         this.staticExtentDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentDevice.TextAlign")));
         this.staticExtentDevice.Visible = ((bool)(resources.GetObject("staticExtentDevice.Visible")));
         // 
         // staticExtentsDesc
         // 
         this.staticExtentsDesc.AccessibleDescription = resources.GetString("staticExtentsDesc.AccessibleDescription");
         this.staticExtentsDesc.AccessibleName = resources.GetString("staticExtentsDesc.AccessibleName");
         this.staticExtentsDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExtentsDesc.Anchor")));
         this.staticExtentsDesc.AutoSize = ((bool)(resources.GetObject("staticExtentsDesc.AutoSize")));
         this.staticExtentsDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExtentsDesc.Dock")));
         this.staticExtentsDesc.Enabled = ((bool)(resources.GetObject("staticExtentsDesc.Enabled")));
         this.staticExtentsDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticExtentsDesc.Font")));
         this.staticExtentsDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticExtentsDesc.Image")));
         this.staticExtentsDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentsDesc.ImageAlign")));
         this.staticExtentsDesc.ImageIndex = ((int)(resources.GetObject("staticExtentsDesc.ImageIndex")));
         this.staticExtentsDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExtentsDesc.ImeMode")));
         this.staticExtentsDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticExtentsDesc.Location")));
         this.staticExtentsDesc.Name = "staticExtentsDesc";
         this.staticExtentsDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExtentsDesc.RightToLeft")));
         this.staticExtentsDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticExtentsDesc.Size")));
         this.staticExtentsDesc.TabIndex = ((int)(resources.GetObject("staticExtentsDesc.TabIndex")));
         this.staticExtentsDesc.Text = resources.GetString("staticExtentsDesc.Text");
         this.staticExtentsDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtentsDesc.TextAlign")));
         this.staticExtentsDesc.Visible = ((bool)(resources.GetObject("staticExtentsDesc.Visible")));
         // 
         // staticExtents
         // 
         this.staticExtents.AccessibleDescription = resources.GetString("staticExtents.AccessibleDescription");
         this.staticExtents.AccessibleName = resources.GetString("staticExtents.AccessibleName");
         this.staticExtents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExtents.Anchor")));
         this.staticExtents.AutoSize = ((bool)(resources.GetObject("staticExtents.AutoSize")));
         this.staticExtents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExtents.Dock")));
         this.staticExtents.Enabled = ((bool)(resources.GetObject("staticExtents.Enabled")));
         this.staticExtents.Font = ((System.Drawing.Font)(resources.GetObject("staticExtents.Font")));
         this.staticExtents.Image = ((System.Drawing.Image)(resources.GetObject("staticExtents.Image")));
         this.staticExtents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtents.ImageAlign")));
         this.staticExtents.ImageIndex = ((int)(resources.GetObject("staticExtents.ImageIndex")));
         this.staticExtents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExtents.ImeMode")));
         this.staticExtents.Location = ((System.Drawing.Point)(resources.GetObject("staticExtents.Location")));
         this.staticExtents.Name = "staticExtents";
         this.staticExtents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExtents.RightToLeft")));
         this.staticExtents.Size = ((System.Drawing.Size)(resources.GetObject("staticExtents.Size")));
         this.staticExtents.TabIndex = ((int)(resources.GetObject("staticExtents.TabIndex")));
         this.staticExtents.Text = resources.GetString("staticExtents.Text");
         this.staticExtents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExtents.TextAlign")));
         this.staticExtents.Visible = ((bool)(resources.GetObject("staticExtents.Visible")));
         // 
         // mVolumeGeneralGroupBox
         // 
         this.mVolumeGeneralGroupBox.AccessibleDescription = resources.GetString("mVolumeGeneralGroupBox.AccessibleDescription");
         this.mVolumeGeneralGroupBox.AccessibleName = resources.GetString("mVolumeGeneralGroupBox.AccessibleName");
         this.mVolumeGeneralGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVolumeGeneralGroupBox.Anchor")));
         this.mVolumeGeneralGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVolumeGeneralGroupBox.BackgroundImage")));
         this.mVolumeGeneralGroupBox.Controls.Add(this.mDatastoreNameLabel);
         this.mVolumeGeneralGroupBox.Controls.Add(this.mVolumeLabelLabel);
         this.mVolumeGeneralGroupBox.Controls.Add(this.staticDatastoreName);
         this.mVolumeGeneralGroupBox.Controls.Add(this.staticVolumeLabel);
         this.mVolumeGeneralGroupBox.Controls.Add(this.mChangeButton);
         this.mVolumeGeneralGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVolumeGeneralGroupBox.Dock")));
         this.mVolumeGeneralGroupBox.Enabled = ((bool)(resources.GetObject("mVolumeGeneralGroupBox.Enabled")));
         this.mVolumeGeneralGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mVolumeGeneralGroupBox.Font")));
         this.mVolumeGeneralGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVolumeGeneralGroupBox.ImeMode")));
         this.mVolumeGeneralGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mVolumeGeneralGroupBox.Location")));
         this.mVolumeGeneralGroupBox.Name = "mVolumeGeneralGroupBox";
         this.mVolumeGeneralGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVolumeGeneralGroupBox.RightToLeft")));
         this.mVolumeGeneralGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mVolumeGeneralGroupBox.Size")));
         this.mVolumeGeneralGroupBox.TabIndex = ((int)(resources.GetObject("mVolumeGeneralGroupBox.TabIndex")));
         this.mVolumeGeneralGroupBox.TabStop = false;
         this.mVolumeGeneralGroupBox.Text = resources.GetString("mVolumeGeneralGroupBox.Text");
         this.mVolumeGeneralGroupBox.Visible = ((bool)(resources.GetObject("mVolumeGeneralGroupBox.Visible")));
         // 
         // mDatastoreNameLabel
         // 
         this.mDatastoreNameLabel.AccessibleDescription = resources.GetString("mDatastoreNameLabel.AccessibleDescription");
         this.mDatastoreNameLabel.AccessibleName = resources.GetString("mDatastoreNameLabel.AccessibleName");
         this.mDatastoreNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDatastoreNameLabel.Anchor")));
         this.mDatastoreNameLabel.AntiAliasedText = false;
         this.mDatastoreNameLabel.AutoSize = ((bool)(resources.GetObject("mDatastoreNameLabel.AutoSize")));
         this.mDatastoreNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDatastoreNameLabel.Dock")));
         this.mDatastoreNameLabel.Enabled = ((bool)(resources.GetObject("mDatastoreNameLabel.Enabled")));
         this.mDatastoreNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDatastoreNameLabel.Font")));
         this.mDatastoreNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDatastoreNameLabel.Image")));
         this.mDatastoreNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDatastoreNameLabel.ImageAlign")));
         this.mDatastoreNameLabel.ImageIndex = ((int)(resources.GetObject("mDatastoreNameLabel.ImageIndex")));
         this.mDatastoreNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDatastoreNameLabel.ImeMode")));
         this.mDatastoreNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDatastoreNameLabel.Location")));
         this.mDatastoreNameLabel.Name = "mDatastoreNameLabel";
         this.mDatastoreNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDatastoreNameLabel.RightToLeft")));
         this.mDatastoreNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDatastoreNameLabel.Size")));
         this.mDatastoreNameLabel.TabIndex = ((int)(resources.GetObject("mDatastoreNameLabel.TabIndex")));
         this.mDatastoreNameLabel.Text = resources.GetString("mDatastoreNameLabel.Text");
         this.mDatastoreNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDatastoreNameLabel.TextAlign")));
         this.mDatastoreNameLabel.Visible = ((bool)(resources.GetObject("mDatastoreNameLabel.Visible")));
         // 
         // mVolumeLabelLabel
         // 
         this.mVolumeLabelLabel.AccessibleDescription = resources.GetString("mVolumeLabelLabel.AccessibleDescription");
         this.mVolumeLabelLabel.AccessibleName = resources.GetString("mVolumeLabelLabel.AccessibleName");
         this.mVolumeLabelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVolumeLabelLabel.Anchor")));
         this.mVolumeLabelLabel.AntiAliasedText = false;
         this.mVolumeLabelLabel.AutoSize = ((bool)(resources.GetObject("mVolumeLabelLabel.AutoSize")));
         this.mVolumeLabelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVolumeLabelLabel.Dock")));
         this.mVolumeLabelLabel.Enabled = ((bool)(resources.GetObject("mVolumeLabelLabel.Enabled")));
         this.mVolumeLabelLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVolumeLabelLabel.Font")));
         this.mVolumeLabelLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVolumeLabelLabel.Image")));
         this.mVolumeLabelLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeLabelLabel.ImageAlign")));
         this.mVolumeLabelLabel.ImageIndex = ((int)(resources.GetObject("mVolumeLabelLabel.ImageIndex")));
         this.mVolumeLabelLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVolumeLabelLabel.ImeMode")));
         this.mVolumeLabelLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVolumeLabelLabel.Location")));
         this.mVolumeLabelLabel.Name = "mVolumeLabelLabel";
         this.mVolumeLabelLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVolumeLabelLabel.RightToLeft")));
         this.mVolumeLabelLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVolumeLabelLabel.Size")));
         this.mVolumeLabelLabel.TabIndex = ((int)(resources.GetObject("mVolumeLabelLabel.TabIndex")));
         this.mVolumeLabelLabel.Text = resources.GetString("mVolumeLabelLabel.Text");
         this.mVolumeLabelLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeLabelLabel.TextAlign")));
         this.mVolumeLabelLabel.Visible = ((bool)(resources.GetObject("mVolumeLabelLabel.Visible")));
         // 
         // staticDatastoreName
         // 
         this.staticDatastoreName.AccessibleDescription = resources.GetString("staticDatastoreName.AccessibleDescription");
         this.staticDatastoreName.AccessibleName = resources.GetString("staticDatastoreName.AccessibleName");
         this.staticDatastoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDatastoreName.Anchor")));
         this.staticDatastoreName.AutoSize = ((bool)(resources.GetObject("staticDatastoreName.AutoSize")));
         this.staticDatastoreName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDatastoreName.Dock")));
         this.staticDatastoreName.Enabled = ((bool)(resources.GetObject("staticDatastoreName.Enabled")));
         this.staticDatastoreName.Font = ((System.Drawing.Font)(resources.GetObject("staticDatastoreName.Font")));
         this.staticDatastoreName.Image = ((System.Drawing.Image)(resources.GetObject("staticDatastoreName.Image")));
         this.staticDatastoreName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDatastoreName.ImageAlign")));
         this.staticDatastoreName.ImageIndex = ((int)(resources.GetObject("staticDatastoreName.ImageIndex")));
         this.staticDatastoreName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDatastoreName.ImeMode")));
         this.staticDatastoreName.Location = ((System.Drawing.Point)(resources.GetObject("staticDatastoreName.Location")));
         this.staticDatastoreName.Name = "staticDatastoreName";
         this.staticDatastoreName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDatastoreName.RightToLeft")));
         this.staticDatastoreName.Size = ((System.Drawing.Size)(resources.GetObject("staticDatastoreName.Size")));
         this.staticDatastoreName.TabIndex = ((int)(resources.GetObject("staticDatastoreName.TabIndex")));
         this.staticDatastoreName.Text = resources.GetString("staticDatastoreName.Text");
         this.staticDatastoreName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDatastoreName.TextAlign")));
         this.staticDatastoreName.Visible = ((bool)(resources.GetObject("staticDatastoreName.Visible")));
         // 
         // staticVolumeLabel
         // 
         this.staticVolumeLabel.AccessibleDescription = resources.GetString("staticVolumeLabel.AccessibleDescription");
         this.staticVolumeLabel.AccessibleName = resources.GetString("staticVolumeLabel.AccessibleName");
         this.staticVolumeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVolumeLabel.Anchor")));
         this.staticVolumeLabel.AutoSize = ((bool)(resources.GetObject("staticVolumeLabel.AutoSize")));
         this.staticVolumeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVolumeLabel.Dock")));
         this.staticVolumeLabel.Enabled = ((bool)(resources.GetObject("staticVolumeLabel.Enabled")));
         this.staticVolumeLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticVolumeLabel.Font")));
         this.staticVolumeLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticVolumeLabel.Image")));
         this.staticVolumeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeLabel.ImageAlign")));
         this.staticVolumeLabel.ImageIndex = ((int)(resources.GetObject("staticVolumeLabel.ImageIndex")));
         this.staticVolumeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVolumeLabel.ImeMode")));
         this.staticVolumeLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticVolumeLabel.Location")));
         this.staticVolumeLabel.Name = "staticVolumeLabel";
         this.staticVolumeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVolumeLabel.RightToLeft")));
         this.staticVolumeLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticVolumeLabel.Size")));
         this.staticVolumeLabel.TabIndex = ((int)(resources.GetObject("staticVolumeLabel.TabIndex")));
         this.staticVolumeLabel.Text = resources.GetString("staticVolumeLabel.Text");
         this.staticVolumeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeLabel.TextAlign")));
         this.staticVolumeLabel.Visible = ((bool)(resources.GetObject("staticVolumeLabel.Visible")));
         // 
         // mChangeButton
         // 
         this.mChangeButton.AccessibleDescription = resources.GetString("mChangeButton.AccessibleDescription");
         this.mChangeButton.AccessibleName = resources.GetString("mChangeButton.AccessibleName");
         this.mChangeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChangeButton.Anchor")));
         this.mChangeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChangeButton.BackgroundImage")));
         this.mChangeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChangeButton.Dock")));
         this.mChangeButton.Enabled = ((bool)(resources.GetObject("mChangeButton.Enabled")));
         this.mChangeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChangeButton.FlatStyle")));
         this.mChangeButton.Font = ((System.Drawing.Font)(resources.GetObject("mChangeButton.Font")));
         this.mChangeButton.Image = ((System.Drawing.Image)(resources.GetObject("mChangeButton.Image")));
         this.mChangeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChangeButton.ImageAlign")));
         this.mChangeButton.ImageIndex = ((int)(resources.GetObject("mChangeButton.ImageIndex")));
         this.mChangeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChangeButton.ImeMode")));
         this.mChangeButton.Location = ((System.Drawing.Point)(resources.GetObject("mChangeButton.Location")));
         this.mChangeButton.Name = "mChangeButton";
         this.mChangeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChangeButton.RightToLeft")));
         this.mChangeButton.Size = ((System.Drawing.Size)(resources.GetObject("mChangeButton.Size")));
         this.mChangeButton.TabIndex = ((int)(resources.GetObject("mChangeButton.TabIndex")));
         this.mChangeButton.Text = resources.GetString("mChangeButton.Text");
         this.mChangeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChangeButton.TextAlign")));
         this.mChangeButton.Visible = ((bool)(resources.GetObject("mChangeButton.Visible")));
         this.mChangeButton.Click += new System.EventHandler(this.mChangeButton_Click);
         // 
         // mVolumeTotalCapacityLabel
         // 
         this.mVolumeTotalCapacityLabel.AccessibleDescription = resources.GetString("mVolumeTotalCapacityLabel.AccessibleDescription");
         this.mVolumeTotalCapacityLabel.AccessibleName = resources.GetString("mVolumeTotalCapacityLabel.AccessibleName");
         this.mVolumeTotalCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVolumeTotalCapacityLabel.Anchor")));
         this.mVolumeTotalCapacityLabel.AutoSize = ((bool)(resources.GetObject("mVolumeTotalCapacityLabel.AutoSize")));
         this.mVolumeTotalCapacityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVolumeTotalCapacityLabel.Dock")));
         this.mVolumeTotalCapacityLabel.Enabled = ((bool)(resources.GetObject("mVolumeTotalCapacityLabel.Enabled")));
         this.mVolumeTotalCapacityLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVolumeTotalCapacityLabel.Font")));
         this.mVolumeTotalCapacityLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVolumeTotalCapacityLabel.Image")));
         this.mVolumeTotalCapacityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeTotalCapacityLabel.ImageAlign")));
         this.mVolumeTotalCapacityLabel.ImageIndex = ((int)(resources.GetObject("mVolumeTotalCapacityLabel.ImageIndex")));
         this.mVolumeTotalCapacityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVolumeTotalCapacityLabel.ImeMode")));
         this.mVolumeTotalCapacityLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVolumeTotalCapacityLabel.Location")));
         this.mVolumeTotalCapacityLabel.Name = "mVolumeTotalCapacityLabel";
         this.mVolumeTotalCapacityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVolumeTotalCapacityLabel.RightToLeft")));
         this.mVolumeTotalCapacityLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVolumeTotalCapacityLabel.Size")));
         this.mVolumeTotalCapacityLabel.TabIndex = ((int)(resources.GetObject("mVolumeTotalCapacityLabel.TabIndex")));
         this.mVolumeTotalCapacityLabel.Text = resources.GetString("mVolumeTotalCapacityLabel.Text");
         this.mVolumeTotalCapacityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeTotalCapacityLabel.TextAlign")));
         this.mVolumeTotalCapacityLabel.Visible = ((bool)(resources.GetObject("mVolumeTotalCapacityLabel.Visible")));
         // 
         // staticVolumeTotalCapacity
         // 
         this.staticVolumeTotalCapacity.AccessibleDescription = resources.GetString("staticVolumeTotalCapacity.AccessibleDescription");
         this.staticVolumeTotalCapacity.AccessibleName = resources.GetString("staticVolumeTotalCapacity.AccessibleName");
         this.staticVolumeTotalCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVolumeTotalCapacity.Anchor")));
         this.staticVolumeTotalCapacity.AutoSize = ((bool)(resources.GetObject("staticVolumeTotalCapacity.AutoSize")));
         this.staticVolumeTotalCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVolumeTotalCapacity.Dock")));
         this.staticVolumeTotalCapacity.Enabled = ((bool)(resources.GetObject("staticVolumeTotalCapacity.Enabled")));
         this.staticVolumeTotalCapacity.Font = ((System.Drawing.Font)(resources.GetObject("staticVolumeTotalCapacity.Font")));
         this.staticVolumeTotalCapacity.Image = ((System.Drawing.Image)(resources.GetObject("staticVolumeTotalCapacity.Image")));
         this.staticVolumeTotalCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeTotalCapacity.ImageAlign")));
         this.staticVolumeTotalCapacity.ImageIndex = ((int)(resources.GetObject("staticVolumeTotalCapacity.ImageIndex")));
         this.staticVolumeTotalCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVolumeTotalCapacity.ImeMode")));
         this.staticVolumeTotalCapacity.Location = ((System.Drawing.Point)(resources.GetObject("staticVolumeTotalCapacity.Location")));
         this.staticVolumeTotalCapacity.Name = "staticVolumeTotalCapacity";
         this.staticVolumeTotalCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVolumeTotalCapacity.RightToLeft")));
         this.staticVolumeTotalCapacity.Size = ((System.Drawing.Size)(resources.GetObject("staticVolumeTotalCapacity.Size")));
         this.staticVolumeTotalCapacity.TabIndex = ((int)(resources.GetObject("staticVolumeTotalCapacity.TabIndex")));
         this.staticVolumeTotalCapacity.Text = resources.GetString("staticVolumeTotalCapacity.Text");
         this.staticVolumeTotalCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeTotalCapacity.TextAlign")));
         this.staticVolumeTotalCapacity.Visible = ((bool)(resources.GetObject("staticVolumeTotalCapacity.Visible")));
         // 
         // staticVolumeProperties
         // 
         this.staticVolumeProperties.AccessibleDescription = resources.GetString("staticVolumeProperties.AccessibleDescription");
         this.staticVolumeProperties.AccessibleName = resources.GetString("staticVolumeProperties.AccessibleName");
         this.staticVolumeProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVolumeProperties.Anchor")));
         this.staticVolumeProperties.AutoSize = ((bool)(resources.GetObject("staticVolumeProperties.AutoSize")));
         this.staticVolumeProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVolumeProperties.Dock")));
         this.staticVolumeProperties.Enabled = ((bool)(resources.GetObject("staticVolumeProperties.Enabled")));
         this.staticVolumeProperties.Font = ((System.Drawing.Font)(resources.GetObject("staticVolumeProperties.Font")));
         this.staticVolumeProperties.Image = ((System.Drawing.Image)(resources.GetObject("staticVolumeProperties.Image")));
         this.staticVolumeProperties.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeProperties.ImageAlign")));
         this.staticVolumeProperties.ImageIndex = ((int)(resources.GetObject("staticVolumeProperties.ImageIndex")));
         this.staticVolumeProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVolumeProperties.ImeMode")));
         this.staticVolumeProperties.Location = ((System.Drawing.Point)(resources.GetObject("staticVolumeProperties.Location")));
         this.staticVolumeProperties.Name = "staticVolumeProperties";
         this.staticVolumeProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVolumeProperties.RightToLeft")));
         this.staticVolumeProperties.Size = ((System.Drawing.Size)(resources.GetObject("staticVolumeProperties.Size")));
         this.staticVolumeProperties.TabIndex = ((int)(resources.GetObject("staticVolumeProperties.TabIndex")));
         this.staticVolumeProperties.Text = resources.GetString("staticVolumeProperties.Text");
         this.staticVolumeProperties.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVolumeProperties.TextAlign")));
         this.staticVolumeProperties.Visible = ((bool)(resources.GetObject("staticVolumeProperties.Visible")));
         // 
         // mVolumesFormattingGroupBox
         // 
         this.mVolumesFormattingGroupBox.AccessibleDescription = resources.GetString("mVolumesFormattingGroupBox.AccessibleDescription");
         this.mVolumesFormattingGroupBox.AccessibleName = resources.GetString("mVolumesFormattingGroupBox.AccessibleName");
         this.mVolumesFormattingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVolumesFormattingGroupBox.Anchor")));
         this.mVolumesFormattingGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVolumesFormattingGroupBox.BackgroundImage")));
         this.mVolumesFormattingGroupBox.Controls.Add(this.mFormattingBlockSize);
         this.mVolumesFormattingGroupBox.Controls.Add(this.staticBlockSize);
         this.mVolumesFormattingGroupBox.Controls.Add(this.mReformatButton);
         this.mVolumesFormattingGroupBox.Controls.Add(this.mFormattingMaxFileSizeLabel);
         this.mVolumesFormattingGroupBox.Controls.Add(this.staticFormattingMaxFileSize);
         this.mVolumesFormattingGroupBox.Controls.Add(this.mFormattingFileSystemLabel);
         this.mVolumesFormattingGroupBox.Controls.Add(this.staticFormattingFileSystem);
         this.mVolumesFormattingGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVolumesFormattingGroupBox.Dock")));
         this.mVolumesFormattingGroupBox.Enabled = ((bool)(resources.GetObject("mVolumesFormattingGroupBox.Enabled")));
         this.mVolumesFormattingGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mVolumesFormattingGroupBox.Font")));
         this.mVolumesFormattingGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVolumesFormattingGroupBox.ImeMode")));
         this.mVolumesFormattingGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mVolumesFormattingGroupBox.Location")));
         this.mVolumesFormattingGroupBox.Name = "mVolumesFormattingGroupBox";
         this.mVolumesFormattingGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVolumesFormattingGroupBox.RightToLeft")));
         this.mVolumesFormattingGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mVolumesFormattingGroupBox.Size")));
         this.mVolumesFormattingGroupBox.TabIndex = ((int)(resources.GetObject("mVolumesFormattingGroupBox.TabIndex")));
         this.mVolumesFormattingGroupBox.TabStop = false;
         this.mVolumesFormattingGroupBox.Text = resources.GetString("mVolumesFormattingGroupBox.Text");
         this.mVolumesFormattingGroupBox.Visible = ((bool)(resources.GetObject("mVolumesFormattingGroupBox.Visible")));
         // 
         // mFormattingBlockSize
         // 
         this.mFormattingBlockSize.AccessibleDescription = resources.GetString("mFormattingBlockSize.AccessibleDescription");
         this.mFormattingBlockSize.AccessibleName = resources.GetString("mFormattingBlockSize.AccessibleName");
         this.mFormattingBlockSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFormattingBlockSize.Anchor")));
         this.mFormattingBlockSize.AutoSize = ((bool)(resources.GetObject("mFormattingBlockSize.AutoSize")));
         this.mFormattingBlockSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFormattingBlockSize.Dock")));
         this.mFormattingBlockSize.Enabled = ((bool)(resources.GetObject("mFormattingBlockSize.Enabled")));
         this.mFormattingBlockSize.Font = ((System.Drawing.Font)(resources.GetObject("mFormattingBlockSize.Font")));
         this.mFormattingBlockSize.Image = ((System.Drawing.Image)(resources.GetObject("mFormattingBlockSize.Image")));
         this.mFormattingBlockSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingBlockSize.ImageAlign")));
         this.mFormattingBlockSize.ImageIndex = ((int)(resources.GetObject("mFormattingBlockSize.ImageIndex")));
         this.mFormattingBlockSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFormattingBlockSize.ImeMode")));
         this.mFormattingBlockSize.Location = ((System.Drawing.Point)(resources.GetObject("mFormattingBlockSize.Location")));
         this.mFormattingBlockSize.Name = "mFormattingBlockSize";
         this.mFormattingBlockSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFormattingBlockSize.RightToLeft")));
         this.mFormattingBlockSize.Size = ((System.Drawing.Size)(resources.GetObject("mFormattingBlockSize.Size")));
         this.mFormattingBlockSize.TabIndex = ((int)(resources.GetObject("mFormattingBlockSize.TabIndex")));
         this.mFormattingBlockSize.Text = resources.GetString("mFormattingBlockSize.Text");
         this.mFormattingBlockSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingBlockSize.TextAlign")));
         this.mFormattingBlockSize.Visible = ((bool)(resources.GetObject("mFormattingBlockSize.Visible")));
         // 
         // staticBlockSize
         // 
         this.staticBlockSize.AccessibleDescription = resources.GetString("staticBlockSize.AccessibleDescription");
         this.staticBlockSize.AccessibleName = resources.GetString("staticBlockSize.AccessibleName");
         this.staticBlockSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBlockSize.Anchor")));
         this.staticBlockSize.AutoSize = ((bool)(resources.GetObject("staticBlockSize.AutoSize")));
         this.staticBlockSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBlockSize.Dock")));
         this.staticBlockSize.Enabled = ((bool)(resources.GetObject("staticBlockSize.Enabled")));
         this.staticBlockSize.Font = ((System.Drawing.Font)(resources.GetObject("staticBlockSize.Font")));
         this.staticBlockSize.Image = ((System.Drawing.Image)(resources.GetObject("staticBlockSize.Image")));
         this.staticBlockSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBlockSize.ImageAlign")));
         this.staticBlockSize.ImageIndex = ((int)(resources.GetObject("staticBlockSize.ImageIndex")));
         this.staticBlockSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBlockSize.ImeMode")));
         this.staticBlockSize.Location = ((System.Drawing.Point)(resources.GetObject("staticBlockSize.Location")));
         this.staticBlockSize.Name = "staticBlockSize";
         this.staticBlockSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBlockSize.RightToLeft")));
         this.staticBlockSize.Size = ((System.Drawing.Size)(resources.GetObject("staticBlockSize.Size")));
         this.staticBlockSize.TabIndex = ((int)(resources.GetObject("staticBlockSize.TabIndex")));
         this.staticBlockSize.Text = resources.GetString("staticBlockSize.Text");
         this.staticBlockSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBlockSize.TextAlign")));
         this.staticBlockSize.Visible = ((bool)(resources.GetObject("staticBlockSize.Visible")));
         // 
         // mReformatButton
         // 
         this.mReformatButton.AccessibleDescription = resources.GetString("mReformatButton.AccessibleDescription");
         this.mReformatButton.AccessibleName = resources.GetString("mReformatButton.AccessibleName");
         this.mReformatButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mReformatButton.Anchor")));
         this.mReformatButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mReformatButton.BackgroundImage")));
         this.mReformatButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mReformatButton.Dock")));
         this.mReformatButton.Enabled = ((bool)(resources.GetObject("mReformatButton.Enabled")));
         this.mReformatButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mReformatButton.FlatStyle")));
         this.mReformatButton.Font = ((System.Drawing.Font)(resources.GetObject("mReformatButton.Font")));
         this.mReformatButton.Image = ((System.Drawing.Image)(resources.GetObject("mReformatButton.Image")));
         this.mReformatButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mReformatButton.ImageAlign")));
         this.mReformatButton.ImageIndex = ((int)(resources.GetObject("mReformatButton.ImageIndex")));
         this.mReformatButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mReformatButton.ImeMode")));
         this.mReformatButton.Location = ((System.Drawing.Point)(resources.GetObject("mReformatButton.Location")));
         this.mReformatButton.Name = "mReformatButton";
         this.mReformatButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mReformatButton.RightToLeft")));
         this.mReformatButton.Size = ((System.Drawing.Size)(resources.GetObject("mReformatButton.Size")));
         this.mReformatButton.TabIndex = ((int)(resources.GetObject("mReformatButton.TabIndex")));
         this.mReformatButton.Text = resources.GetString("mReformatButton.Text");
         this.mReformatButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mReformatButton.TextAlign")));
         this.mReformatButton.Visible = ((bool)(resources.GetObject("mReformatButton.Visible")));
         this.mReformatButton.Click += new System.EventHandler(this.mReformatButton_Click);
         // 
         // mFormattingMaxFileSizeLabel
         // 
         this.mFormattingMaxFileSizeLabel.AccessibleDescription = resources.GetString("mFormattingMaxFileSizeLabel.AccessibleDescription");
         this.mFormattingMaxFileSizeLabel.AccessibleName = resources.GetString("mFormattingMaxFileSizeLabel.AccessibleName");
         this.mFormattingMaxFileSizeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFormattingMaxFileSizeLabel.Anchor")));
         this.mFormattingMaxFileSizeLabel.AutoSize = ((bool)(resources.GetObject("mFormattingMaxFileSizeLabel.AutoSize")));
         this.mFormattingMaxFileSizeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFormattingMaxFileSizeLabel.Dock")));
         this.mFormattingMaxFileSizeLabel.Enabled = ((bool)(resources.GetObject("mFormattingMaxFileSizeLabel.Enabled")));
         this.mFormattingMaxFileSizeLabel.Font = ((System.Drawing.Font)(resources.GetObject("mFormattingMaxFileSizeLabel.Font")));
         this.mFormattingMaxFileSizeLabel.Image = ((System.Drawing.Image)(resources.GetObject("mFormattingMaxFileSizeLabel.Image")));
         this.mFormattingMaxFileSizeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingMaxFileSizeLabel.ImageAlign")));
         this.mFormattingMaxFileSizeLabel.ImageIndex = ((int)(resources.GetObject("mFormattingMaxFileSizeLabel.ImageIndex")));
         this.mFormattingMaxFileSizeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFormattingMaxFileSizeLabel.ImeMode")));
         this.mFormattingMaxFileSizeLabel.Location = ((System.Drawing.Point)(resources.GetObject("mFormattingMaxFileSizeLabel.Location")));
         this.mFormattingMaxFileSizeLabel.Name = "mFormattingMaxFileSizeLabel";
         this.mFormattingMaxFileSizeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFormattingMaxFileSizeLabel.RightToLeft")));
         this.mFormattingMaxFileSizeLabel.Size = ((System.Drawing.Size)(resources.GetObject("mFormattingMaxFileSizeLabel.Size")));
         this.mFormattingMaxFileSizeLabel.TabIndex = ((int)(resources.GetObject("mFormattingMaxFileSizeLabel.TabIndex")));
         this.mFormattingMaxFileSizeLabel.Text = resources.GetString("mFormattingMaxFileSizeLabel.Text");
         this.mFormattingMaxFileSizeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingMaxFileSizeLabel.TextAlign")));
         this.mFormattingMaxFileSizeLabel.Visible = ((bool)(resources.GetObject("mFormattingMaxFileSizeLabel.Visible")));
         // 
         // staticFormattingMaxFileSize
         // 
         this.staticFormattingMaxFileSize.AccessibleDescription = resources.GetString("staticFormattingMaxFileSize.AccessibleDescription");
         this.staticFormattingMaxFileSize.AccessibleName = resources.GetString("staticFormattingMaxFileSize.AccessibleName");
         this.staticFormattingMaxFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFormattingMaxFileSize.Anchor")));
         this.staticFormattingMaxFileSize.AutoSize = ((bool)(resources.GetObject("staticFormattingMaxFileSize.AutoSize")));
         this.staticFormattingMaxFileSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFormattingMaxFileSize.Dock")));
         this.staticFormattingMaxFileSize.Enabled = ((bool)(resources.GetObject("staticFormattingMaxFileSize.Enabled")));
         this.staticFormattingMaxFileSize.Font = ((System.Drawing.Font)(resources.GetObject("staticFormattingMaxFileSize.Font")));
         this.staticFormattingMaxFileSize.Image = ((System.Drawing.Image)(resources.GetObject("staticFormattingMaxFileSize.Image")));
         this.staticFormattingMaxFileSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFormattingMaxFileSize.ImageAlign")));
         this.staticFormattingMaxFileSize.ImageIndex = ((int)(resources.GetObject("staticFormattingMaxFileSize.ImageIndex")));
         this.staticFormattingMaxFileSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFormattingMaxFileSize.ImeMode")));
         this.staticFormattingMaxFileSize.Location = ((System.Drawing.Point)(resources.GetObject("staticFormattingMaxFileSize.Location")));
         this.staticFormattingMaxFileSize.Name = "staticFormattingMaxFileSize";
         this.staticFormattingMaxFileSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFormattingMaxFileSize.RightToLeft")));
         this.staticFormattingMaxFileSize.Size = ((System.Drawing.Size)(resources.GetObject("staticFormattingMaxFileSize.Size")));
         this.staticFormattingMaxFileSize.TabIndex = ((int)(resources.GetObject("staticFormattingMaxFileSize.TabIndex")));
         this.staticFormattingMaxFileSize.Text = resources.GetString("staticFormattingMaxFileSize.Text");
         this.staticFormattingMaxFileSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFormattingMaxFileSize.TextAlign")));
         this.staticFormattingMaxFileSize.Visible = ((bool)(resources.GetObject("staticFormattingMaxFileSize.Visible")));
         // 
         // mFormattingFileSystemLabel
         // 
         this.mFormattingFileSystemLabel.AccessibleDescription = resources.GetString("mFormattingFileSystemLabel.AccessibleDescription");
         this.mFormattingFileSystemLabel.AccessibleName = resources.GetString("mFormattingFileSystemLabel.AccessibleName");
         this.mFormattingFileSystemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFormattingFileSystemLabel.Anchor")));
         this.mFormattingFileSystemLabel.AutoSize = ((bool)(resources.GetObject("mFormattingFileSystemLabel.AutoSize")));
         this.mFormattingFileSystemLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFormattingFileSystemLabel.Dock")));
         this.mFormattingFileSystemLabel.Enabled = ((bool)(resources.GetObject("mFormattingFileSystemLabel.Enabled")));
         this.mFormattingFileSystemLabel.Font = ((System.Drawing.Font)(resources.GetObject("mFormattingFileSystemLabel.Font")));
         this.mFormattingFileSystemLabel.Image = ((System.Drawing.Image)(resources.GetObject("mFormattingFileSystemLabel.Image")));
         this.mFormattingFileSystemLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingFileSystemLabel.ImageAlign")));
         this.mFormattingFileSystemLabel.ImageIndex = ((int)(resources.GetObject("mFormattingFileSystemLabel.ImageIndex")));
         this.mFormattingFileSystemLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFormattingFileSystemLabel.ImeMode")));
         this.mFormattingFileSystemLabel.Location = ((System.Drawing.Point)(resources.GetObject("mFormattingFileSystemLabel.Location")));
         this.mFormattingFileSystemLabel.Name = "mFormattingFileSystemLabel";
         this.mFormattingFileSystemLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFormattingFileSystemLabel.RightToLeft")));
         this.mFormattingFileSystemLabel.Size = ((System.Drawing.Size)(resources.GetObject("mFormattingFileSystemLabel.Size")));
         this.mFormattingFileSystemLabel.TabIndex = ((int)(resources.GetObject("mFormattingFileSystemLabel.TabIndex")));
         this.mFormattingFileSystemLabel.Text = resources.GetString("mFormattingFileSystemLabel.Text");
         this.mFormattingFileSystemLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFormattingFileSystemLabel.TextAlign")));
         this.mFormattingFileSystemLabel.Visible = ((bool)(resources.GetObject("mFormattingFileSystemLabel.Visible")));
         // 
         // staticFormattingFileSystem
         // 
         this.staticFormattingFileSystem.AccessibleDescription = resources.GetString("staticFormattingFileSystem.AccessibleDescription");
         this.staticFormattingFileSystem.AccessibleName = resources.GetString("staticFormattingFileSystem.AccessibleName");
         this.staticFormattingFileSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFormattingFileSystem.Anchor")));
         this.staticFormattingFileSystem.AutoSize = ((bool)(resources.GetObject("staticFormattingFileSystem.AutoSize")));
         this.staticFormattingFileSystem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFormattingFileSystem.Dock")));
         this.staticFormattingFileSystem.Enabled = ((bool)(resources.GetObject("staticFormattingFileSystem.Enabled")));
         this.staticFormattingFileSystem.Font = ((System.Drawing.Font)(resources.GetObject("staticFormattingFileSystem.Font")));
         this.staticFormattingFileSystem.Image = ((System.Drawing.Image)(resources.GetObject("staticFormattingFileSystem.Image")));
         this.staticFormattingFileSystem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFormattingFileSystem.ImageAlign")));
         this.staticFormattingFileSystem.ImageIndex = ((int)(resources.GetObject("staticFormattingFileSystem.ImageIndex")));
         this.staticFormattingFileSystem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFormattingFileSystem.ImeMode")));
         this.staticFormattingFileSystem.Location = ((System.Drawing.Point)(resources.GetObject("staticFormattingFileSystem.Location")));
         this.staticFormattingFileSystem.Name = "staticFormattingFileSystem";
         this.staticFormattingFileSystem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFormattingFileSystem.RightToLeft")));
         this.staticFormattingFileSystem.Size = ((System.Drawing.Size)(resources.GetObject("staticFormattingFileSystem.Size")));
         this.staticFormattingFileSystem.TabIndex = ((int)(resources.GetObject("staticFormattingFileSystem.TabIndex")));
         this.staticFormattingFileSystem.Text = resources.GetString("staticFormattingFileSystem.Text");
         this.staticFormattingFileSystem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFormattingFileSystem.TextAlign")));
         this.staticFormattingFileSystem.Visible = ((bool)(resources.GetObject("staticFormattingFileSystem.Visible")));
         // 
         // mAddVolumeButton
         // 
         this.mAddVolumeButton.AccessibleDescription = resources.GetString("mAddVolumeButton.AccessibleDescription");
         this.mAddVolumeButton.AccessibleName = resources.GetString("mAddVolumeButton.AccessibleName");
         this.mAddVolumeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddVolumeButton.Anchor")));
         this.mAddVolumeButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAddVolumeButton.BackgroundImage")));
         this.mAddVolumeButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddVolumeButton.Dock")));
         this.mAddVolumeButton.Enabled = ((bool)(resources.GetObject("mAddVolumeButton.Enabled")));
         this.mAddVolumeButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAddVolumeButton.FlatStyle")));
         this.mAddVolumeButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddVolumeButton.Font")));
         this.mAddVolumeButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddVolumeButton.Image")));
         this.mAddVolumeButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddVolumeButton.ImageAlign")));
         this.mAddVolumeButton.ImageIndex = ((int)(resources.GetObject("mAddVolumeButton.ImageIndex")));
         this.mAddVolumeButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddVolumeButton.ImeMode")));
         this.mAddVolumeButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddVolumeButton.Location")));
         this.mAddVolumeButton.Name = "mAddVolumeButton";
         this.mAddVolumeButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddVolumeButton.RightToLeft")));
         this.mAddVolumeButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddVolumeButton.Size")));
         this.mAddVolumeButton.TabIndex = ((int)(resources.GetObject("mAddVolumeButton.TabIndex")));
         this.mAddVolumeButton.Text = resources.GetString("mAddVolumeButton.Text");
         this.mAddVolumeButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddVolumeButton.TextAlign")));
         this.mAddVolumeButton.Visible = ((bool)(resources.GetObject("mAddVolumeButton.Visible")));
         this.mAddVolumeButton.Click += new System.EventHandler(this.mAddVolumeButton_Click);
         // 
         // panelEx1
         // 
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Etched;
         this.panelEx1.Controls.Add(this.mManagePathsButton);
         this.panelEx1.Controls.Add(this.staticVolumeProperties);
         this.panelEx1.Controls.Add(this.mVolumeTotalCapacityLabel);
         this.panelEx1.Controls.Add(this.staticExtentDeviceDesc);
         this.panelEx1.Controls.Add(this.staticExtentDevice);
         this.panelEx1.Controls.Add(this.staticExtentsDesc);
         this.panelEx1.Controls.Add(this.staticVolumeTotalCapacity);
         this.panelEx1.Controls.Add(this.mExtentDevicePanel);
         this.panelEx1.Controls.Add(this.mVolumesFormattingGroupBox);
         this.panelEx1.Controls.Add(this.mAddVolumeButton);
         this.panelEx1.Controls.Add(this.staticExtents);
         this.panelEx1.Controls.Add(this.mVolumeGeneralGroupBox);
         this.panelEx1.Controls.Add(this.mListExtents);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("panelEx1.Side")));
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // FormDatastoreDetails
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormCloseStyle = VpxClient.HostConfig.FormPropertiesBase.FormCloseStyles.Close;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormDatastoreDetails";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.mVolumeGeneralGroupBox.ResumeLayout(false);
         this.mVolumesFormattingGroupBox.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
		#endregion

      /// <summary>
      /// Opens the multipathing dialog for the disk of the selected extent
      /// </summary>
      private void mManagePathsButton_Click(object sender, EventArgs e)
      {
         try
         {
            FormMultipathing dlg = new FormMultipathing();
            // The button is enabled only after mStorage has been set, so the dialog gets the
            // storage info from the latest update.
            dlg.StorageInfo = mStorage;
            // This reads the selected extent's tag, so a selection must exist when the button is
            // clicked.
            Vmomi.Host.ScsiDisk.Partition partition = (Vmomi.Host.ScsiDisk.Partition) mListExtents.GetItemTag(mListExtents.SelectedItems[0]);

            // The dialog gets the storage system and the selected extent's disk name, which it
            // uses to find its LUN.
            dlg.SetData(mStorageSystem, partition.DiskName);
            dlg.ShowDialog();
         }
         catch(Exception ex)
         {
            // Any failure from building or showing the dialog is reported in an error dialog and
            // goes no further.
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      private void mAddVolumeButton_Click(object sender, EventArgs e)
      {
         try
         {
            AddDatastoreWizard dlg = new AddDatastoreWizard(mStorageSystem, mDatastoreSystem, true);
            // This button is enabled only after storage info has arrived, so mStorage is set here.
            dlg.StorageInfo = mStorage;
            dlg.ExtendDatastore = mInfo.datastore;
            // The maximum file size and block size are passed as the label texts, not as numbers.
            dlg.MaxFileSize = mFormattingMaxFileSizeLabel.Text;
            dlg.BlockSize = mFormattingBlockSize.Text;
            // The wizard gets the same list object that RenderVmfsDetails clears and refills on
            // the next update.
            dlg.OrigExtents = mOrigExtents;
            dlg.Run(VpxClient.Common.Globals.TheApp);
            // The partition info is fetched again, so the next update shows the layout as the
            // wizard left it.
            FetchDiskPartitionInfo();
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
         
      }

      /// <summary>
      /// Opens the rename dialog for this datastore and, on OK, updates only the name label.
      /// </summary>
      private void mChangeButton_Click(object sender, EventArgs e)
      {
         try
         {
            FormChangeDatastoreLabel dlg = new FormChangeDatastoreLabel();
            // The dialog is given the datastore reference from the item passed to SetData.
            dlg.Init(mInfo.datastore);
            DialogResult dr = dlg.ShowDialog();
            if (DialogResult.OK == dr)
            {
               // The new name is read back from the server rather than taken from the dialog.
               mDatastoreNameLabel.Text = mInfo.datastore.GetSummary().Name;
            }
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Opens the reformat dialog. Init takes no arguments, so nothing about this datastore is
      /// passed from here.
      /// </summary>
      private void mReformatButton_Click(object sender, EventArgs e)
      {
         try
         {
            FormReformat dlg = new FormReformat();
            dlg.Init();
            dlg.ShowDialog();
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Requests partition info for the device paths in mHashDisks, so that table must be built
      /// first. A failure is shown in an error dialog, and mArrDiskPartitions keeps its previous
      /// value.
      /// </summary>
      private void FetchDiskPartitionInfo()
      {
         try
         {
            VirtualInfrastructure.StringArray partitions = new VirtualInfrastructure.StringArray();
            // Partition info is requested for the device path of every SCSI disk on the host, not
            // only for this volume's extents.
            foreach (string key in mHashDisks.Keys)
            {
               // Hashtable keys come back in no set order, so the request need not follow the
               // host's disk order.
               partitions.Append(mHashDisks[key] as string);
            }
            // The result replaces the whole cached array, and FetchExtentDetails turns it into
            // mHashPartitions on the next update.
            mArrDiskPartitions = mStorageSystem.RetrieveDiskPartitionInfo(partitions);
            
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }
      /// <summary>
      /// Lets a caller supply partition info ahead of time, so the first FetchExtentDetails skips
      /// the host query.
      /// </summary>
      public Vmomi.Host.DiskPartitionInfoArray ArrDiskPartitions
      {
         set
         {
            mArrDiskPartitions = value;
         }
      }
   }
}
