/*
 * Shows and edits one virtual switch's port groups and physical adapters in a two-tab properties
 * form. Init stores the network system, vMotion system, network info, switch and PCI hash. It
 * builds both lists through InitTabs, selects the switch row, and then subscribes to networkInfo
 * changes. Each list row carries a tag object (PortListItemTag or AdapterListItemTag) built with
 * the row. The selection handlers read that tag to fill the right panel, the detail labels and the
 * button states. Edit, add and remove actions call the NetworkSystem or open dialogs and wizards,
 * and RefreshForm then rebuilds both lists from mNetworkInfo, which OnUpdate also replaces when
 * the server reports a new value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vmomi.Core;
using VirtualInfrastructure;
using Vmomi.Host;

using VpxClient.Common;

using VpxClient.Common.Util;

using Util = VpxClient.Common.Util;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// Properties dialog for one virtual switch, with a port group tab and a physical adapter tab.
   /// Init must be called before the form is shown; until then the switch and server objects are
   /// null.
   /// </summary>
   public class FormEthernetVSwitches : FormPropertiesBase
   {
      private TabControl mTabControl;
      private TabPage mPortsTabPage;
      private TabPage mNetworkAdaptersTabPage;
      private EvteTo.CustomControls.ListViewEx mPortList;
      private EvteTo.CustomControls.ColumnHeaderEx mPortListSummaryColumnHeader;
      private System.Windows.Forms.Button mAddButton;
      private System.Windows.Forms.Button mRemoveButton;
      private System.Windows.Forms.Panel mRightPanel;
      private System.Windows.Forms.Button mRemoveNetworkAdapterButton;
      private EvteTo.CustomControls.ListViewEx mNetworkAdapterList;
      private System.Windows.Forms.Panel mNetworkAdaptersRightPanel;
      private EvteTo.CustomControls.ColumnHeaderEx mNetworkAdapterColumnHeading;
      private EvteTo.CustomControls.ColumnHeaderEx mSpeedColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mNetworksColumnHeader;
      private System.Windows.Forms.GroupBox mAdapterDetailsGroupBox;
      private System.Windows.Forms.GroupBox mStatusGroupBox;
      private System.Windows.Forms.Label staticConfiguredSpeed;
      private System.Windows.Forms.Label staticActualSpeed;
      private System.Windows.Forms.Label staticLinkStatus;
      private System.Windows.Forms.Label staticNetworks;
      private EvteTo.CustomControls.ColumnHeaderEx mPortListConfigurationColumnHeader;
      /// <summary>
      /// Starts null. Init sets it, and OnUpdate replaces it whenever the server reports a new
      /// networkInfo value. The console virtual NIC checks in EditPortGroup, RemovePortGroup and
      /// RemoveAdapter read its ConsoleVnic list, and the add-adapter wizard receives its switch
      /// and adapter arrays.
      /// </summary>
      private NetworkInfo mNetworkInfo = null;
      /// <summary>
      /// Holds the switch being shown. RefreshForm swaps in the object of the same name from the
      /// latest mNetworkInfo. RemoveAdapter edits its Spec in place before sending that Spec to the
      /// server.
      /// </summary>
      private VirtualSwitch mVSwitch = null;
      private System.Windows.Forms.Button mEditButton;
      private System.Windows.Forms.Label mAdapterDetails;
      private System.Windows.Forms.Label staticLocation;
      private System.Windows.Forms.Label mAdapterLocation;
      private System.Windows.Forms.Label staticDriver;
      private System.Windows.Forms.Label mAdapterDriver;
      private System.Windows.Forms.Label mConfiguredSpeed;
      private System.Windows.Forms.Label mActualSpeed;
      private System.Windows.Forms.Label mLinkStatus;
      private System.Windows.Forms.Button mAddAdapterButton;
      private System.Windows.Forms.Button mEditAdapterButton;
      private TabPage mCurrentPage;
      /// <summary>
      /// -1 means no row is remembered. Only EditPortGroup sets it.
      /// </summary>
      private int mSelectedIndex = -1;
      private System.Windows.Forms.Label mNetworks;
      /// <summary>
      /// Receives the server calls this form makes directly: the network hint query, port group and
      /// switch updates, and virtual NIC and port group removal. It is also the object watched by
      /// the filter that CreateFilter registers.
      /// </summary>
      private NetworkSystem mNetworkSystem = null;
      /// <summary>
      /// Not called here. It is handed to the vMotion read-only panel, the edit dialog and the
      /// add-networking wizard.
      /// </summary>
      private VMotionSystem mVmotionSystem = null;
      private System.Windows.Forms.Panel mLeftPortPanel;
      /// <summary>
      /// The Hashtable indexer returns null for a missing key, so an adapter whose Pci id is absent
      /// makes the selection handler throw a NullReferenceException when it reads the device's
      /// vendor name.
      /// </summary>
      private System.Collections.Hashtable mPciDevices = null; //hash of pci ids, to pci device structures
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// All controls exist after InitializeComponent, but the lists stay empty and mVSwitch stays
      /// null until Init is called.
      /// </summary>
      public FormEthernetVSwitches()
      {

         // This call is required by the Windows Form Designer.
         InitializeComponent();
       this.mHelpID = 1058;
      }

      /// <summary>
      /// Rebuilds the port list. Row 0 is always the switch itself, tagged PortGroupType.None,
      /// followed by one row per port group in mVSwitch.Portgroup order. Init and RemovePortGroup
      /// select Items[0] on that basis.
      /// </summary>
      private void InitPortsTabPage()
      {
         // The image added first is index 0, used by the switch row. The second is index 1, used
         // by port group rows.
         mPortListConfigurationColumnHeader.AddColumnImage(Common.Localization.Resource.GetImage("icons/vswitch"));
         mPortListConfigurationColumnHeader.AddColumnImage(Common.Localization.Resource.GetImage("icons/network"));
         // InitTabs runs this on every RefreshForm, so the list is emptied before the switch row
         // and the port group rows are added again in order.
         mPortList.RemoveItems(false);

         // Image index 0 gives the switch row the first column image. The row is created here but
         // is only appended to Items after its sub-item and tag are set.
         ListViewItem newItem = mPortList.AddItem(Common.Localization.Resource.GetString("Common.Util.vSwitch"), 0);
         // The same offset is applied at the read-only panel, so keep both in step. A spec of 64
         // ports is shown as 56.
         mPortList.AddSubItem(newItem, String.Format(Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.ParamPorts"), (mVSwitch.Spec.NumPorts-8).ToString()), 0);
         // The switch row's tag has no port group or virtual NIC. Code that reads tag.mPortGroup
         // or tag.mVNic must first rule out PortGroupType.None, as RefreshPortGroupSelection and
         // RefreshWidgets do.
         PortListItemTag newTag = new PortListItemTag(Util.PortGroupType.None, mVSwitch.Spec.Policy, null, null, mVSwitch);
         mPortList.SetItemTag(newItem, newTag);
         mPortList.Items.Add(newItem);

         string description = null;
         //lets walk the portgroup, and find portgroup types
         foreach(PortGroup pg in mVSwitch.Portgroup)
         {
            // Image index 1 is the second column image. The row text is the port group's spec
            // name.
            newItem = mPortList.AddItem(pg.Spec.Name, 1);
            
            VirtualNic vnic = null;
            // vnic stays null unless this call sets it. RefreshPortGroupSelection reads
            // tag.mVNic.Spec for service console and vMotion rows.
            Util.PortGroupType type = Util.GetPortGroupVnic(pg, mNetworkInfo, ref vnic);

            // Chooses the summary column text from the type that GetPortGroupVnic returned.
            switch(type)
            {
               case Util.PortGroupType.ServiceConsole:
                  description = Common.Localization.Resource.GetString("AddAdapterWizard.SelectNicOrder.ServiceConsolePort");
                  break;
               case Util.PortGroupType.vMotion:
                  description = Common.Localization.Resource.GetString("AddAdapterWizard.SelectNicOrder.IPStoragePort");
                  break;
               case Util.PortGroupType.VirtualMachine:
                  description = Common.Localization.Resource.GetString("AddAdapterWizard.SelectNicOrder.VMPortGroup");
                  break;
            }

            mPortList.AddSubItem(newItem, description, 0);

            // The tag carries ComputedPolicy. RefreshPortGroupSelection shows pg.Spec.Policy
            // instead when that is set.
            newTag = new PortListItemTag(type, pg.ComputedPolicy, pg, vnic, mVSwitch);
            mPortList.SetItemTag(newItem, newTag);

            mPortList.Items.Add(newItem);
         } 

      }
    
      /// <summary>
      /// Rebuilds the adapter list with one row per physical NIC. Speed and network strings are
      /// computed once here and stored in the tag. The detail labels show them as of the last
      /// refresh.
      /// </summary>
      private void InitAdaptersTabPage()
      {
			mNetworkAdapterList.RemoveItems(false);

			// The rows follow the order of the switch's Pnic array, which is also the order of the
			// names sent to the hint query.
			PhysicalNicArray adapters = mVSwitch.Pnic;

			ListViewItem newItem = null;			
			PhysicalNic.LinkSpeedDuplex speed = null;
			int mb = 0;
			bool isfull = false;
			string deviceDescription = null;

			// networks is reused for two things: first the status text of the speed column, then
			// the network hint text of the third column.
			string networks = "";
			
			StringArray names = new StringArray();
	
			foreach(PhysicalNic pn in adapters)
				names.Append(pn.Device);

			// One call covers every adapter. names is built in the same order as adapters.
			PhysicalNic.NetworkHintArray hints = mNetworkSystem.QueryNetworkHint(names);

			foreach(PhysicalNic nic in adapters)
			{
				// One tag per row holds the adapter plus its precomputed display strings. The
				// selection handler copies those strings to the labels without recomputing them.
				AdapterListItemTag tag = new AdapterListItemTag();
				deviceDescription = nic.Device;
				newItem = mNetworkAdapterList.AddItem(deviceDescription, 0);
				tag.mNic = nic;
				
				//current status
				speed = nic.LinkSpeed;
				// A null LinkSpeed means no link. The column shows this text and mActualSpeed
				// stays null. A 1000 Mb full-duplex link formats FullParams with 1000.
				networks = "down";
				if(speed != null)
				{					
					mb = speed.SpeedMb;
					isfull = speed.Duplex;

					networks = String.Format((isfull)
						?Common.Localization.Resource.GetString("EthernetVSwitches.FormEditVSwitch.FullParams")
						:Common.Localization.Resource.GetString("EthernetVSwitches.FormEditVSwitch.HalfParams"),
						mb);

					tag.mActualSpeed = String.Format((isfull)
						?Common.Localization.Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbFullDuplex")
						:Common.Localization.Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbHalfDuplex"),
						mb);
				}
					// The speed column is filled whether or not the link is up, so every row has
					// the same sub-item layout.
					mNetworkAdapterList.AddSubItem(newItem, networks, 0);
								
				//configured status
				speed = nic.Spec.LinkSpeed;
				// A null configured LinkSpeed means the adapter autonegotiates.
				tag.mConfiguredSpeed = "Autonegotiate";
				// For example, a configured 100 Mb half-duplex setting formats MbHalfDuplex with
				// 100.
				if(speed != null)
				{						
					mb = speed.SpeedMb;
					isfull = speed.Duplex;

					tag.mConfiguredSpeed = String.Format((isfull)
						?Common.Localization.Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbFullDuplex")
						:Common.Localization.Resource.GetString("EthernetVSwitches.FormConfiguredSpeed.MbHalfDuplex"),
						mb);
				}

				//networks
				networks = Util.GetNetworkHints(nic,hints);				
				// The same string is stored in the tag for the detail label and shown in the third
				// column.
				tag.mNetworks = networks;

				mNetworkAdapterList.AddSubItem(newItem, networks, 0);
				
				//set tag and done
				mNetworkAdapterList.SetItemTag(newItem, tag);

				mNetworkAdapterList.Items.Add(newItem);                     
			}

			//display first selection
			if(mNetworkAdapterList.Items.Count > 0)
			{
				// Selecting a row raises SelectedIndexChanged, which sets the buttons and detail
				// labels. An empty list raises no event, so the buttons are set directly.
				mNetworkAdapterList.SelectItem(mNetworkAdapterList.GetItemTag(mNetworkAdapterList.Items[0]));
			}
			else
			{
				UpdateAdapterButtons();
			}
      }

      /// <summary>
      /// Must run before the form is shown, because every other method reads these fields. Handlers
      /// are attached before the first row is selected, so that selection fills the right panel and
      /// buttons. The filter is created last, so updates arrive only after the lists exist.
      /// </summary>
      public void Init(NetworkSystem networkSystem, VMotionSystem vmotionSystem, NetworkInfo networkInfo, VirtualSwitch vSwitch, Hashtable pciHash)
      {
         // These references are shared with the dialogs and wizards this form opens. They must be
         // set before InitTabs, which reads mVSwitch, mNetworkInfo and mNetworkSystem.
         mNetworkSystem = networkSystem;
         mVmotionSystem = vmotionSystem;
         mNetworkInfo = networkInfo;
         mVSwitch = vSwitch;
         mPciDevices = pciHash;

         // The caption is built from the switch name given here. RefreshForm does not update it.
         Text = String.Format(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.ParamProperties"), vSwitch.Name);
   
         mPortList.SelectedIndexChanged += new EventHandler(mPortList_SelectedIndexChanged);
         mPortList.ItemActivate += new EventHandler(mPortList_ItemActivate);
         mNetworkAdapterList.SelectedIndexChanged += new EventHandler(mNetworkAdapterList_SelectedIndexChanged);

         mCurrentPage = mPortsTabPage;
         InitTabs();
         // Row 0 is the switch row that InitPortsTabPage always adds first.
         mPortList.SelectItem(mPortList.GetItemTag(mPortList.Items[0]));

         CreateFilter();
      }

      /// <summary>
      /// Subscribes to changes of the NetworkSystem's networkInfo property. Changes are delivered
      /// to OnUpdate.
      /// </summary>
      private void CreateFilter()
      {
         PropertyCollector.FilterSpec fSpec = PropertyCollector.FilterSpec.NewInstance();
         PropertyCollector.ObjectSpec oSpec = PropertyCollector.ObjectSpec.NewInstance();
         // Only the NetworkSystem object is watched, and only its networkInfo path, so changes
         // elsewhere on the host never reach OnUpdate.
         oSpec.Obj = mNetworkSystem;
         fSpec.ObjectSet.Append(oSpec);
         PropertyCollector.PropertySpec pSpec = PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(NetworkSystem);
         pSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo);
         fSpec.PropSet.Append(pSpec);
         // Dispose builds another UpdatesHandler over the same OnUpdate method of the same
         // instance. .NET delegates for the same method and target compare equal, so the two
         // handlers match.
         UpdatesHandler uHandler = new UpdatesHandler(OnUpdate);
         UpdatesManager updatesManager = Vmomi.Directory.Instance.UpdatesManager;
         // Registers with the application's shared UpdatesManager, not with an object owned by
         // this form.
         updatesManager.CreateFilter(null,Globals.Vmomi.ServiceInstance, fSpec, false, uHandler); 
      }

      /// <summary>
      /// Acts only on networkInfo changes. The whole NetworkInfo is replaced and the form is
      /// rebuilt; other property names are ignored.
      /// </summary>
      private void OnUpdate(PropertyCollector.FilterUpdateArray fUpdates)
      {
         PropertyCollector.ObjectUpdateArray objUpdates;
         // Walks every filter update, every object update and every change in the batch. The
         // nesting follows the PropertyCollector update structure.
         foreach (PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            objUpdates = fUpdate.ObjectSet;
            foreach (PropertyCollector.ObjectUpdate oUpdate in objUpdates)
            {
               foreach (PropertyCollector.Change change in oUpdate.ChangeSet)
               {
                  if(change.Name == VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo)
                  { 
                     // The new value replaces the whole NetworkInfo. Nothing is merged with the
                     // previous one.
                     mNetworkInfo = (NetworkInfo)change.Val;
										   // The rebuild runs once per matching change, so a batch
										   // holding two networkInfo changes rebuilds the form
										   // twice.
										   RefreshForm();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Errors are shown in a dialog rather than thrown. The ports tab is built first, so an error
      /// there leaves the adapters tab as it was.
      /// </summary>
      private void InitTabs()
      {
         try
         {
            InitPortsTabPage();
            InitAdaptersTabPage();
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

		/// <summary>
		/// Rebuilds both tabs from the latest mNetworkInfo. The switch is found by name; if no
		/// switch of that name is present, mVSwitch stays the previous object.
		/// </summary>
		protected override void RefreshForm()
		{
			// Shows the wait cursor on the form while both lists are rebuilt.
			Cursor = Cursors.WaitCursor;

			//actually only need to refresh vswitch
			foreach(VirtualSwitch vs in mNetworkInfo.Vswitch)
			{
				// Switch names are the key here. A renamed switch no longer matches, so the old
				// object, with its old port groups and adapters, is shown again.
				if(mVSwitch.Name == vs.Name)
				{
					mVSwitch = vs;
					break;
				}
			}

			InitTabs();

			// Setting Selected raises SelectedIndexChanged, which rebuilds the right panel and the
			// port buttons for the chosen row.
			if(mPortList.Items.Count > 0)
			{
				// The remembered index is a position, not a name. If port groups are reordered or
				// removed, a different row may be selected. An index out of range falls back to
				// the switch row.
				if(mSelectedIndex != -1 && mSelectedIndex < mPortList.Items.Count)
				{
					mPortList.Items[mSelectedIndex].Selected = true;
				}
				else
				{
					mPortList.Items[0].Selected = true;
				}
			}
			// Errors inside InitTabs are shown there and do not skip this reset.
			Cursor = Cursors.Arrow;
		}

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
            // The filter made by CreateFilter is removed by its handler.
            Vmomi.Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnUpdate));
         }
         base.Dispose( disposing );
      }
      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEthernetVSwitches));
          this.mTabControl = new System.Windows.Forms.TabControl();
          this.mPortsTabPage = new System.Windows.Forms.TabPage();
          this.mLeftPortPanel = new System.Windows.Forms.Panel();
          this.mPortList = new EvteTo.CustomControls.ListViewEx();
          this.mPortListConfigurationColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
          this.mPortListSummaryColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
          this.mAddButton = new System.Windows.Forms.Button();
          this.mEditButton = new System.Windows.Forms.Button();
          this.mRemoveButton = new System.Windows.Forms.Button();
          this.mRightPanel = new System.Windows.Forms.Panel();
          this.mNetworkAdaptersTabPage = new System.Windows.Forms.TabPage();
          this.mEditAdapterButton = new System.Windows.Forms.Button();
          this.mNetworkAdaptersRightPanel = new System.Windows.Forms.Panel();
          this.mStatusGroupBox = new System.Windows.Forms.GroupBox();
          this.mConfiguredSpeed = new System.Windows.Forms.Label();
          this.mNetworks = new System.Windows.Forms.Label();
          this.staticNetworks = new System.Windows.Forms.Label();
          this.mLinkStatus = new System.Windows.Forms.Label();
          this.staticLinkStatus = new System.Windows.Forms.Label();
          this.mActualSpeed = new System.Windows.Forms.Label();
          this.staticActualSpeed = new System.Windows.Forms.Label();
          this.staticConfiguredSpeed = new System.Windows.Forms.Label();
          this.mAdapterDetailsGroupBox = new System.Windows.Forms.GroupBox();
          this.mAdapterDriver = new System.Windows.Forms.Label();
          this.staticDriver = new System.Windows.Forms.Label();
          this.mAdapterLocation = new System.Windows.Forms.Label();
          this.staticLocation = new System.Windows.Forms.Label();
          this.mAdapterDetails = new System.Windows.Forms.Label();
          this.mRemoveNetworkAdapterButton = new System.Windows.Forms.Button();
          this.mAddAdapterButton = new System.Windows.Forms.Button();
          this.mNetworkAdapterList = new EvteTo.CustomControls.ListViewEx();
          this.mNetworkAdapterColumnHeading = new EvteTo.CustomControls.ColumnHeaderEx();
          this.mSpeedColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
          this.mNetworksColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
          this.mTabControl.SuspendLayout();
          this.mPortsTabPage.SuspendLayout();
          this.mLeftPortPanel.SuspendLayout();
          this.mNetworkAdaptersTabPage.SuspendLayout();
          this.mNetworkAdaptersRightPanel.SuspendLayout();
          this.mStatusGroupBox.SuspendLayout();
          this.mAdapterDetailsGroupBox.SuspendLayout();
          this.SuspendLayout();
          // 
          // mTabControl
          // 
          resources.ApplyResources(this.mTabControl, "mTabControl");
          this.mTabControl.Controls.Add(this.mPortsTabPage);
          this.mTabControl.Controls.Add(this.mNetworkAdaptersTabPage);
          this.mTabControl.Name = "mTabControl";
          this.mTabControl.SelectedIndex = 0;
          this.mTabControl.SelectedIndexChanged += new System.EventHandler(this.mTabControl_SelectedIndexChanged);
          // 
          // mPortsTabPage
          // 
          resources.ApplyResources(this.mPortsTabPage, "mPortsTabPage");
          this.mPortsTabPage.Controls.Add(this.mLeftPortPanel);
          this.mPortsTabPage.Controls.Add(this.mRightPanel);
          this.mPortsTabPage.ImageIndex = ((int)(resources.GetObject("mPortsTabPage.ImageIndex")));
          this.mPortsTabPage.Name = "mPortsTabPage";
          // 
          // mLeftPortPanel
          // 
          resources.ApplyResources(this.mLeftPortPanel, "mLeftPortPanel");
          this.mLeftPortPanel.Controls.Add(this.mPortList);
          this.mLeftPortPanel.Controls.Add(this.mAddButton);
          this.mLeftPortPanel.Controls.Add(this.mEditButton);
          this.mLeftPortPanel.Controls.Add(this.mRemoveButton);
          this.mLeftPortPanel.Name = "mLeftPortPanel";
          // 
          // mPortList
          // 
          resources.ApplyResources(this.mPortList, "mPortList");
          this.mPortList.AntiAliasedText = false;
          this.mPortList.AutoResizeVertical = false;
          this.mPortList.AutoSize = false;
          this.mPortList.BackColor = System.Drawing.Color.White;
          this.mPortList.CacheFilteredItems = false;
          this.mPortList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.mPortList.CenterDraw = true;
          this.mPortList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mPortListConfigurationColumnHeader,
            this.mPortListSummaryColumnHeader});
          this.mPortList.ColumnsEx.Add(this.mPortListConfigurationColumnHeader);
          this.mPortList.ColumnsEx.Add(this.mPortListSummaryColumnHeader);
          this.mPortList.DefaultFilterColumns = null;
          this.mPortList.DefaultShowFiltering = false;
          this.mPortList.DesignProp = true;
          this.mPortList.DisplayMessage = "";
          this.mPortList.DoubleBuffer = true;
          this.mPortList.DrawGrid = false;
          this.mPortList.EnableContextMenu = true;
          this.mPortList.EnableDelete = false;
          this.mPortList.EnableDrag = true;
          this.mPortList.EnableRename = true;
          this.mPortList.EnableSetRedraw = true;
          this.mPortList.EnableSubitemSelection = false;
          this.mPortList.EndDrag = false;
          this.mPortList.EndTrack = false;
          this.mPortList.EscapeEdit = false;
          this.mPortList.FullRowSelect = true;
          this.mPortList.HeaderColumnsWidthProp = "";
          this.mPortList.HeaderControlHeight = 17;
          this.mPortList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Client;
          this.mPortList.InsertItems = false;
          this.mPortList.IntegralHeight = false;
          this.mPortList.ItemHeight = 17;
          this.mPortList.Loading = false;
          this.mPortList.MaxLengthInlineEditing = 80;
          this.mPortList.MultiSelect = false;
          this.mPortList.Name = "mPortList";
          this.mPortList.OwnerDraw = false;
          this.mPortList.SavePropWhenDestroyed = false;
          this.mPortList.SavePropWhenModified = true;
          this.mPortList.SortedColumnProp = "";
          this.mPortList.SubitemSelectionIndex = -1;
          this.mPortList.UseHeaderFont = true;
          this.mPortList.View = System.Windows.Forms.View.Details;
          // 
          // mPortListConfigurationColumnHeader
          // 
          this.mPortListConfigurationColumnHeader.AllowDuplicateText = true;
          this.mPortListConfigurationColumnHeader.AntiAliasedText = false;
          this.mPortListConfigurationColumnHeader.CanDrag = true;
          this.mPortListConfigurationColumnHeader.CanEdit = false;
          this.mPortListConfigurationColumnHeader.CanResize = true;
          this.mPortListConfigurationColumnHeader.CanSort = true;
          this.mPortListConfigurationColumnHeader.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mPortListConfigurationColumnHeader.ColumnImage")));
          this.mPortListConfigurationColumnHeader.ColumnImageCount = 1;
          this.mPortListConfigurationColumnHeader.ColumnImageCountEx = 1;
          this.mPortListConfigurationColumnHeader.ColumnImageEx = null;
          this.mPortListConfigurationColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.File;
          this.mPortListConfigurationColumnHeader.Custom = false;
          this.mPortListConfigurationColumnHeader.Disabled = false;
          this.mPortListConfigurationColumnHeader.HeaderImage = null;
          this.mPortListConfigurationColumnHeader.Hidden = false;
          this.mPortListConfigurationColumnHeader.ImageOffset = 4;
          this.mPortListConfigurationColumnHeader.IntegralHeight = false;
          this.mPortListConfigurationColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
          this.mPortListConfigurationColumnHeader.LinkColor = System.Drawing.Color.Blue;
          this.mPortListConfigurationColumnHeader.LinkLabel = false;
          this.mPortListConfigurationColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
          this.mPortListConfigurationColumnHeader.Tag = null;
          this.mPortListConfigurationColumnHeader.Text = resources.GetString("mPortListConfigurationColumnHeader.Text");
          this.mPortListConfigurationColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mPortListConfigurationColumnHeader.TextAlign")));
          this.mPortListConfigurationColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
          this.mPortListConfigurationColumnHeader.TransparentColor = System.Drawing.Color.White;
          this.mPortListConfigurationColumnHeader.ValidateValue = false;
          this.mPortListConfigurationColumnHeader.Width = ((int)(resources.GetObject("mPortListConfigurationColumnHeader.Width")));
          this.mPortListConfigurationColumnHeader.WidthEx = 136;
          // 
          // mPortListSummaryColumnHeader
          // 
          this.mPortListSummaryColumnHeader.AllowDuplicateText = true;
          this.mPortListSummaryColumnHeader.AntiAliasedText = false;
          this.mPortListSummaryColumnHeader.CanDrag = true;
          this.mPortListSummaryColumnHeader.CanEdit = false;
          this.mPortListSummaryColumnHeader.CanResize = true;
          this.mPortListSummaryColumnHeader.CanSort = true;
          this.mPortListSummaryColumnHeader.ColumnImage = null;
          this.mPortListSummaryColumnHeader.ColumnImageCount = 1;
          this.mPortListSummaryColumnHeader.ColumnImageCountEx = 1;
          this.mPortListSummaryColumnHeader.ColumnImageEx = null;
          this.mPortListSummaryColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.File;
          this.mPortListSummaryColumnHeader.Custom = false;
          this.mPortListSummaryColumnHeader.Disabled = false;
          this.mPortListSummaryColumnHeader.HeaderImage = null;
          this.mPortListSummaryColumnHeader.Hidden = false;
          this.mPortListSummaryColumnHeader.ImageOffset = 4;
          this.mPortListSummaryColumnHeader.IntegralHeight = false;
          this.mPortListSummaryColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
          this.mPortListSummaryColumnHeader.LinkColor = System.Drawing.Color.Blue;
          this.mPortListSummaryColumnHeader.LinkLabel = false;
          this.mPortListSummaryColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
          this.mPortListSummaryColumnHeader.Tag = null;
          this.mPortListSummaryColumnHeader.Text = resources.GetString("mPortListSummaryColumnHeader.Text");
          this.mPortListSummaryColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mPortListSummaryColumnHeader.TextAlign")));
          this.mPortListSummaryColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
          this.mPortListSummaryColumnHeader.TransparentColor = System.Drawing.Color.Empty;
          this.mPortListSummaryColumnHeader.ValidateValue = false;
          this.mPortListSummaryColumnHeader.Width = ((int)(resources.GetObject("mPortListSummaryColumnHeader.Width")));
          this.mPortListSummaryColumnHeader.WidthEx = 114;
          // 
          // mAddButton
          // 
          resources.ApplyResources(this.mAddButton, "mAddButton");
          this.mAddButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mAddButton.Name = "mAddButton";
          this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
          // 
          // mEditButton
          // 
          resources.ApplyResources(this.mEditButton, "mEditButton");
          this.mEditButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mEditButton.Name = "mEditButton";
          this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
          // 
          // mRemoveButton
          // 
          resources.ApplyResources(this.mRemoveButton, "mRemoveButton");
          this.mRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mRemoveButton.Name = "mRemoveButton";
          this.mRemoveButton.Click += new System.EventHandler(this.mRemoveButton_Click);
          // 
          // mRightPanel
          // 
          resources.ApplyResources(this.mRightPanel, "mRightPanel");
          this.mRightPanel.Name = "mRightPanel";
          // 
          // mNetworkAdaptersTabPage
          // 
          resources.ApplyResources(this.mNetworkAdaptersTabPage, "mNetworkAdaptersTabPage");
          this.mNetworkAdaptersTabPage.Controls.Add(this.mEditAdapterButton);
          this.mNetworkAdaptersTabPage.Controls.Add(this.mNetworkAdaptersRightPanel);
          this.mNetworkAdaptersTabPage.Controls.Add(this.mRemoveNetworkAdapterButton);
          this.mNetworkAdaptersTabPage.Controls.Add(this.mAddAdapterButton);
          this.mNetworkAdaptersTabPage.Controls.Add(this.mNetworkAdapterList);
          this.mNetworkAdaptersTabPage.ImageIndex = ((int)(resources.GetObject("mNetworkAdaptersTabPage.ImageIndex")));
          this.mNetworkAdaptersTabPage.Name = "mNetworkAdaptersTabPage";
          // 
          // mEditAdapterButton
          // 
          resources.ApplyResources(this.mEditAdapterButton, "mEditAdapterButton");
          this.mEditAdapterButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mEditAdapterButton.Name = "mEditAdapterButton";
          this.mEditAdapterButton.Click += new System.EventHandler(this.mEditAdapterButton_Click);
          // 
          // mNetworkAdaptersRightPanel
          // 
          resources.ApplyResources(this.mNetworkAdaptersRightPanel, "mNetworkAdaptersRightPanel");
          this.mNetworkAdaptersRightPanel.Controls.Add(this.mStatusGroupBox);
          this.mNetworkAdaptersRightPanel.Controls.Add(this.mAdapterDetailsGroupBox);
          this.mNetworkAdaptersRightPanel.Name = "mNetworkAdaptersRightPanel";
          // 
          // mStatusGroupBox
          // 
          resources.ApplyResources(this.mStatusGroupBox, "mStatusGroupBox");
          this.mStatusGroupBox.Controls.Add(this.mConfiguredSpeed);
          this.mStatusGroupBox.Controls.Add(this.mNetworks);
          this.mStatusGroupBox.Controls.Add(this.staticNetworks);
          this.mStatusGroupBox.Controls.Add(this.mLinkStatus);
          this.mStatusGroupBox.Controls.Add(this.staticLinkStatus);
          this.mStatusGroupBox.Controls.Add(this.mActualSpeed);
          this.mStatusGroupBox.Controls.Add(this.staticActualSpeed);
          this.mStatusGroupBox.Controls.Add(this.staticConfiguredSpeed);
          this.mStatusGroupBox.Name = "mStatusGroupBox";
          this.mStatusGroupBox.TabStop = false;
          // 
          // mConfiguredSpeed
          // 
          resources.ApplyResources(this.mConfiguredSpeed, "mConfiguredSpeed");
          this.mConfiguredSpeed.Name = "mConfiguredSpeed";
          // 
          // mNetworks
          // 
          resources.ApplyResources(this.mNetworks, "mNetworks");
          this.mNetworks.Name = "mNetworks";
          // 
          // staticNetworks
          // 
          resources.ApplyResources(this.staticNetworks, "staticNetworks");
          this.staticNetworks.Name = "staticNetworks";
          // 
          // mLinkStatus
          // 
          resources.ApplyResources(this.mLinkStatus, "mLinkStatus");
          this.mLinkStatus.Name = "mLinkStatus";
          // 
          // staticLinkStatus
          // 
          resources.ApplyResources(this.staticLinkStatus, "staticLinkStatus");
          this.staticLinkStatus.Name = "staticLinkStatus";
          // 
          // mActualSpeed
          // 
          resources.ApplyResources(this.mActualSpeed, "mActualSpeed");
          this.mActualSpeed.Name = "mActualSpeed";
          // 
          // staticActualSpeed
          // 
          resources.ApplyResources(this.staticActualSpeed, "staticActualSpeed");
          this.staticActualSpeed.Name = "staticActualSpeed";
          // 
          // staticConfiguredSpeed
          // 
          resources.ApplyResources(this.staticConfiguredSpeed, "staticConfiguredSpeed");
          this.staticConfiguredSpeed.Name = "staticConfiguredSpeed";
          // 
          // mAdapterDetailsGroupBox
          // 
          resources.ApplyResources(this.mAdapterDetailsGroupBox, "mAdapterDetailsGroupBox");
          this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDriver);
          this.mAdapterDetailsGroupBox.Controls.Add(this.staticDriver);
          this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterLocation);
          this.mAdapterDetailsGroupBox.Controls.Add(this.staticLocation);
          this.mAdapterDetailsGroupBox.Controls.Add(this.mAdapterDetails);
          this.mAdapterDetailsGroupBox.Name = "mAdapterDetailsGroupBox";
          this.mAdapterDetailsGroupBox.TabStop = false;
          // 
          // mAdapterDriver
          // 
          resources.ApplyResources(this.mAdapterDriver, "mAdapterDriver");
          this.mAdapterDriver.Name = "mAdapterDriver";
          // 
          // staticDriver
          // 
          resources.ApplyResources(this.staticDriver, "staticDriver");
          this.staticDriver.Name = "staticDriver";
          // 
          // mAdapterLocation
          // 
          resources.ApplyResources(this.mAdapterLocation, "mAdapterLocation");
          this.mAdapterLocation.Name = "mAdapterLocation";
          // 
          // staticLocation
          // 
          resources.ApplyResources(this.staticLocation, "staticLocation");
          this.staticLocation.Name = "staticLocation";
          // 
          // mAdapterDetails
          // 
          resources.ApplyResources(this.mAdapterDetails, "mAdapterDetails");
          this.mAdapterDetails.Name = "mAdapterDetails";
          // 
          // mRemoveNetworkAdapterButton
          // 
          resources.ApplyResources(this.mRemoveNetworkAdapterButton, "mRemoveNetworkAdapterButton");
          this.mRemoveNetworkAdapterButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mRemoveNetworkAdapterButton.Name = "mRemoveNetworkAdapterButton";
          this.mRemoveNetworkAdapterButton.Click += new System.EventHandler(this.mRemoveNetworkAdapterButton_Click);
          // 
          // mAddAdapterButton
          // 
          resources.ApplyResources(this.mAddAdapterButton, "mAddAdapterButton");
          this.mAddAdapterButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
          this.mAddAdapterButton.Name = "mAddAdapterButton";
          this.mAddAdapterButton.Click += new System.EventHandler(this.mAddAdapterButton_Click);
          // 
          // mNetworkAdapterList
          // 
          resources.ApplyResources(this.mNetworkAdapterList, "mNetworkAdapterList");
          this.mNetworkAdapterList.AntiAliasedText = false;
          this.mNetworkAdapterList.AutoResizeVertical = false;
          this.mNetworkAdapterList.AutoSize = false;
          this.mNetworkAdapterList.BackColor = System.Drawing.Color.White;
          this.mNetworkAdapterList.CacheFilteredItems = false;
          this.mNetworkAdapterList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.mNetworkAdapterList.CenterDraw = true;
          this.mNetworkAdapterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mNetworkAdapterColumnHeading,
            this.mSpeedColumnHeader,
            this.mNetworksColumnHeader});
          this.mNetworkAdapterList.ColumnsEx.Add(this.mNetworkAdapterColumnHeading);
          this.mNetworkAdapterList.ColumnsEx.Add(this.mSpeedColumnHeader);
          this.mNetworkAdapterList.ColumnsEx.Add(this.mNetworksColumnHeader);
          this.mNetworkAdapterList.DefaultFilterColumns = null;
          this.mNetworkAdapterList.DefaultShowFiltering = false;
          this.mNetworkAdapterList.DesignProp = true;
          this.mNetworkAdapterList.DisplayMessage = "";
          this.mNetworkAdapterList.DoubleBuffer = true;
          this.mNetworkAdapterList.DrawGrid = false;
          this.mNetworkAdapterList.EnableContextMenu = true;
          this.mNetworkAdapterList.EnableDelete = false;
          this.mNetworkAdapterList.EnableDrag = true;
          this.mNetworkAdapterList.EnableRename = true;
          this.mNetworkAdapterList.EnableSetRedraw = true;
          this.mNetworkAdapterList.EnableSubitemSelection = false;
          this.mNetworkAdapterList.EndDrag = false;
          this.mNetworkAdapterList.EndTrack = false;
          this.mNetworkAdapterList.EscapeEdit = false;
          this.mNetworkAdapterList.FullRowSelect = true;
          this.mNetworkAdapterList.HeaderColumnsWidthProp = "";
          this.mNetworkAdapterList.HeaderControlHeight = 17;
          this.mNetworkAdapterList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Client;
          this.mNetworkAdapterList.InsertItems = false;
          this.mNetworkAdapterList.IntegralHeight = false;
          this.mNetworkAdapterList.ItemHeight = 17;
          this.mNetworkAdapterList.Loading = false;
          this.mNetworkAdapterList.MaxLengthInlineEditing = 80;
          this.mNetworkAdapterList.MultiSelect = false;
          this.mNetworkAdapterList.Name = "mNetworkAdapterList";
          this.mNetworkAdapterList.OwnerDraw = false;
          this.mNetworkAdapterList.SavePropWhenDestroyed = false;
          this.mNetworkAdapterList.SavePropWhenModified = true;
          this.mNetworkAdapterList.SortedColumnProp = "";
          this.mNetworkAdapterList.SubitemSelectionIndex = -1;
          this.mNetworkAdapterList.UseHeaderFont = true;
          this.mNetworkAdapterList.View = System.Windows.Forms.View.Details;
          this.mNetworkAdapterList.ItemActivate += new System.EventHandler(this.mNetworkAdapterList_ItemActivate);
          // 
          // mNetworkAdapterColumnHeading
          // 
          this.mNetworkAdapterColumnHeading.AllowDuplicateText = true;
          this.mNetworkAdapterColumnHeading.AntiAliasedText = false;
          this.mNetworkAdapterColumnHeading.CanDrag = true;
          this.mNetworkAdapterColumnHeading.CanEdit = false;
          this.mNetworkAdapterColumnHeading.CanResize = true;
          this.mNetworkAdapterColumnHeading.CanSort = true;
          this.mNetworkAdapterColumnHeading.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mNetworkAdapterColumnHeading.ColumnImage")));
          this.mNetworkAdapterColumnHeading.ColumnImageCount = 1;
          this.mNetworkAdapterColumnHeading.ColumnImageCountEx = 1;
          this.mNetworkAdapterColumnHeading.ColumnImageEx = null;
          this.mNetworkAdapterColumnHeading.ColumnStyle = EvteTo.CustomControls.ColumnStyle.File;
          this.mNetworkAdapterColumnHeading.Custom = false;
          this.mNetworkAdapterColumnHeading.Disabled = false;
          this.mNetworkAdapterColumnHeading.HeaderImage = null;
          this.mNetworkAdapterColumnHeading.Hidden = false;
          this.mNetworkAdapterColumnHeading.ImageOffset = 4;
          this.mNetworkAdapterColumnHeading.IntegralHeight = false;
          this.mNetworkAdapterColumnHeading.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
          this.mNetworkAdapterColumnHeading.LinkColor = System.Drawing.Color.Blue;
          this.mNetworkAdapterColumnHeading.LinkLabel = false;
          this.mNetworkAdapterColumnHeading.SortOrder = System.Windows.Forms.SortOrder.None;
          this.mNetworkAdapterColumnHeading.Tag = null;
          this.mNetworkAdapterColumnHeading.Text = resources.GetString("mNetworkAdapterColumnHeading.Text");
          this.mNetworkAdapterColumnHeading.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworkAdapterColumnHeading.TextAlign")));
          this.mNetworkAdapterColumnHeading.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
          this.mNetworkAdapterColumnHeading.TransparentColor = System.Drawing.Color.Empty;
          this.mNetworkAdapterColumnHeading.ValidateValue = false;
          this.mNetworkAdapterColumnHeading.Width = ((int)(resources.GetObject("mNetworkAdapterColumnHeading.Width")));
          this.mNetworkAdapterColumnHeading.WidthEx = 136;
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
          this.mSpeedColumnHeader.ColumnImageCountEx = 1;
          this.mSpeedColumnHeader.ColumnImageEx = null;
          this.mSpeedColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.File;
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
          this.mSpeedColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
          this.mSpeedColumnHeader.TransparentColor = System.Drawing.Color.Empty;
          this.mSpeedColumnHeader.ValidateValue = false;
          this.mSpeedColumnHeader.Width = ((int)(resources.GetObject("mSpeedColumnHeader.Width")));
          this.mSpeedColumnHeader.WidthEx = 114;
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
          this.mNetworksColumnHeader.ColumnImageCountEx = 1;
          this.mNetworksColumnHeader.ColumnImageEx = null;
          this.mNetworksColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.File;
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
          this.mNetworksColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
          this.mNetworksColumnHeader.TransparentColor = System.Drawing.Color.Empty;
          this.mNetworksColumnHeader.ValidateValue = false;
          this.mNetworksColumnHeader.Width = ((int)(resources.GetObject("mNetworksColumnHeader.Width")));
          this.mNetworksColumnHeader.WidthEx = 60;
          // 
          // FormEthernetVSwitches
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScroll = true;
          this.Controls.Add(this.mTabControl);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
          this.FormCloseStyle = VpxClient.HostConfig.FormPropertiesBase.FormCloseStyles.Close;
          this.MaximizeBox = true;
          this.Name = "FormEthernetVSwitches";
          this.Controls.SetChildIndex(this.mTabControl, 0);
          this.mTabControl.ResumeLayout(false);
          this.mPortsTabPage.ResumeLayout(false);
          this.mLeftPortPanel.ResumeLayout(false);
          this.mNetworkAdaptersTabPage.ResumeLayout(false);
          this.mNetworkAdaptersRightPanel.ResumeLayout(false);
          this.mStatusGroupBox.ResumeLayout(false);
          this.mAdapterDetailsGroupBox.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Replaces the right panel with read-only controls for the selected row. Controls are
      /// stacked from the top with a 5-pixel gap between them.
      /// </summary>
      private void RefreshPortGroupSelection()
      {
         try
         {
            // ListView also raises SelectedIndexChanged when the old row is deselected, and at
            // that point nothing is selected. Returning here leaves the old controls in place
            // until the event for the new row arrives.
            if(mPortList.SelectedIndices.Count == 0)
               return;

            int i = mPortList.SelectedIndices[0];
            // MultiSelect is off, so the first selected item is the only one.
            ListViewItem moidItem = mPortList.SelectedItems[0];

            // Each selection rebuilds the panel from scratch, so controls from the previous row
            // never remain below the new ones.
            mRightPanel.Controls.Clear();

            PortListItemTag tag = (PortListItemTag) mPortList.GetItemTag(moidItem);

            // The switch row shows the switch's own port count and default policy.
            if(tag.mType == Util.PortGroupType.None)
            {
               VSwitchPortPropertiesReadOnly portProperties = new VSwitchPortPropertiesReadOnly();
               portProperties.NumPorts = mVSwitch.Spec.NumPorts - 8;
               portProperties.Location = new Point(0,0);

               mRightPanel.Controls.Add(portProperties);

               // The switch-level policy view gets the switch's own Spec.Policy. Port group rows
               // below pass tag.mVSwitch instead, which is the switch object as it was when the
               // tag was built.
               PoliciesReadOnly policies = new PoliciesReadOnly(mVSwitch.Spec.Policy, mVSwitch);
               policies.Title = Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.DefaultPolicies");
               // Each control is placed below the previous one, using that control's Height.
               policies.Location = new Point(portProperties.Location.X, portProperties.Location.Y + portProperties.Height + 5);
               // Init is called after Location is set and before the control is added, the same as
               // for each policies view below.
               policies.Init();
               mRightPanel.Controls.Add(policies);
            }
            else
            {
               // A policy set on the port group itself takes precedence over the computed policy
               // from the tag.
               NetworkPolicy policy = tag.mPolicy;
               if(tag.mPortGroup.Spec.Policy != null)
                  policy = tag.mPortGroup.Spec.Policy;
               switch(tag.mType)
               {
                  case Util.PortGroupType.ServiceConsole :
                     // Service console rows show the port group panel with its default title, then
                     // the IP block, then the policies.
                     PortPropertiesReadOnly portProperties = new PortPropertiesReadOnly(tag.mPortGroup);
                     portProperties.Location = new Point(0,0);
                     mRightPanel.Controls.Add(portProperties);

                     // Service console rows need tag.mVNic. If it is missing, the error goes to
                     // the catch below.
                     IPReadOnly ip = new IPReadOnly(tag.mVNic.Spec.Ip.IpAddress, tag.mVNic.Spec.Ip.SubnetMask, tag.mVNic.Spec.Mac);
                     ip.Location = new Point(0, portProperties.Location.Y + portProperties.Height + 5);
                     mRightPanel.Controls.Add(ip);

                     PoliciesReadOnly policies = new PoliciesReadOnly(policy, tag.mVSwitch);
                     policies.Location = new Point(0, ip.Location.Y + ip.Height + 5);
                     policies.Init();
                     mRightPanel.Controls.Add(policies);

                     break;
                  case Util.PortGroupType.vMotion	:
                     // vMotion rows use their own port panel, which also receives the vMotion
                     // system and the virtual NIC.
                     VMotionPortPropertiesReadOnly vmotionPortProperties = new VMotionPortPropertiesReadOnly(mVmotionSystem, tag.mPortGroup, tag.mVNic);
                     vmotionPortProperties.Location = new Point(0,0);
                     mRightPanel.Controls.Add(vmotionPortProperties);

                     // As in the service console case, this reads tag.mVNic.Spec, so a vMotion row
                     // without a virtual NIC ends in the catch below.
                     IPReadOnly vmotionIP = new IPReadOnly(tag.mVNic.Spec.Ip.IpAddress, tag.mVNic.Spec.Ip.SubnetMask, tag.mVNic.Spec.Mac);
                     vmotionIP.Location = new Point(0, vmotionPortProperties.Location.Y + vmotionPortProperties.Height + 5);
                     mRightPanel.Controls.Add(vmotionIP);

                     PoliciesReadOnly vmotionPolicies = new PoliciesReadOnly(policy, tag.mVSwitch);
                     vmotionPolicies.Location = new Point(0, vmotionIP.Location.Y + vmotionIP.Height + 5);
                     vmotionPolicies.Init();
                     mRightPanel.Controls.Add(vmotionPolicies);

                     break;
                  case Util.PortGroupType.VirtualMachine :
                     // Only virtual machine rows override the panel title, and they show no IP
                     // block.
                     PortPropertiesReadOnly vmPortProperties = new PortPropertiesReadOnly(tag.mPortGroup);
                     vmPortProperties.Title = Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.PortGroupProperties");
                     vmPortProperties.Location = new Point(0,0);
                     mRightPanel.Controls.Add(vmPortProperties);

                     PoliciesReadOnly vmPolicies = new PoliciesReadOnly(policy, tag.mVSwitch);
                     vmPolicies.Location = new Point(0, vmPortProperties.Location.Y + vmPortProperties.Height + 5);
                     vmPolicies.Init();
                     mRightPanel.Controls.Add(vmPolicies);

                     break;
               }
            }
         }
         catch(Exception ex)
         {
            // After an error, the panel keeps whatever controls were added before it.
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      private void mPortList_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The panel is rebuilt before the buttons are updated. Both read the same selected tag.
         RefreshPortGroupSelection();

         RefreshWidgets();
      }

      /// <summary>
      /// The switch row can be edited but never removed. With nothing selected, both buttons are
      /// off.
      /// </summary>
      private void RefreshWidgets()
      {
         if(mPortList.SelectedItems.Count == 0)
         {
            // Also reached from the tab switch handler, so the buttons are correct for an empty
            // selection on either tab.
            mEditButton.Enabled = false;
            mRemoveButton.Enabled = false;  
            return;
         }
      
         ListViewItem item = mPortList.SelectedItems[0];
         PortListItemTag tag = (PortListItemTag) mPortList.GetItemTag(item);

         // PortGroupType.None marks the switch row, the only row without a port group.
         if(tag.mType == Util.PortGroupType.None)
         {
            mRemoveButton.Enabled = false;  
         }
         else
         {
            mRemoveButton.Enabled = true; 
         }

         mEditButton.Enabled = true;
      }

   /// <summary>
   /// When the port group belongs to the only service console virtual NIC, the user is first asked
   /// how to proceed. New opens the add wizard instead of editing, Help opens help and Cancel does
   /// nothing. Any other choice falls through to the normal edit dialog.
   /// </summary>
   private void EditPortGroup()
   {
        // SelectedItems[0] throws ArgumentOutOfRangeException when nothing is selected. The Edit
        // button is disabled in that state, and ItemActivate fires only for an activated row.
        ListViewItem moidItem = mPortList.SelectedItems[0];
        if(moidItem != null)
        {
           PortListItemTag tag = (PortListItemTag) mPortList.GetItemTag(moidItem);
            if ( tag.mType == Util.PortGroupType.ServiceConsole )
            {
                string pgName = tag.mPortGroup.Spec.Name;
                // The prompt appears only when the host has exactly one service console virtual
                // NIC and it sits on this port group. With two such NICs, the group opens straight
                // in the edit dialog.
                if ( mNetworkInfo.ConsoleVnic.Count == 1 &&
                     ( pgName == mNetworkInfo.ConsoleVnic[0].Portgroup ) )
                {
                   // ShowDialog blocks until the user picks an option. The choice is read
                   // afterwards from Choice.
                   FormEditServiceConsole editsc = new FormEditServiceConsole();
                   editsc.ShowDialog();
                   switch (editsc.Choice)
                   {
                      case FormEditServiceConsole.UserChoice.New:
                         try
                         {
                             Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                             // Opens the add-networking wizard aimed at this switch, as the Add
                             // button does.
                             VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard wizard = new VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard(mNetworkSystem, mVmotionSystem);
                             wizard.VSwitchId = mVSwitch.Name;
                             Cursor.Current = System.Windows.Forms.Cursors.Arrow;//Add wizard loads quickly, so we don't set the cursor to busy yet.
                             // Refreshes only when the wizard reports success.
                             if(wizard.Run(Globals.TheApp))
                                 RefreshForm();
                         } catch(Exception e)
                         {
                             VpxClient.Common.Util.Dialogs.ShowException(e);
                             break;
                         }
                         return;
                      case FormEditServiceConsole.UserChoice.Help:
                         VpxClient.Common.Util.Help.OpenHelp( -1 );
                         return;
                      case FormEditServiceConsole.UserChoice.Cancel:
                         return;
                      default:
                         break;
                   }
                }
             }

             // The dialog receives the row tag, so switch rows and port group rows open the same
             // dialog with different data.
             FormEditVSwitch form = new FormEditVSwitch(mNetworkSystem, mVmotionSystem, tag, mNetworkInfo);

             // Any result other than OK leaves the list and mSelectedIndex as they were.
             if(DialogResult.OK == form.ShowDialog())
             {
                 // The index is captured before RefreshForm rebuilds the list, so that RefreshForm
                 // can reselect the same row.
                 mSelectedIndex = -1;
                 if(mPortList.SelectedIndices.Count > 0)
                     mSelectedIndex = mPortList.SelectedIndices[0];
                 RefreshForm();
             }
          }
    }

      /// <summary>
      /// Refuses to remove the port group of the only service console virtual NIC. For service
      /// console and vMotion rows, the virtual NIC on the group is removed before the group itself.
      /// vMotion rows need a second confirmation, and declining it leaves everything unchanged.
      /// </summary>
      private void RemovePortGroup()
      {
         try
         {
            // With nothing selected this throws, and the catch below shows the error.
            ListViewItem moidItem = mPortList.SelectedItems[0];
            if(moidItem != null)
            {
               PortListItemTag tag = (PortListItemTag) mPortList.GetItemTag(moidItem);

            // The switch row has no port group in its tag. The Remove button is disabled for that
            // row by RefreshWidgets.
            string name = tag.mPortGroup.Spec.Name;
            // This is the same single-console test as in EditPortGroup. Here it blocks removal
            // outright instead of offering choices.
            if ( mNetworkInfo.ConsoleVnic.Count == 1 &&
                 ( name == mNetworkInfo.ConsoleVnic[0].Portgroup ) )
            {
                VpxClient.Common.Util.Dialogs.ShowError(
                   VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.ConsolePortGroup"),
                   VpxClient.Common.Localization.Resource.GetString("Common.Util.Error") );
                return;
            }

            // Button2 makes No the default, so pressing Enter does not remove anything.
            if(DialogResult.Yes == VpxClient.Common.Util.Dialogs.ShowWarning(
                         String.Format(Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.SureToRemove"), name),
                         Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.ConfirmRemove"),
                         MessageBoxButtons.YesNo,
                         MessageBoxDefaultButton.Button2))
               {
                  if(tag.mType == Util.PortGroupType.ServiceConsole)
                  {
                     // Needs tag.mVNic, which GetPortGroupVnic set when the list was built.
                     mNetworkSystem.RemoveServiceConsoleVirtualNic(tag.mVNic.Device);
                  }
                  else if(tag.mType == Util.PortGroupType.vMotion)
                  {
                     //put up a warning before removing the VMkernel port
                     if(DialogResult.Yes == VpxClient.Common.Util.Dialogs.ShowWarning(Common.Localization.Resource.GetString("FormEthernetVSwitches.VMkernelPg.Remove"),
                        name,
                        MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2))
                     {
                        mNetworkSystem.RemoveVirtualNic(tag.mVNic.Device);
                     }
                     else
                     {
                        return;
                     }
                  }
                  // Runs after any virtual NIC on the group has been removed.
                  mNetworkSystem.RemovePortGroup(name);

                  // Selects the switch row before the refresh. RefreshForm then reselects
                  // mSelectedIndex if an earlier edit left it in range, and otherwise row 0 again.
                  if(mPortList.Items.Count > 0)
                  {
                     mPortList.SelectItem(mPortList.GetItemTag(mPortList.Items[0]));
                  }
                  RefreshForm();
               }
            }
         }
         catch(Exception ex)
         {
            // A server error partway through, for example during port group removal after the
            // virtual NIC was already removed, is shown here, and this method does not refresh the
            // form.
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Removes the selected adapter from the switch. Refuses when it is the switch's last
      /// physical adapter and the switch carries the port group of the only service console virtual
      /// NIC. The change is made on mVSwitch.Spec in place: the device is taken out of the bond
      /// bridge, the switch teaming order and every port group's teaming order, and only then is
      /// the switch updated on the server.
      /// </summary>
      private void RemoveAdapter()
      {
         try
         {
			   ListViewItem item = mNetworkAdapterList.SelectedItems[0];
			   if(item != null)
			   {
				   // Example: one adapter, one console virtual NIC, and that NIC's port group on
				   // this switch gives the error. With two adapters, or with the console port
				   // group on another switch, removal goes ahead.
				   if(mVSwitch.Pnic.Count == 1 && mNetworkInfo.ConsoleVnic.Count == 1)
				   {
					   foreach(PortGroup pg in mVSwitch.Portgroup)
					   {
						   if(pg.Spec.Name == mNetworkInfo.ConsoleVnic[0].Portgroup)
						   {
							   // The format receives the switch name for both placeholders.
							   VpxClient.Common.Util.Dialogs.ShowError(String.Format(
								   VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.VSwitch"), mVSwitch.Name, mVSwitch.Name),
								   VpxClient.Common.Localization.Resource.GetString("Common.Util.Error") );
							   return;
						   }
					   }
				   }

				  AdapterListItemTag tag = (AdapterListItemTag) mNetworkAdapterList.GetItemTag(item);
				  PhysicalNic nic = tag.mNic;

				  // No is the default button here as well.
				  if(DialogResult.Yes == VpxClient.Common.Util.Dialogs.ShowWarning(
					  String.Format(Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.SureToRemove"), nic.Device),
					  Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.ConfirmRemove"),
					  MessageBoxButtons.YesNo,
					  MessageBoxDefaultButton.Button2))
				  {

					//delete from bridge			   
					  if(mVSwitch.Spec.Bridge is VirtualSwitch.BondBridge)
					  {
						  VirtualSwitch.BondBridge bondBridge = (VirtualSwitch.BondBridge) mVSwitch.Spec.Bridge;
						  // Only the first matching entry is removed.
						  for(int index = 0; index < bondBridge.NicDevice.Count; index++)
						  {
							  if(nic.Device == bondBridge.NicDevice[index])
							  {
								  bondBridge.NicDevice.RemoveAt(index);
								  break;
							  }
						  }

						  // A bond bridge left with no devices is dropped entirely, not sent as an
						  // empty list.
						  if(bondBridge.NicDevice.Count == 0)
						  {
							  mVSwitch.Spec.Bridge = null;
						  }
					  }
					  else
					  {
						  VpxDebug.Assert(false, "Fix this code to work with simple bridges");
					  }
			  
					  //delete from teaming
					  int activeNodes = 0;
					  int standbyNodes = 0;

					  // Assumes the switch policy has NicTeaming and NicOrder objects. Only the
					  // two lists are checked for null.
					  if(mVSwitch.Spec.Policy.NicTeaming.NicOrder.ActiveNic != null)
					  {
						  if(mVSwitch.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Contains(nic.Device))
						  {
							  mVSwitch.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Remove(nic.Device);
						  }
						  // Example: ActiveNic holds nicA and nicB and the removed adapter is
						  // nicB, so activeNodes becomes 1. With StandbyNic null, standbyNodes
						  // stays 0.
						  activeNodes = mVSwitch.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Count;
					  }


					  if(mVSwitch.Spec.Policy.NicTeaming.NicOrder.StandbyNic != null)
					  {
						  if(mVSwitch.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Contains(nic.Device))
						  {
							 mVSwitch.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Remove(nic.Device);
						  }
						  standbyNodes = mVSwitch.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Count;
					  }

					  // Port groups are updated one by one here, before the switch update further
					  // down.
					  RemoveAdapterFromPortGroup(nic);
					  
					  //Now that the port groups don't have it, we can check the active and standby count
					  if(activeNodes + standbyNodes == 0 && mVSwitch.Pnic.Count == 0)
					  {
						  mVSwitch.Spec.Policy.NicTeaming.NicOrder = null;
					  }

					   // Sends the whole edited Spec, with the bridge and teaming changes
					   // together, after the port group updates have gone out.
					   mNetworkSystem.UpdateVirtualSwitch(mVSwitch.Name, mVSwitch.Spec);

					   // Rebuilds from the current mNetworkInfo. OnUpdate rebuilds again when the
					   // server reports a new networkInfo value.
					   RefreshForm();
				   }
			   }
		   }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }

      }

	  /// <summary>
	  /// Strips the device from each port group's own teaming order. Port groups without NicTeaming
	  /// or NicOrder are skipped and not sent to the server. Every other port group gets an
	  /// UpdatePortGroup call, even if the device was not in its lists.
	  /// </summary>
	  private void RemoveAdapterFromPortGroup(PhysicalNic pNic)
	  {
		  // Edits each PortGroup's Spec in place, as RemoveAdapter does for the switch.
		  foreach(PortGroup pg in mVSwitch.Portgroup)
		  {
			  // pg.Spec.Policy itself is read without a null check, so each port group here needs
			  // a policy object.
			  if(pg.Spec.Policy.NicTeaming != null && pg.Spec.Policy.NicTeaming.NicOrder != null)
			  {
				  // Either list may be null, so each is checked before Contains is called.
				  if(pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic != null &&
					  pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Contains(pNic.Device))
				  {
					  pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Remove(pNic.Device);
				  }
				  if(pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic != null &&
					  pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Contains(pNic.Device))
				  {
					  pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Remove(pNic.Device);
				  }
				  
				  //if the active and standby nodes are empty then we should clear it from the port group, so it can use the global configuration
				  int totalNodes = 2;

				  if(pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic == null || pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Count == 0)
				  {
					  if(pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic != null)
						  pg.Spec.Policy.NicTeaming.NicOrder.ActiveNic.Clear();
					  totalNodes--;
				  }

				  if(pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic == null || pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Count == 0)
				  {
					  if(pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic != null)
						  pg.Spec.Policy.NicTeaming.NicOrder.StandbyNic.Clear();
					  totalNodes--;
				  }

				  if(totalNodes == 0 && mVSwitch.Pnic.Count == 0)
				  {
					  pg.Spec.Policy.NicTeaming.NicOrder = null;
				  }

				  // A failure here throws out to RemoveAdapter's catch. Port groups earlier in the
				  // loop stay updated, and the switch update is not sent.
				  mNetworkSystem.UpdatePortGroup(pg.Spec.Name, pg.Spec);
			  }
		  }
	  }

      private void mEditButton_Click(object sender, EventArgs e)
      {
         // Shares EditPortGroup with double-click activation of a row.
         EditPortGroup();
      }

      private void mPortList_ItemActivate(object sender, EventArgs e)
      {
         EditPortGroup();
      }

      /// <summary>
      /// The details come from the PCI hash passed to Init. It must hold an entry for every
      /// adapter's Pci id.
      /// </summary>
      private void mNetworkAdapterList_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The buttons are updated first, so they are correct even when no row is selected and the
         // labels are left alone.
         UpdateAdapterButtons();

         if(mNetworkAdapterList.SelectedItems.Count > 0)
         {
            ListViewItem moidItem = mNetworkAdapterList.SelectedItems[0];
            if(moidItem != null)
            {
               AdapterListItemTag tag = (AdapterListItemTag) mNetworkAdapterList.GetItemTag(moidItem);
               PciDevice device = (PciDevice)mPciDevices[tag.mNic.Pci];

               // Example: the vendor name and the device name are joined with a single space.
               mAdapterDetails.Text = device.VendorName + " " + device.DeviceName;
               mAdapterLocation.Text = "PCI " + device.Id;
               // The driver comes from the adapter itself, not from the PCI entry.
               mAdapterDriver.Text = tag.mNic.Driver;
               // Link status follows the same null-LinkSpeed rule used for the speed column.
               if(tag.mNic.LinkSpeed == null)
               {
                  mLinkStatus.Text = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.FormEthernetVSwitches.DisConnected");
               }
               else
               {
                  mLinkStatus.Text = VpxClient.Common.Localization.Resource.GetString("VMConfig.HPRemovableDevice.Connected");
               }
               // These strings are the ones InitAdaptersTabPage stored, so they reflect the last
               // rebuild rather than the live adapter.
               mConfiguredSpeed.Text = tag.mConfiguredSpeed;
               // mActualSpeed is null in the tag when the link is down. A null Text shows as an
               // empty label.
               mActualSpeed.Text = tag.mActualSpeed;
               mNetworks.Text = tag.mNetworks;
            }
         }
      }

      private void UpdateAdapterButtons()
      {
         // Edit and Remove both follow the adapter list selection.
         if(mNetworkAdapterList.SelectedItems.Count > 0)
         {
            mEditAdapterButton.Enabled = true;
            mRemoveNetworkAdapterButton.Enabled = true;
         }
         else
         {
            mEditAdapterButton.Enabled = false;
            mRemoveNetworkAdapterButton.Enabled = false;
         }      
      }

      private void mEditAdapterButton_Click(object sender, EventArgs e)
      {
         EditAdapter();
      }

      private void mNetworkAdapterList_ItemActivate(object sender, EventArgs e)
      {
         EditAdapter();
      }

      /// <summary>
      /// The dialog is prefilled with the configured speed. The form is rebuilt only on OK.
      /// </summary>
      private void EditAdapter()
      {
         try
         {
            ListViewItem moidItem = mNetworkAdapterList.SelectedItems[0];
            if(moidItem != null)
            {
               AdapterListItemTag tag = (AdapterListItemTag) mNetworkAdapterList.GetItemTag(moidItem);
               
               // The dialog gets the network system and the adapter. Init receives the current
               // configured link speed, which is null for autonegotiate.
               FormConfiguredSpeed form = new FormConfiguredSpeed(mNetworkSystem, tag.mNic);
               form.Init(tag.mNic.Spec.LinkSpeed);
               if(DialogResult.OK == form.ShowDialog())
               {
                  RefreshForm();
               }
            }
         }
         catch(Exception exp)
         {
            exp.ToString();
         }
      }

      /// <summary>
      /// The form is rebuilt whatever the wizard returns.
      /// </summary>
      private void mAddAdapterButton_Click(object sender, EventArgs e)
      {
         try
         {
            // The wizard receives every switch and every physical adapter on the host, plus this
            // switch as the target.
            VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard.AddAdapterWizard wizard = new VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard.AddAdapterWizard(mNetworkSystem, mNetworkInfo.Vswitch, mVSwitch, mNetworkInfo.Pnic, mNetworkInfo);
            wizard.Run(Globals.TheApp);
            RefreshForm();
         }
         catch(Exception exp)
         {
            exp.ToString();
         }
      }

      private void mAddButton_Click(object sender, EventArgs e)
      {
         try
         {
            // Cursor.Current sets the mouse cursor directly, unlike the form's Cursor property
            // that RefreshForm sets.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // This is the same wizard as the service console New choice in EditPortGroup, aimed at
            // this switch by name.
            VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard wizard = new VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard(mNetworkSystem, mVmotionSystem);
            wizard.VSwitchId = mVSwitch.Name;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;//Add wizard loads quickly, so we don't set the cursor to busy yet.
            // The form is rebuilt only when the wizard reports success.
            if(wizard.Run(Globals.TheApp))
                RefreshForm();
         } catch(Exception exp)
         {
            exp.ToString();
         }
      }

      private void mRemoveButton_Click(object sender, EventArgs e)
      {
        RemovePortGroup();
      }

      private void mRemoveNetworkAdapterButton_Click(object sender, EventArgs e)
      {
        RemoveAdapter();
      }

      /// <summary>
      /// Each tab has its own buttons, and both sets are recomputed on every switch.
      /// </summary>
      private void mTabControl_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The port buttons depend on the port list selection and the adapter buttons on the
         // adapter list selection, whichever tab is shown.
         RefreshWidgets();
         UpdateAdapterButtons();
      }
      /// <summary>
      /// 1058 is also the constructor default, matching the ports tab that opens first.
      /// </summary>
      protected override void DetermineHelpID()
      {         
         // Any tab other than these two leaves mHelpID as it was.
         if(mTabControl.SelectedTab == mPortsTabPage)
            this.mHelpID = 1058;         
         else if(mTabControl.SelectedTab == mNetworkAdaptersTabPage)
            this.mHelpID = 1060;
      }
   }
}
