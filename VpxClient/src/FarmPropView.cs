/*
 * Sets up the tabs of a property view for farm inventory objects. The constructor registers the
 * tabs one after another, and the `IsSingleHost` flag decides which event, alarm and map tabs are
 * included.
 */
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using static VpxClient.Common.Globals;
using VpxClient.Maps;

namespace VpxClient
{
   /// <summary>
   /// PropView for Farm inventory objects that adds VM, 
   /// Host, Alarms, and Permissions tabs.
   /// </summary>
   public class FarmPropView : VpxClient.Common.Controls.PropViewBase
   {
      /// <summary>
      /// Make sure we have an VM tab.
      /// </summary>
      public FarmPropView()
      {
         // Each call pairs a localized caption, a view ID and the view type to create; the VM and
         // Host tabs are added whatever the connection mode.
         AddTabButton(Resource.GetString("FarmPropView.AddTab.VirtualMachines"), EvteTo.CustomControls.ViewID.VIEWID_VM, typeof(VMView));
         AddTabButton(Resource.GetString("FarmPropView.AddTab.Hosts"), EvteTo.CustomControls.ViewID.VIEWID_HOST, typeof(HostView));

         // A single-host connection gets only an Events tab here, while other connections get
         // Tasks & Events plus Alarms instead.
         if (VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("FarmPropView.AddTab.Events"),
                         EvteTo.CustomControls.ViewID.VIEWID_EVENT, typeof(VpxClient.EventView));
         }
         else
         {
            AddTabButton(Resource.GetString("FarmPropView.AddTab.TasksNEvents"),
                         EvteTo.CustomControls.ViewID.VIEWID_TASK_EVENT, typeof(TasksEventsView));
            AddTabButton(Resource.GetString("FarmPropView.AddTab.Alarms"),
                         EvteTo.CustomControls.ViewID.VIEWID_ALARM, typeof(VpxClient.AlarmsView));
         }

         // Permissions is added in both modes.
         AddTabButton(Resource.GetString("FarmPropView.AddTab.Permissions"),
                      EvteTo.CustomControls.ViewID.VIEWID_ACL, typeof(VpxClient.AclView));

         // The flag is tested a second time so that the Maps call comes after Permissions;
         // single-host connections get no Maps tab.
         if (!VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("FarmPropView.AddTab.Maps"),
                         EvteTo.CustomControls.ViewID.VIEWID_MAPS, typeof(GraphManagerView));
         }
      }
   }
}
