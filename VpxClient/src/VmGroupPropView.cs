using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Maps;

namespace VpxClient
{
   /// <summary>
   /// PropView for a virtual machine folder: VM, Alarms and Permissions tabs. It is FarmPropView
   /// without the Hosts tab, since such a folder holds no hosts.
   /// </summary>
   public class VmGroupPropView : VpxClient.Common.Controls.PropViewBase
   {
      public VmGroupPropView()
      {
         AddTabButton(Resource.GetString("FarmPropView.AddTab.VirtualMachines"), EvteTo.CustomControls.ViewID.VIEWID_VM, typeof(VMView));

         // As in FarmPropView, a single host gets only an Events tab, while other connections get
         // Tasks & Events and Alarms instead.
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

         AddTabButton(Resource.GetString("FarmPropView.AddTab.Permissions"),
                      EvteTo.CustomControls.ViewID.VIEWID_ACL, typeof(VpxClient.AclView));

         if (!VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            AddTabButton(Resource.GetString("FarmPropView.AddTab.Maps"),
                         EvteTo.CustomControls.ViewID.VIEWID_MAPS, typeof(GraphManagerView));
         }
      }
   }
}
