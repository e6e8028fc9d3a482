using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using static Vmomi.Core.PropertyCollector;
using EvteTo.CustomControls;

using ManagedObject = VirtualInfrastructure.ManagedObject;
using System.Diagnostics.CodeAnalysis;

namespace VpxClient
{
   /// <summary>
   /// Description: Main Host list.
   /// Responsibilities: 
   /// 1) Columns/headers associated with Host.
   /// 2) Listens to changes in the items, re-arranges items when a change occurs.
   /// Component Relations: Aggregator: This is a list, subclass of ListViewData.
   /// Uses the PropertyCollector object to create a filter.
   /// </summary>
   public class HostList : ListViewData
   {
      #region member vars
      /// <summary>
      /// Keyed by HostSystem, valued by the Filter that watches that host's summary. It is only
      /// created when the list is bound to a datastore, so the mount callbacks assume GetFilterSpec
      /// has already run for a datastore.
      /// </summary>
      private Hashtable mHostMountHashtable; // Hashtable is used to store filter objects of hosts per datastore.

      /// <summary>
      /// Filter that watches the bound datastore's host mounts.
      /// </summary>
      private Vmomi.Core.PropertyCollector.Filter mHostMountFilter;

      #endregion
      #region overridden methods
      public override void SaveHeaderProp()
      {
         SaveHeaderProp(Helper.VpxClientKey.Preferences, "UI", "HostHeaderColumnsProp");
      }

      public override void GetHeaderProp()
      {
         GetHeaderProp(Helper.VpxClientKey.Preferences, "UI", "HostHeaderColumnsProp");
      }

      #region Context Menus 
      ///<summary>
      /// This method creates the menu and associates it with 
      /// items in the host list.
      /// returns: nothing
      ///</summary>
      ///     <param name="item">Selected list view item</param>
      ///     <param name="pt">Where to sho the context menu at</param>
      public override void DoContextMenu(ListViewItem item, Point pt)
      {
         ArrayList objects = GetSelection();
         if (objects != null)
         {
            InventoryContextMenus menus = new InventoryContextMenus(objects);
            menus.ShowHostMenu(pt);
         }
      }

      ///<summary>
      /// Shows the context menu offering to add a host.
      ///</summary>
      ///     <param name="pt">Where to sho the context menu at</param>
      public override void DoDefaultContextMenu(Point pt)
      {
         ContextMenuEx menu = new ContextMenuEx();
         EventHandler handler = new EventHandler(MenuOnClick);
         MenuItemEx m1 = new MenuItemEx(
            Resource.GetString ("vpxClient.HostList.AddHost"),
            handler, 
            0);
         // The item stays enabled for any other owner type, since no check applies to it.
         if( m_managedObject is Vmomi.Folder)
         {
            m1.Enabled = Helper.ShowAddHostCommandInFolder(m_managedObject);            
         }
         else if( m_managedObject is Vmomi.ClusterComputeResource)
         {
            m1.Enabled = Helper.ShowAddHostCommandInCluster(m_managedObject);            
         }
         else if (m_managedObject is Vmomi.Datacenter)
         {
            m1.Enabled = Helper.ShowAddHostCommandInDatacenter(m_managedObject);
         }
         else if (m_managedObject is Vmomi.Datastore || m_managedObject is Vmomi.Network)
         {
            m1.Enabled = Helper.ShowAddHostCommandInDatastoreOrNetwork(m_managedObject);
         }
         menu.MenuItems.Add(m1);
         m1.PostInit();
         menu.AddSeparator();
         AddDefaultContextMenu(menu);
         menu.Show(this, pt);
      }

