/*
 * Lists a host's storage adapters, grouped by model, and shows details for the selected adapter
 * below the list. SetObject resolves the host's storage system and calls RefreshPage. RefreshPage
 * re-reads device info through GetBaseSystemItems, adds each adapter through AddScsiInterface,
 * adds a software iSCSI placeholder row when needed, and restores the earlier selection. Selecting
 * a row runs RenderDetails, which builds a header control for the adapter type and one details
 * control per target through InsertSCSITargetDetails. The per-refresh capacity table, the iSCSI
 * flags and the remembered interface are shared state: the refresh writes them and rendering reads
 * them. Rescans from the link or the context menu, and changes made in the iSCSI controls, lead
 * back into RefreshPage.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Host;
using VirtualInfrastructure;
using VmomiSupport;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using Resource = VpxClient.Common.Localization.Resource;
using Dialogs = VpxClient.Common.Util.Dialogs;
using Format = VpxClient.Common.Util.Format;
using Helper = VpxClient.Common.Util.Helper;
using PrivilegeIds = VmomiSupport.PrivilegeIds;

#endregion

namespace VpxClient.HostConfig
{
   /// <summary>
   /// A host configuration page with a list of adapters in the top panel and a details area, made
   /// of a header panel and a targets panel, in the bottom panel.
   /// </summary>
   public class SCSIAdapters : HostConfigPage
   {
      #region Fields

      /// <summary>
      /// InitializeComponent never assigns this container, so it stays null unless set elsewhere;
      /// Dispose checks for null before disposing it.
      /// </summary>
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Maps a disk Uuid to its formatted capacity string. GetBaseSystemItems replaces it on each
      /// refresh, and InsertSCSITargetDetails looks up each LUN's capacity in it.
      /// </summary>
      private Hashtable mhashDeviceInfo = null;
      /// <summary>
      /// The storage device info from the last fetch. It is null when there is no storage system or
      /// when the fetch returned null.
      /// </summary>
      private StorageDeviceInfo mStorageCfg = null;
      /// <summary>
      /// This is only assigned when a fetch returns device info, so a null fetch leaves the
      /// topology from the previous refresh in place.
      /// </summary>
      private ScsiTopology mScsiTopology = null;
      /// <summary>
      /// The last real adapter the user viewed. RenderDetails sets it, and RefreshPage uses its Key
      /// to reselect the same adapter after the list is rebuilt. Selecting the placeholder row does
      /// not change it.
      /// </summary>
      private ScsiTopology.Interface mSelectedInterface = null;
      /// <summary>
      /// Maps an adapter model string to its category row. It is recreated on each refresh, so
      /// categories from an earlier list are never reused.
      /// </summary>
      private Hashtable mCategories = null;
      private Panel mTopPanel;
      private ListViewEx mSCSIAdaptersList;
      private ColumnHeaderEx DevicesColumnHeader;
      private Panel mBottomPanel;
      private Label label3;
      private ColumnHeaderEx DevicesColumnType;
      private Panel mPanelDetailsHeader;
      private Panel mPanelDetailsTargets;
      private Label mLabelDetails;
      private Panel mPanelDetails;
      private LinkButton mRescanLinkButton;
      private ColumnHeaderEx DevicesColumnID;
      /// <summary>
      /// The context menu for the adapter list. Its single item rescans the selected adapter, and
      /// MouseDown shows it.
      /// </summary>
      private ContextMenu mHbaMenu;
      private MenuItem miRescanHba;
      /// <summary>
      /// The result of HasIPStorageNetworking, passed to every iSCSI control that RenderDetails
      /// creates.
      /// </summary>
      private bool mIPStorageEnabled;
      /// <summary>
      /// Set to true when any listed iSCSI adapter is software-based. It is passed to the iSCSI
      /// control of a real adapter. The placeholder control gets false instead.
      /// </summary>
      private bool miSCSIEnabled;
      /// <summary>
      /// The current host's storage system. It is used to fetch device info and to start rescans,
      /// and it is passed to the iSCSI and target details controls.
      /// </summary>
      private Vmomi.Host.StorageSystem mStorageSystem;

      #endregion

      #region Properties

      /// <summary>
      /// Checks if the current user has the privilege to modify the storage settings of current host.
      /// </summary>
      public bool HasModifyPrivilege
      {
         get
         {
            // With no managed object, the user is treated as lacking the privilege.
            return null != ManagedObject && Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity , PrivilegeIds.Host.Config.Storage);
         }
      }

      #endregion

      #region Constructors

      public SCSIAdapters()
      {
         // This must come first, because every line below uses controls that it creates.
         InitializeComponent();
         // This runs after InitializeComponent, because the link text is loaded from resources
         // there. The link area must span the localized text.
         mRescanLinkButton.LinkArea = new LinkArea(0 , mRescanLinkButton.Text.Length);
         // The designer size is kept as the page's minimum size.
         mMinSize = Size;
         // Selection changes rebuild the details area. Edits are cancelled. Mouse-downs select the
         // clicked item and open the rescan menu.
         mSCSIAdaptersList.SelectedIndexChanged += new EventHandler(SCSIAdaptersList_SelectedIndexChanged);
         mSCSIAdaptersList.EndEdit += new ListViewEditEventHandler(mSCSIAdaptersList_EndEdit);
         mSCSIAdaptersList.MouseDown += new MouseEventHandler(mSCSIAdaptersList_MouseDown);

         // The column header is given a single image.
         DevicesColumnHeader.ColumnImage = (Bitmap)Resource.GetImage("hostConfig/scsi");
         DevicesColumnHeader.ColumnImageCount = 1;
      }
      #endregion

      /// <summary>
      /// The signature matches ScsiConfigChanged. Instances wrapping that method are handed to the
      /// iSCSI controls.
      /// </summary>
      public delegate void ScsiConfigChangedHandler();

      /// <summary>
      /// Passed to the iSCSI controls as a callback so that their changes reload this page.
      /// </summary>
      public void ScsiConfigChanged()
      {
         RefreshPage();
      }

      /// <summary>
      /// Set the managed object for the control.
      /// </summary>
      /// <param name="obj">Host that the detail refers to.</param>
      public override void SetObject(ManagedObject obj)
      {
         // Setting the same host again is a no-op, so no refresh happens. A null host clears the
         // base object but leaves the page content untouched.
         if ( obj == ManagedObject ) return;
         base.SetObject(obj); // Update managedObject 
         if ( null == obj ) return;
         try
         {
            // The cast assumes the object is a host system. Any other type throws and is reported
            // through the dialog.
            mStorageSystem = ((Vmomi.HostSystem)obj).GetConfigManager().StorageSystem;
            // The page is only refreshed once the storage system has been resolved, because the
            // refresh reads device info from it.
            RefreshPage();
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Checks if the current host has at least one VMkernel interface 
      /// that is configured for vMotion traffic and enabled for sending 
      /// and receiving of IP storage traffic.
      /// </summary>
      private bool HasIPStorageNetworking()
      {
         try
         {
            // Any object that is not a host system gives a null here, and the method reports no IP
            // storage networking.
            Vmomi.HostSystem hostSystem = mManagedObject as Vmomi.HostSystem;
            VirtualNic TempNic = null;
            if ( null == hostSystem ) return false;

            NetworkSystem networkSystem = hostSystem.GetConfigManager().NetworkSystem;
            if ( null == networkSystem ) return false;

            // The network info is fetched fresh on each call, and every refresh calls this method.
            NetworkInfo networkInfo = networkSystem.GetNetworkInfo();

            // Every port group on every virtual switch is checked, in switch order.
            foreach ( VirtualSwitch vswitch in networkInfo.Vswitch )
            {
               foreach ( PortGroup portgroup in vswitch.Portgroup )
               {
                  // Only a port group whose virtual NIC type resolves to vMotion counts. The first
                  // match ends the search.
                  EthernetVSwitches.Util.PortGroupType type = EthernetVSwitches.Util.GetPortGroupVnic(portgroup , networkInfo , ref TempNic);
                  if ( EthernetVSwitches.Util.PortGroupType.vMotion == type )
                  {
                     return true;
                  }
               }
            }
         }
         catch (Exception e)
         {
            Dialogs.ShowException(e);
            // If the network query fails, IP storage is reported as available, so the iSCSI
            // controls are not disabled because of the error.
            return true;
         }
         // No vMotion port group was found, so the iSCSI controls receive false for IP storage.
         return false;
      }

      /// <summary>
      /// The first display of the page uses the same full refresh as any later update.
      /// </summary>
      public override void InitPage()
      {
         RefreshPage();
      }

      /// <summary>
      /// Store base system values
      /// </summary>
      private void GetBaseSystemItems()
      {
         // The refresh calls this first, so the network check runs once per refresh.
         mIPStorageEnabled = HasIPStorageNetworking();
         // This is reset before RefreshPage adds the adapters, because AddScsiInterface only ever
         // sets it to true. Without the reset, a software adapter that has been removed would
         // leave it set.
         miSCSIEnabled = false;
         if( mStorageSystem != null)
         {
            // Device info is fetched again on every refresh, so the list reflects the state after
            // a rescan.
            mStorageCfg = mStorageSystem.GetStorageDeviceInfo();
            if( mStorageCfg != null)
            {
               mScsiTopology = mStorageCfg.ScsiTopology;
            }
         }

         // The table is rebuilt on every refresh. LUNs whose ScsiLun is not a ScsiDisk get no
         // entry here, and their capacity shows as empty.
         mhashDeviceInfo = new Hashtable();
         if(mStorageCfg != null)
         {
            // Each LUN is checked by its runtime type, and only disks contribute a capacity.
            for(int i = 0; i < mStorageCfg.ScsiLun.Count; i++)
            {
               if(mStorageCfg.ScsiLun[i] is ScsiDisk)
               {
                  ScsiDisk scsiDisk = (ScsiDisk)mStorageCfg.ScsiLun[i];
                  // Capacity in bytes is the block count times the block size; for example,
                  // 2097152 blocks of 512 bytes give 1073741824 bytes. Converting to float keeps
                  // the magnitude but can drop low-order bytes on very large disks.
                  float fBytes = (float)(scsiDisk.Capacity.Block * scsiDisk.Capacity.BlockSize);

                  // Hashtable.Add throws on a duplicate key. Two disks sharing a Uuid would abort
                  // the refresh into RefreshPage's exception dialog.
                  mhashDeviceInfo.Add(scsiDisk.Uuid, Format.Storage(fBytes, 2, null, null, "B", 1024L));
               }
            }
         }
      }

      /// <summary>
      /// Add scsi interface to list
      /// </summary>
      /// <param name="scsiInt">Scsi interface to add</param>
      private void AddScsiInterface(ScsiTopology.Interface scsiInt)
      {
         // The interface's adapter is used without a null check. Its runtime type decides the Type
         // and Name columns.
         HostBusAdapter hubAdapter = scsiInt.Adapter;
         // Both columns default to empty. Parallel and block adapters show no identifier, and an
         // adapter of an unlisted type shows an empty type as well.
         string sType = "";
         string sId = "";
         ListViewItem item = mSCSIAdaptersList.AddItem(hubAdapter.Device, 0); //Device column
         if(hubAdapter is ParallelScsiHba)
         {
            sType = Resource.GetString("HostConfig.SCSIAdapters.ParallelSCSI");
         }
         else if(hubAdapter is BlockHba)
         {
            sType = Resource.GetString("HostConfig.SCSIAdapters.BlockSCSI");
         }
         else if(hubAdapter is FibreChannelHba)
         {
            FibreChannelHba fc = hubAdapter as FibreChannelHba;
            sType = Resource.GetString("HostConfig.SCSIAdapters.FibreChannelSCSI");
            // The identifier shown for Fibre Channel is the port world wide name, converted to hex
            // and then formatted.
            sId = DatastoresAndVolumes.Util.GetWWPN(DatastoresAndVolumes.Util.DecimalToHex(fc.PortWorldWideName));
         }
         else if(hubAdapter is InternetScsiHba)
         {
            InternetScsiHba iscsihba = hubAdapter as InternetScsiHba;
            // This literal is not localized. The placeholder row uses the same text.
            sType = "iSCSI";
            sId = iscsihba.IScsiName;
            if (iscsihba.IsSoftwareBased )
            {
                miSCSIEnabled = true;
            }
         }

         mSCSIAdaptersList.AddSubItem(item, sType, 0); //Type column
         mSCSIAdaptersList.AddSubItem(item, sId, 0); //Name column
         // The tag holds the topology interface. RenderDetails, the selection restore in
         // RefreshPage and the rescan menu all read the adapter back from it.
         mSCSIAdaptersList.SetItemTag(item, scsiInt);
         mSCSIAdaptersList.Items.Add(item);
         // This reference comparison only matches when the same topology object is re-added. After
         // a fresh fetch, the key search in RefreshPage does the reselection.
         if(mSelectedInterface == scsiInt) item.Selected = true;

         ListViewItem category = null;
         // The model string is the category key. A null model would make the Hashtable lookup
         // throw, and the refresh would end in its exception dialog.
         string categoryName = scsiInt.Adapter.Model;

         // Adapters are grouped under one category row per model string. Adapters sharing a model
         // share the same heading.
         if (mCategories.Contains(categoryName))
         {
            category = (ListViewItem)mCategories[categoryName];
         }
         else
         {
            category = mSCSIAdaptersList.AddCategory(categoryName);
            mCategories.Add(categoryName, category);
         }

         // The adapter row is placed under its model's category heading.
         mSCSIAdaptersList.SetParentItem(item, category, true);
      }

      /// <summary>
      /// Display the list of scsi adapters
      /// </summary>
      protected override void RefreshPage()
      {
         try
         {
            mSCSIAdaptersList.RemoveItems(false);
            bool softwareIscsiHostAdapterFound = false;
            // A fresh category table means each refresh creates new category rows for the rows it
            // adds.
            mCategories = new Hashtable();

            // Rescan requires both the storage privilege and a connected host. This is
            // re-evaluated on every refresh.
            mRescanLinkButton.Enabled = HasModifyPrivilege && IsHostConnected;
            // This must run before the loop, because it sets mScsiTopology and resets
            // miSCSIEnabled, and the loop depends on both.
            GetBaseSystemItems();
            // Adapters are visited from last to first, and AddScsiInterface is called before the
            // device-name check. The miSCSIEnabled flag it may set is read later by RenderDetails.
            for(int i = mScsiTopology.Adapter.Count - 1; i >= 0; i--)
            {
               ScsiTopology.Interface iface = mScsiTopology.Adapter[i];
               AddScsiInterface(iface);

               // Only an iSCSI adapter with exactly this device name suppresses the placeholder
               // row below. Any other iSCSI adapter still gets the placeholder added.
               if( (iface.Adapter is InternetScsiHba) && (iface.Adapter.Device == "vmhba40"))
               {
                  softwareIscsiHostAdapterFound = true;
               }
            }

            // The placeholder row has a null tag. RenderDetails treats a null tag as the default
            // software iSCSI view, and the rescan menu ignores it.
            if(!softwareIscsiHostAdapterFound)
            {
               // The placeholder uses the localized software adapter name as its device text.
               ListViewItem item = mSCSIAdaptersList.AddItem( Resource.GetString( "HostConfig.SCSIAdapters.iSCSISoftwareAdapter" ), 0 ); //Device column
               mSCSIAdaptersList.AddSubItem(item , "iSCSI" , 0); //Type column
               mSCSIAdaptersList.AddSubItem(item , "" , 0); //Name column
               mSCSIAdaptersList.SetItemTag(item , null );
               mSCSIAdaptersList.Items.Add(item);

               // The placeholder gets its own category and is not registered in mCategories, so an
               // adapter model with the same text would not share it.
               ListViewItem category = mSCSIAdaptersList.AddCategory( Resource.GetString( "HostConfig.SCSIAdapters.iSCSISoftwareAdapter" ) );
               mSCSIAdaptersList.SetParentItem(item , category , true);
            }


            // Selection is restored only when the list holds more than two items. With fewer,
            // nothing is selected and the details area stays as it was.
            if(mSCSIAdaptersList.Items.Count > 2)
            {
               // An empty key stands for no remembered adapter, whether mSelectedInterface is null
               // or its Key is empty.
               string key = "";
               if(mSelectedInterface != null) key = mSelectedInterface.Key;
               if(key.Length == 0)
               {
                  // With no remembered key, the item at index 1 is selected by its tag. That tag
                  // can be null when that row is the placeholder.
                  mSCSIAdaptersList.SelectItem(mSCSIAdaptersList.GetItemTag(mSCSIAdaptersList.Items[1]));
               }
               else
               {
                  // Tags are matched by Key rather than by reference, because GetBaseSystemItems
                  // fetched a fresh topology and the old interface objects no longer appear in the
                  // list.
                  foreach(ListViewItem item in mSCSIAdaptersList.Items)
                  {
                     ScsiTopology.Interface item_tag = mSCSIAdaptersList.GetItemTag(item) as ScsiTopology.Interface;
                     if(null != item_tag && item_tag.Key == key)
                     {
                        // Selecting the item raises the list's selection event, which rebuilds the
                        // details for the reselected adapter.
                        mSCSIAdaptersList.SelectItem(item_tag);
                        // The fresh interface object replaces the stale one, so later reference
                        // comparisons in AddScsiInterface can match.
                        mSelectedInterface = item_tag;
                        break;
                     }
                  }
               }
            }
         }
         catch(Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Display details for selected scsi adapter.
      /// </summary>
      protected void RenderDetails()
      {
         try
         {
            Control control = null;

            // Both panels are emptied first, so each rebuild starts without the previous adapter's
            // controls.
            mPanelDetailsHeader.Controls.Clear();
            mPanelDetailsTargets.Controls.Clear();

            // With nothing selected, both detail panels stay empty after the clear above.
            if(mSCSIAdaptersList.SelectedItems.Count > 0)
            {
               // The tag holds either a topology interface or null for the placeholder row. Any
               // other tag type would make this cast throw.
               ScsiTopology.Interface scsiInterface = (ScsiTopology.Interface)mSCSIAdaptersList.GetItemTag( mSCSIAdaptersList.SelectedItems[0]);

               // A null tag marks the placeholder row. The method returns before
               // mSelectedInterface is changed and before any targets are rendered.
               if(null == scsiInterface)
               {
                  // default software iscsi control.
                  control = new iSCSIInitiators.iSCSIInitiators(scsiInterface , false , mIPStorageEnabled, IsHostConnected);
                  (control as iSCSIInitiators.iSCSIInitiators).StorageSystem = mStorageSystem;
                  (control as iSCSIInitiators.iSCSIInitiators).Host = mManagedObject as Vmomi.HostSystem;
                  (control as iSCSIInitiators.iSCSIInitiators).ScsiConfigChangedHandler = new ScsiConfigChangedHandler(ScsiConfigChanged);

                  control.Location = new Point( 0 , 0 );
                  // The header panel takes the height of the new control, and the targets panel is
                  // moved to start just below it.
                  mPanelDetailsHeader.Height = control.Height;
                  mPanelDetailsTargets.Top = mPanelDetailsHeader.Bottom;
                  control.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                  control.Width = mPanelDetailsHeader.Width;

                  mPanelDetailsHeader.Controls.Add( control );
                  return;
               }

               // This is remembered so that RefreshPage can restore the selection by key after a
               // rescan.
               mSelectedInterface = scsiInterface;

               // The header control type follows the adapter's runtime type. Parallel and block
               // adapters share one header.
               if(scsiInterface.Adapter is ParallelScsiHba || scsiInterface.Adapter is BlockHba)
               {
                  control = new SCSIBlockParallelDetailsHeader(scsiInterface);
               }
               else if(scsiInterface.Adapter is FibreChannelHba)
               {
                  control = new SCSIFibreChannelDetailsHeader(scsiInterface);
               }
               else if(scsiInterface.Adapter is InternetScsiHba)
               {
                  // A real iSCSI adapter gets the software-adapter flag gathered during the
                  // refresh, while the placeholder branch passes false.
                  control = new iSCSIInitiators.iSCSIInitiators(scsiInterface , miSCSIEnabled , mIPStorageEnabled, IsHostConnected);
                  (control as iSCSIInitiators.iSCSIInitiators).StorageSystem = mStorageSystem;
                  (control as iSCSIInitiators.iSCSIInitiators).Host = mManagedObject as Vmomi.HostSystem;
                  (control as iSCSIInitiators.iSCSIInitiators).ScsiConfigChangedHandler = new ScsiConfigChangedHandler(ScsiConfigChanged);
               }
               // An adapter of a type not handled above leaves the control null. The next line
               // then throws, and the catch below shows it.
               VpxDebug.Assert(null != control, "Could not determine type of scsi adapter");

               // The layout matches the placeholder branch: the header is sized to the control,
               // and the targets panel starts below it.
               control.Location = new Point(0, 0);
               mPanelDetailsHeader.Height = control.Height;
               mPanelDetailsTargets.Top = mPanelDetailsHeader.Bottom;
               control.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
               control.Width = mPanelDetailsHeader.Width;

               mPanelDetailsHeader.Controls.Add(control);

               // A control docked to the top that is added later appears above earlier ones.
               // Adding the targets from last to first therefore shows them in topology order,
               // from the top down.
               for(int i = scsiInterface.Target.Count - 1; i >= 0; i--)
               {
                  InsertSCSITargetDetails(scsiInterface, scsiInterface.Target[i]);
               }
            }
         }
         catch(Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Display the target details for current scsi interface.
      /// </summary>
      /// <param name="scsiInt">Active scsi interface</param>
      /// <param name="target">Target to render</param>
      protected void InsertSCSITargetDetails(ScsiTopology.Interface scsiInt, ScsiTopology.Target target )
      {
         try
         {
            // Holds either a plain details control or the iSCSI one, which the assignment below
            // treats as a SCSITargetDetails.
            SCSITargetDetails details;

            // iSCSI targets use the iSCSI-specific details control, which also shows alias, name
            // and LUN count. Alias and name are set only when the transport is iSCSI.
            if(scsiInt.Adapter is InternetScsiHba)
            {
               // iSCSI
               iSCSIInitiators.iSCSITargetDetails ctrl = new iSCSIInitiators.iSCSITargetDetails();
               // A target whose transport is not iSCSI gives null here. Its alias and name are
               // then left unset, while its LUN count is still shown.
               InternetScsiTargetTransport ins = target.Transport as InternetScsiTargetTransport;
               if( null != ins )
               {
                  ctrl.SetAlias( ins.IScsiAlias );
                  ctrl.SetName( ins.IScsiName );
               }
               ctrl.SetLUNCount(target.Lun.Count);
               details = ctrl;
            }
            else
            {
               details = new SCSITargetDetails();
            }

            // Each target control gets the host's storage system, like the header controls.
            details.StorageSystem = mStorageSystem;
            // The target number is put into the localized label format.
            details.TargetLabel = string.Format( Resource.GetString( "HostConfig.SCSIAdapters.SCSITargetParams" ), target.Target_.ToString() );
            // Each target control is docked to the top of the targets panel, so they stack
            // vertically.
            details.Dock = DockStyle.Top;
            mPanelDetailsTargets.Controls.Add( details );
            // One row is added per LUN, in the LUN collection's order.
            for (int ilun = 0; ilun < target.Lun.Count; ilun++)
            {
               ScsiTopology.Lun lun = target.Lun[ilun];
               // The runtime name joins the device, target and LUN numbers with colons; for
               // example, device vmhba1, target 0 and LUN 3 give "vmhba1:0:3".
               string sRuntimeName = scsiInt.Adapter.Device + ":" + target.Target_.ToString() + ":" + lun.Lun_.ToString();
               string sCapacity = "";

               // A LUN with no entry in the table keeps an empty capacity string.
               if(mhashDeviceInfo.Contains(lun.ScsiLun.Uuid))
               {
                  sCapacity = mhashDeviceInfo[lun.ScsiLun.Uuid] as string;
               }

               // The row gets the runtime name, the LUN's canonical name, the capacity text, which
               // may be empty, and the LUN number.
               details.AddLun(sRuntimeName, lun.ScsiLun.CanonicalName, sCapacity, lun.Lun_.ToString() );
            }
         }
         catch(Exception e)
         {
            Dialogs.ShowException(e);
         }
      }

      protected override void Dispose(bool disposing)
      {
         // The component container is only disposed on an explicit dispose, not during
         // finalization.
         if(disposing)
         {
            if(components != null) components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SCSIAdapters));
         this.mTopPanel = new System.Windows.Forms.Panel();
         this.mRescanLinkButton = new VpxClient.HostConfig.LinkButton();
         this.label3 = new System.Windows.Forms.Label();
         this.mSCSIAdaptersList = new EvteTo.CustomControls.ListViewEx();
         this.DevicesColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.DevicesColumnType = new EvteTo.CustomControls.ColumnHeaderEx();
         this.DevicesColumnID = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mHbaMenu = new System.Windows.Forms.ContextMenu();
         this.miRescanHba = new System.Windows.Forms.MenuItem();
         this.mBottomPanel = new System.Windows.Forms.Panel();
         this.mLabelDetails = new System.Windows.Forms.Label();
         this.mPanelDetails = new System.Windows.Forms.Panel();
         this.mPanelDetailsTargets = new System.Windows.Forms.Panel();
         this.mPanelDetailsHeader = new System.Windows.Forms.Panel();
         this.mTopPanel.SuspendLayout();
         this.mBottomPanel.SuspendLayout();
         this.mPanelDetails.SuspendLayout();
         this.SuspendLayout();
         //
         // mTopPanel
         //
         this.mTopPanel.AccessibleDescription = resources.GetString("mTopPanel.AccessibleDescription");
         this.mTopPanel.AccessibleName = resources.GetString("mTopPanel.AccessibleName");
         this.mTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTopPanel.Anchor")));
         this.mTopPanel.AutoScroll = ((bool)(resources.GetObject("mTopPanel.AutoScroll")));
         this.mTopPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMargin")));
         this.mTopPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMinSize")));
         this.mTopPanel.BackColor = System.Drawing.Color.White;
         this.mTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTopPanel.BackgroundImage")));
         this.mTopPanel.Controls.Add(this.mRescanLinkButton);
         this.mTopPanel.Controls.Add(this.label3);
         this.mTopPanel.Controls.Add(this.mSCSIAdaptersList);
         this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
         this.mTopPanel.DockPadding.Top = 20;
         this.mTopPanel.Enabled = ((bool)(resources.GetObject("mTopPanel.Enabled")));
         this.mTopPanel.Font = ((System.Drawing.Font)(resources.GetObject("mTopPanel.Font")));
         this.mTopPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTopPanel.ImeMode")));
         this.mTopPanel.Location = ((System.Drawing.Point)(resources.GetObject("mTopPanel.Location")));
         this.mTopPanel.Name = "mTopPanel";
         this.mTopPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTopPanel.RightToLeft")));
         this.mTopPanel.Size = ((System.Drawing.Size)(resources.GetObject("mTopPanel.Size")));
         this.mTopPanel.TabIndex = ((int)(resources.GetObject("mTopPanel.TabIndex")));
         this.mTopPanel.Text = resources.GetString("mTopPanel.Text");
         this.mTopPanel.Visible = ((bool)(resources.GetObject("mTopPanel.Visible")));
         //
         // mRescanLinkButton
         //
         this.mRescanLinkButton.AccessibleDescription = resources.GetString("mRescanLinkButton.AccessibleDescription");
         this.mRescanLinkButton.AccessibleName = resources.GetString("mRescanLinkButton.AccessibleName");
         this.mRescanLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRescanLinkButton.Anchor")));
         this.mRescanLinkButton.AutoSize = ((bool)(resources.GetObject("mRescanLinkButton.AutoSize")));
         this.mRescanLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRescanLinkButton.Dock")));
         this.mRescanLinkButton.Enabled = ((bool)(resources.GetObject("mRescanLinkButton.Enabled")));
         this.mRescanLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mRescanLinkButton.Font")));
         this.mRescanLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mRescanLinkButton.Image")));
         this.mRescanLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRescanLinkButton.ImageAlign")));
         this.mRescanLinkButton.ImageIndex = ((int)(resources.GetObject("mRescanLinkButton.ImageIndex")));
         this.mRescanLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRescanLinkButton.ImeMode")));
         this.mRescanLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mRescanLinkButton.LinkArea")));
         this.mRescanLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
         this.mRescanLinkButton.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
         this.mRescanLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mRescanLinkButton.Location")));
         this.mRescanLinkButton.Name = "mRescanLinkButton";
         this.mRescanLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRescanLinkButton.RightToLeft")));
         this.mRescanLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mRescanLinkButton.Size")));
         this.mRescanLinkButton.TabIndex = ((int)(resources.GetObject("mRescanLinkButton.TabIndex")));
         this.mRescanLinkButton.TabStop = true;
         this.mRescanLinkButton.Text = resources.GetString("mRescanLinkButton.Text");
         this.mRescanLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRescanLinkButton.TextAlign")));
         this.mRescanLinkButton.Visible = ((bool)(resources.GetObject("mRescanLinkButton.Visible")));
         this.mRescanLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
         this.mRescanLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRescanLinkButton_LinkClicked);
         //
         // label3
         //
         this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
         this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
         this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
         this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
         this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
         this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
         this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
         this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
         this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
         this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
         this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
         this.label3.Name = "label3";
         this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
         this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
         this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
         this.label3.Text = resources.GetString("label3.Text");
         this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
         this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
         //
         // mSCSIAdaptersList
         //
         this.mSCSIAdaptersList.AccessibleDescription = resources.GetString("mSCSIAdaptersList.AccessibleDescription");
         this.mSCSIAdaptersList.AccessibleName = resources.GetString("mSCSIAdaptersList.AccessibleName");
         this.mSCSIAdaptersList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mSCSIAdaptersList.Alignment")));
         this.mSCSIAdaptersList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSCSIAdaptersList.Anchor")));
         this.mSCSIAdaptersList.AntiAliasedText = false;
         this.mSCSIAdaptersList.AutoResizeVertical = false;
         this.mSCSIAdaptersList.AutoSize = false;
         this.mSCSIAdaptersList.BackColor = System.Drawing.Color.White;
         this.mSCSIAdaptersList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSCSIAdaptersList.BackgroundImage")));
         this.mSCSIAdaptersList.CacheFilteredItems = false;
         this.mSCSIAdaptersList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mSCSIAdaptersList.CenterDraw = true;
         this.mSCSIAdaptersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DevicesColumnHeader,
            this.DevicesColumnType,
            this.DevicesColumnID});
         this.mSCSIAdaptersList.ColumnsEx.Add(this.DevicesColumnHeader);
         this.mSCSIAdaptersList.ColumnsEx.Add(this.DevicesColumnType);
         this.mSCSIAdaptersList.ColumnsEx.Add(this.DevicesColumnID);
         this.mSCSIAdaptersList.ContextMenu = this.mHbaMenu;
         this.mSCSIAdaptersList.DefaultFilterColumns = null;
         this.mSCSIAdaptersList.DefaultShowFiltering = false;
         this.mSCSIAdaptersList.DesignProp = true;
         this.mSCSIAdaptersList.DisplayMessage = "";
         this.mSCSIAdaptersList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSCSIAdaptersList.Dock")));
         this.mSCSIAdaptersList.DoubleBuffer = true;
         this.mSCSIAdaptersList.DrawGrid = false;
         this.mSCSIAdaptersList.EnableContextMenu = true;
         this.mSCSIAdaptersList.Enabled = ((bool)(resources.GetObject("mSCSIAdaptersList.Enabled")));
         this.mSCSIAdaptersList.EnableDelete = false;
         this.mSCSIAdaptersList.EnableDrag = false;
         this.mSCSIAdaptersList.EnableRename = false;
         this.mSCSIAdaptersList.EnableSetRedraw = true;
         this.mSCSIAdaptersList.EnableSubitemSelection = false;
         this.mSCSIAdaptersList.EndDrag = false;
         this.mSCSIAdaptersList.EndTrack = false;
         this.mSCSIAdaptersList.EscapeEdit = false;
         this.mSCSIAdaptersList.Font = ((System.Drawing.Font)(resources.GetObject("mSCSIAdaptersList.Font")));
         this.mSCSIAdaptersList.FullRowSelect = true;
         this.mSCSIAdaptersList.HeaderColumnsWidthProp = "";
         this.mSCSIAdaptersList.HeaderControlHeight = 17;
         this.mSCSIAdaptersList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Sunken;
         this.mSCSIAdaptersList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSCSIAdaptersList.ImeMode")));
         this.mSCSIAdaptersList.InsertItems = false;
         this.mSCSIAdaptersList.IntegralHeight = false;
         this.mSCSIAdaptersList.ItemHeight = 17;
         this.mSCSIAdaptersList.LabelWrap = ((bool)(resources.GetObject("mSCSIAdaptersList.LabelWrap")));
         this.mSCSIAdaptersList.Loading = false;
         this.mSCSIAdaptersList.Location = ((System.Drawing.Point)(resources.GetObject("mSCSIAdaptersList.Location")));
         this.mSCSIAdaptersList.MaxLengthInlineEditing = 80;
         this.mSCSIAdaptersList.MultiSelect = false;
         this.mSCSIAdaptersList.Name = "mSCSIAdaptersList";
         this.mSCSIAdaptersList.OwnerDraw = false;
         this.mSCSIAdaptersList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSCSIAdaptersList.RightToLeft")));
         this.mSCSIAdaptersList.SavePropWhenDestroyed = false;
         this.mSCSIAdaptersList.SavePropWhenModified = true;
         this.mSCSIAdaptersList.Size = ((System.Drawing.Size)(resources.GetObject("mSCSIAdaptersList.Size")));
         this.mSCSIAdaptersList.SortedColumnProp = "";
         this.mSCSIAdaptersList.SubitemSelectionIndex = -1;
         this.mSCSIAdaptersList.TabIndex = ((int)(resources.GetObject("mSCSIAdaptersList.TabIndex")));
         this.mSCSIAdaptersList.Text = resources.GetString("mSCSIAdaptersList.Text");
         this.mSCSIAdaptersList.UseHeaderFont = true;
         this.mSCSIAdaptersList.View = System.Windows.Forms.View.Details;
         this.mSCSIAdaptersList.Visible = ((bool)(resources.GetObject("mSCSIAdaptersList.Visible")));
         //
         // DevicesColumnHeader
         //
         this.DevicesColumnHeader.AllowDuplicateText = true;
         this.DevicesColumnHeader.AntiAliasedText = false;
         this.DevicesColumnHeader.CanDrag = true;
         this.DevicesColumnHeader.CanEdit = false;
         this.DevicesColumnHeader.CanResize = true;
         this.DevicesColumnHeader.CanSort = true;
         this.DevicesColumnHeader.ColumnImage = null;
         this.DevicesColumnHeader.ColumnImageCount = 1;
         this.DevicesColumnHeader.ColumnImageCountEx = 1;
         this.DevicesColumnHeader.ColumnImageEx = null;
         this.DevicesColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Static;
         this.DevicesColumnHeader.Custom = false;
         this.DevicesColumnHeader.Disabled = false;
         this.DevicesColumnHeader.HeaderImage = null;
         this.DevicesColumnHeader.Hidden = false;
         this.DevicesColumnHeader.ImageOffset = 4;
         this.DevicesColumnHeader.IntegralHeight = false;
         this.DevicesColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.DevicesColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.DevicesColumnHeader.LinkLabel = false;
         this.DevicesColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.DevicesColumnHeader.Tag = null;
         this.DevicesColumnHeader.Text = resources.GetString("DevicesColumnHeader.Text");
         this.DevicesColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DevicesColumnHeader.TextAlign")));
         this.DevicesColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
         this.DevicesColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.DevicesColumnHeader.ValidateValue = false;
         this.DevicesColumnHeader.Width = ((int)(resources.GetObject("DevicesColumnHeader.Width")));
         this.DevicesColumnHeader.WidthEx = 116;
         //
         // DevicesColumnType
         //
         this.DevicesColumnType.AllowDuplicateText = true;
         this.DevicesColumnType.AntiAliasedText = false;
         this.DevicesColumnType.CanDrag = true;
         this.DevicesColumnType.CanEdit = false;
         this.DevicesColumnType.CanResize = true;
         this.DevicesColumnType.CanSort = true;
         this.DevicesColumnType.ColumnImage = null;
         this.DevicesColumnType.ColumnImageCount = 1;
         this.DevicesColumnType.ColumnImageCountEx = 1;
         this.DevicesColumnType.ColumnImageEx = null;
         this.DevicesColumnType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Static;
         this.DevicesColumnType.Custom = false;
         this.DevicesColumnType.Disabled = false;
         this.DevicesColumnType.HeaderImage = null;
         this.DevicesColumnType.Hidden = false;
         this.DevicesColumnType.ImageOffset = 4;
         this.DevicesColumnType.IntegralHeight = false;
         this.DevicesColumnType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.DevicesColumnType.LinkColor = System.Drawing.Color.Blue;
         this.DevicesColumnType.LinkLabel = false;
         this.DevicesColumnType.SortOrder = System.Windows.Forms.SortOrder.None;
         this.DevicesColumnType.Tag = null;
         this.DevicesColumnType.Text = resources.GetString("DevicesColumnType.Text");
         this.DevicesColumnType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DevicesColumnType.TextAlign")));
         this.DevicesColumnType.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
         this.DevicesColumnType.TransparentColor = System.Drawing.Color.Empty;
         this.DevicesColumnType.ValidateValue = false;
         this.DevicesColumnType.Width = ((int)(resources.GetObject("DevicesColumnType.Width")));
         this.DevicesColumnType.WidthEx = 60;
         //
         // DevicesColumnID
         //
         this.DevicesColumnID.AllowDuplicateText = true;
         this.DevicesColumnID.AntiAliasedText = false;
         this.DevicesColumnID.CanDrag = true;
         this.DevicesColumnID.CanEdit = false;
         this.DevicesColumnID.CanResize = true;
         this.DevicesColumnID.CanSort = true;
         this.DevicesColumnID.ColumnImage = null;
         this.DevicesColumnID.ColumnImageCount = 1;
         this.DevicesColumnID.ColumnImageCountEx = 1;
         this.DevicesColumnID.ColumnImageEx = null;
         this.DevicesColumnID.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Static;
         this.DevicesColumnID.Custom = false;
         this.DevicesColumnID.Disabled = false;
         this.DevicesColumnID.HeaderImage = null;
         this.DevicesColumnID.Hidden = false;
         this.DevicesColumnID.ImageOffset = 4;
         this.DevicesColumnID.IntegralHeight = false;
         this.DevicesColumnID.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.DevicesColumnID.LinkColor = System.Drawing.Color.Blue;
         this.DevicesColumnID.LinkLabel = false;
         this.DevicesColumnID.SortOrder = System.Windows.Forms.SortOrder.None;
         this.DevicesColumnID.Tag = null;
         this.DevicesColumnID.Text = resources.GetString("DevicesColumnID.Text");
         this.DevicesColumnID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("DevicesColumnID.TextAlign")));
         this.DevicesColumnID.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
         this.DevicesColumnID.TransparentColor = System.Drawing.Color.Empty;
         this.DevicesColumnID.ValidateValue = false;
         this.DevicesColumnID.Width = ((int)(resources.GetObject("DevicesColumnID.Width")));
         this.DevicesColumnID.WidthEx = 120;
         //
         // mHbaMenu
         //
         this.mHbaMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miRescanHba});
         this.mHbaMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHbaMenu.RightToLeft")));
         //
         // miRescanHba
         //
         this.miRescanHba.Enabled = ((bool)(resources.GetObject("miRescanHba.Enabled")));
         this.miRescanHba.Index = 0;
         this.miRescanHba.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRescanHba.Shortcut")));
         this.miRescanHba.ShowShortcut = ((bool)(resources.GetObject("miRescanHba.ShowShortcut")));
         this.miRescanHba.Text = resources.GetString("miRescanHba.Text");
         this.miRescanHba.Visible = ((bool)(resources.GetObject("miRescanHba.Visible")));
         this.miRescanHba.Click += new System.EventHandler(this.miRescanHba_Click);
         //
         // mBottomPanel
         //
         this.mBottomPanel.AccessibleDescription = resources.GetString("mBottomPanel.AccessibleDescription");
         this.mBottomPanel.AccessibleName = resources.GetString("mBottomPanel.AccessibleName");
         this.mBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBottomPanel.Anchor")));
         this.mBottomPanel.AutoScroll = ((bool)(resources.GetObject("mBottomPanel.AutoScroll")));
         this.mBottomPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMargin")));
         this.mBottomPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMinSize")));
         this.mBottomPanel.BackColor = System.Drawing.Color.White;
         this.mBottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBottomPanel.BackgroundImage")));
         this.mBottomPanel.Controls.Add(this.mLabelDetails);
         this.mBottomPanel.Controls.Add(this.mPanelDetails);
         this.mBottomPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBottomPanel.Dock")));
         this.mBottomPanel.Enabled = ((bool)(resources.GetObject("mBottomPanel.Enabled")));
         this.mBottomPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBottomPanel.Font")));
         this.mBottomPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBottomPanel.ImeMode")));
         this.mBottomPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBottomPanel.Location")));
         this.mBottomPanel.Name = "mBottomPanel";
         this.mBottomPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBottomPanel.RightToLeft")));
         this.mBottomPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.Size")));
         this.mBottomPanel.TabIndex = ((int)(resources.GetObject("mBottomPanel.TabIndex")));
         this.mBottomPanel.Text = resources.GetString("mBottomPanel.Text");
         this.mBottomPanel.Visible = ((bool)(resources.GetObject("mBottomPanel.Visible")));
         //
         // mLabelDetails
         //
         this.mLabelDetails.AccessibleDescription = resources.GetString("mLabelDetails.AccessibleDescription");
         this.mLabelDetails.AccessibleName = resources.GetString("mLabelDetails.AccessibleName");
         this.mLabelDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDetails.Anchor")));
         this.mLabelDetails.AutoSize = ((bool)(resources.GetObject("mLabelDetails.AutoSize")));
         this.mLabelDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDetails.Dock")));
         this.mLabelDetails.Enabled = ((bool)(resources.GetObject("mLabelDetails.Enabled")));
         this.mLabelDetails.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDetails.Font")));
         this.mLabelDetails.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDetails.Image")));
         this.mLabelDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDetails.ImageAlign")));
         this.mLabelDetails.ImageIndex = ((int)(resources.GetObject("mLabelDetails.ImageIndex")));
         this.mLabelDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDetails.ImeMode")));
         this.mLabelDetails.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDetails.Location")));
         this.mLabelDetails.Name = "mLabelDetails";
         this.mLabelDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDetails.RightToLeft")));
         this.mLabelDetails.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDetails.Size")));
         this.mLabelDetails.TabIndex = ((int)(resources.GetObject("mLabelDetails.TabIndex")));
         this.mLabelDetails.Text = resources.GetString("mLabelDetails.Text");
         this.mLabelDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDetails.TextAlign")));
         this.mLabelDetails.Visible = ((bool)(resources.GetObject("mLabelDetails.Visible")));
         //
         // mPanelDetails
         //
         this.mPanelDetails.AccessibleDescription = resources.GetString("mPanelDetails.AccessibleDescription");
         this.mPanelDetails.AccessibleName = resources.GetString("mPanelDetails.AccessibleName");
         this.mPanelDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelDetails.Anchor")));
         this.mPanelDetails.AutoScroll = ((bool)(resources.GetObject("mPanelDetails.AutoScroll")));
         this.mPanelDetails.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelDetails.AutoScrollMargin")));
         this.mPanelDetails.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelDetails.AutoScrollMinSize")));
         this.mPanelDetails.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(248)), ((System.Byte)(248)), ((System.Byte)(248)));
         this.mPanelDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelDetails.BackgroundImage")));
         this.mPanelDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.mPanelDetails.Controls.Add(this.mPanelDetailsTargets);
         this.mPanelDetails.Controls.Add(this.mPanelDetailsHeader);
         this.mPanelDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelDetails.Dock")));
         this.mPanelDetails.Enabled = ((bool)(resources.GetObject("mPanelDetails.Enabled")));
         this.mPanelDetails.Font = ((System.Drawing.Font)(resources.GetObject("mPanelDetails.Font")));
         this.mPanelDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelDetails.ImeMode")));
         this.mPanelDetails.Location = ((System.Drawing.Point)(resources.GetObject("mPanelDetails.Location")));
         this.mPanelDetails.Name = "mPanelDetails";
         this.mPanelDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelDetails.RightToLeft")));
         this.mPanelDetails.Size = ((System.Drawing.Size)(resources.GetObject("mPanelDetails.Size")));
         this.mPanelDetails.TabIndex = ((int)(resources.GetObject("mPanelDetails.TabIndex")));
         this.mPanelDetails.Text = resources.GetString("mPanelDetails.Text");
         this.mPanelDetails.Visible = ((bool)(resources.GetObject("mPanelDetails.Visible")));
         //
         // mPanelDetailsTargets
         //
         this.mPanelDetailsTargets.AccessibleDescription = resources.GetString("mPanelDetailsTargets.AccessibleDescription");
         this.mPanelDetailsTargets.AccessibleName = resources.GetString("mPanelDetailsTargets.AccessibleName");
         this.mPanelDetailsTargets.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelDetailsTargets.Anchor")));
         this.mPanelDetailsTargets.AutoScroll = ((bool)(resources.GetObject("mPanelDetailsTargets.AutoScroll")));
         this.mPanelDetailsTargets.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsTargets.AutoScrollMargin")));
         this.mPanelDetailsTargets.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsTargets.AutoScrollMinSize")));
         this.mPanelDetailsTargets.BackColor = System.Drawing.Color.White;
         this.mPanelDetailsTargets.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelDetailsTargets.BackgroundImage")));
         this.mPanelDetailsTargets.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelDetailsTargets.Dock")));
         this.mPanelDetailsTargets.Enabled = ((bool)(resources.GetObject("mPanelDetailsTargets.Enabled")));
         this.mPanelDetailsTargets.Font = ((System.Drawing.Font)(resources.GetObject("mPanelDetailsTargets.Font")));
         this.mPanelDetailsTargets.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelDetailsTargets.ImeMode")));
         this.mPanelDetailsTargets.Location = ((System.Drawing.Point)(resources.GetObject("mPanelDetailsTargets.Location")));
         this.mPanelDetailsTargets.Name = "mPanelDetailsTargets";
         this.mPanelDetailsTargets.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelDetailsTargets.RightToLeft")));
         this.mPanelDetailsTargets.Size = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsTargets.Size")));
         this.mPanelDetailsTargets.TabIndex = ((int)(resources.GetObject("mPanelDetailsTargets.TabIndex")));
         this.mPanelDetailsTargets.Text = resources.GetString("mPanelDetailsTargets.Text");
         this.mPanelDetailsTargets.Visible = ((bool)(resources.GetObject("mPanelDetailsTargets.Visible")));
         //
         // mPanelDetailsHeader
         //
         this.mPanelDetailsHeader.AccessibleDescription = resources.GetString("mPanelDetailsHeader.AccessibleDescription");
         this.mPanelDetailsHeader.AccessibleName = resources.GetString("mPanelDetailsHeader.AccessibleName");
         this.mPanelDetailsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelDetailsHeader.Anchor")));
         this.mPanelDetailsHeader.AutoScroll = ((bool)(resources.GetObject("mPanelDetailsHeader.AutoScroll")));
         this.mPanelDetailsHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsHeader.AutoScrollMargin")));
         this.mPanelDetailsHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsHeader.AutoScrollMinSize")));
         this.mPanelDetailsHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelDetailsHeader.BackgroundImage")));
         this.mPanelDetailsHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelDetailsHeader.Dock")));
         this.mPanelDetailsHeader.Enabled = ((bool)(resources.GetObject("mPanelDetailsHeader.Enabled")));
         this.mPanelDetailsHeader.Font = ((System.Drawing.Font)(resources.GetObject("mPanelDetailsHeader.Font")));
         this.mPanelDetailsHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelDetailsHeader.ImeMode")));
         this.mPanelDetailsHeader.Location = ((System.Drawing.Point)(resources.GetObject("mPanelDetailsHeader.Location")));
         this.mPanelDetailsHeader.Name = "mPanelDetailsHeader";
         this.mPanelDetailsHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelDetailsHeader.RightToLeft")));
         this.mPanelDetailsHeader.Size = ((System.Drawing.Size)(resources.GetObject("mPanelDetailsHeader.Size")));
         this.mPanelDetailsHeader.TabIndex = ((int)(resources.GetObject("mPanelDetailsHeader.TabIndex")));
         this.mPanelDetailsHeader.Text = resources.GetString("mPanelDetailsHeader.Text");
         this.mPanelDetailsHeader.Visible = ((bool)(resources.GetObject("mPanelDetailsHeader.Visible")));
         //
         // SCSIAdapters
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mBottomPanel);
         this.Controls.Add(this.mTopPanel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SCSIAdapters";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTopPanel.ResumeLayout(false);
         this.mBottomPanel.ResumeLayout(false);
         this.mPanelDetails.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region UI Events

      private void SCSIAdaptersList_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The bottom panel is hidden while its child controls are cleared and rebuilt, then shown
         // again.
         mBottomPanel.Visible = false;
         RenderDetails();
         mBottomPanel.Visible = true;
      }

      /// <summary>
      /// The completion callback shared by the rescan of all adapters and the rescan of a single
      /// adapter. An error is shown, and then the method returns without refreshing.
      /// </summary>
      private void OnRescan(MethodInvocation method)
      {
         if(method.Error != null)
         {
            Dialogs.ShowException(method.Error);
            return;
         }
         // The refresh fetches the device info again, so newly found adapters and LUNs appear, and
         // the selection is restored by key.
         RefreshPage();

         // The cursor is reset only on success. On an error, the method returns after the dialog
         // without resetting it.
         Cursor.Current = Cursors.Arrow;
      }

      private void mRescanLinkButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         try
         {
            // The rescan dialog decides which rescans run. Cancelling it starts none.
            FormRescanStorage rescanStorage = new FormRescanStorage();

            if(rescanStorage.ShowDialog() == DialogResult.OK)
            {
               //Rescanning HBAs can sometimes take a while. Give a user a chance to close the dialog before calling it.
               Application.DoEvents();

               // The wait cursor signals that the rescans are starting. OnRescan sets the arrow
               // back after a successful adapter rescan.
               Cursor.Current = Cursors.WaitCursor;
               if(rescanStorage.ScanHBAs)
               {
                  // The HBA rescan is asynchronous, and OnRescan refreshes the page when it
                  // completes. The VMFS rescan has no callback, so choosing it alone does not
                  // refresh the list.
                  mStorageSystem.RescanAllHba(new MethodInvocationReturnHandler(OnRescan));
               }
               // When both options are chosen, the VMFS rescan is called right after the adapter
               // rescan has been started.
               if(rescanStorage.ScanVMFSs)
               {
                  mStorageSystem.RescanVmfs();
               }
            }
         }
         catch(Exception ex)
         {
            Dialogs.ShowException(ex);
         }
      }

      private void mSCSIAdaptersList_EndEdit(object sender, LabelEditEventArgsEx e)
      {
         // Every inline edit is cancelled, so the adapter list stays read-only.
         e.CancelEdit = true;
      }

      private void miRescanHba_Click(object sender, EventArgs e)
      {
         // MultiSelect is off, so at most the first selected item is considered.
         ListViewItem item = mSCSIAdaptersList.SelectedItems.Count > 0 ? mSCSIAdaptersList.SelectedItems[0] : null;
         if(null != item)
         {
            object obj = mSCSIAdaptersList.GetItemTag(item);
            ScsiTopology.Interface objScsiInt = obj as ScsiTopology.Interface;

            // The placeholder row has no interface, so the rescan menu does nothing for it.
            if(null != objScsiInt)
            {
               // Only the selected adapter is rescanned, identified by its device name. OnRescan
               // refreshes the page when it completes.
               mStorageSystem.RescanHba(objScsiInt.Adapter.Device,new MethodInvocationReturnHandler(OnRescan));
            }
         }
      }


      private void mSCSIAdaptersList_MouseDown(object sender, MouseEventArgs e)
      {
         // Navigate to the clicked item before showing the context menu.
         ListViewItem itemAt = mSCSIAdaptersList.GetItemAt(e.X , e.Y);
         // A click with any button selects the item under the pointer, so the context menu acts on
         // the clicked adapter.
         if(null != itemAt)
         {
            // Changing the selection raises the selection event, so the details area is rebuilt
            // for the clicked adapter before any menu appears.
            itemAt.Selected = true;
         }

         // The menu appears only when exactly one item is selected.
         if(e.Button == MouseButtons.Right && 1 == mSCSIAdaptersList.SelectedItems.Count)
         {
            // The menu opens at the click point, in the list's coordinates.
            mHbaMenu.Show(mSCSIAdaptersList , new Point(e.X , e.Y));
         }
      }
      #endregion
   }
}
