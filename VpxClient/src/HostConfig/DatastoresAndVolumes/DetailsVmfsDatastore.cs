/*
 * A WinForms user control that shows one VMFS datastore: the volume name, the file system type and
 * version, the block size, the mount path, a capacity bar, one row per extent with its size, and
 * multipath failover data. RenderVmfsDetails is the entry point. It caches the storage system and
 * device info it is given, fills the fixed labels, and asks the storage system for partition info
 * on the disks that hold the extents. It then rebuilds the extents panel through AddExtent; the
 * two share the running offset mExtentHeight. GetMPLogicalUnit finds each extent's multipath data
 * in the cached device info. Every early return happens before the panel is cleared, so the rows
 * from the previous render stay in place.
 */
namespace VpxClient.HostConfig.DatastoresAndVolumes {
   using System;
   using System.Drawing;
   using System.Collections;
   using System.ComponentModel;
   using System.Windows.Forms;

   using Vmomi.Host;
   using static Vmomi.Datastore;
    using VpxClient.Common.Localization;
   using VirtualInfrastructure;
     
   using EvteTo.CustomControls;
   using Utils = VirtualInfrastructure.Utils;

   /// <summary> 
   /// Details view of a VMFS datastore.
   /// </summary>
   public class DetailsVmfsDatastore : UserControl {
      /// <summary>
      /// Used twice: as the space above the total row, and as the margin left below the extents
      /// panel when the parent grows.
      /// </summary>
      private const int TOTAL_EXTENT_OFFSET = 8;   // Gap between different disk partition.

      #region Member variables
      /// <summary>
      /// Holds the rows that AddExtent builds. Its width sets the row widths, and its height is set
      /// from mExtentHeight at the end of each full render.
      /// </summary>
      private Panel mExtentsPanel;
      private Label mDetailsDatastoreName;
      private Label mBlockSize;
      private Label mFileSystem;
      private Label staticBlockSize;
      private Label staticFileSystem;
      private Label label2;
      private Label staticDatastoreNameLabel;
      private Label staticVolumeLabel;
      private Label mDisabledFailoverPaths;
      private Label mBrokenFailoverPaths;
      private Label mTotalFailoverPaths;
      private Label staticDisabled;
      private Label staticBroken;
      private Label staticTotal;
      private Label staticFailoverPaths;
      private Label staticFailoverPolicy;
      private Label staticProperties;
      private Label staticSpanedVolumes;
      private Label mFailoverPolicy;
      private Label staticLocation;
      /// <summary>
      /// Capacity bar that each render fills with byte counts as floats plus preformatted strings.
      /// </summary>
      private DiskCapacity mDiskCapacity;
      private HeaderLabel staticHeader1;
      /// <summary>
      /// The partition query is sent to this storage system, and it is compared with the object of
      /// a missing-object fault.
      /// </summary>
      private StorageSystem mStorageSystem;
      /// <summary>
      /// Hidden when an extent's first path goes through a parallel SCSI adapter and shown
      /// otherwise; the last extent with multipath data decides.
      /// </summary>
      private Panel mPanelMultipathing;
      private LabelEx mDetailsLocationValue;
      /// <summary>
      /// Y offset for the next row in the extents panel. AddExtent reads and advances it, and it
      /// becomes the panel height. It goes back to 0 only when the panel is cleared.
      /// </summary>
      private int mExtentHeight;
      /// <summary>
      /// Supplies the SCSI LUN list and the multipath units; GetMPLogicalUnit reads it as well.
      /// </summary>
      private StorageDeviceInfo mStorage;
      private LabelEx mDatastoreNameLabel;
      private LabelEx mVolumeLabel;
      /// <summary>
      /// Stored by each render and compared on the next one; the view itself reads the info
      /// argument directly.
      /// </summary>
      private DatastoreList.DatastoreItemInfo mDatastoreItemInfo;
      /// <summary>
      /// Result of the last partition query that returned. A later query that throws leaves it as
      /// it was.
      /// </summary>
      private DiskPartitionInfoArray mArrDiskPartitions;
      /// <summary>
      /// Null until the first partition query returns.
      /// </summary>
      public DiskPartitionInfoArray ArrDiskPartitions{
         get{ return mArrDiskPartitions; }
      }
      #endregion
      /// <summary>
      /// InitializeComponent does not assign it, so it stays null and Dispose skips it.
      /// </summary>
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Common UI of Datastore tab and Datastore.Vmfs
      /// 
      /// </summary>
      public DetailsVmfsDatastore() {
         // Creates the labels, panels and capacity bar from resources; RenderVmfsDetails writes to
         // these, so this must run first.
         InitializeComponent();
         mExtentHeight = 0;
      }

