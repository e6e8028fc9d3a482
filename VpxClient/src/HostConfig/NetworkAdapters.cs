/*
 * Lists a host's physical network adapters in a list view, grouped by PCI device name.
 * RefreshManagedObjectRelatedData fetches the host's network system and network info, queries
 * network hints for every adapter's device name, and then calls RefreshPage. RefreshPage reads
 * those stored fields, so it must run after them. For each adapter it adds one row with actual
 * speed, configured speed, owning virtual switch and hints. CleanupManagedObjectRelatedData
 * empties the list, and failures are shown in a dialog instead of being thrown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.HostConfig.EthernetVSwitches;

using VirtualInfrastructure;
using Vmomi;
using Vmomi.Host;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// User controls for viewing the network adapters.
   /// </summary>
   public class NetworkAdapters : HostConfigPage
   {
      private System.Windows.Forms.Panel      mTopPanel;
      private System.Windows.Forms.Label      staticTitle;
      private EvteTo.CustomControls.ListViewEx mAdaptersList;
      private EvteTo.CustomControls.ColumnHeaderEx mDeviceColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mSpeedColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mConfiguredColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mVSwitchColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mNetworksColumnHeader;

      /// <summary> The network information for the host. </summary>
      private NetworkInfo mNetworkInfo;
      /// <summary>
      /// Network system of the host, set on each managed-object refresh and queried there for the
      /// network info and hints.
      /// </summary>
      private NetworkSystem mNetworkSystem;
      /// <summary>
      /// Hints for all adapters from one query, matched per row by Util.GetNetworkHints.
      /// </summary>
      private PhysicalNic.NetworkHintArray mNHints;

      #region UI Generated Code
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Constructor.
      /// </summary>
      public NetworkAdapters()
      {
         InitializeComponent();

         // Set after InitializeComponent, because the designer code sets ColumnImage to null and
         // would overwrite an earlier assignment.
         mDeviceColumnHeader.ColumnImage = (Bitmap)VpxClient.Common.Localization.Resource.GetImage("hostConfig/nic");
         mDeviceColumnHeader.ColumnImageCount = 1;

         // Records the size left by InitializeComponent in mMinSize.
         mMinSize = base.Size;
      }

      protected override void RefreshManagedObjectRelatedData() 
      {
         try 
        {
           // Any failure in these steps is shown in a dialog, and the base refresh below still
           // runs.
           mNetworkSystem = ((HostSystem) ManagedObject).GetConfigManager().NetworkSystem;
           mNetworkInfo = mNetworkSystem.GetNetworkInfo();
           PhysicalNicArray pnics = mNetworkInfo.Pnic;
           // Device names are gathered in adapter order so that hints for all adapters come back
           // from a single query.
           StringArray pnicIds = new StringArray();
           foreach (PhysicalNic pnic in pnics)
           {
              pnicIds.Append(pnic.Device);
           }
           mNHints = mNetworkSystem.QueryNetworkHint(pnicIds);
           RefreshPage();
        } 
        catch (Exception e) 
        {
          Dialogs.ShowException(e);   
        }            
          
         base.RefreshManagedObjectRelatedData();
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         // Removes every row and category row, so a later RefreshPage starts from an empty list.
         mAdaptersList.Items.Clear();
         base.CleanupManagedObjectRelatedData();
      }

      protected override void RefreshPage()
      {
         try
         {
            HardwareInfo hw = ((HostSystem)mManagedObject).GetHardware();
            // building a hashtable for later lookups
            Hashtable pciDevices = new Hashtable(32);
            foreach(PciDevice pciDevice in hw.PciDevice)
            {
               // Keys are PCI ids and values are device names; a repeated id makes Hashtable.Add
               // throw, which ends this refresh in the catch below.
               pciDevices.Add(pciDevice.Id, pciDevice.DeviceName);
            }
           
            PhysicalNicArray pnics = mNetworkInfo.Pnic;

            VirtualSwitchArray vswitches = mNetworkInfo.Vswitch;

            Hashtable categoryLookup = new Hashtable(4);

            // iterate over all the network adapters, newly creating them
            // each time all of their values will get updated.
            foreach (PhysicalNic pnic in pnics)
            {
               string name = pnic.Device;
               string pci = pnic.Pci;
               ListViewItem item = null;

               // Rows are appended to the list without clearing it first.
               item = mAdaptersList.AddItem(name, 0);
               mAdaptersList.SetItemTag(item, pnic);

               PhysicalNic.LinkSpeedDuplex linkSpeed = pnic.LinkSpeed;
               // A null actual link speed leaves the "down" text in place.
               string networkSpeed = Resource.GetString("HostConfig.NetworkAdapters.down");
               if (linkSpeed != null)
               {
                  int speedMb = linkSpeed.SpeedMb;
                  bool duplex = linkSpeed.Duplex;
                  // Picks the full- or half-duplex format by the duplex flag and passes speedMb as
                  // the argument, so 1000 Mb full duplex and 100 Mb half duplex get different
                  // texts.
                  networkSpeed = String.Format(duplex ? Resource.GetString("HostConfig.NetworkAdapters.ParamsFull") : Resource.GetString("HostConfig.NetworkAdapters.ParamsHalf"), speedMb);
               }
               mAdaptersList.AddSubItem(item, networkSpeed, 0);

               // A null configured link speed means no fixed speed is set, so the negotiate text
               // is shown.
               String configuredSpeed = Resource.GetString("HostConfig.NetworkAdapters.Negotiate");
               linkSpeed = pnic.Spec.LinkSpeed;
               if (linkSpeed != null)
               {
                  int speedMb = linkSpeed.SpeedMb;
                  bool duplex = linkSpeed.Duplex;
                  configuredSpeed = String.Format(duplex ? Resource.GetString("HostConfig.NetworkAdapters.ParamsFull") : Resource.GetString("HostConfig.NetworkAdapters.ParamsHalf"), speedMb);
               }
               mAdaptersList.AddSubItem(item, configuredSpeed, 0);
               
               PortGroupArray sps = null;
             
               String vswitch = AssociatedVSwitch(name, vswitches, ref sps);
               mAdaptersList.AddSubItem(item, vswitch, 0);
               
               // match hints
               String hints = Util.GetNetworkHints(pnic, mNHints);
               mAdaptersList.AddSubItem(item, hints, 0);

               mAdaptersList.Items.Add(item);

               ListViewItem category;
               // Adapters whose PCI ids map to the same device name share one category row. The
               // first such adapter creates it through AddCategory and stores it in
               // categoryLookup, and later ones reuse it.
               String pciDevice = (String) pciDevices[pci];
               // rudimentary categorization
               if (categoryLookup.Contains(pciDevice))
               {
                  category = (ListViewItem) categoryLookup[pciDevice];
               }
               else
               {
                   category = mAdaptersList.AddCategory(pciDevice);
                   categoryLookup.Add(pciDevice, category);
               }
               mAdaptersList.SetParentItem(item, category, true);
            }
         }
         catch(Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }

    /// <summary>
    /// Scans virtual switches in order and returns the name of the first one whose adapter list has
    /// a device equal to nicId, using a case-sensitive string comparison. On a match it also sets
    /// portGroups to that switch's port groups. With no match it returns the localized "None" text
    /// and leaves portGroups unchanged.
    /// </summary>
    public String AssociatedVSwitch(String nicId, VirtualSwitchArray vSwitches,
        ref PortGroupArray portGroups)
    {
      foreach (VirtualSwitch vSwitch in vSwitches)
      {
         PhysicalNicArray pnics = vSwitch.Pnic;
         foreach (PhysicalNic pnic in pnics)
         {
            if (pnic.Device.Equals(nicId))
            {
               // return the port groups of this vSwitch
               portGroups = vSwitch.Portgroup;
               return vSwitch.Name;
            }
         }
      }

       return Resource.GetString("HostConfig.NetworkAdapters.None");
    }


      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Designer components are disposed only on an explicit Dispose call, not during
         // finalization.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NetworkAdapters));
			this.mTopPanel = new System.Windows.Forms.Panel();
			this.mAdaptersList = new EvteTo.CustomControls.ListViewEx();
			this.mDeviceColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mSpeedColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mConfiguredColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mVSwitchColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mNetworksColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
			this.staticTitle = new System.Windows.Forms.Label();
			this.mTopPanel.SuspendLayout();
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
			this.mTopPanel.Controls.Add(this.mAdaptersList);
			this.mTopPanel.Controls.Add(this.staticTitle);
			this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
			this.mTopPanel.DockPadding.Top = 16;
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
			// mAdaptersList
			// 
			this.mAdaptersList.AccessibleDescription = resources.GetString("mAdaptersList.AccessibleDescription");
			this.mAdaptersList.AccessibleName = resources.GetString("mAdaptersList.AccessibleName");
			this.mAdaptersList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mAdaptersList.Alignment")));
			this.mAdaptersList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdaptersList.Anchor")));
			this.mAdaptersList.AntiAliasedText = false;
			this.mAdaptersList.AutoResizeVertical = false;
			this.mAdaptersList.AutoSize = false;
			this.mAdaptersList.BackColor = System.Drawing.Color.White;
			this.mAdaptersList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdaptersList.BackgroundImage")));
			this.mAdaptersList.CacheFilteredItems = false;
			this.mAdaptersList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mAdaptersList.CenterDraw = true;
			this.mAdaptersList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.mDeviceColumnHeader,
																							 this.mSpeedColumnHeader,
																							 this.mConfiguredColumnHeader,
																							 this.mVSwitchColumnHeader,
																							 this.mNetworksColumnHeader});
			this.mAdaptersList.ColumnsEx.Add(this.mDeviceColumnHeader);
			this.mAdaptersList.ColumnsEx.Add(this.mSpeedColumnHeader);
			this.mAdaptersList.ColumnsEx.Add(this.mConfiguredColumnHeader);
			this.mAdaptersList.ColumnsEx.Add(this.mVSwitchColumnHeader);
			this.mAdaptersList.ColumnsEx.Add(this.mNetworksColumnHeader);
			this.mAdaptersList.DefaultFilterColumns = null;
			this.mAdaptersList.DefaultShowFiltering = false;
			this.mAdaptersList.DesignProp = true;
			this.mAdaptersList.DisplayMessage = "";
			this.mAdaptersList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdaptersList.Dock")));
			this.mAdaptersList.DoubleBuffer = true;
			this.mAdaptersList.DrawGrid = false;
			this.mAdaptersList.EnableContextMenu = true;
			this.mAdaptersList.Enabled = ((bool)(resources.GetObject("mAdaptersList.Enabled")));
			this.mAdaptersList.EnableDelete = false;
			this.mAdaptersList.EnableDrag = true;
			this.mAdaptersList.EnableRename = true;
			this.mAdaptersList.EnableSetRedraw = true;
			this.mAdaptersList.EnableSubitemSelection = false;
			this.mAdaptersList.EndDrag = false;
			this.mAdaptersList.EndTrack = false;
			this.mAdaptersList.EscapeEdit = false;
			this.mAdaptersList.Font = ((System.Drawing.Font)(resources.GetObject("mAdaptersList.Font")));
			this.mAdaptersList.FullRowSelect = true;
			this.mAdaptersList.HeaderColumnsWidthProp = "";
			this.mAdaptersList.HeaderControlHeight = 17;
			this.mAdaptersList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
			this.mAdaptersList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdaptersList.ImeMode")));
			this.mAdaptersList.InsertItems = false;
			this.mAdaptersList.IntegralHeight = false;
			this.mAdaptersList.ItemHeight = 17;
			this.mAdaptersList.LabelWrap = ((bool)(resources.GetObject("mAdaptersList.LabelWrap")));
			this.mAdaptersList.Loading = false;
			this.mAdaptersList.Location = ((System.Drawing.Point)(resources.GetObject("mAdaptersList.Location")));
			this.mAdaptersList.Name = "mAdaptersList";
			this.mAdaptersList.OwnerDraw = false;
			this.mAdaptersList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdaptersList.RightToLeft")));
			this.mAdaptersList.SavePropWhenDestroyed = false;
			this.mAdaptersList.SavePropWhenModified = true;
			this.mAdaptersList.Size = ((System.Drawing.Size)(resources.GetObject("mAdaptersList.Size")));
			this.mAdaptersList.SortedColumnProp = "";
			this.mAdaptersList.TabIndex = ((int)(resources.GetObject("mAdaptersList.TabIndex")));
			this.mAdaptersList.Text = resources.GetString("mAdaptersList.Text");
			this.mAdaptersList.UseHeaderFont = true;
			this.mAdaptersList.View = System.Windows.Forms.View.Details;
			this.mAdaptersList.Visible = ((bool)(resources.GetObject("mAdaptersList.Visible")));
			// 
			// mDeviceColumnHeader
			// 
			this.mDeviceColumnHeader.AllowDuplicateText = true;
			this.mDeviceColumnHeader.AntiAliasedText = false;
			this.mDeviceColumnHeader.CanDrag = true;
			this.mDeviceColumnHeader.CanEdit = false;
			this.mDeviceColumnHeader.CanResize = true;
			this.mDeviceColumnHeader.CanSort = true;
			this.mDeviceColumnHeader.ColumnImage = null;
			this.mDeviceColumnHeader.ColumnImageCount = 1;
			this.mDeviceColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Simple;
			this.mDeviceColumnHeader.Custom = false;
			this.mDeviceColumnHeader.Disabled = false;
			this.mDeviceColumnHeader.HeaderImage = null;
			this.mDeviceColumnHeader.Hidden = false;
			this.mDeviceColumnHeader.ImageOffset = 4;
			this.mDeviceColumnHeader.IntegralHeight = false;
			this.mDeviceColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mDeviceColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mDeviceColumnHeader.LinkLabel = false;
			this.mDeviceColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mDeviceColumnHeader.Tag = null;
			this.mDeviceColumnHeader.Text = resources.GetString("mDeviceColumnHeader.Text");
			this.mDeviceColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDeviceColumnHeader.TextAlign")));
			this.mDeviceColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mDeviceColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mDeviceColumnHeader.ValidateValue = false;
			this.mDeviceColumnHeader.Width = ((int)(resources.GetObject("mDeviceColumnHeader.Width")));
			this.mDeviceColumnHeader.WidthEx = 60;
			// 
			// mSpeedColumnHeader
			// 
			this.mSpeedColumnHeader.AllowDuplicateText = true;
			this.mSpeedColumnHeader.AntiAliasedText = false;
			this.mSpeedColumnHeader.CanDrag = true;
			this.mSpeedColumnHeader.CanEdit = false;
			this.mSpeedColumnHeader.CanResize = true;
			this.mSpeedColumnHeader.CanSort = true;
			this.mSpeedColumnHeader.ColumnImage = null;
			this.mSpeedColumnHeader.ColumnImageCount = 1;
			this.mSpeedColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Simple;
			this.mSpeedColumnHeader.Custom = false;
			this.mSpeedColumnHeader.Disabled = false;
			this.mSpeedColumnHeader.HeaderImage = null;
			this.mSpeedColumnHeader.Hidden = false;
			this.mSpeedColumnHeader.ImageOffset = 4;
			this.mSpeedColumnHeader.IntegralHeight = false;
			this.mSpeedColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mSpeedColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mSpeedColumnHeader.LinkLabel = false;
			this.mSpeedColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mSpeedColumnHeader.Tag = null;
			this.mSpeedColumnHeader.Text = resources.GetString("mSpeedColumnHeader.Text");
			this.mSpeedColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSpeedColumnHeader.TextAlign")));
			this.mSpeedColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mSpeedColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mSpeedColumnHeader.ValidateValue = false;
			this.mSpeedColumnHeader.Width = ((int)(resources.GetObject("mSpeedColumnHeader.Width")));
			this.mSpeedColumnHeader.WidthEx = 60;
			// 
			// mConfiguredColumnHeader
			// 
			this.mConfiguredColumnHeader.AllowDuplicateText = true;
			this.mConfiguredColumnHeader.AntiAliasedText = false;
			this.mConfiguredColumnHeader.CanDrag = true;
			this.mConfiguredColumnHeader.CanEdit = false;
			this.mConfiguredColumnHeader.CanResize = true;
			this.mConfiguredColumnHeader.CanSort = true;
			this.mConfiguredColumnHeader.ColumnImage = null;
			this.mConfiguredColumnHeader.ColumnImageCount = 1;
			this.mConfiguredColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Simple;
			this.mConfiguredColumnHeader.Custom = false;
			this.mConfiguredColumnHeader.Disabled = false;
			this.mConfiguredColumnHeader.HeaderImage = null;
			this.mConfiguredColumnHeader.Hidden = false;
			this.mConfiguredColumnHeader.ImageOffset = 4;
			this.mConfiguredColumnHeader.IntegralHeight = false;
			this.mConfiguredColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mConfiguredColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mConfiguredColumnHeader.LinkLabel = false;
			this.mConfiguredColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mConfiguredColumnHeader.Tag = null;
			this.mConfiguredColumnHeader.Text = resources.GetString("mConfiguredColumnHeader.Text");
			this.mConfiguredColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mConfiguredColumnHeader.TextAlign")));
			this.mConfiguredColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mConfiguredColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mConfiguredColumnHeader.ValidateValue = false;
			this.mConfiguredColumnHeader.Width = ((int)(resources.GetObject("mConfiguredColumnHeader.Width")));
			this.mConfiguredColumnHeader.WidthEx = 96;
			// 
			// mVSwitchColumnHeader
			// 
			this.mVSwitchColumnHeader.AllowDuplicateText = true;
			this.mVSwitchColumnHeader.AntiAliasedText = false;
			this.mVSwitchColumnHeader.CanDrag = true;
			this.mVSwitchColumnHeader.CanEdit = false;
			this.mVSwitchColumnHeader.CanResize = true;
			this.mVSwitchColumnHeader.CanSort = true;
			this.mVSwitchColumnHeader.ColumnImage = null;
			this.mVSwitchColumnHeader.ColumnImageCount = 1;
			this.mVSwitchColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Simple;
			this.mVSwitchColumnHeader.Custom = false;
			this.mVSwitchColumnHeader.Disabled = false;
			this.mVSwitchColumnHeader.HeaderImage = null;
			this.mVSwitchColumnHeader.Hidden = false;
			this.mVSwitchColumnHeader.ImageOffset = 4;
			this.mVSwitchColumnHeader.IntegralHeight = false;
			this.mVSwitchColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mVSwitchColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mVSwitchColumnHeader.LinkLabel = false;
			this.mVSwitchColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mVSwitchColumnHeader.Tag = null;
			this.mVSwitchColumnHeader.Text = resources.GetString("mVSwitchColumnHeader.Text");
			this.mVSwitchColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mVSwitchColumnHeader.TextAlign")));
			this.mVSwitchColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mVSwitchColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mVSwitchColumnHeader.ValidateValue = false;
			this.mVSwitchColumnHeader.Width = ((int)(resources.GetObject("mVSwitchColumnHeader.Width")));
			this.mVSwitchColumnHeader.WidthEx = 60;
			// 
			// mNetworksColumnHeader
			// 
			this.mNetworksColumnHeader.AllowDuplicateText = true;
			this.mNetworksColumnHeader.AntiAliasedText = false;
			this.mNetworksColumnHeader.CanDrag = true;
			this.mNetworksColumnHeader.CanEdit = false;
			this.mNetworksColumnHeader.CanResize = true;
			this.mNetworksColumnHeader.CanSort = true;
			this.mNetworksColumnHeader.ColumnImage = null;
			this.mNetworksColumnHeader.ColumnImageCount = 1;
			this.mNetworksColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Simple;
			this.mNetworksColumnHeader.Custom = false;
			this.mNetworksColumnHeader.Disabled = false;
			this.mNetworksColumnHeader.HeaderImage = null;
			this.mNetworksColumnHeader.Hidden = false;
			this.mNetworksColumnHeader.ImageOffset = 4;
			this.mNetworksColumnHeader.IntegralHeight = false;
			this.mNetworksColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
			this.mNetworksColumnHeader.LinkColor = System.Drawing.Color.Blue;
			this.mNetworksColumnHeader.LinkLabel = false;
			this.mNetworksColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mNetworksColumnHeader.Tag = null;
			this.mNetworksColumnHeader.Text = resources.GetString("mNetworksColumnHeader.Text");
			this.mNetworksColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworksColumnHeader.TextAlign")));
			this.mNetworksColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mNetworksColumnHeader.TransparentColor = System.Drawing.Color.Empty;
			this.mNetworksColumnHeader.ValidateValue = false;
			this.mNetworksColumnHeader.Width = ((int)(resources.GetObject("mNetworksColumnHeader.Width")));
			this.mNetworksColumnHeader.WidthEx = 60;
			// 
			// staticTitle
			// 
			this.staticTitle.AccessibleDescription = resources.GetString("staticTitle.AccessibleDescription");
			this.staticTitle.AccessibleName = resources.GetString("staticTitle.AccessibleName");
			this.staticTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTitle.Anchor")));
			this.staticTitle.AutoSize = ((bool)(resources.GetObject("staticTitle.AutoSize")));
			this.staticTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTitle.Dock")));
			this.staticTitle.Enabled = ((bool)(resources.GetObject("staticTitle.Enabled")));
			this.staticTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticTitle.Font")));
			this.staticTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticTitle.Image")));
			this.staticTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.ImageAlign")));
			this.staticTitle.ImageIndex = ((int)(resources.GetObject("staticTitle.ImageIndex")));
			this.staticTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTitle.ImeMode")));
			this.staticTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticTitle.Location")));
			this.staticTitle.Name = "staticTitle";
			this.staticTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTitle.RightToLeft")));
			this.staticTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticTitle.Size")));
			this.staticTitle.TabIndex = ((int)(resources.GetObject("staticTitle.TabIndex")));
			this.staticTitle.Text = resources.GetString("staticTitle.Text");
			this.staticTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.TextAlign")));
			this.staticTitle.Visible = ((bool)(resources.GetObject("staticTitle.Visible")));
			// 
			// NetworkAdapters
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mTopPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NetworkAdapters";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mTopPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
      #endregion

   }
}
