/*
 * Builds the tab strip of a virtual machine property view and keeps it in step with the machine on
 * display. The constructor adds every tab once, choosing tabs by whether the client is in
 * single-host mode. SetObject looks up the machine's inventory node, subscribes to its change
 * event and shows or hides tabs; each later node change runs the same tab logic again.
 * CleanupManagedObjectRelatedData drops that subscription.
 */
namespace VpxClient
{
   using System;

   public class VMPropView : VpxClient.Common.Controls.PropViewBase
   {
      public VMPropView()
      {
         // Tabs are keyed by their localized label, and AddRemoveTabs finds them again by the same
         // resource strings, so the keys here and there must match.
         this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Summary"),
            EvteTo.CustomControls.ViewID.VM_Summary,
            typeof(SummaryView));

         this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Performance"),
            EvteTo.CustomControls.ViewID.ClusterComputeResourcePerformance,
            typeof(VpxClient.Performance.PerformanceView));

         // In single-host mode an Events tab replaces Tasks & Events, and the Alarms and Maps tabs
         // are never created.
         if (!VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
               "VMPropView.AddTab.TasksNEvents"),
               EvteTo.CustomControls.ViewID.TasksAndEvents,
               typeof(TasksEventsView));
         }
         else
         {
            this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
               "VMPropView.AddTab.Events"),
               EvteTo.CustomControls.ViewID.AllEventsView,
               typeof(EventView));
         }

         if (!VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
               "VMPropView.AddTab.Alarms"),
               EvteTo.CustomControls.ViewID.Alarms,
               typeof(AlarmsView));
         }

         this.AddTabButton(
            VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Console"),
            EvteTo.CustomControls.ViewID.VM_Console,
            typeof(ConsoleView));

         this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Permissions"),
            EvteTo.CustomControls.ViewID.Permissions,
            typeof(AclView));

         if (!VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            this.AddTabButton(VpxClient.Common.Localization.Resource.GetString(
               "VMPropView.AddTab.Maps"),
               EvteTo.CustomControls.ViewID.Maps,
               typeof(VpxClient.Maps.GraphManagerView));
         }
      }

      /// <summary>
      /// The node lookup and handler mirror SetObject, so the removed delegate has the same target
      /// and method as the one added there and equals it.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData() 
      {
         if (ManagedObject != null) 
         {
            VpxClient.Common.InventoryData.VirtualMachineNode vmNode =
               (VpxClient.Common.InventoryData.VirtualMachineNode) 
               VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(
                  ManagedObject);

            if (vmNode != null) 
            {
               vmNode.InventoryTreeNodeChanged -= 
                  new VpxClient.Common.InventoryData.
               InventoryNodeDataChangeHandler(vmNode_InventoryTreeNodeChanged);
            }
         }

         // Runs after the node lookup, which reads ManagedObject.
         base.CleanupManagedObjectRelatedData();
      }


      public override void SetObject(VirtualInfrastructure.ManagedObject obj)
      {
         if (obj != null) 
         {
            VpxClient.Common.InventoryData.VirtualMachineNode vmNode =
               (VpxClient.Common.InventoryData.VirtualMachineNode)
               VpxClient.Common.Globals.Vmomi.InventoryData.GetNodeFromObject(
                  obj);
            // The handler is added for every object that has an inventory node, and
            // CleanupManagedObjectRelatedData removes it for the previous object. Without that
            // removal, earlier machines would keep driving tab changes here.
            if (vmNode != null)
            {
               vmNode.InventoryTreeNodeChanged += 
                  new VpxClient.Common.InventoryData.
               InventoryNodeDataChangeHandler(vmNode_InventoryTreeNodeChanged);
            }

            // Tabs are adjusted before the base class gets the object; a null node reaches
            // AddRemoveTabs and changes nothing.
            AddRemoveTabs(vmNode);
         }
       
         base.SetObject(obj);
      }

      private void AddRemoveTabs(VpxClient.Common.InventoryData.
                                 VirtualMachineNode vmNode)
      {
         // Single-host views never created Alarms or Maps, so this early return keeps PutTabBack
         // from being asked for them.
         if (VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            return;
         }

         // Both early returns come before SuspendLayout, so layout is only suspended when the
         // matching ResumeLayout will run.
         if (vmNode == null || vmNode.ManagedObject == null)
         {
            return;
         }

         // The tab changes are batched, and ResumeLayout(false) ends the batch without forcing an
         // immediate layout pass.
         this.SuspendLayout();

         // performance
         string name = VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Performance");

         // A template loses Performance, Alarms and Console, and a regular machine has them
         // restored. Switching from a template to a machine therefore brings all three back.
         if (vmNode.IsTemplate)
         {
            this.RemoveTab(name);
         }
         else
         {
            this.PutTabBack(name);
         }

         name = VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Alarms");

         if (vmNode.IsTemplate)
         {
            this.RemoveTab(name);
         }
         else
         {
            this.PutTabBack(name);
         }

         // console
         name = VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Console");

         if (vmNode.IsTemplate)
         {
            this.RemoveTab(name);
         }
         else
         {
            this.PutTabBack(name);
         }

         // maps
         bool noParent = false;
         // The Maps tab needs the machine's host to have an inventory node. If the lookup returns
         // null, Maps is hidden even for a regular machine.
         VpxClient.Common.InventoryData.HostSystemNode hostNode = 
          (VpxClient.Common.InventoryData.
            HostSystemNode)VpxClient.Common.Globals.Vmomi.InventoryData.
            GetNodeFromObject(vmNode.Host);

         if (hostNode == null)
         {
            noParent = true;
         }

         name = VpxClient.Common.Localization.Resource.GetString(
            "VMPropView.AddTab.Maps");
         // Example: a regular machine whose host node is found keeps Maps, while a template loses
         // it whether or not the host node is found.
         if ((vmNode.IsTemplate) || (noParent))
         {
            this.RemoveTab(name);
         }
         else
         {
            this.PutTabBack(name);
         }

         this.ResumeLayout(false);
      }




      /// <summary>
      /// If the changed node is not a VirtualMachineNode, the "as" cast yields null and
      /// AddRemoveTabs leaves the tabs as they are.
      /// </summary>
      private void vmNode_InventoryTreeNodeChanged(
         VpxClient.Common.InventoryData.InventoryTreeNode node)
      {
         AddRemoveTabs(node as VpxClient.Common.InventoryData.VirtualMachineNode);
      }
   }
}
