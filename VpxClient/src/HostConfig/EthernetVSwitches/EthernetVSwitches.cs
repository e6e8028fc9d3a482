/*
 * Shows a host's virtual switches as stacked diagrams and lets the user add, edit, remove and
 * refresh them. RefreshManagedObjectRelatedData gets the host's network and vMotion systems,
 * caches its PCI devices, subscribes to the host node's network-change event and creates a
 * property-collector filter. Filter updates reach OnUpdates, which keeps the latest NetworkInfo
 * and each VM's networks; the network-change event stores the host's networks. Both paths end in
 * Redraw, which rebuilds the VM-per-network table when it has data and then RefreshPage.
 * RefreshPage rebuilds one header, Edit link, Remove link and diagram per switch, and
 * LayoutSwitches positions them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	public partial class EthernetVSwitches : HostConfigPage
	{
      private HeaderLabel headerLabel1;
      /// <summary>
      /// These four lists run in parallel: RefreshPage appends one entry to each per switch in the
      /// same order, and LayoutSwitches pairs entry i of each list, so they must be cleared and
      /// filled together.
      /// </summary>
      private System.Collections.ArrayList mSwitchHeaders;
      private System.Collections.ArrayList mRemoveLinks;
      private System.Collections.ArrayList mEditLinks;
      private System.Collections.ArrayList mSwitches;
      private VpxClient.HostConfig.LinkButton mAddSwitchLinkButton;
      private System.Windows.Forms.Panel mBottomPanel;
      /// <summary>
      /// Set in RefreshManagedObjectRelatedData and used for the filter, for Edit, for Remove and
      /// for Refresh; it stays null if the config manager call fails.
      /// </summary>
      private Vmomi.Host.NetworkSystem mNetworkSystem;
      private Vmomi.Host.VMotionSystem mVmotionSystem;
      private Vmomi.Host.NetworkInfo mNetworkInfo;
      /// <summary>
      /// PCI devices keyed by their Id, handed to the edit dialog.
      /// </summary>
      private Hashtable mPciDevices;
      /// <summary>
      /// Maps a network node's name to the VMs of this host on that network. Only the constructor
      /// assigns it, so the same table object goes to every VSwitchControl;
      /// AssociateVmsWithNetworksAndRefresh overwrites entries by name and never removes them.
      /// </summary>
      private System.Collections.Hashtable mVMsByNetwork;
      /// <summary>
      /// Maps a VM node's name to that VM's NetworkArray from the filter; created on the first VM
      /// network update, and a later update under the same name replaces the entry.
      /// </summary>
      private System.Collections.Hashtable mVirtualMachineNetworks;
      private VpxClient.Common.InventoryData.HostSystemNode mHostNode;
      /// <summary>
      /// The host's networks as last reported by the host node's network-change event; null until
      /// that event fires.
      /// </summary>
      private Vmomi.NetworkArray mHostNetworks;
      /// <summary>
      /// The designer size, read in the constructor after InitializeComponent, is the floor for the
      /// minimum size computed in LayoutSwitches.
      /// </summary>
      private int mMinWidth;
      private VpxClient.HostConfig.LinkButton mRefreshBtn;
      private int mMinHeight;
      public Vmomi.Host.NetworkSystem NetworkSystem
      { get { return mNetworkSystem; } }
      public Vmomi.Host.NetworkInfo NetworkInfo
      { get { return mNetworkInfo; } }
      private System.ComponentModel.Container components = null;
      
      public EthernetVSwitches() : base()
      {
         mSwitchHeaders = new System.Collections.ArrayList();
         mRemoveLinks = new System.Collections.ArrayList();
         mEditLinks = new System.Collections.ArrayList();
         mSwitches = new System.Collections.ArrayList();

         InitializeComponent();

         // Makes the whole resource-loaded caption clickable, whatever its localized length.
         mAddSwitchLinkButton.LinkArea = new System.Windows.Forms.LinkArea(0, mAddSwitchLinkButton.Text.Length);

         // Replaces the designer's fixed caption with the localized one.
         this.headerLabel1.Caption = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.Networking");

         mAddSwitchLinkButton.Click += new EventHandler(this.mAddSwitchLinkButton_Click);
         mVMsByNetwork = new Hashtable();
         mMinWidth = Width;
         mMinHeight = Height;
      }

      /// <summary>
      /// False whenever no managed object is set; the Add, Refresh, Edit and Remove links are
      /// enabled only when this holds and the host is connected.
      /// </summary>
      public bool HasModifyPrivilege
      {
         get
         {
            return (ManagedObject != null) &&
                Common.Util.Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Host.Config.Network);
         }
      }

      /// <summary>
      /// If the config manager call throws, the error is shown and the method goes on with whatever
      /// systems were set before. If the host has no inventory node it returns early: no listener,
      /// no PCI table, no filter and no base call.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         try
         {
            Vmomi.Host.ConfigManager configManager = ((Vmomi.HostSystem)this.ManagedObject).GetConfigManager();
            mNetworkSystem = configManager.NetworkSystem;
            mVmotionSystem = configManager.VmotionSystem;
         }
         catch (Exception e)
         {
            Common.Util.Dialogs.ShowException(e);
         }
         mHostNode = (VpxClient.Common.InventoryData.HostSystemNode)
                    Common.Globals.Vmomi.InventoryData.GetNodeFromObject((Vmomi.HostSystem)this.ManagedObject);
         if(mHostNode == null)
            return;
         // Removed again by UndoHostNodeHandlers, from both CleanupManagedObjectRelatedData and
         // Dispose.
         mHostNode.NetworksChangeListeners += new VpxClient.Common.InventoryData.HostSystemNode.NetworksChangeHandler(mHostNode_NetworksChangeListeners);
         Vmomi.Host.HardwareInfo hardwareInfo = ((Vmomi.HostSystem)this.mManagedObject).GetHardware();
			// Hashtable.Add throws on a repeated device Id, and that exception is not caught here.
			mPciDevices = new Hashtable(hardwareInfo.PciDevice.Count);
			foreach(Vmomi.Host.PciDevice device in hardwareInfo.PciDevice)
			{
				mPciDevices.Add(device.Id, device);
			}
         // Must run after mNetworkSystem is set, because the filter's second object spec points at
         // it.
         CreateVMNetworkFilter();
			base.RefreshManagedObjectRelatedData();
      }
      /// <summary>
      /// The filter has two roots: the host, with a traversal along its vm property so every VM
      /// reached reports its Network property, and the network system, which reports NetworkInfo.
      /// Both kinds of change are delivered to OnUpdates.
      /// </summary>
      private void CreateVMNetworkFilter()
      {
         Vmomi.Core.PropertyCollector.FilterSpec fs = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
         Vmomi.Core.PropertyCollector.ObjectSpec os = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         os.Obj = this.ManagedObject;
         Vmomi.Core.PropertyCollector.ObjectSpec osNetSys =
                         Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         osNetSys.Obj = mNetworkSystem;
         fs.ObjectSet.Append(os);
         fs.ObjectSet.Append(osNetSys);
         Vmomi.Core.PropertyCollector.TraversalSpec spec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
         spec.Type = typeof(Vmomi.HostSystem);
         spec.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Vm;
         // The traversal is attached only to the host spec; the network system spec selects
         // nothing beyond itself.
         os.SelectSet.Append(spec);
         Vmomi.Core.PropertyCollector.PropertySpec ps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         ps.Type = typeof(Vmomi.VirtualMachine);
         ps.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Network);
         Vmomi.Core.PropertyCollector.PropertySpec psNetSys =
                         Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         psNetSys.Type = typeof(Vmomi.Host.NetworkSystem);
         psNetSys.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo);
         fs.PropSet.Append(ps);
         fs.PropSet.Append(psNetSys);
         VirtualInfrastructure.UpdatesManager mgr = Vmomi.Directory.Instance.UpdatesManager;
         mgr.CreateFilter(null, VpxClient.Common.Globals.Vmomi.ServiceInstance, fs, false, new VirtualInfrastructure.UpdatesHandler(this.OnUpdates));
      }
		protected override void CleanupManagedObjectRelatedData()
		{
         UndoHostNodeHandlers();
			base.CleanupManagedObjectRelatedData ();
		}
      /// <summary>
      /// Only two property names are acted on; any other change is ignored. A null NetworkInfo
      /// value is skipped, so the last non-null one is kept. One Redraw follows the whole batch,
      /// not each change.
      /// </summary>
      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         foreach(Vmomi.Core.PropertyCollector.FilterUpdate fUpd in fUpdates)
         {
            Vmomi.Core.PropertyCollector.ObjectUpdateArray updSet = fUpd.ObjectSet;
            for(int j = 0;j < updSet.Count;j++)
            {
               Vmomi.Core.PropertyCollector.ObjectUpdate oUpd = updSet[j];
               foreach(Vmomi.Core.PropertyCollector.Change oChg in oUpd.ChangeSet)
               {
                  if ((oChg.Name == VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo) &&
                        (oChg.Val != null))
                  {
                     mNetworkInfo = (Vmomi.Host.NetworkInfo)oChg.Val;
                  }
                  else if((oChg.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Network) &&
                          (oUpd.Obj != null))
                  {
                     VpxClient.Common.InventoryData.VirtualMachineNode machineNode =  
                     	(VpxClient.Common.InventoryData.VirtualMachineNode)
                     	VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(oUpd.Obj);
                     // VMs with no inventory node are skipped, since their name is the table key.
                     if(machineNode != null)
                     {
                        if(mVirtualMachineNetworks == null)
                        {
                           mVirtualMachineNetworks = new Hashtable();
                        }
                        // A null value stores null, which AssociateVmsWithNetworksAndRefresh
                        // treats as a VM on no network.
                        mVirtualMachineNetworks[machineNode.Name] = (Vmomi.NetworkArray)oChg.Val;
                     }
                  }
               }
            }
         }
         Redraw();
      }
      /// <summary>
      /// The association runs only when both the VM networks and the host networks are non-empty;
      /// otherwise mVMsByNetwork keeps its earlier contents. RefreshPage runs either way.
      /// </summary>
      private void Redraw()
      {
         if((mVirtualMachineNetworks != null) && (mVirtualMachineNetworks.Count > 0) && 
            (mHostNetworks != null) && (mHostNetworks.Count > 0))
         {
            VpxClient.Common.InventoryData.HostSystemNode hostNode = (VpxClient.Common.InventoryData.HostSystemNode)
                                             VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(ManagedObject);
            if(hostNode != null)
               AssociateVmsWithNetworksAndRefresh(hostNode, mHostNetworks);
         }
         RefreshPage();
      }
      /// <summary>
      /// Does nothing until the first NetworkInfo arrives. Otherwise it discards every control in
      /// the bottom panel and builds a new set from the current switches, so handlers on old links
      /// and diagrams go with them.
      /// </summary>
      protected override void RefreshPage()
      {
         if(mNetworkInfo == null)
            return;

         mMinSize = base.Size;
         this.mAddSwitchLinkButton.Enabled = base.IsHostConnected && this.HasModifyPrivilege;
         this.mRefreshBtn.Enabled = base.IsHostConnected && this.HasModifyPrivilege;
         int i = 0;
         // The controls are copied out and the panel cleared before disposal, so the panel's
         // collection is not changed while it is being iterated.
         Control[] oldControls = new Control[mBottomPanel.Controls.Count];
         mBottomPanel.Controls.CopyTo(oldControls, 0);
         mBottomPanel.Controls.Clear();
         foreach(Control oldControl in oldControls)
            oldControl.Dispose();
         // Cleared in step with the panel so that index i in every list refers to the same switch.
         mSwitchHeaders.Clear();
         mRemoveLinks.Clear();
         mEditLinks.Clear();
         mSwitches.Clear();
         foreach(Vmomi.Host.VirtualSwitch vs in mNetworkInfo.Vswitch)
         {
            HeaderLabel lbl = new HeaderLabel();
            lbl.Caption = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.VSwitch")+": " + vs.Name;
            lbl.BorderStyle = HeaderLabel.Style.DottedLine;
            lbl.Anchor = (System.Windows.Forms.AnchorStyles.Left | 
                        System.Windows.Forms.AnchorStyles.Top |
                        System.Windows.Forms.AnchorStyles.Right) ;

            mSwitchHeaders.Add(lbl);
            VpxClient.HostConfig.LinkButton removeLink = new VpxClient.HostConfig.LinkButton();
            removeLink.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            removeLink.Text = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.Remove");
            // The switch object rides on the link so the click handlers know which switch was
            // clicked.
            removeLink.Tag = vs;
            removeLink.Click += new EventHandler(removeLink_Click);
            mRemoveLinks.Add(removeLink);
            removeLink.Enabled = base.IsHostConnected && this.HasModifyPrivilege;
            mBottomPanel.Controls.Add(removeLink);

            VpxClient.HostConfig.LinkButton editLink = new VpxClient.HostConfig.LinkButton();
            editLink.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            editLink.Text = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.Edit");
            editLink.Tag = vs;
            editLink.Click += new EventHandler(editLink_Click);
            mEditLinks.Add(editLink);
            editLink.Enabled = base.IsHostConnected && this.HasModifyPrivilege;
            mBottomPanel.Controls.Add(editLink);

            mBottomPanel.Controls.Add(lbl);

            // Every diagram receives the shared mVMsByNetwork table.
            VSwitchControl sw = new VSwitchControl(mNetworkInfo, vs,true, mVMsByNetwork);
            // Any diagram resizing triggers a full layout of all switches.
            sw.SizeChanged +=new VswitchDiagramSizeChangedHandler(vSwitch_SizeChanged);
            sw.Anchor = (System.Windows.Forms.AnchorStyles.Left | 
                        System.Windows.Forms.AnchorStyles.Top |
                        System.Windows.Forms.AnchorStyles.Right) ;
            mSwitches.Add(sw);
            mBottomPanel.Controls.Add(sw);

            i++;
         }
         // Layout errors are shown to the user instead of escaping the update or event that caused
         // the refresh.
         try
         {
            LayoutSwitches();
         }
         catch(Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }
      }
		private void UndoHostNodeHandlers()
		{
			// Nothing to detach if no host node was ever subscribed.
			if(ManagedObject == null || mHostNode == null)
				return;
			mHostNode.NetworksChangeListeners -= new VpxClient.Common.InventoryData.HostSystemNode.NetworksChangeHandler(mHostNode_NetworksChangeListeners);
		}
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
			// Runs for both values of disposing, so the host node's event stops reaching this
			// page.
			UndoHostNodeHandlers();
			base.Dispose( disposing );
		}
       /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EthernetVSwitches));
         this.headerLabel1 = new HeaderLabel();
         this.mAddSwitchLinkButton = new VpxClient.HostConfig.LinkButton();
         this.mBottomPanel = new System.Windows.Forms.Panel();
         this.mRefreshBtn = new VpxClient.HostConfig.LinkButton();
         this.SuspendLayout();
         // 
         // headerLabel1
         // 
         this.headerLabel1.AccessibleDescription = resources.GetString("headerLabel1.AccessibleDescription");
         this.headerLabel1.AccessibleName = resources.GetString("headerLabel1.AccessibleName");
         this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel1.Anchor")));
         this.headerLabel1.AutoScroll = ((bool)(resources.GetObject("headerLabel1.AutoScroll")));
         this.headerLabel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMargin")));
         this.headerLabel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMinSize")));
         this.headerLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel1.BackgroundImage")));
         this.headerLabel1.BorderStyle = HeaderLabel.Style.Line;
         this.headerLabel1.Caption = "Networking";
         this.headerLabel1.Closed = false;
         this.headerLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel1.Dock")));
         this.headerLabel1.Enabled = ((bool)(resources.GetObject("headerLabel1.Enabled")));
         this.headerLabel1.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel1.Font")));
         this.headerLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel1.ImeMode")));
         this.headerLabel1.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel1.Location")));
         this.headerLabel1.Name = "headerLabel1";
         this.headerLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel1.RightToLeft")));
         this.headerLabel1.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel1.Size")));
         this.headerLabel1.TabIndex = ((int)(resources.GetObject("headerLabel1.TabIndex")));
         this.headerLabel1.Visible = ((bool)(resources.GetObject("headerLabel1.Visible")));
         // 
         // mAddSwitchLinkButton
         // 
         this.mAddSwitchLinkButton.AccessibleDescription = resources.GetString("mAddSwitchLinkButton.AccessibleDescription");
         this.mAddSwitchLinkButton.AccessibleName = resources.GetString("mAddSwitchLinkButton.AccessibleName");
         this.mAddSwitchLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddSwitchLinkButton.Anchor")));
         this.mAddSwitchLinkButton.AutoSize = ((bool)(resources.GetObject("mAddSwitchLinkButton.AutoSize")));
         this.mAddSwitchLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddSwitchLinkButton.Dock")));
         this.mAddSwitchLinkButton.Enabled = ((bool)(resources.GetObject("mAddSwitchLinkButton.Enabled")));
         this.mAddSwitchLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddSwitchLinkButton.Font")));
         this.mAddSwitchLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddSwitchLinkButton.Image")));
         this.mAddSwitchLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddSwitchLinkButton.ImageAlign")));
         this.mAddSwitchLinkButton.ImageIndex = ((int)(resources.GetObject("mAddSwitchLinkButton.ImageIndex")));
         this.mAddSwitchLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddSwitchLinkButton.ImeMode")));
         this.mAddSwitchLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mAddSwitchLinkButton.LinkArea")));
         this.mAddSwitchLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mAddSwitchLinkButton.LinkColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
         this.mAddSwitchLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddSwitchLinkButton.Location")));
         this.mAddSwitchLinkButton.Name = "mAddSwitchLinkButton";
         this.mAddSwitchLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddSwitchLinkButton.RightToLeft")));
         this.mAddSwitchLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddSwitchLinkButton.Size")));
         this.mAddSwitchLinkButton.TabIndex = ((int)(resources.GetObject("mAddSwitchLinkButton.TabIndex")));
         this.mAddSwitchLinkButton.TabStop = true;
         this.mAddSwitchLinkButton.Text = resources.GetString("mAddSwitchLinkButton.Text");
         this.mAddSwitchLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddSwitchLinkButton.TextAlign")));
         this.mAddSwitchLinkButton.Visible = ((bool)(resources.GetObject("mAddSwitchLinkButton.Visible")));
         this.mAddSwitchLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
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
         // mRefreshBtn
         // 
         this.mRefreshBtn.AccessibleDescription = resources.GetString("mRefreshBtn.AccessibleDescription");
         this.mRefreshBtn.AccessibleName = resources.GetString("mRefreshBtn.AccessibleName");
         this.mRefreshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRefreshBtn.Anchor")));
         this.mRefreshBtn.AutoSize = ((bool)(resources.GetObject("mRefreshBtn.AutoSize")));
         this.mRefreshBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRefreshBtn.Dock")));
         this.mRefreshBtn.Enabled = ((bool)(resources.GetObject("mRefreshBtn.Enabled")));
         this.mRefreshBtn.Font = ((System.Drawing.Font)(resources.GetObject("mRefreshBtn.Font")));
         this.mRefreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("mRefreshBtn.Image")));
         this.mRefreshBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshBtn.ImageAlign")));
         this.mRefreshBtn.ImageIndex = ((int)(resources.GetObject("mRefreshBtn.ImageIndex")));
         this.mRefreshBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRefreshBtn.ImeMode")));
         this.mRefreshBtn.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mRefreshBtn.LinkArea")));
         this.mRefreshBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mRefreshBtn.LinkColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
         this.mRefreshBtn.Location = ((System.Drawing.Point)(resources.GetObject("mRefreshBtn.Location")));
         this.mRefreshBtn.Name = "mRefreshBtn";
         this.mRefreshBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRefreshBtn.RightToLeft")));
         this.mRefreshBtn.Size = ((System.Drawing.Size)(resources.GetObject("mRefreshBtn.Size")));
         this.mRefreshBtn.TabIndex = ((int)(resources.GetObject("mRefreshBtn.TabIndex")));
         this.mRefreshBtn.TabStop = true;
         this.mRefreshBtn.Text = resources.GetString("mRefreshBtn.Text");
         this.mRefreshBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshBtn.TextAlign")));
         this.mRefreshBtn.Visible = ((bool)(resources.GetObject("mRefreshBtn.Visible")));
         this.mRefreshBtn.VisitedLinkColor = System.Drawing.Color.FromArgb(((Byte)(0)), ((Byte)(102)), ((Byte)(255)));
         this.mRefreshBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRefreshBtn_LinkClicked);
         // 
         // EthernetVSwitches
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mRefreshBtn);
         this.Controls.Add(this.mBottomPanel);
         this.Controls.Add(this.mAddSwitchLinkButton);
         this.Controls.Add(this.headerLabel1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "EthernetVSwitches";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      /// <summary>
      /// Stacks each switch in mBottomPanel: its header with the Edit and Remove links at the
      /// right, then its diagram, 16 pixels above the next switch. The refresh link follows the
      /// panel, and the page's minimum size grows to hold it all.
      /// </summary>
      private void LayoutSwitches()
      {
         // Width is the largest of the panel width, the page width less the panel's left offset
         // and 8, and every diagram's minimum width; e.g. panel 500, page 700 with panel at left
         // 10 gives 682, and a diagram needing 800 makes it 800.
         int width = Math.Max(mBottomPanel.Width, Width - mBottomPanel.Left - 8);
         foreach (VSwitchControl sw in mSwitches)
         {
            width = Math.Max(width, sw.MinimumSize.Width);
         }

         // The links keep their distance to the panel's right edge: the panel takes its width first.
         mBottomPanel.Width = width;
         int y = 0;
         for (int i = 0; i < mSwitches.Count; i++)
         {
            HeaderLabel lbl = (HeaderLabel)mSwitchHeaders[i];
            VpxClient.HostConfig.LinkButton removeLink = (VpxClient.HostConfig.LinkButton)mRemoveLinks[i];
            VpxClient.HostConfig.LinkButton editLink = (VpxClient.HostConfig.LinkButton)mEditLinks[i];
            VSwitchControl sw = (VSwitchControl)mSwitches[i];

            lbl.Location = new Point(0, y);
            lbl.Width = width;
            removeLink.Location = new Point(width - removeLink.Width, y);
            // Edit sits 8 pixels left of Remove: with width 800, Remove 50 wide at x 750 and Edit
            // 30 wide gives Edit at x 712.
            editLink.Location = new Point(removeLink.Left - editLink.Width - 8, y);
            // The links sit on the header line, above it in the z-order.
            removeLink.BringToFront();
            editLink.BringToFront();
            // The row advances by the taller of header and link plus 4; a 20-pixel header with a
            // 16-pixel link moves y by 24.
            y += Math.Max(lbl.Height, removeLink.Height) + 4;

            sw.Location = new Point(0, y);
            // Diagrams take the full width but only their minimum height.
            sw.Size = new Size(width, sw.MinimumSize.Height);
            y += sw.Height + 16;
         }

         // With no switches y stays 0 and the panel collapses to zero height.
         mBottomPanel.Size = new Size(width, Math.Max(y, 0));
         mRefreshBtn.Top = mBottomPanel.Bottom + 6;

         mMinSize = new Size(Math.Max(mMinWidth, mBottomPanel.Right + 8),
            Math.Max(mMinHeight, mRefreshBtn.Bottom + 8));
         // The page only grows here; a smaller minimum never shrinks its current size.
         Size = new Size(Math.Max(Width, mMinSize.Width), Math.Max(Height, mMinSize.Height));
      }

      private void vSwitch_SizeChanged(object source)
      {
         LayoutSwitches();
      }
      /// <summary>
      /// The dialog gets the cached NetworkInfo, the chosen switch and the PCI table; the page
      /// itself changes only when a later update reaches OnUpdates.
      /// </summary>
      private void editLink_Click(object sender, EventArgs e)
      {
         try
         {
            VpxClient.HostConfig.LinkButton link =
               (VpxClient.HostConfig.LinkButton)sender;
            Vmomi.Host.VirtualSwitch virtualSwitch =
               (Vmomi.Host.VirtualSwitch)(link.Tag);
            FormEthernetVSwitches frm = new FormEthernetVSwitches();
            frm.Init(mNetworkSystem, mVmotionSystem, mNetworkInfo, virtualSwitch, mPciDevices);
            frm.ShowDialog();
            // A closed modal dialog is not disposed by itself; disposing it removes its filter.
            frm.Dispose();

         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }
      private void removeLink_Click(object sender, EventArgs e)
      {
         try
         {
            VpxClient.HostConfig.LinkButton link =
               (VpxClient.HostConfig.LinkButton)sender;
            Vmomi.Host.VirtualSwitch virtualSwitch =
               (Vmomi.Host.VirtualSwitch)(link.Tag);
            if (virtualSwitch != null)
            {
               // With exactly one console vNIC, a switch carrying its port group is refused before
               // any confirmation is asked.
               if (mNetworkInfo.ConsoleVnic.Count == 1)
               {
                  foreach (Vmomi.Host.PortGroup p in virtualSwitch.Portgroup)
                  {
                     if (p.Spec.Name == mNetworkInfo.ConsoleVnic[0].Portgroup)
                     {
                        Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.ServiceConsolePortGroup"), VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                        return;
                     }
                  }
               }
               string name = virtualSwitch.Name;
               // The warning defaults to the second button, No, so pressing Enter cancels.
               if (System.Windows.Forms.DialogResult.Yes == 
                  Common.Util.Dialogs.ShowWarning(
				  string.Format(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.SureRemoveSwitch"), name),
				  string.Format(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.RemoveVSwitch"), name),
                  System.Windows.Forms.MessageBoxButtons.YesNo,
                  System.Windows.Forms.MessageBoxDefaultButton.Button2))
               {
                  // Checks every console vNIC on this switch's port groups against the console
                  // gateway device before any removal call is made.
                  foreach (Vmomi.Host.PortGroup p in virtualSwitch.Portgroup)
                  {
                     foreach (Vmomi.Host.VirtualNic v in mNetworkInfo.ConsoleVnic)
                     {
                        if (v.Portgroup == p.Spec.Name &&
                            mNetworkSystem.GetConsoleIpRouteConfig().GatewayDevice == v.Device)
                        {
                           Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.ServiceGatewayDevice"), VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                           return;
                        }
                     }
                  }
                  // Removal order is: regular vNICs, then console vNICs, for each port group, then
                  // the switch itself. Each call gets AsyncError.Handler for its result; no redraw
                  // happens here.
                  foreach (Vmomi.Host.PortGroup p in virtualSwitch.Portgroup)
                  {
                     foreach (Vmomi.Host.VirtualNic v in mNetworkInfo.Vnic)
                     {
                        if (v.Portgroup == p.Spec.Name)
                        {
                           mNetworkSystem.RemoveVirtualNic(v.Device, new VirtualInfrastructure.MethodInvocationReturnHandler(Common.Util.AsyncError.Handler));
                        }
                     }
                     foreach (Vmomi.Host.VirtualNic v in mNetworkInfo.ConsoleVnic)
                     {
                        if (v.Portgroup == p.Spec.Name)
                        {
                           Vmomi.Host.IpRouteConfig ipRoute = mNetworkSystem.GetConsoleIpRouteConfig();
                           // This repeats the gateway check made before any NIC was sent for
                           // removal.
                           if (ipRoute.GatewayDevice == v.Device)
                           {
                              Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.ServiceGatewayDevice"), VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                              return;
                           }
                           else
                           {
                              mNetworkSystem.RemoveServiceConsoleVirtualNic(v.Device, new VirtualInfrastructure.MethodInvocationReturnHandler(Common.Util.AsyncError.Handler));
                           }
                        }
                     }
                  }
                  // Sent after all the NIC removal calls for the switch's port groups have been
                  // issued.
                  mNetworkSystem.RemoveVirtualSwitch(name, new VirtualInfrastructure.MethodInvocationReturnHandler(Common.Util.AsyncError.Handler));
               }
            }
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      private void mAddSwitchLinkButton_Click(object sender, EventArgs e)
      {
         try
         {
            // The wait cursor covers only building the wizard; the arrow returns before the wizard
            // runs.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            AddNetworkingWizard.AddEthernetVSwitchWizard wizard = 
                     new AddNetworkingWizard.AddEthernetVSwitchWizard(mNetworkSystem,mVmotionSystem);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            wizard.Run(Common.Globals.TheApp);
         }
         catch(Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }
      /// <summary>
      /// For each host network, collects this host's VMs whose cached network list contains it and
      /// stores them under the network node's name; e.g. VM1 on A and VM2 on A and B give A to
      /// [VM1, VM2] and B to [VM2].
      /// </summary>
      private void AssociateVmsWithNetworksAndRefresh(
         VpxClient.Common.InventoryData.HostSystemNode node, Vmomi.NetworkArray networks)
      {
         if(node == null)
            return;

         Vmomi.HostSystem thehost = this.mManagedObject as Vmomi.HostSystem;
         Vmomi.VirtualMachineArray vms = 
            Common.Globals.Vmomi.InventoryData.VirtualMachineFor[thehost];

         if(networks == null)
            return;
         foreach(Vmomi.Network n in networks)
         {
				Vmomi.VirtualMachineArray vmsForNetwork = new Vmomi.VirtualMachineArray();
             
            foreach(Vmomi.VirtualMachine v in vms)
            {
                VpxClient.Common.InventoryData.VirtualMachineNode vNode =
                  (VpxClient.Common.InventoryData.VirtualMachineNode)
                      	   VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(v);
					if(vNode == null)
						return;

                // mVirtualMachineNetworks is non-null here because Redraw checked it before
                // calling.
                Vmomi.NetworkArray networksForVm = (Vmomi.NetworkArray) mVirtualMachineNetworks[vNode.Name];
                if((networksForVm != null) && networksForVm.Contains(n))
                {
                  // Prevents the same VM from being listed twice under one network.
                  if(!vmsForNetwork.Contains(v))
						vmsForNetwork.Append(v);
                }
				}
				VpxClient.Common.InventoryData.InventoryTreeNode networkNode = 
					Common.Globals.Vmomi.InventoryData.GetNodeFromObject(n);
				// A network without an inventory node is only traced; its table entry is left as
				// it was.
				if(networkNode == null)
				{
					VirtualInfrastructure.Utils.Log.Trace("Inventory Node for managed object with id = "+n.Suid+" was not found");
				}
				else if(networkNode.Name != null)
					mVMsByNetwork[networkNode.Name] = vmsForNetwork;
			}
      }
      /// <summary>
      /// Stores the host's new network list and redraws, so VM-per-network data is rebuilt with the
      /// latest host networks.
      /// </summary>
      private void mHostNode_NetworksChangeListeners(
         VpxClient.Common.InventoryData.HostSystemNode node, Vmomi.NetworkArray networks)
      {
         mHostNetworks = networks;
         Redraw();
      }

      private void mRefreshBtn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // Before the network system is obtained the link does nothing; otherwise it asks the
         // server to refresh, and any resulting change arrives through the filter.
         if (mNetworkSystem != null)
         {
            mNetworkSystem.Refresh(new VirtualInfrastructure.MethodInvocationReturnHandler(Common.Util.AsyncError.Handler));
         }
      }
	}
}