      /// <summary>
      /// Render VMFS datastore view, assuming all initial UI have been set.
      /// </summary>
      /// <param name="storageSystem"></param>
      /// <param name="info"></param>
      /// <param name="storageInfo"></param>
      public void RenderVmfsDetails(StorageSystem storageSystem, DatastoreList.DatastoreItemInfo info, StorageDeviceInfo storageInfo) {

         // The cached storage system, device info and item info are replaced whenever any of them
         // differs from the values passed in.
         if (mStorageSystem != storageSystem || mStorage != storageInfo || mDatastoreItemInfo != info) {
            mStorageSystem = storageSystem;
            mStorage = storageInfo;
            mDatastoreItemInfo = info;
         }

         // Without device info there is nothing to map extents to disks, so the whole view is left
         // as it was.
         if (mStorage == null)
            return;

         Vmomi.Datastore.Info dsinfo = info.info;
         Vmomi.Datastore.Summary dssummary = info.summary;
         // A direct cast: info.fsv must be a VmfsVolume or null, and any other type throws
         // InvalidCastException.
         Vmomi.Host.VmfsVolume vmfsVolume = (Vmomi.Host.VmfsVolume)info.fsv;

         long totalSize = 0;  // Total capacity of all extents.
         // With no VMFS volume, no label, capacity value or extent row changes, and no total row
         // is added.
         if (vmfsVolume != null) {
            mVolumeLabel.Text = vmfsVolume.Name;
            // For example, a type of VMFS and a version of 3 give "VMFS 3".
            mFileSystem.Text = vmfsVolume.Type + " " + vmfsVolume.Version;
            
            // The localized format string receives the block size in megabytes as its only
            // argument.
            mBlockSize.Text = string.Format(Resource.GetString("DatastoresAndVolumes.DetailsVmfsDatastore.MBFormat"), vmfsVolume.BlockSizeMb);
            // The mount path comes from info.mountInfo, not from the volume, but it is only
            // written when a volume exists.
            mDetailsLocationValue.Text = info.mountInfo.Path;

            // Render capacity display
            mDiskCapacity.Units = Resource.GetString("DatastoresAndVolumes.DetailsVmfsDatastore.GB");
            // The used value is derived as capacity minus free space. For example, 100 GB of
            // capacity with 40 GB free shows 60 GB used.
            mDiskCapacity.MaxCapacity = (float) dssummary.Capacity;
            mDiskCapacity.MaxCapacityString = VpxClient.Common.Util.Format.Storage((float) dssummary.Capacity, 2, null, null, "B", 1024);
            mDiskCapacity.FreeCapacity = (float) dssummary.FreeSpace;
            mDiskCapacity.FreeCapacityString = VpxClient.Common.Util.Format.Storage((float) dssummary.FreeSpace, 2, null, null, "B", 1024);
            mDiskCapacity.UsedCapacity = (float) (dssummary.Capacity - dssummary.FreeSpace);
            mDiskCapacity.UsedCapacityString = VpxClient.Common.Util.Format.Storage((float) (dssummary.Capacity - dssummary.FreeSpace), 2, null, null, "B", 1024);

            // The same name fills both the details heading and the name field.
            mDetailsDatastoreName.Text = dssummary.Name;
            mDatastoreNameLabel.Text = dssummary.Name;

            // Maps each SCSI disk's canonical name to its device path; only the first disk seen
            // with a given name is kept, and LUNs that are not disks are skipped.
            Hashtable scsiLun = new Hashtable();
            // Always true here, because the method has already returned when the device info is
            // null.
            if (mStorage != null) {
               foreach (Vmomi.Host.ScsiLun lun in mStorage.ScsiLun) {
                  if (lun is Vmomi.Host.ScsiDisk)
                     if (!scsiLun.ContainsKey(lun.CanonicalName))
                        scsiLun.Add(lun.CanonicalName, ((Vmomi.Host.ScsiDisk)lun).DevicePath);
               }

               // One device path is appended for every extent on a known disk, so a disk holding
               // two extents of this volume is requested twice.
               StringArray scsiDiskPartition = new StringArray();
               // Keys come out in hashtable order, so the device paths follow that order and not
               // the order of the extents.
               foreach (string scsiDisk in scsiLun.Keys) {
                  for (int i = 0; i < vmfsVolume.Extent.Count; i++) {
                     if (vmfsVolume.Extent[i].DiskName == scsiDisk) {
                        scsiDiskPartition.Append(scsiLun[scsiDisk] as string);
                     }
                  }
               }

               // If no extent lies on a known SCSI disk, the method returns before the extent rows
               // and the total row are added and before the panel height is set.
               if (scsiDiskPartition.Count == 0)
                  return;

               try {
                  // The partition query goes to the server; any failure leaves the array from the
                  // previous call in place.
                  mArrDiskPartitions = mStorageSystem.RetrieveDiskPartitionInfo(scsiDiskPartition);
               }
               catch (Exception exp) {
                  // A missing-object fault for this same storage system is dropped silently; every
                  // other fault is shown to the user and the method goes on with whatever array is
                  // left.
                  if (exp is Vmomi.Fault.ManagedObjectNotFound && ((Vmomi.Fault.ManagedObjectNotFound)exp).Obj == mStorageSystem)
                     return;
                  VpxClient.Common.Util.Dialogs.ShowException(exp);
               }
               // Null only when no query has returned an array yet; in that case the previous rows
               // stay.
               if (mArrDiskPartitions == null)
                  return;
               // Remove the rows of the previous render and start again from the top.
               while (mExtentsPanel.Controls.Count > 0)
                  mExtentsPanel.Controls[0].Dispose();
               mExtentHeight = 0;
               // Keyed by device path, matching the values in the disk table; when a device name
               // repeats, the later entry wins.
               Hashtable layoutTable = new Hashtable();
               for (int i = 0; i < mArrDiskPartitions.Count; i++) {
                  if (layoutTable.Contains(mArrDiskPartitions[i].DeviceName)) {
                     layoutTable[mArrDiskPartitions[i].DeviceName] = mArrDiskPartitions[i];
                  }
                  else {
                     layoutTable.Add(mArrDiskPartitions[i].DeviceName, mArrDiskPartitions[i]);
                  }
               }

               // Each extent whose disk has multipath data adds one row; extents without it add no
               // row and nothing to the total.
               foreach (Vmomi.Host.ScsiDisk.Partition extent in vmfsVolume.Extent) {
                  Vmomi.Host.MultipathInfo.LogicalUnit mpLun = this.GetMPLogicalUnit(extent.DiskName);
                  if (mpLun != null) {
                     //Turn off Multipathing information if it is SCSI LUN
                     if (mpLun.Path[0].Adapter is Vmomi.Host.ParallelScsiHba) {
                        mPanelMultipathing.Visible = false;
                     }
                     else {
                        mPanelMultipathing.Visible = true;
                     }

                     string policy = "";
                     // Any policy name other than these three leaves the label empty.
                     switch (mpLun.Policy.Policy) {
                        case "rr":
                           policy = Resource.GetString("Path.RR");
                           break;
                        case "fixed":
                           policy = Resource.GetString("Path.FIXED");
                           break;
                        case "mru":
                           policy = Resource.GetString("Path.MRU");
                           break;
                     }

                     // Written for every extent that has multipath data, so the last such extent's
                     // policy is the one that stays.
                     mFailoverPolicy.Text = policy;
                     int numOfAllPaths = 0;
                     int brokenPaths = 0;
                     int disabledPaths = 0;

                     // A path counts as disabled or as dead, never both; every other state adds
                     // only to the total.
                     foreach (Vmomi.Host.MultipathInfo.Path path in mpLun.Path) {
                        numOfAllPaths++;
                        // PathState arrives as a string, so each enum value is converted to its
                        // server name before the comparison. For example, three paths in the
                        // Disabled state, the Dead state and one other state give a total of 3, 1
                        // broken and 1 disabled.
                        if (path.PathState == Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Disabled))
                           disabledPaths++;
                        else if (path.PathState == Utils.TypeOps.ServerGivenEnumName(Vmomi.Host.MultipathInfo.PathState.Dead))
                           brokenPaths++;
                     }

                     // GetMPLogicalUnit matched this unit on the extent's disk name, so this name
                     // equals that disk name.
                     string scsiname = mpLun.Lun.CanonicalName;
                     long partitionSize = 0;
                     // A null name, or a name missing from the disk table, adds no row, but the
                     // path counts are still written below.
                     if (scsiname != null) {
                        // The partition layout is looked up through the device path, because
                        // partition info is keyed by device name and not by canonical name.
                        if (scsiLun.Contains(scsiname)) {
                           // For example, disk name A with partition 3 gives the row name "A:3".
                           string extentName = string.Format("{0}:{1}", scsiname, extent.Partition_);
                           // Two lookups chain here: the disk table maps canonical name to device
                           // path, and layoutTable maps device name to partition info. The indexer
                           // returns null on a missing key, and "as" turns any other type into
                           // null as well.
                           Vmomi.Host.DiskPartitionInfo layout = layoutTable[scsiLun[scsiname]] as DiskPartitionInfo;
                           if (layout != null) {
                              // If no layout is found the row is still added, with size 0.
                              partitionSize = Util.GetSizeOfPartition(layout.Layout_, (int)extent.Partition_);
                           }
                           AddExtent(extentName, partitionSize, false);
                        }
                     }

                     // The sum is kept but the total row shows the datastore's capacity, not this
                     // sum.
                     totalSize += partitionSize;

                     // The counts are written once per extent, so with several extents the labels
                     // show the last extent's paths.
                     mTotalFailoverPaths.Text = numOfAllPaths.ToString();
                     mBrokenFailoverPaths.Text = brokenPaths.ToString();
                     mDisabledFailoverPaths.Text = disabledPaths.ToString();
                  }
               }
            }

            // Gap before the total row.
            mExtentHeight += TOTAL_EXTENT_OFFSET;
            // The total row shows the datastore summary's capacity, and it is added even when no
            // extent row was, for example when no extent has multipath data.
            AddExtent(Resource.GetString("DatastoresAndVolumes.DetailsVmfsDatastore.TotalCapacity"), dssummary.Capacity, true);  // Total capacity

            // Expand container height to layout all extents
            mExtentsPanel.Height = mExtentHeight;
            // The parent only grows, by the same gap below the panel. For example, a panel bottom
            // of 200 in a parent 180 high makes the parent 208 high.
            if (mExtentsPanel.Parent.Height < mExtentsPanel.Bottom) {
               mExtentsPanel.Parent.Height = mExtentsPanel.Bottom + TOTAL_EXTENT_OFFSET;
            }
         }
      }

      /// <summary>
      /// Returns the first multipath unit whose canonical name equals the disk name, or null when
      /// there is no device info or no match.
      /// </summary>
      private Vmomi.Host.MultipathInfo.LogicalUnit GetMPLogicalUnit(string sScsiDiskName) {
         // A linear scan on each call, so N extents over M multipath units cost N times M name
         // comparisons.
         if (mStorage != null) {
            foreach (Vmomi.Host.MultipathInfo.LogicalUnit mpLun in mStorage.MultipathInfo.Lun) {
               if (mpLun.Lun.CanonicalName == sScsiDiskName) {
                  return mpLun;
               }
            }
         }
         return null;
      }