      ///<summary>
      /// This method gets the selection from the list, 
      /// - Invokes new host wizard for creting a new host in VIM
      ///</summary>
      ///     <param name="sender">Object triggering the event</param>
      ///     <param name="e">Event information</param>
      public void MenuOnClick(Object sender, EventArgs e)
      {
         MenuItemEx item = (MenuItemEx)sender;
         int menuId = item.Index;
         switch (menuId)
         {
            // Index 0 is the "Add Host" item, because DoDefaultContextMenu adds it first. A
            // separator and the default items follow it.
            case 0:
               if (m_managedObject is Vmomi.Folder)
               {
                  Common.UiCommands.Folder.AddHost(m_managedObject as Vmomi.Folder);
               }
               else if (m_managedObject is Vmomi.ClusterComputeResource)
               {
                  Common.UiCommands.Cluster.AddHost(m_managedObject as Vmomi.ClusterComputeResource, null);
               }
               else if (m_managedObject is Vmomi.Datacenter)
               {
                  Common.UiCommands.Datacenter.AddHost(m_managedObject as Vmomi.Datacenter);
               }
               else if( m_managedObject is Vmomi.Datastore || m_managedObject is Vmomi.Network)
               {
                  // The datacenter is taken as the direct parent node of the datastore or network
                  // in the inventory tree. The cast throws if that parent is anything other than a
                  // Datacenter.
                  Vmomi.Datacenter dc = (Vmomi.Datacenter)Common.Globals.Vmomi.InventoryData.GetNodeFromObject(m_managedObject).ParentNode.ManagedObject;
                  Common.UiCommands.Datacenter.AddHost(dc);
               }
               break;
         }
      }

      #endregion

      public override void DoRefresh()
      {
         // Items are rebuilt before the saved header layout is applied, so the restored column
         // widths and order act on the fresh columns.
         base.DoRefresh();
         AddItems();
         GetHeaderProp();
      }

      ///<summary>
      /// Overridden from ListViewData. This gets the filter spec from the VIM server.
      /// Gives a list of hosts from the VIM server.
      ///</summary>
      ///     <param name="propOwner">The server.</param>
      ///     <returns>FilterSpec of the server.</returns>
      protected override FilterSpec GetFilterSpec(ManagedObject propOwner)
      {
         RemoveHostMountFilters();
         FilterSpec filterSpec = FilterSpec.NewInstance();

         //ObjectSpec with Start Point - PropertyOwner
         ObjectSpec objSpec = ObjectSpec.NewInstance();
         objSpec.Obj = propOwner;

         TraversalSpec traversalSpec = TraversalSpec.NewInstance();
         SelectionSpec selectionSpec = SelectionSpec.NewInstance();

         TraversalSpec traversalSpec2 = TraversalSpec.NewInstance();
         Type type = propOwner.GetType();

         //Identify Computes for standlaone views
         traversalSpec.Type = type;

         PropertySpec propsSpec1;

         // A datastore has no traversal path to its hosts that this spec uses. Instead, the
         // datastore's host mount list is watched, and each mounted host gets its own summary
         // filter in OnHostMountUpdate.
         if (type == typeof(Vmomi.Datastore))
         {
            // Any previous hashtable is replaced after its filters were removed above.
            mHostMountHashtable = new Hashtable();

            // get hosts for datastore
            filterSpec.ObjectSet.Append(objSpec);

            propsSpec1 = PropertySpec.NewInstance();
            propsSpec1.Type = typeof(Vmomi.Datastore);

            propsSpec1.PathSet.Append(
               VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Host);

            filterSpec.PropSet.Append(propsSpec1);

            VirtualInfrastructure.UpdatesHandler eventHandler1 =
                new VirtualInfrastructure.UpdatesHandler(OnHostMountUpdate);

            VirtualInfrastructure.UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;

            // Create a PropertyFilter object for the datastore's host mounts
            updatesMgr.CreateFilter(
                new VirtualInfrastructure.OnCreateFilterComplete(AfterMountFilterCreate),
                Common.Globals.Vmomi.ServiceInstance,
                filterSpec,
                true,
                eventHandler1);
            // Returning null means the base class builds no filter of its own. Rows for a
            // datastore arrive only through OnHostUpdate.
            return null;
         }
         if (type == typeof(Vmomi.Folder))
         {
            //Travese the folder->list of children (child entity)
            traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;

            // The selection spec named "subfolders" points back to this traversal, so the walk
            // recurses through nested folders and datacenter host folders.
            traversalSpec.Name = "subfolders";
            selectionSpec.Name = traversalSpec.Name;
            traversalSpec.SelectSet.Append(selectionSpec);

            //Traverse folder->datacenter->host folder
            traversalSpec2.Type = typeof(Vmomi.Datacenter);
            traversalSpec2.Path = VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;

            // After reaching a datacenter's host folder, the walk continues through the same
            // recursive folder traversal.
            traversalSpec2.SelectSet.Append(selectionSpec);

            traversalSpec.SelectSet.Append(traversalSpec2);

            //Using folder->datacenter->computeResource->hosts

            TraversalSpec traversalSpec3 = TraversalSpec.NewInstance();
            // Compute resources found during the folder walk are expanded to their hosts.
            traversalSpec3.Type = typeof(Vmomi.ComputeResource);
            traversalSpec3.Path = VmomiSupport.MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;

            //Using folder->computeSource->hosts, i.e. Using the other path from VimPath.

            traversalSpec.SelectSet.Append(traversalSpec3);            
         }
         else if(typeof(Vmomi.ComputeResource).IsAssignableFrom(type))
         {
            // compute resource
            traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
         }
         else if (type == typeof( Vmomi.Network ))
         {
            traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.Network.PropertyPath.Host;
         }
         else if (type == typeof(Vmomi.Datacenter))
         {
            traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;
            traversalSpec2.Type = typeof(Vmomi.Folder);

            traversalSpec2.Path = VmomiSupport.MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;

            // "folder-kids" refers back to itself, so nested folders under the host folder are
            // walked recursively.
            traversalSpec2.Name = "folder-kids";
            selectionSpec.Name = traversalSpec2.Name;
            traversalSpec2.SelectSet.Append(selectionSpec);
            traversalSpec.SelectSet.Append(traversalSpec2);//"folder-kids", ComputeResources

            //Adding nested select sets for folder here
            TraversalSpec traversalSpec3 = TraversalSpec.NewInstance();
            traversalSpec3.Type = typeof(Vmomi.ComputeResource);
            traversalSpec3.Path = VmomiSupport.MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
            // The host step is nested under the folder traversal, so compute resources are
            // expanded at any folder depth.
            traversalSpec2.SelectSet.Append(traversalSpec3);   
         }

         objSpec.SelectSet.Append(traversalSpec);

         filterSpec.ObjectSet.Append(objSpec);

         // Create Property Spec and Filters to be set on the inventory object
         //
         PropertySpec propSpec = PropertySpec.NewInstance();
         // Only the host summary is requested. Every column in UpdateItemInfoUsingData and
         // AddSubItems is derived from it.
         propSpec.Type = typeof(Vmomi.HostSystem);

         propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary);

