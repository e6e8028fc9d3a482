/*
 * Builds the property view for a group node as tabs, each pairing a localized caption with a view
 * ID and a view type. The constructor first adds every tab that fits the connection: single-host
 * connections get an Events tab, while others get Tasks and Events, Alarms and Maps. It then
 * removes or restores tabs by caption to match the navigation tree's current filter. The same
 * filter check runs again whenever the navigation tree style changes.
 */
using System;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common;

namespace VpxClient
{
   public class GroupPropView : VpxClient.Common.Controls.PropViewBase
   {
      public GroupPropView()
      {
         AddTabButtons();
         AddRemoveTabs();
      }

      private void AddTabButtons()
      {
         // The Datacenters tab uses a GroupPropView resource key, while the others share the
         // DatacenterPropView keys; AddRemoveTabs never removes the Datacenters tab, so it stays
         // visible under every filter.
         AddTabButton(Resource.GetString("GroupPropView.AddTab.Datacenters"),ViewID.DATACENTER,typeof(DatacenterView));
         AddTabButton(Resource.GetString("DatacenterPropView.AddTab.VirtualMachines"),ViewID.VIRTUALMACHINE,typeof(VMView));
         AddTabButton(Resource.GetString("DatacenterPropView.AddTab.Hosts"),ViewID.HOST,typeof(HostView));
         if (Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("DatacenterPropView.AddTab.Events"),ViewID.SYSTEMEVENTS,typeof(EventView));
         }
         else
         {
            AddTabButton(Resource.GetString("DatacenterPropView.AddTab.TasksNEvents"), ViewID.TASKS_AND_EVENTS, typeof(TasksEventsView));
            AddTabButton(Resource.GetString("DatacenterPropView.AddTab.Alarms"),ViewID.ALARMS,typeof(AlarmsView));
         }
         AddTabButton(Resource.GetString("DatacenterPropView.AddTab.Permissions"),ViewID.PERMISSIONS,typeof(AclView));
         if (!Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("DatacenterPropView.AddTab.Maps"), ViewID.MAPS, typeof(VpxClient.Maps.GraphManagerView));
         }
      }

      /// <summary>
      /// Tabs are matched by caption, so these strings must come from the same resource keys that
      /// AddTabButtons used.
      /// </summary>
      private void AddRemoveTabs()
      {
         NavView.TreeFilters filters=Globals.TheNavView.TreeFilter;
         // Layout is suspended so the up to seven removals or restorations below cause one
         // relayout instead of one per tab.
         SuspendLayout();
         string vms=Resource.GetString("DatacenterPropView.AddTab.VirtualMachines");
         string hosts=Resource.GetString("DatacenterPropView.AddTab.Hosts");
         string events=Resource.GetString("DatacenterPropView.AddTab.Events");
         string tene=Resource.GetString("DatacenterPropView.AddTab.TasksNEvents");
         string alarms=Resource.GetString("DatacenterPropView.AddTab.Alarms");
         string perms=Resource.GetString("DatacenterPropView.AddTab.Permissions");
         string maps=Resource.GetString("DatacenterPropView.AddTab.Maps");
         // Each masked value is nonzero only when that flag is set in the filter. A Datastores or
         // Networks filter hides every tab except Datacenters; any other filter puts them back.
         if(Convert.ToBoolean(filters&NavView.TreeFilters.Datastores) || Convert.ToBoolean(filters&NavView.TreeFilters.Networks))
         {
            RemoveTab(vms);
            RemoveTab(hosts);
            RemoveTab(events);
            RemoveTab(tene);
            RemoveTab(alarms);
            RemoveTab(maps);
            RemoveTab(perms);
         }
         else
         {
            PutTabBack(vms);
            PutTabBack(hosts);
            PutTabBack(events);
            PutTabBack(tene);
            PutTabBack(alarms);
            PutTabBack(maps);
            PutTabBack(perms);
         }
         ResumeLayout(false);
      }

      protected override void OnNavViewTreeStyleChanged() 
      {
         // Tabs are adjusted before the base handler runs, so the base handler already sees the
         // updated tab set.
         AddRemoveTabs();
         base.OnNavViewTreeStyleChanged();
      }
   }
}