      /// <summary>
      /// Adds one name and size row at the current offset: the name fills the width less 50 pixels
      /// and the size sits right-aligned in the last 50. The offset then grows by the row height of
      /// 16. Both branches place the label in the same spot, so the flag does not change the
      /// layout.
      /// </summary>
      private void AddExtent(string sExtentName, long nExtentSize, bool bSpace) {
         LabelEx lblName = new LabelEx();
         if (bSpace) {
            lblName.Location = new Point(0, mExtentHeight);
         }
         else {
            lblName.Location = new Point(0, mExtentHeight);
         }
         lblName.AntiAliasedText = false;
         lblName.Size = new System.Drawing.Size(mExtentsPanel.Width - 50, 16);
         lblName.Text = sExtentName;
         lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

         mExtentsPanel.Controls.Add(lblName);

         // Sizes are shown in binary units with two decimals; for example, 1073741824 bytes shows
         // as about 1 GB.
         string sExtentSize = VpxClient.Common.Util.Format.Storage((float)nExtentSize, 2, null, null, "B", 1024);
         LabelEx lblSize = new LabelEx();
         lblSize.AntiAliasedText = false;
         lblSize.Location = new Point(mExtentsPanel.Width - 50, mExtentHeight);
         lblSize.Size = new System.Drawing.Size(50, 16);
         lblSize.Text = sExtentSize;
         lblSize.TextAlign = System.Drawing.ContentAlignment.BottomRight;

         mExtentsPanel.Controls.Add(lblSize);
         // For example, three extent rows sit at 0, 16 and 32, leaving 48. The gap of 8 puts the
         // total row at 56, and the panel height ends at 72.
         mExtentHeight += lblName.Height;
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // The component container is released only on an explicit dispose from code; base.Dispose
         // releases the child controls through the Controls collection.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         // Runs in both cases so the base control can free its own resources.
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetailsVmfsDatastore));
         this.mExtentsPanel = new System.Windows.Forms.Panel();
         this.mDetailsDatastoreName = new System.Windows.Forms.Label();
         this.mBlockSize = new System.Windows.Forms.Label();
         this.mFileSystem = new System.Windows.Forms.Label();
         this.staticBlockSize = new System.Windows.Forms.Label();
         this.staticFileSystem = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.staticDatastoreNameLabel = new System.Windows.Forms.Label();
         this.staticVolumeLabel = new System.Windows.Forms.Label();
         this.mDisabledFailoverPaths = new System.Windows.Forms.Label();
         this.mBrokenFailoverPaths = new System.Windows.Forms.Label();
         this.mTotalFailoverPaths = new System.Windows.Forms.Label();
         this.staticDisabled = new System.Windows.Forms.Label();
         this.staticBroken = new System.Windows.Forms.Label();
         this.staticTotal = new System.Windows.Forms.Label();
         this.staticFailoverPaths = new System.Windows.Forms.Label();
         this.staticFailoverPolicy = new System.Windows.Forms.Label();
         this.staticProperties = new System.Windows.Forms.Label();
         this.staticSpanedVolumes = new System.Windows.Forms.Label();
         this.mFailoverPolicy = new System.Windows.Forms.Label();
         this.staticLocation = new System.Windows.Forms.Label();
         this.mDiskCapacity = new EvteTo.CustomControls.DiskCapacity();
         this.staticHeader1 = new VpxClient.HeaderLabel();
         this.mPanelMultipathing = new System.Windows.Forms.Panel();
         this.mDetailsLocationValue = new EvteTo.CustomControls.LabelEx();
         this.mDatastoreNameLabel = new EvteTo.CustomControls.LabelEx();
         this.mVolumeLabel = new EvteTo.CustomControls.LabelEx();
         this.mPanelMultipathing.SuspendLayout();
         this.SuspendLayout();
         // 
         // mExtentsPanel
         // 
         this.mExtentsPanel.AccessibleDescription = resources.GetString("mExtentsPanel.AccessibleDescription");
         this.mExtentsPanel.AccessibleName = resources.GetString("mExtentsPanel.AccessibleName");
         this.mExtentsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mExtentsPanel.Anchor")));
         this.mExtentsPanel.AutoScroll = ((bool)(resources.GetObject("mExtentsPanel.AutoScroll")));
         this.mExtentsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mExtentsPanel.AutoScrollMargin")));
         this.mExtentsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mExtentsPanel.AutoScrollMinSize")));
         this.mExtentsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mExtentsPanel.BackgroundImage")));
         this.mExtentsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mExtentsPanel.Dock")));
         this.mExtentsPanel.Enabled = ((bool)(resources.GetObject("mExtentsPanel.Enabled")));
         this.mExtentsPanel.Font = ((System.Drawing.Font)(resources.GetObject("mExtentsPanel.Font")));
         this.mExtentsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mExtentsPanel.ImeMode")));
         this.mExtentsPanel.Location = ((System.Drawing.Point)(resources.GetObject("mExtentsPanel.Location")));
         this.mExtentsPanel.Name = "mExtentsPanel";
         this.mExtentsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mExtentsPanel.RightToLeft")));
         this.mExtentsPanel.Size = ((System.Drawing.Size)(resources.GetObject("mExtentsPanel.Size")));
         this.mExtentsPanel.TabIndex = ((int)(resources.GetObject("mExtentsPanel.TabIndex")));
         this.mExtentsPanel.Text = resources.GetString("mExtentsPanel.Text");
         this.mExtentsPanel.Visible = ((bool)(resources.GetObject("mExtentsPanel.Visible")));
         // 
         // mDetailsDatastoreName
         // 
         this.mDetailsDatastoreName.AccessibleDescription = resources.GetString("mDetailsDatastoreName.AccessibleDescription");
         this.mDetailsDatastoreName.AccessibleName = resources.GetString("mDetailsDatastoreName.AccessibleName");
         this.mDetailsDatastoreName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetailsDatastoreName.Anchor")));
         this.mDetailsDatastoreName.AutoSize = ((bool)(resources.GetObject("mDetailsDatastoreName.AutoSize")));
         this.mDetailsDatastoreName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetailsDatastoreName.Dock")));
         this.mDetailsDatastoreName.Enabled = ((bool)(resources.GetObject("mDetailsDatastoreName.Enabled")));
         this.mDetailsDatastoreName.Font = ((System.Drawing.Font)(resources.GetObject("mDetailsDatastoreName.Font")));
         this.mDetailsDatastoreName.Image = ((System.Drawing.Image)(resources.GetObject("mDetailsDatastoreName.Image")));
         this.mDetailsDatastoreName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetailsDatastoreName.ImageAlign")));
         this.mDetailsDatastoreName.ImageIndex = ((int)(resources.GetObject("mDetailsDatastoreName.ImageIndex")));
         this.mDetailsDatastoreName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetailsDatastoreName.ImeMode")));
         this.mDetailsDatastoreName.Location = ((System.Drawing.Point)(resources.GetObject("mDetailsDatastoreName.Location")));
         this.mDetailsDatastoreName.Name = "mDetailsDatastoreName";
         this.mDetailsDatastoreName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetailsDatastoreName.RightToLeft")));
         this.mDetailsDatastoreName.Size = ((System.Drawing.Size)(resources.GetObject("mDetailsDatastoreName.Size")));
         this.mDetailsDatastoreName.TabIndex = ((int)(resources.GetObject("mDetailsDatastoreName.TabIndex")));
         this.mDetailsDatastoreName.Text = resources.GetString("mDetailsDatastoreName.Text");
         this.mDetailsDatastoreName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetailsDatastoreName.TextAlign")));
         this.mDetailsDatastoreName.Visible = ((bool)(resources.GetObject("mDetailsDatastoreName.Visible")));
         // 
         // mBlockSize
         // 
         this.mBlockSize.AccessibleDescription = resources.GetString("mBlockSize.AccessibleDescription");
         this.mBlockSize.AccessibleName = resources.GetString("mBlockSize.AccessibleName");
         this.mBlockSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBlockSize.Anchor")));
         this.mBlockSize.AutoSize = ((bool)(resources.GetObject("mBlockSize.AutoSize")));
         this.mBlockSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBlockSize.Dock")));
         this.mBlockSize.Enabled = ((bool)(resources.GetObject("mBlockSize.Enabled")));
         this.mBlockSize.Font = ((System.Drawing.Font)(resources.GetObject("mBlockSize.Font")));
         this.mBlockSize.Image = ((System.Drawing.Image)(resources.GetObject("mBlockSize.Image")));
         this.mBlockSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBlockSize.ImageAlign")));
         this.mBlockSize.ImageIndex = ((int)(resources.GetObject("mBlockSize.ImageIndex")));
         this.mBlockSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBlockSize.ImeMode")));
         this.mBlockSize.Location = ((System.Drawing.Point)(resources.GetObject("mBlockSize.Location")));
         this.mBlockSize.Name = "mBlockSize";
         this.mBlockSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBlockSize.RightToLeft")));
         this.mBlockSize.Size = ((System.Drawing.Size)(resources.GetObject("mBlockSize.Size")));
         this.mBlockSize.TabIndex = ((int)(resources.GetObject("mBlockSize.TabIndex")));
         this.mBlockSize.Text = resources.GetString("mBlockSize.Text");
         this.mBlockSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBlockSize.TextAlign")));
         this.mBlockSize.Visible = ((bool)(resources.GetObject("mBlockSize.Visible")));
         // 
         // mFileSystem
         // 
         this.mFileSystem.AccessibleDescription = resources.GetString("mFileSystem.AccessibleDescription");
         this.mFileSystem.AccessibleName = resources.GetString("mFileSystem.AccessibleName");
         this.mFileSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFileSystem.Anchor")));
         this.mFileSystem.AutoSize = ((bool)(resources.GetObject("mFileSystem.AutoSize")));
         this.mFileSystem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFileSystem.Dock")));
         this.mFileSystem.Enabled = ((bool)(resources.GetObject("mFileSystem.Enabled")));
         this.mFileSystem.Font = ((System.Drawing.Font)(resources.GetObject("mFileSystem.Font")));
         this.mFileSystem.Image = ((System.Drawing.Image)(resources.GetObject("mFileSystem.Image")));
         this.mFileSystem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFileSystem.ImageAlign")));
         this.mFileSystem.ImageIndex = ((int)(resources.GetObject("mFileSystem.ImageIndex")));
         this.mFileSystem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFileSystem.ImeMode")));
         this.mFileSystem.Location = ((System.Drawing.Point)(resources.GetObject("mFileSystem.Location")));
         this.mFileSystem.Name = "mFileSystem";
         this.mFileSystem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFileSystem.RightToLeft")));
         this.mFileSystem.Size = ((System.Drawing.Size)(resources.GetObject("mFileSystem.Size")));
         this.mFileSystem.TabIndex = ((int)(resources.GetObject("mFileSystem.TabIndex")));
         this.mFileSystem.Text = resources.GetString("mFileSystem.Text");
         this.mFileSystem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFileSystem.TextAlign")));
         this.mFileSystem.Visible = ((bool)(resources.GetObject("mFileSystem.Visible")));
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
         // staticFileSystem
         // 
         this.staticFileSystem.AccessibleDescription = resources.GetString("staticFileSystem.AccessibleDescription");
         this.staticFileSystem.AccessibleName = resources.GetString("staticFileSystem.AccessibleName");
         this.staticFileSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFileSystem.Anchor")));
         this.staticFileSystem.AutoSize = ((bool)(resources.GetObject("staticFileSystem.AutoSize")));
         this.staticFileSystem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFileSystem.Dock")));
         this.staticFileSystem.Enabled = ((bool)(resources.GetObject("staticFileSystem.Enabled")));
         this.staticFileSystem.Font = ((System.Drawing.Font)(resources.GetObject("staticFileSystem.Font")));
         this.staticFileSystem.Image = ((System.Drawing.Image)(resources.GetObject("staticFileSystem.Image")));
         this.staticFileSystem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFileSystem.ImageAlign")));
         this.staticFileSystem.ImageIndex = ((int)(resources.GetObject("staticFileSystem.ImageIndex")));
         this.staticFileSystem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFileSystem.ImeMode")));
         this.staticFileSystem.Location = ((System.Drawing.Point)(resources.GetObject("staticFileSystem.Location")));
         this.staticFileSystem.Name = "staticFileSystem";
         this.staticFileSystem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFileSystem.RightToLeft")));
         this.staticFileSystem.Size = ((System.Drawing.Size)(resources.GetObject("staticFileSystem.Size")));
         this.staticFileSystem.TabIndex = ((int)(resources.GetObject("staticFileSystem.TabIndex")));
         this.staticFileSystem.Text = resources.GetString("staticFileSystem.Text");
         this.staticFileSystem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFileSystem.TextAlign")));
         this.staticFileSystem.Visible = ((bool)(resources.GetObject("staticFileSystem.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // staticDatastoreNameLabel
         // 
         this.staticDatastoreNameLabel.AccessibleDescription = resources.GetString("staticDatastoreNameLabel.AccessibleDescription");
         this.staticDatastoreNameLabel.AccessibleName = resources.GetString("staticDatastoreNameLabel.AccessibleName");
         this.staticDatastoreNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDatastoreNameLabel.Anchor")));
         this.staticDatastoreNameLabel.AutoSize = ((bool)(resources.GetObject("staticDatastoreNameLabel.AutoSize")));
         this.staticDatastoreNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDatastoreNameLabel.Dock")));
         this.staticDatastoreNameLabel.Enabled = ((bool)(resources.GetObject("staticDatastoreNameLabel.Enabled")));
         this.staticDatastoreNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticDatastoreNameLabel.Font")));
         this.staticDatastoreNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticDatastoreNameLabel.Image")));
         this.staticDatastoreNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDatastoreNameLabel.ImageAlign")));
         this.staticDatastoreNameLabel.ImageIndex = ((int)(resources.GetObject("staticDatastoreNameLabel.ImageIndex")));
         this.staticDatastoreNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDatastoreNameLabel.ImeMode")));
         this.staticDatastoreNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticDatastoreNameLabel.Location")));
         this.staticDatastoreNameLabel.Name = "staticDatastoreNameLabel";
         this.staticDatastoreNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDatastoreNameLabel.RightToLeft")));
         this.staticDatastoreNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticDatastoreNameLabel.Size")));
         this.staticDatastoreNameLabel.TabIndex = ((int)(resources.GetObject("staticDatastoreNameLabel.TabIndex")));
         this.staticDatastoreNameLabel.Text = resources.GetString("staticDatastoreNameLabel.Text");
         this.staticDatastoreNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDatastoreNameLabel.TextAlign")));
         this.staticDatastoreNameLabel.Visible = ((bool)(resources.GetObject("staticDatastoreNameLabel.Visible")));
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
         // mDisabledFailoverPaths
         // 
         this.mDisabledFailoverPaths.AccessibleDescription = resources.GetString("mDisabledFailoverPaths.AccessibleDescription");
         this.mDisabledFailoverPaths.AccessibleName = resources.GetString("mDisabledFailoverPaths.AccessibleName");
         this.mDisabledFailoverPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDisabledFailoverPaths.Anchor")));
         this.mDisabledFailoverPaths.AutoSize = ((bool)(resources.GetObject("mDisabledFailoverPaths.AutoSize")));
         this.mDisabledFailoverPaths.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDisabledFailoverPaths.Dock")));
         this.mDisabledFailoverPaths.Enabled = ((bool)(resources.GetObject("mDisabledFailoverPaths.Enabled")));
         this.mDisabledFailoverPaths.Font = ((System.Drawing.Font)(resources.GetObject("mDisabledFailoverPaths.Font")));
         this.mDisabledFailoverPaths.Image = ((System.Drawing.Image)(resources.GetObject("mDisabledFailoverPaths.Image")));
         this.mDisabledFailoverPaths.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDisabledFailoverPaths.ImageAlign")));
         this.mDisabledFailoverPaths.ImageIndex = ((int)(resources.GetObject("mDisabledFailoverPaths.ImageIndex")));
         this.mDisabledFailoverPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDisabledFailoverPaths.ImeMode")));
         this.mDisabledFailoverPaths.Location = ((System.Drawing.Point)(resources.GetObject("mDisabledFailoverPaths.Location")));
         this.mDisabledFailoverPaths.Name = "mDisabledFailoverPaths";
         this.mDisabledFailoverPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDisabledFailoverPaths.RightToLeft")));
         this.mDisabledFailoverPaths.Size = ((System.Drawing.Size)(resources.GetObject("mDisabledFailoverPaths.Size")));
         this.mDisabledFailoverPaths.TabIndex = ((int)(resources.GetObject("mDisabledFailoverPaths.TabIndex")));
         this.mDisabledFailoverPaths.Text = resources.GetString("mDisabledFailoverPaths.Text");
         this.mDisabledFailoverPaths.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDisabledFailoverPaths.TextAlign")));
         this.mDisabledFailoverPaths.Visible = ((bool)(resources.GetObject("mDisabledFailoverPaths.Visible")));
         // 
         // mBrokenFailoverPaths
         // 
         this.mBrokenFailoverPaths.AccessibleDescription = resources.GetString("mBrokenFailoverPaths.AccessibleDescription");
         this.mBrokenFailoverPaths.AccessibleName = resources.GetString("mBrokenFailoverPaths.AccessibleName");
         this.mBrokenFailoverPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBrokenFailoverPaths.Anchor")));
         this.mBrokenFailoverPaths.AutoSize = ((bool)(resources.GetObject("mBrokenFailoverPaths.AutoSize")));
         this.mBrokenFailoverPaths.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBrokenFailoverPaths.Dock")));
         this.mBrokenFailoverPaths.Enabled = ((bool)(resources.GetObject("mBrokenFailoverPaths.Enabled")));
         this.mBrokenFailoverPaths.Font = ((System.Drawing.Font)(resources.GetObject("mBrokenFailoverPaths.Font")));
         this.mBrokenFailoverPaths.Image = ((System.Drawing.Image)(resources.GetObject("mBrokenFailoverPaths.Image")));
         this.mBrokenFailoverPaths.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBrokenFailoverPaths.ImageAlign")));
         this.mBrokenFailoverPaths.ImageIndex = ((int)(resources.GetObject("mBrokenFailoverPaths.ImageIndex")));
         this.mBrokenFailoverPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBrokenFailoverPaths.ImeMode")));
         this.mBrokenFailoverPaths.Location = ((System.Drawing.Point)(resources.GetObject("mBrokenFailoverPaths.Location")));
         this.mBrokenFailoverPaths.Name = "mBrokenFailoverPaths";
         this.mBrokenFailoverPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBrokenFailoverPaths.RightToLeft")));
         this.mBrokenFailoverPaths.Size = ((System.Drawing.Size)(resources.GetObject("mBrokenFailoverPaths.Size")));
         this.mBrokenFailoverPaths.TabIndex = ((int)(resources.GetObject("mBrokenFailoverPaths.TabIndex")));
         this.mBrokenFailoverPaths.Text = resources.GetString("mBrokenFailoverPaths.Text");
         this.mBrokenFailoverPaths.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBrokenFailoverPaths.TextAlign")));
         this.mBrokenFailoverPaths.Visible = ((bool)(resources.GetObject("mBrokenFailoverPaths.Visible")));
         // 
         // mTotalFailoverPaths
         // 
         this.mTotalFailoverPaths.AccessibleDescription = resources.GetString("mTotalFailoverPaths.AccessibleDescription");
         this.mTotalFailoverPaths.AccessibleName = resources.GetString("mTotalFailoverPaths.AccessibleName");
         this.mTotalFailoverPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalFailoverPaths.Anchor")));
         this.mTotalFailoverPaths.AutoSize = ((bool)(resources.GetObject("mTotalFailoverPaths.AutoSize")));
         this.mTotalFailoverPaths.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalFailoverPaths.Dock")));
         this.mTotalFailoverPaths.Enabled = ((bool)(resources.GetObject("mTotalFailoverPaths.Enabled")));
         this.mTotalFailoverPaths.Font = ((System.Drawing.Font)(resources.GetObject("mTotalFailoverPaths.Font")));
         this.mTotalFailoverPaths.Image = ((System.Drawing.Image)(resources.GetObject("mTotalFailoverPaths.Image")));
         this.mTotalFailoverPaths.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalFailoverPaths.ImageAlign")));
         this.mTotalFailoverPaths.ImageIndex = ((int)(resources.GetObject("mTotalFailoverPaths.ImageIndex")));
         this.mTotalFailoverPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalFailoverPaths.ImeMode")));
         this.mTotalFailoverPaths.Location = ((System.Drawing.Point)(resources.GetObject("mTotalFailoverPaths.Location")));
         this.mTotalFailoverPaths.Name = "mTotalFailoverPaths";
         this.mTotalFailoverPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalFailoverPaths.RightToLeft")));
         this.mTotalFailoverPaths.Size = ((System.Drawing.Size)(resources.GetObject("mTotalFailoverPaths.Size")));
         this.mTotalFailoverPaths.TabIndex = ((int)(resources.GetObject("mTotalFailoverPaths.TabIndex")));
         this.mTotalFailoverPaths.Text = resources.GetString("mTotalFailoverPaths.Text");
         this.mTotalFailoverPaths.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalFailoverPaths.TextAlign")));
         this.mTotalFailoverPaths.Visible = ((bool)(resources.GetObject("mTotalFailoverPaths.Visible")));
         // 
         // staticDisabled
         // 
         this.staticDisabled.AccessibleDescription = resources.GetString("staticDisabled.AccessibleDescription");
         this.staticDisabled.AccessibleName = resources.GetString("staticDisabled.AccessibleName");
         this.staticDisabled.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDisabled.Anchor")));
         this.staticDisabled.AutoSize = ((bool)(resources.GetObject("staticDisabled.AutoSize")));
         this.staticDisabled.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDisabled.Dock")));
         this.staticDisabled.Enabled = ((bool)(resources.GetObject("staticDisabled.Enabled")));
         this.staticDisabled.Font = ((System.Drawing.Font)(resources.GetObject("staticDisabled.Font")));
         this.staticDisabled.Image = ((System.Drawing.Image)(resources.GetObject("staticDisabled.Image")));
         this.staticDisabled.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDisabled.ImageAlign")));
         this.staticDisabled.ImageIndex = ((int)(resources.GetObject("staticDisabled.ImageIndex")));
         this.staticDisabled.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDisabled.ImeMode")));
         this.staticDisabled.Location = ((System.Drawing.Point)(resources.GetObject("staticDisabled.Location")));
         this.staticDisabled.Name = "staticDisabled";
         this.staticDisabled.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDisabled.RightToLeft")));
         this.staticDisabled.Size = ((System.Drawing.Size)(resources.GetObject("staticDisabled.Size")));
         this.staticDisabled.TabIndex = ((int)(resources.GetObject("staticDisabled.TabIndex")));
         this.staticDisabled.Text = resources.GetString("staticDisabled.Text");
         this.staticDisabled.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDisabled.TextAlign")));
         this.staticDisabled.Visible = ((bool)(resources.GetObject("staticDisabled.Visible")));
         // 
         // staticBroken
         // 
         this.staticBroken.AccessibleDescription = resources.GetString("staticBroken.AccessibleDescription");
         this.staticBroken.AccessibleName = resources.GetString("staticBroken.AccessibleName");
         this.staticBroken.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticBroken.Anchor")));
         this.staticBroken.AutoSize = ((bool)(resources.GetObject("staticBroken.AutoSize")));
         this.staticBroken.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticBroken.Dock")));
         this.staticBroken.Enabled = ((bool)(resources.GetObject("staticBroken.Enabled")));
         this.staticBroken.Font = ((System.Drawing.Font)(resources.GetObject("staticBroken.Font")));
         this.staticBroken.Image = ((System.Drawing.Image)(resources.GetObject("staticBroken.Image")));
         this.staticBroken.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBroken.ImageAlign")));
         this.staticBroken.ImageIndex = ((int)(resources.GetObject("staticBroken.ImageIndex")));
         this.staticBroken.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticBroken.ImeMode")));
         this.staticBroken.Location = ((System.Drawing.Point)(resources.GetObject("staticBroken.Location")));
         this.staticBroken.Name = "staticBroken";
         this.staticBroken.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticBroken.RightToLeft")));
         this.staticBroken.Size = ((System.Drawing.Size)(resources.GetObject("staticBroken.Size")));
         this.staticBroken.TabIndex = ((int)(resources.GetObject("staticBroken.TabIndex")));
         this.staticBroken.Text = resources.GetString("staticBroken.Text");
         this.staticBroken.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticBroken.TextAlign")));
         this.staticBroken.Visible = ((bool)(resources.GetObject("staticBroken.Visible")));
         // 
         // staticTotal
         // 
         this.staticTotal.AccessibleDescription = resources.GetString("staticTotal.AccessibleDescription");
         this.staticTotal.AccessibleName = resources.GetString("staticTotal.AccessibleName");
         this.staticTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTotal.Anchor")));
         this.staticTotal.AutoSize = ((bool)(resources.GetObject("staticTotal.AutoSize")));
         this.staticTotal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTotal.Dock")));
         this.staticTotal.Enabled = ((bool)(resources.GetObject("staticTotal.Enabled")));
         this.staticTotal.Font = ((System.Drawing.Font)(resources.GetObject("staticTotal.Font")));
         this.staticTotal.Image = ((System.Drawing.Image)(resources.GetObject("staticTotal.Image")));
         this.staticTotal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotal.ImageAlign")));
         this.staticTotal.ImageIndex = ((int)(resources.GetObject("staticTotal.ImageIndex")));
         this.staticTotal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTotal.ImeMode")));
         this.staticTotal.Location = ((System.Drawing.Point)(resources.GetObject("staticTotal.Location")));
         this.staticTotal.Name = "staticTotal";
         this.staticTotal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTotal.RightToLeft")));
         this.staticTotal.Size = ((System.Drawing.Size)(resources.GetObject("staticTotal.Size")));
         this.staticTotal.TabIndex = ((int)(resources.GetObject("staticTotal.TabIndex")));
         this.staticTotal.Text = resources.GetString("staticTotal.Text");
         this.staticTotal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotal.TextAlign")));
         this.staticTotal.Visible = ((bool)(resources.GetObject("staticTotal.Visible")));
         // 
         // staticFailoverPaths
         // 
         this.staticFailoverPaths.AccessibleDescription = resources.GetString("staticFailoverPaths.AccessibleDescription");
         this.staticFailoverPaths.AccessibleName = resources.GetString("staticFailoverPaths.AccessibleName");
         this.staticFailoverPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailoverPaths.Anchor")));
         this.staticFailoverPaths.AutoSize = ((bool)(resources.GetObject("staticFailoverPaths.AutoSize")));
         this.staticFailoverPaths.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailoverPaths.Dock")));
         this.staticFailoverPaths.Enabled = ((bool)(resources.GetObject("staticFailoverPaths.Enabled")));
         this.staticFailoverPaths.Font = ((System.Drawing.Font)(resources.GetObject("staticFailoverPaths.Font")));
         this.staticFailoverPaths.Image = ((System.Drawing.Image)(resources.GetObject("staticFailoverPaths.Image")));
         this.staticFailoverPaths.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverPaths.ImageAlign")));
         this.staticFailoverPaths.ImageIndex = ((int)(resources.GetObject("staticFailoverPaths.ImageIndex")));
         this.staticFailoverPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailoverPaths.ImeMode")));
         this.staticFailoverPaths.Location = ((System.Drawing.Point)(resources.GetObject("staticFailoverPaths.Location")));
         this.staticFailoverPaths.Name = "staticFailoverPaths";
         this.staticFailoverPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailoverPaths.RightToLeft")));
         this.staticFailoverPaths.Size = ((System.Drawing.Size)(resources.GetObject("staticFailoverPaths.Size")));
         this.staticFailoverPaths.TabIndex = ((int)(resources.GetObject("staticFailoverPaths.TabIndex")));
         this.staticFailoverPaths.Text = resources.GetString("staticFailoverPaths.Text");
         this.staticFailoverPaths.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverPaths.TextAlign")));
         this.staticFailoverPaths.Visible = ((bool)(resources.GetObject("staticFailoverPaths.Visible")));
         // 
         // staticFailoverPolicy
         // 
         this.staticFailoverPolicy.AccessibleDescription = resources.GetString("staticFailoverPolicy.AccessibleDescription");
         this.staticFailoverPolicy.AccessibleName = resources.GetString("staticFailoverPolicy.AccessibleName");
         this.staticFailoverPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFailoverPolicy.Anchor")));
         this.staticFailoverPolicy.AutoSize = ((bool)(resources.GetObject("staticFailoverPolicy.AutoSize")));
         this.staticFailoverPolicy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFailoverPolicy.Dock")));
         this.staticFailoverPolicy.Enabled = ((bool)(resources.GetObject("staticFailoverPolicy.Enabled")));
         this.staticFailoverPolicy.Font = ((System.Drawing.Font)(resources.GetObject("staticFailoverPolicy.Font")));
         this.staticFailoverPolicy.Image = ((System.Drawing.Image)(resources.GetObject("staticFailoverPolicy.Image")));
         this.staticFailoverPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverPolicy.ImageAlign")));
         this.staticFailoverPolicy.ImageIndex = ((int)(resources.GetObject("staticFailoverPolicy.ImageIndex")));
         this.staticFailoverPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFailoverPolicy.ImeMode")));
         this.staticFailoverPolicy.Location = ((System.Drawing.Point)(resources.GetObject("staticFailoverPolicy.Location")));
         this.staticFailoverPolicy.Name = "staticFailoverPolicy";
         this.staticFailoverPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFailoverPolicy.RightToLeft")));
         this.staticFailoverPolicy.Size = ((System.Drawing.Size)(resources.GetObject("staticFailoverPolicy.Size")));
         this.staticFailoverPolicy.TabIndex = ((int)(resources.GetObject("staticFailoverPolicy.TabIndex")));
         this.staticFailoverPolicy.Text = resources.GetString("staticFailoverPolicy.Text");
         this.staticFailoverPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFailoverPolicy.TextAlign")));
         this.staticFailoverPolicy.Visible = ((bool)(resources.GetObject("staticFailoverPolicy.Visible")));
         // 
         // staticProperties
         // 
         this.staticProperties.AccessibleDescription = resources.GetString("staticProperties.AccessibleDescription");
         this.staticProperties.AccessibleName = resources.GetString("staticProperties.AccessibleName");
         this.staticProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticProperties.Anchor")));
         this.staticProperties.AutoSize = ((bool)(resources.GetObject("staticProperties.AutoSize")));
         this.staticProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticProperties.Dock")));
         this.staticProperties.Enabled = ((bool)(resources.GetObject("staticProperties.Enabled")));
         this.staticProperties.Font = ((System.Drawing.Font)(resources.GetObject("staticProperties.Font")));
         this.staticProperties.Image = ((System.Drawing.Image)(resources.GetObject("staticProperties.Image")));
         this.staticProperties.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticProperties.ImageAlign")));
         this.staticProperties.ImageIndex = ((int)(resources.GetObject("staticProperties.ImageIndex")));
         this.staticProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticProperties.ImeMode")));
         this.staticProperties.Location = ((System.Drawing.Point)(resources.GetObject("staticProperties.Location")));
         this.staticProperties.Name = "staticProperties";
         this.staticProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticProperties.RightToLeft")));
         this.staticProperties.Size = ((System.Drawing.Size)(resources.GetObject("staticProperties.Size")));
         this.staticProperties.TabIndex = ((int)(resources.GetObject("staticProperties.TabIndex")));
         this.staticProperties.Text = resources.GetString("staticProperties.Text");
         this.staticProperties.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticProperties.TextAlign")));
         this.staticProperties.Visible = ((bool)(resources.GetObject("staticProperties.Visible")));
         // 
         // staticSpanedVolumes
         // 
         this.staticSpanedVolumes.AccessibleDescription = resources.GetString("staticSpanedVolumes.AccessibleDescription");
         this.staticSpanedVolumes.AccessibleName = resources.GetString("staticSpanedVolumes.AccessibleName");
         this.staticSpanedVolumes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSpanedVolumes.Anchor")));
         this.staticSpanedVolumes.AutoSize = ((bool)(resources.GetObject("staticSpanedVolumes.AutoSize")));
         this.staticSpanedVolumes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSpanedVolumes.Dock")));
         this.staticSpanedVolumes.Enabled = ((bool)(resources.GetObject("staticSpanedVolumes.Enabled")));
         this.staticSpanedVolumes.Font = ((System.Drawing.Font)(resources.GetObject("staticSpanedVolumes.Font")));
         this.staticSpanedVolumes.Image = ((System.Drawing.Image)(resources.GetObject("staticSpanedVolumes.Image")));
         this.staticSpanedVolumes.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpanedVolumes.ImageAlign")));
         this.staticSpanedVolumes.ImageIndex = ((int)(resources.GetObject("staticSpanedVolumes.ImageIndex")));
         this.staticSpanedVolumes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSpanedVolumes.ImeMode")));
         this.staticSpanedVolumes.Location = ((System.Drawing.Point)(resources.GetObject("staticSpanedVolumes.Location")));
         this.staticSpanedVolumes.Name = "staticSpanedVolumes";
         this.staticSpanedVolumes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSpanedVolumes.RightToLeft")));
         this.staticSpanedVolumes.Size = ((System.Drawing.Size)(resources.GetObject("staticSpanedVolumes.Size")));
         this.staticSpanedVolumes.TabIndex = ((int)(resources.GetObject("staticSpanedVolumes.TabIndex")));
         this.staticSpanedVolumes.Text = resources.GetString("staticSpanedVolumes.Text");
         this.staticSpanedVolumes.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpanedVolumes.TextAlign")));
         this.staticSpanedVolumes.Visible = ((bool)(resources.GetObject("staticSpanedVolumes.Visible")));
         // 
         // mFailoverPolicy
         // 
         this.mFailoverPolicy.AccessibleDescription = resources.GetString("mFailoverPolicy.AccessibleDescription");
         this.mFailoverPolicy.AccessibleName = resources.GetString("mFailoverPolicy.AccessibleName");
         this.mFailoverPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFailoverPolicy.Anchor")));
         this.mFailoverPolicy.AutoSize = ((bool)(resources.GetObject("mFailoverPolicy.AutoSize")));
         this.mFailoverPolicy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFailoverPolicy.Dock")));
         this.mFailoverPolicy.Enabled = ((bool)(resources.GetObject("mFailoverPolicy.Enabled")));
         this.mFailoverPolicy.Font = ((System.Drawing.Font)(resources.GetObject("mFailoverPolicy.Font")));
         this.mFailoverPolicy.Image = ((System.Drawing.Image)(resources.GetObject("mFailoverPolicy.Image")));
         this.mFailoverPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailoverPolicy.ImageAlign")));
         this.mFailoverPolicy.ImageIndex = ((int)(resources.GetObject("mFailoverPolicy.ImageIndex")));
         this.mFailoverPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFailoverPolicy.ImeMode")));
         this.mFailoverPolicy.Location = ((System.Drawing.Point)(resources.GetObject("mFailoverPolicy.Location")));
         this.mFailoverPolicy.Name = "mFailoverPolicy";
         this.mFailoverPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFailoverPolicy.RightToLeft")));
         this.mFailoverPolicy.Size = ((System.Drawing.Size)(resources.GetObject("mFailoverPolicy.Size")));
         this.mFailoverPolicy.TabIndex = ((int)(resources.GetObject("mFailoverPolicy.TabIndex")));
         this.mFailoverPolicy.Text = resources.GetString("mFailoverPolicy.Text");
         this.mFailoverPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFailoverPolicy.TextAlign")));
         this.mFailoverPolicy.Visible = ((bool)(resources.GetObject("mFailoverPolicy.Visible")));
         // 
         // staticLocation
         // 
         this.staticLocation.AccessibleDescription = resources.GetString("staticLocation.AccessibleDescription");
         this.staticLocation.AccessibleName = resources.GetString("staticLocation.AccessibleName");
         this.staticLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLocation.Anchor")));
         this.staticLocation.AutoSize = ((bool)(resources.GetObject("staticLocation.AutoSize")));
         this.staticLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLocation.Dock")));
         this.staticLocation.Enabled = ((bool)(resources.GetObject("staticLocation.Enabled")));
         this.staticLocation.Font = ((System.Drawing.Font)(resources.GetObject("staticLocation.Font")));
         this.staticLocation.Image = ((System.Drawing.Image)(resources.GetObject("staticLocation.Image")));
         this.staticLocation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocation.ImageAlign")));
         this.staticLocation.ImageIndex = ((int)(resources.GetObject("staticLocation.ImageIndex")));
         this.staticLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLocation.ImeMode")));
         this.staticLocation.Location = ((System.Drawing.Point)(resources.GetObject("staticLocation.Location")));
         this.staticLocation.Name = "staticLocation";
         this.staticLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLocation.RightToLeft")));
         this.staticLocation.Size = ((System.Drawing.Size)(resources.GetObject("staticLocation.Size")));
         this.staticLocation.TabIndex = ((int)(resources.GetObject("staticLocation.TabIndex")));
         this.staticLocation.Text = resources.GetString("staticLocation.Text");
         this.staticLocation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLocation.TextAlign")));
         this.staticLocation.Visible = ((bool)(resources.GetObject("staticLocation.Visible")));
         // 
         // mDiskCapacity
         // 
         this.mDiskCapacity.AccessibleDescription = resources.GetString("mDiskCapacity.AccessibleDescription");
         this.mDiskCapacity.AccessibleName = resources.GetString("mDiskCapacity.AccessibleName");
         this.mDiskCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiskCapacity.Anchor")));
         this.mDiskCapacity.AutoScroll = ((bool)(resources.GetObject("mDiskCapacity.AutoScroll")));
         this.mDiskCapacity.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDiskCapacity.AutoScrollMargin")));
         this.mDiskCapacity.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDiskCapacity.AutoScrollMinSize")));
         this.mDiskCapacity.BackColor = System.Drawing.Color.White;
         this.mDiskCapacity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDiskCapacity.BackgroundImage")));
         this.mDiskCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiskCapacity.Dock")));
         this.mDiskCapacity.Enabled = ((bool)(resources.GetObject("mDiskCapacity.Enabled")));
         this.mDiskCapacity.Font = ((System.Drawing.Font)(resources.GetObject("mDiskCapacity.Font")));
         this.mDiskCapacity.FreeCapacity = 0F;
         this.mDiskCapacity.FreeColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
         this.mDiskCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiskCapacity.ImeMode")));
         this.mDiskCapacity.Location = ((System.Drawing.Point)(resources.GetObject("mDiskCapacity.Location")));
         this.mDiskCapacity.MaxCapacity = 0F;
         this.mDiskCapacity.Name = "mDiskCapacity";
         this.mDiskCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiskCapacity.RightToLeft")));
         this.mDiskCapacity.Size = ((System.Drawing.Size)(resources.GetObject("mDiskCapacity.Size")));
         this.mDiskCapacity.TabIndex = ((int)(resources.GetObject("mDiskCapacity.TabIndex")));
         this.mDiskCapacity.Units = null;
         this.mDiskCapacity.UsedCapacity = 0F;
         this.mDiskCapacity.UsedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(136)))), ((int)(((byte)(184)))));
         this.mDiskCapacity.Visible = ((bool)(resources.GetObject("mDiskCapacity.Visible")));
         // 
         // staticHeader1
         // 
         this.staticHeader1.AccessibleDescription = resources.GetString("staticHeader1.AccessibleDescription");
         this.staticHeader1.AccessibleName = resources.GetString("staticHeader1.AccessibleName");
         this.staticHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeader1.Anchor")));
         this.staticHeader1.AutoScroll = ((bool)(resources.GetObject("staticHeader1.AutoScroll")));
         this.staticHeader1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticHeader1.AutoScrollMargin")));
         this.staticHeader1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticHeader1.AutoScrollMinSize")));
         this.staticHeader1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticHeader1.BackgroundImage")));
         this.staticHeader1.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.staticHeader1.Caption = null;
         this.staticHeader1.Closed = false;
         this.staticHeader1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeader1.Dock")));
         this.staticHeader1.Enabled = ((bool)(resources.GetObject("staticHeader1.Enabled")));
         this.staticHeader1.Font = ((System.Drawing.Font)(resources.GetObject("staticHeader1.Font")));
         this.staticHeader1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeader1.ImeMode")));
         this.staticHeader1.Location = ((System.Drawing.Point)(resources.GetObject("staticHeader1.Location")));
         this.staticHeader1.Name = "staticHeader1";
         this.staticHeader1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeader1.RightToLeft")));
         this.staticHeader1.Size = ((System.Drawing.Size)(resources.GetObject("staticHeader1.Size")));
         this.staticHeader1.TabIndex = ((int)(resources.GetObject("staticHeader1.TabIndex")));
         this.staticHeader1.Visible = ((bool)(resources.GetObject("staticHeader1.Visible")));
         // 
         // mPanelMultipathing
         // 
         this.mPanelMultipathing.AccessibleDescription = resources.GetString("mPanelMultipathing.AccessibleDescription");
         this.mPanelMultipathing.AccessibleName = resources.GetString("mPanelMultipathing.AccessibleName");
         this.mPanelMultipathing.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelMultipathing.Anchor")));
         this.mPanelMultipathing.AutoScroll = ((bool)(resources.GetObject("mPanelMultipathing.AutoScroll")));
         this.mPanelMultipathing.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelMultipathing.AutoScrollMargin")));
         this.mPanelMultipathing.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelMultipathing.AutoScrollMinSize")));
         this.mPanelMultipathing.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelMultipathing.BackgroundImage")));
         this.mPanelMultipathing.Controls.Add(this.staticFailoverPaths);
         this.mPanelMultipathing.Controls.Add(this.mFailoverPolicy);
         this.mPanelMultipathing.Controls.Add(this.staticFailoverPolicy);
         this.mPanelMultipathing.Controls.Add(this.mDisabledFailoverPaths);
         this.mPanelMultipathing.Controls.Add(this.mBrokenFailoverPaths);
         this.mPanelMultipathing.Controls.Add(this.mTotalFailoverPaths);
         this.mPanelMultipathing.Controls.Add(this.staticDisabled);
         this.mPanelMultipathing.Controls.Add(this.staticBroken);
         this.mPanelMultipathing.Controls.Add(this.staticTotal);
         this.mPanelMultipathing.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelMultipathing.Dock")));
         this.mPanelMultipathing.Enabled = ((bool)(resources.GetObject("mPanelMultipathing.Enabled")));
         this.mPanelMultipathing.Font = ((System.Drawing.Font)(resources.GetObject("mPanelMultipathing.Font")));
         this.mPanelMultipathing.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelMultipathing.ImeMode")));
         this.mPanelMultipathing.Location = ((System.Drawing.Point)(resources.GetObject("mPanelMultipathing.Location")));
         this.mPanelMultipathing.Name = "mPanelMultipathing";
         this.mPanelMultipathing.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelMultipathing.RightToLeft")));
         this.mPanelMultipathing.Size = ((System.Drawing.Size)(resources.GetObject("mPanelMultipathing.Size")));
         this.mPanelMultipathing.TabIndex = ((int)(resources.GetObject("mPanelMultipathing.TabIndex")));
         this.mPanelMultipathing.Text = resources.GetString("mPanelMultipathing.Text");
         this.mPanelMultipathing.Visible = ((bool)(resources.GetObject("mPanelMultipathing.Visible")));
         // 
         // mDetailsLocationValue
         // 
         this.mDetailsLocationValue.AccessibleDescription = resources.GetString("mDetailsLocationValue.AccessibleDescription");
         this.mDetailsLocationValue.AccessibleName = resources.GetString("mDetailsLocationValue.AccessibleName");
         this.mDetailsLocationValue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetailsLocationValue.Anchor")));
         this.mDetailsLocationValue.AntiAliasedText = false;
         this.mDetailsLocationValue.AutoSize = ((bool)(resources.GetObject("mDetailsLocationValue.AutoSize")));
         this.mDetailsLocationValue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetailsLocationValue.Dock")));
         this.mDetailsLocationValue.Enabled = ((bool)(resources.GetObject("mDetailsLocationValue.Enabled")));
         this.mDetailsLocationValue.Font = ((System.Drawing.Font)(resources.GetObject("mDetailsLocationValue.Font")));
         this.mDetailsLocationValue.Image = ((System.Drawing.Image)(resources.GetObject("mDetailsLocationValue.Image")));
         this.mDetailsLocationValue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetailsLocationValue.ImageAlign")));
         this.mDetailsLocationValue.ImageIndex = ((int)(resources.GetObject("mDetailsLocationValue.ImageIndex")));
         this.mDetailsLocationValue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetailsLocationValue.ImeMode")));
         this.mDetailsLocationValue.Location = ((System.Drawing.Point)(resources.GetObject("mDetailsLocationValue.Location")));
         this.mDetailsLocationValue.Name = "mDetailsLocationValue";
         this.mDetailsLocationValue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetailsLocationValue.RightToLeft")));
         this.mDetailsLocationValue.Size = ((System.Drawing.Size)(resources.GetObject("mDetailsLocationValue.Size")));
         this.mDetailsLocationValue.TabIndex = ((int)(resources.GetObject("mDetailsLocationValue.TabIndex")));
         this.mDetailsLocationValue.Text = resources.GetString("mDetailsLocationValue.Text");
         this.mDetailsLocationValue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDetailsLocationValue.TextAlign")));
         this.mDetailsLocationValue.Visible = ((bool)(resources.GetObject("mDetailsLocationValue.Visible")));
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
         // mVolumeLabel
         // 
         this.mVolumeLabel.AccessibleDescription = resources.GetString("mVolumeLabel.AccessibleDescription");
         this.mVolumeLabel.AccessibleName = resources.GetString("mVolumeLabel.AccessibleName");
         this.mVolumeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVolumeLabel.Anchor")));
         this.mVolumeLabel.AntiAliasedText = false;
         this.mVolumeLabel.AutoSize = ((bool)(resources.GetObject("mVolumeLabel.AutoSize")));
         this.mVolumeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVolumeLabel.Dock")));
         this.mVolumeLabel.Enabled = ((bool)(resources.GetObject("mVolumeLabel.Enabled")));
         this.mVolumeLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVolumeLabel.Font")));
         this.mVolumeLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVolumeLabel.Image")));
         this.mVolumeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeLabel.ImageAlign")));
         this.mVolumeLabel.ImageIndex = ((int)(resources.GetObject("mVolumeLabel.ImageIndex")));
         this.mVolumeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVolumeLabel.ImeMode")));
         this.mVolumeLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVolumeLabel.Location")));
         this.mVolumeLabel.Name = "mVolumeLabel";
         this.mVolumeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVolumeLabel.RightToLeft")));
         this.mVolumeLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVolumeLabel.Size")));
         this.mVolumeLabel.TabIndex = ((int)(resources.GetObject("mVolumeLabel.TabIndex")));
         this.mVolumeLabel.Text = resources.GetString("mVolumeLabel.Text");
         this.mVolumeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVolumeLabel.TextAlign")));
         this.mVolumeLabel.Visible = ((bool)(resources.GetObject("mVolumeLabel.Visible")));
         // 
         // DetailsVmfsDatastore
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mVolumeLabel);
         this.Controls.Add(this.mDatastoreNameLabel);
         this.Controls.Add(this.mDetailsLocationValue);
         this.Controls.Add(this.mPanelMultipathing);
         this.Controls.Add(this.mExtentsPanel);
         this.Controls.Add(this.mDetailsDatastoreName);
         this.Controls.Add(this.mBlockSize);
         this.Controls.Add(this.mFileSystem);
         this.Controls.Add(this.staticBlockSize);
         this.Controls.Add(this.staticFileSystem);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.staticDatastoreNameLabel);
         this.Controls.Add(this.staticVolumeLabel);
         this.Controls.Add(this.staticProperties);
         this.Controls.Add(this.staticSpanedVolumes);
         this.Controls.Add(this.staticLocation);
         this.Controls.Add(this.mDiskCapacity);
         this.Controls.Add(this.staticHeader1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "DetailsVmfsDatastore";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mPanelMultipathing.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