         filterSpec.PropSet.Append(propSpec);

         return filterSpec;
      }

      ///<summary>
      /// Overridden from ListViewData. Aggregates the list items to be added
      /// to the list.
      ///</summary>
      ///     <param name="mo">The inventory object whose hosts are listed.</param>
      public override void AddItems(ManagedObject mo)
      {
         try
         {
            Common.InventoryData.InventoryTreeNode node =
              Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            // Determine if we are going to fetch data asynchronously
            //
            if (Helper.InventoryHasChildOfType(node, typeof(Vmomi.HostSystem)))
            {
               // Loading is set only when there are hosts below the node, so an empty container
               // does not show a loading state that no update would clear.
               Loading = true;
            }
            base.AddItems(mo);
         }
         catch
         {
            // Failures are swallowed here. Loading is reset so the list is not left stuck in the
            // loading state.
            if (Loading)
            {
               Loading = false;
            }
         }
      }

      ///<summary>Overridden from ListViewData. This method updates the fields for individual host items.
      ///</summary>
      ///     <param name="item">ListViewItem whose fields needs to be updated.</param>
      ///     <param name="change">Propertycollector.change object.</param>
      protected override void UpdateItem(ListViewItem item, Change change)
      {
         if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary)
         {
            VpxDebug.Assert(change.Val is Vmomi.Host.Summary);
             Vmomi.Host.Summary summary = change.Val as Vmomi.Host.Summary;
            UpdateItemInfoUsingData(item, summary);
         }
         base.UpdateItem(item, change);
      }

      ///<summary> This method updates item with information about host, that is used to 
      /// to update columns in the list.
      ///</summary>
      ///     <param name="item">Item to be updated with information about a particular host.</param>
      ///     <param name="summary">The Host's summary.</param>
      private void UpdateItemInfoUsingData(ListViewItem item, Vmomi.Host.Summary summary)
      {
         TextObject text;
         string str;
         // Sub-item order is fixed by AddSubItems: 0 name, 1 connection state, 2 status, 3 CPU, 4
         // memory, 5 memory size, 6 CPU packages, 7 NICs, 8 uptime.
         text = (TextObject)GetObject(item, item.SubItems[0]);
         str = summary.Config.Name;
         // Each column is written only when its value changed, to avoid needless repaints on
         // frequent summary updates.
         if (text.TextList[0] != str)
         {
            text.TextList[0] = str;
            item.SubItems[0].Text = str;
         }

         int index = GetImageIndex(summary);
         if (text.ImageIndex != index)
         {
            text.ImageIndex = index;
         }
         Vmomi.HostSystem.ConnectionState connectionState = summary.Runtime.ConnectionState;
         text = (TextObject)GetObject(item, item.SubItems[1]);
         str = Common.Util.ServerEnumsList.mHostSystemConnectionState.Val(connectionState);
         if (text.TextList[0] != str)
         {
            text.TextList[0] = str;
            item.SubItems[1].Text = str;
         }

         ImageObject imageObj = (ImageObject)GetObject(item, item.SubItems[2]);
         index = GetStatusImageIndex(summary.OverallStatus.ToString());
         if (imageObj.ImageIndex != index)
         {
            imageObj.ImageIndex = index;
         }

         MeterObject cpu = (MeterObject)GetObject(item, item.SubItems[3]);
         int utilization = 0; 
         if( summary.QuickStats_.OverallCpuUsage != null && 
            summary.Hardware != null )
         {
            // CPU percentage is usage MHz divided by total capacity. For example, 3000 MHz used on
            // 4 cores at 2500 MHz gives 3000*100/10000 = 30. Integer division truncates, and zero
            // cores or zero MHz throws.
            utilization = (int)summary.QuickStats_.OverallCpuUsage * 100 /
            (summary.Hardware.NumCpuCores * summary.Hardware.CpuMhz);
         }
         int level = utilization;
         if (cpu.Level != level)
         {
             cpu.Level = level;
         }

         MeterObject memory = (MeterObject)GetObject(item, item.SubItems[4]);
         utilization = 0;

         if( summary.QuickStats_.OverallMemoryUsage != null &&
            summary.Hardware != null )
         {
            // Memory size is in bytes and usage is in MB, so the size is converted to MB first.
            // For example, 2048 MB used of 8589934592 bytes gives 2048*100/8192 = 25.
            utilization = Convert.ToInt32((int)summary.QuickStats_.OverallMemoryUsage * 100 /
            (summary.Hardware.MemorySize/(1024 * 1024)));
         }
         level = utilization;
         if (memory.Level != level)
         {
            memory.Level = level;
         }

         // As in AddSubItems, the hardware columns stay empty without hardware info.
         str = summary.Hardware != null ? Helper.ByteToMByte(summary.Hardware.MemorySize, false) : "";
         if (item.SubItems[5].Text != str)
         {
            item.SubItems[5].Text = str;
         }

         str = summary.Hardware != null ? summary.Hardware.NumCpuPkgs.ToString() : "";
         if (item.SubItems[6].Text != str)
         {
            item.SubItems[6].Text = str;
         }

         str = summary.Hardware != null ? summary.Hardware.NumNics.ToString() : "";
         if (item.SubItems[7].Text != str)
         {
            item.SubItems[7].Text = str;
         }

         if( summary.Runtime.BootTime != null )
         {
         str = Helper.GetUpTime((DateTime) summary.Runtime.BootTime);
         }
         else
         {
            // A host with no boot time shows an empty uptime.
            str = "";
         }

         if (item.SubItems[8].Text != str)
         {
            item.SubItems[8].Text = str;
         }
      }

      ///<summary>
      ///</summary>
      ///     <param name="summary">Host's summary</param>
      ///     <returns>The proper index for this host to be displayed.</returns>
      /* GetImageIndex is for host*/
      private int GetImageIndex(Vmomi.Host.Summary summary)
      {
         HostImageIndex returnIndex;
         // Maintenance mode takes precedence over connection state for the icon.
         if (summary.Runtime.InMaintenanceMode)
         {
            returnIndex = HostImageIndex.HostMaintanenceMode;
         }
         else if (summary.Runtime.ConnectionState ==
                   Vmomi.HostSystem.ConnectionState.Connected)
         {
            returnIndex = HostImageIndex.Host;
         }
         else
         {
            returnIndex = HostImageIndex.HostDisconnected;
         }
         return (int)returnIndex;
      }

      /// <summary>
      /// This method gets called after a host is added/removed from the datastore.
      /// Called when a host gets mounted/unmounted from the datastore.
      /// Need to get the host summary for the corresponding host.
      /// </summary>
      /// <param name="fUpdates">Filter updates.</param>
      private void OnHostMountUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            Vmomi.Core.PropertyCollector.ObjectUpdateArray objectUpdateSet = fUpdate.ObjectSet;
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate objectUpdate in objectUpdateSet)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in objectUpdate.ChangeSet)
               {
                  // A change on the whole host property delivers the full mount array. Each entry
                  // gets a filter, and duplicates are not checked.
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.Datastore.PropertyPath.Host)
                  {
                     // First time - create set of hashtables for this datasore.
                     foreach (Vmomi.Datastore.HostMount hostMount in (Vmomi.Datastore.HostMountArray)change.Val)
                     {
                        CreateHostFilter(hostMount.Key);
                     }
                  }
                  else if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add)
                  {
                     // An added element carries a single HostMount.
                     CreateHostFilter(((Vmomi.Datastore.HostMount)change.Val).Key);
                  }
                  else if (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Remove)
                  {
                     // For a removed element, the host key comes from the array key in the change
                     // path, because no value is sent.
                     string hostKey = change.Name.ArrayKey;
                     ManagedObject host = Vmomi.Directory.Instance.ManagedObjectIdentifiedBy[typeof(Vmomi.HostSystem),hostKey];
                     // The filter may be missing if AfterFilterCreate has not stored it yet. In
                     // that case only the row and the entry are dropped.
                     Vmomi.Core.PropertyCollector.Filter hostFilter = mHostMountHashtable[host] as Vmomi.Core.PropertyCollector.Filter;
                     if ( hostFilter != null )
                     {
                        Vmomi.Directory.Instance.UpdatesManager.Remove(hostFilter);
                     }
                     mHostMountHashtable.Remove(host);
                     RemoveItem(host);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Creates host filter.
      /// </summary>
      /// <param name="host">Host.</param>
      private void CreateHostFilter(Vmomi.HostSystem host)
      {
         Vmomi.Core.PropertyCollector.FilterSpec filterSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

         Vmomi.Core.PropertyCollector.ObjectSpec objSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
         objSpec.Obj = host;

         filterSpec.ObjectSet.Append(objSpec);

         Vmomi.Core.PropertyCollector.PropertySpec propsSpec4 = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
         propsSpec4.Type = typeof(Vmomi.HostSystem);

         propsSpec4.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary);
         filterSpec.PropSet.Append(propsSpec4);

         VirtualInfrastructure.UpdatesHandler hostUpdateHandler = new VirtualInfrastructure.UpdatesHandler(OnHostUpdate);
         VirtualInfrastructure.UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;
         updatesMgr.CreateFilter(
            new VirtualInfrastructure.OnCreateFilterComplete(AfterFilterCreate),
            Common.Globals.Vmomi.ServiceInstance,
            filterSpec,
            m_partialUpdates,
            hostUpdateHandler);
      }

      /// <summary>
      /// This method invokes after the filter is created.
      /// Sets filter for each host.
      /// </summary>
      /// <param name="spec">FiterSpec.</param>
      /// <param name="f">Filter.</param>
      /// <param name="error">Error message</param>
      public void AfterFilterCreate(Vmomi.Core.PropertyCollector.FilterSpec spec, Vmomi.Core.PropertyCollector.Filter f, Exception error)
      {
         // The host stored in the spec is the key that the remove branch of OnHostMountUpdate
         // looks up. The error argument is ignored, so a null filter can be stored.
         if (spec.ObjectSet.Count > 0 && spec.ObjectSet[0].Obj != null)
         {
            // Store filter for this host.
            mHostMountHashtable[spec.ObjectSet[0].Obj] = f;
         }
      }

      private void AfterMountFilterCreate(Vmomi.Core.PropertyCollector.FilterSpec spec, Vmomi.Core.PropertyCollector.Filter f, Exception error)
      {
         mHostMountFilter = f;
      }

      private void RemoveHostMountFilters()
      {
         VirtualInfrastructure.UpdatesManager updatesMgr = Vmomi.Directory.Instance.UpdatesManager;
         if (mHostMountFilter != null)
         {
            updatesMgr.Remove(mHostMountFilter);
            mHostMountFilter = null;
         }
         if (mHostMountHashtable != null)
         {
            foreach (Vmomi.Core.PropertyCollector.Filter hostFilter in mHostMountHashtable.Values)
            {
               if (hostFilter != null)
               {
                  updatesMgr.Remove(hostFilter);
               }
            }
            mHostMountHashtable.Clear();
         }
      }

      /// <summary>
      /// This methods gets called when host is updated.
      /// </summary>
      /// <param name="fUpdates">Filter updates.</param>
      private void OnHostUpdate(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {
         foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            Vmomi.Core.PropertyCollector.ObjectUpdateArray objectUpdateSet = fUpdate.ObjectSet;
            foreach (Vmomi.Core.PropertyCollector.ObjectUpdate objectUpdate in objectUpdateSet)
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in objectUpdate.ChangeSet)
               {
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary &&
                     (change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Assign ||
                      change.Op_ == Vmomi.Core.PropertyCollector.Change.Op.Add))
                  {
                     // A host without a row yet, such as on the first summary after mounting, is
                     // added instead of updated.
                     ListViewItem item = (ListViewItem)m_dictionary[objectUpdate.Obj];
                     if (item != null)
                     {
                        UpdateItem(item, change);
                     }
                     else
                     {
                        AddItem(objectUpdate.Obj, objectUpdate.ChangeSet);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// This method adds columns to the new item.
      /// adds subitems to this new item from the host summary
      /// </summary>
      /// <param name="item">ListViewItem, that needs to be added</param>
      /// <param name="obj">Host summary or array of Propertycollector.change objects.</param>
      public override bool AddSubItems(ListViewItem item, object obj)
      {
         try
         {
            Vmomi.Host.Summary summary = null;
            // obj is either a summary or a change array. Anything else fails the cast and is
            // logged, and the method returns false.
            if (obj.GetType() == typeof(Vmomi.Host.Summary))
            {
               summary = obj as Vmomi.Host.Summary;
            }
            else
            {
               foreach (Vmomi.Core.PropertyCollector.Change change in (Vmomi.Core.PropertyCollector.ChangeArray)obj)
               {
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary)
                  {
                     VpxDebug.Assert(change.Val is Vmomi.Host.Summary);
                     summary = change.Val as Vmomi.Host.Summary;
                     break;
                  }
               }
            }
            if (summary == null)
            {
               return false;
            }

            string memory = "";
            string cpu_count = "";
            string nic_count = "";
            string str;
            // Without hardware info, the size, CPU and NIC columns stay empty and the meters stay
            // at 0.
            if (summary.Hardware != null)
            {
               memory = Helper.ByteToMByte(summary.Hardware.MemorySize, false);
               cpu_count = summary.Hardware.NumCpuPkgs.ToString();
               nic_count = summary.Hardware.NumNics.ToString();
            }
            TextObject text = AddTextSubItem(item,
              "Hostname",
              0,
              summary.Config.Name);

            text.ImageIndex = GetImageIndex(summary);

            Vmomi.HostSystem.ConnectionState connectionState = summary.Runtime.ConnectionState;
            str = Common.Util.ServerEnumsList.mHostSystemConnectionState.Val(connectionState);
            AddTextSubItem(item,
                 "ConnectionState",
                 1, str);

            Vmomi.ManagedEntity.Status overallStatus = summary.OverallStatus;
            ImageObject image = AddImageSubItem(item,
              "OverallStatus",
              2, GetStatusImageIndex(overallStatus.ToString()));

            int utilization = 0;
            if( summary.QuickStats_.OverallCpuUsage != null &&
               summary.Hardware != null )
            {
               utilization = (int)summary.QuickStats_.OverallCpuUsage * 100 /
            (summary.Hardware.NumCpuCores * summary.Hardware.CpuMhz);
            }
            AddMeterSubItem(item,
              "OverallCpuLoad",
              3, utilization);

            utilization = 0;
            if( summary.QuickStats_.OverallMemoryUsage != null &&
               summary.Hardware != null )
            {
               utilization = Convert.ToInt32((int)summary.QuickStats_.OverallMemoryUsage * 100 /
               (summary.Hardware.MemorySize/ (1024 * 1024)));
            }
            AddMeterSubItem(item,
              "OverallMemoryUtilization",
              4, utilization);

            AddNumericSubItem(item,
              "hardware.memorySize",
              5, memory);

            AddNumericSubItem(item,
              "hardware.cpuCount",
              6, cpu_count);

            AddNumericSubItem(item,
              "hardware.numNics",
              7, nic_count);

            str = "";
            if (summary.Runtime.BootTime != null)
            {
               str = Helper.GetUpTime((DateTime) summary.Runtime.BootTime);
            }
            AddSimpleTextSubItem(item, "", 8, str);
         }
         catch (Exception ex)
         {
            VirtualInfrastructure.Utils.Log.Trace(ex, "listerror");
            return false;
         }
         return true;
      }

      /// <summary>
      /// This method checks if column is being edited. If it is, the value will
      /// be changed. Only the host name can be changed, default columns's values do not
      /// get changes. 
      /// </summary>
      /// <param name="item">ListViewItem whose one field needs to be updated.</param>
      /// <param name="subItem">Sub item being edited.</param>
      /// <param name="tag">Property path of the edited column.</param>
      /// <returns>boolean value to say whether or not we can edit this item</returns>
      public override bool OnBeginEdit(ListViewItem item, ListViewItem.ListViewSubItem subItem, object tag)
      {
         // Custom columns are handled by the base class. Among the built-in columns, only the host
         // name can be renamed.
         if (CustomColumn(m_textBoxIndex))
         {
            return base.OnBeginEdit(item, subItem, tag);
         }
         if ((string)tag == "Hostname" &&
            Helper.HasRenameEnabled(GetItemTag(item) as Vmomi.ManagedEntity))
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// This method gets selection from a list and deletes the object from the list.
      /// </summary>
      /// <returns>Boolean to say whether or not it was successful</returns>
      public override bool DoDelete()
      {
         if (EnableDelete)
         {
            ArrayList objs = GetSelection();
            if (objs != null && objs.Count > 0)
            {
               ArrayList arrayCollection = new ArrayList();

               // Every selected object is assumed to be a HostSystem, or the cast throws.
               foreach (Vmomi.HostSystem obj in objs)
               {
                  VpxClient.Common.InventoryData.HostSystemNode node =
                  (VpxClient.Common.InventoryData.HostSystemNode)
                      Common.Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
                  //Only add cluster hosts in Maintenance Mode or not connected to arrayCollection to destroy
                  //Non-cluster hosts - add the ComputeResource to arrayCollection to destroy
                  if (node.ParentNode is VpxClient.Common.InventoryData.ClusterNode)
                  {   
                     // A cluster host is destroyed only if it is in maintenance mode or not
                     // connected. Others are skipped silently.
                     if (node.InMaintenanceMode || node.ConnectionState != Vmomi.HostSystem.ConnectionState.Connected)
                     {
                        arrayCollection.Add(obj);
                     }
                  }
                  else
                  {
                     // A host outside a cluster is removed by destroying its parent compute
                     // resource.
                     arrayCollection.Add(node.ParentNode.ManagedObject);
                  }
               }
               // If every selected host was skipped, nothing is destroyed and false is returned.
               if (arrayCollection.Count > 0)
               {
                  return Helper.DestroyManagedEntity(arrayCollection);
               }
            }
         }
         return false;
      }
      #endregion overridden methods
   }
}
