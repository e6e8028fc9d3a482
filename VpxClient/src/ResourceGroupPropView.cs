/*
 * Builds the tab strip for a resource group by registering sub-views in a fixed order, each
 * AddTabButton call pairing a localized caption with a view ID and the view's type. The
 * single-host flag is read twice, so the connection-dependent tabs sit around a Permissions tab
 * that every connection gets.
 */
using System.Windows.Forms;
using vclient = Vmomi;
using VpxClient.Common.Localization;
using static VpxClient.Common.Globals;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;
using VpxClient.Common.Controls;
using EvteTo.CustomControls;

using VpxClient.Performance;
using VirtualInfrastructure;

namespace VpxClient
{
   /// <summary>
   /// Tab container for resource groups. Tab order here is the order the tabs are added.
   /// </summary>
   public class ResourceGroupPropView : PropViewBase
   {
      public ResourceGroupPropView()
      {
         // Summary is registered first, so it is the leftmost tab.
         AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Summary"), ViewID.ResourceGroupSummaryViewId,
                      typeof(ResourceSummary));
         AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.VirtualMachines"), ViewID.VMViewId, typeof(VMView));
         AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.ResourceAllocation"),
                      ViewID.ResourceAllocationViewId, typeof(ResourceAllocationView));

         AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Performance"), ViewID.PerfChartsView,
                      typeof(PerformanceView));

         // A single-host connection shows only an events tab; otherwise tasks with events and
         // alarms are shown, plus maps after permissions.
         if (Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Events"), ViewID.EventViewId, typeof(EventView));
         }
         else
         {
            AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.TasksNEvents"), ViewID.TasksEventsViewId, typeof(TasksEventsView));
            AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Alarms"), ViewID.AlarmViewId, typeof(AlarmsView));
         }
         // Permissions is added on both paths, after the branch-specific tabs.
         AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Permissions"), ViewID.PermissionViewId, typeof(AclView));

         // The flag is tested again rather than folding Maps into the earlier else, because Maps
         // must come after Permissions.
         if (!Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("ResourceGroupPropView.AddTab.Maps"), ViewID.MapsViewId,
                         typeof(VpxClient.Maps.GraphManagerView));
         }
      }
   }
}
