using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Controls;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient
{
   /// <summary>
   /// Description: Drop down of view of property view. Host property view info.
   /// Responsibilities: 
   /// 1) Displays summary view of the object.
   /// 2) Displays the tabbed views for the selected host.
   /// Component Relations: Aggregator. Uses the SummaryView, VMView objects.
   /// </summary>
   public class HostPropView : PropViewBase
   {
      #region constructor

      /// <summary>
      /// Constructs a Host property view. 
      /// </summary>
      public HostPropView()
      {
         AddTabButtons();
      }

      #endregion constructor

      #region member functions

      /// <summary>
      /// Method for adding Tab Buttons for Host
      /// </summary>
      #region [ AddTabButtons ]
      private void AddTabButtons()
      {
         AddTabButton(Resource.GetString("HostPropView.AddTabs.Summary"), ViewID.Summary, typeof(HostSummary));
         AddTabButton(Resource.GetString("HostPropView.AddTabs.VirtualMachines"), ViewID.VMView, typeof(VMView));
         AddTabButton(Resource.GetString("HostPropView.AddTabs.ResourceAllocation"), ViewID.ResourceAllocationView, typeof(ResourceAllocationView));
         AddTabButton(Resource.GetString("HostPropView.AddTabs.Performance"), ViewID.PerformanceView, typeof(VpxClient.Performance.PerformanceView));
         AddTabButton(Resource.GetString("HostPropView.AddTabs.Configuration"), ViewID.ConfigurationView, typeof(VpxClient.HostConfig.HostConfig));

         // A direct single-host connection gets local users and events tabs. Otherwise the tasks
         // and alarms tabs are shown instead.
         if (Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("HostPropView.AddTabs.UsersNGroups"), ViewID.LocalUserGroupsView, typeof(VpxClient.Host.UsersGroups.Forms.UserGroupsView));
            AddTabButton(Resource.GetString("HostPropView.AddTabs.Events"), ViewID.EventView, typeof(EventView));
         }
         else
         {
            AddTabButton(Resource.GetString("HostPropView.AddTabs.TasksNEvents"), ViewID.TasksEventsView, typeof(TasksEventsView));
            AddTabButton(Resource.GetString("HostPropView.AddTabs.Alarms"), ViewID.AlarmsView, typeof(AlarmsView));
         }

         AddTabButton(Resource.GetString("HostPropView.AddTabs.Permissions"), ViewID.Permissions, typeof(AclView));
         if (!Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("HostPropView.AddTabs.Maps"), ViewID.MapsView, typeof(VpxClient.Maps.GraphManagerView));
         }
      }
      #endregion

      /// <summary>
      /// This method hides/shows Resource Allocation and Configuration views
      /// depending whether the host is standalone.
      /// </summary>
      /// <param name="hostNode">HostSystem tree node.</param>
      private void AddRemoveTabs(Common.InventoryData.HostSystemNode hostNode)
      {
         // Without a parent there is no way to tell standalone from clustered, so the tabs are
         // left unchanged.
         if (hostNode == null || hostNode.ParentNode == null)
         {
            return;
         }

         this.SuspendLayout();

         // Resource allocation applies only to hosts outside a cluster.
         bool isStandAlone = !(hostNode.ParentNode.ManagedObject is Vmomi.ClusterComputeResource);

         //Local variables for tab names
         string resourcesText = Resource.GetString("HostPropView.AddTabs.ResourceAllocation");
         string configText = Resource.GetString("HostPropView.AddTabs.Configuration");

         #region Adding/Removing tabs from view
         if (isStandAlone)
         {
            PutTabBack(resourcesText);
         }
         else
         {
            RemoveTab(resourcesText);
         }
         // Legacy hosts get no configuration tab.
         if (!hostNode.IsLegacy())
         {
            PutTabBack(configText);
         }
         else
         {
            RemoveTab(configText);
         }
         #endregion adding/removing tabs

         this.ResumeLayout(false);
      }

      /// <summary>
      /// This overridden method sets the new managed object in order to refresh
      /// all the views corresponding to the property view. Also sets the new managed
      /// object to all the views and shows the views in a tabbed page.
      /// </summary>
      /// <param name="obj">The new managed object to set into the property view's views.</param>
      public override void SetObject(VirtualInfrastructure.ManagedObject obj)
      {
         try
         {
            // Update any listeners that are interested in notifications about changes to
            // properties for selected managed object.
            //
            if (obj != null)
            {
               Common.InventoryData.HostSystemNode currentNode = Helper.GetHostSystemNode(obj);
               if (currentNode != null)
               {
                  // The object is normalized to the host node's object, so the equality check and
                  // the later subscriptions agree.
                  obj = currentNode.ManagedObject;
               }
               if (obj == ManagedObject)
               {
                  // No need to do anything more.
                  return;
               }

               // Unsubscribing with a new delegate instance works because delegate equality
               // compares target and method.
               Common.InventoryData.InventoryNodeDataChangeHandler handle = new Common.InventoryData.InventoryNodeDataChangeHandler(OnAssociatedInventoryNodeDataChanged);

               Common.InventoryData.HostSystemNode ohsn = Helper.GetHostSystemNode(this.ManagedObject);
               if (ohsn != null)
               {
                  // Subscriptions are moved from the old host to the new one, so events for the
                  // previous host do not affect this view.
                  ohsn.InventoryTreeNodeChanged -= handle;
                  ohsn.SummaryChangeListeners -= OnSummaryChange;
               }

               // Tabs are adjusted before base.SetObject, so the views are shown with the correct
               // tab set.
               AddRemoveTabs(currentNode);
               if (currentNode != null)
               {
                  currentNode.InventoryTreeNodeChanged += handle;
                  currentNode.SummaryChangeListeners += OnSummaryChange;
               }
            }
            else if (this.ManagedObject != null)
            {
               Common.InventoryData.HostSystemNode ohsn = Helper.GetHostSystemNode(this.ManagedObject);
               if (ohsn != null)
               {
                  ohsn.InventoryTreeNodeChanged -= new Common.InventoryData.InventoryNodeDataChangeHandler(OnAssociatedInventoryNodeDataChanged);
                  ohsn.SummaryChangeListeners -= OnSummaryChange;
               }
            }
            base.SetObject(obj);
         }
         catch (Exception ex)
         {
            VirtualInfrastructure.Utils.Log.Trace(ex);
         }
      }

      private void OnAssociatedInventoryNodeDataChanged(Common.InventoryData.InventoryTreeNode node)
      {
         if (!(node is Common.InventoryData.HostSystemNode))
         {
            return;
         }
         Common.InventoryData.HostSystemNode currentNode = (Common.InventoryData.HostSystemNode)node;
         // Parent or legacy status may change while the view is open, so the tab set is
         // recomputed.
         AddRemoveTabs(currentNode);
      }

      private void OnSummaryChange(Common.InventoryData.HostSystemNode node, Vmomi.Host.Summary summary)
      {
         HeaderText = Helper.GetHostInfo(summary);
      }

      #endregion
   }
}
