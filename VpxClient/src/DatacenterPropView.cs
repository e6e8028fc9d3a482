/*
 * Builds the tabbed property view for a datacenter. The constructor first registers every tab
 * button; which tabs are registered depends on whether the client is connected to a single host.
 * AddRemoveTabs then hides or restores tabs according to the navigation tree's current filter. It
 * runs again whenever the tree style changes, so the visible tabs follow the tree.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient
{
	public class DatacenterPropView : VpxClient.Common.Controls.PropViewBase
	{
		public DatacenterPropView()
		{
			AddTabButtons();
			AddRemoveTabs();
		}

		private void AddTabButtons()
		{
			AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.VirtualMachines"), ViewID.VMs, typeof(VMView));
			AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Hosts"), ViewID.Hosts, typeof(HostView));
			// A single-host connection gets a plain Events tab. Otherwise it gets Tasks & Events,
			// and Alarms and Maps are added as well.
			if (Common.Globals.Vmomi.IsSingleHost)
				AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Events"), ViewID.Events, typeof(EventView));
			else
				AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.TasksNEvents"), ViewID.TasksEvents, typeof(TasksEventsView));
			if (!Common.Globals.Vmomi.IsSingleHost)
				AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Alarms"), ViewID.Alarms, typeof(AlarmsView));
			AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Permissions"), ViewID.Acl, typeof(AclView));
			if (!Common.Globals.Vmomi.IsSingleHost)
				AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Maps"), ViewID.Map, typeof(Maps.GraphManagerView));
			AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Datastores"), ViewID.Datastore, typeof(DatastoreView));
			AddTabButton(VpxClient.Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Networks"), ViewID.Network, typeof(NetworkView));
		}

		private void AddRemoveTabs()
		{
			NavView.TreeFilters filter = VpxClient.Common.Globals.TheNavView.TreeFilter;

			// Layout is suspended so the series of removals and restorations below does not
			// relayout after each one.
			SuspendLayout();

			// Tabs are identified by their localized text, so these keys must match those used in
			// AddTabButtons.
			string strNetwork = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Networks");
			string strDatastore = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Datastores");
			string strVms = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.VirtualMachines");
			string strHosts = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Hosts");
			string strEvents = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Events");
			string strTasksEvents = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.TasksNEvents");
			string strAlarms = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Alarms");
			string strPermissions = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Permissions");
			string strMaps = Common.Localization.Resource.GetString("DatacenterPropView.AddTab.Maps");
			// If either the Datastores or the Networks filter bit is set, every tab is hidden
			// first.
			if (Convert.ToBoolean(filter & (
				NavView.TreeFilters.Datastores | NavView.TreeFilters.Networks)))
			{
				RemoveTab(strVms);
				RemoveTab(strHosts);
				RemoveTab(strEvents);
				RemoveTab(strTasksEvents);
				RemoveTab(strAlarms);
				RemoveTab(strMaps);
				RemoveTab(strPermissions);
				RemoveTab(strDatastore);
				RemoveTab(strNetwork);
			}
			// Datastores wins when both bits are set. For example, Datastores|Networks restores
			// only the Datastores tab.
			if (Convert.ToBoolean(filter & (
				NavView.TreeFilters.Datastores)))
			{
				PutTabBack(strDatastore);
			}
			else if (Convert.ToBoolean(filter & (
				NavView.TreeFilters.Networks)))
			{
				PutTabBack(strNetwork);
			}
			else
			{
				// With neither filter bit set, the inventory tabs return and the Datastores and
				// Networks tabs are hidden.
				PutTabBack(strVms);
				PutTabBack(strHosts);
				PutTabBack(strEvents);
				PutTabBack(strTasksEvents);
				PutTabBack(strAlarms);
				PutTabBack(strMaps);
				PutTabBack(strPermissions);
				RemoveTab(strDatastore);
				RemoveTab(strNetwork);
			}

			// Passing false resumes layout without forcing an immediate layout pass.
			ResumeLayout(false);
		}

		protected override void OnNavViewTreeStyleChanged()
		{
			// Tabs are recomputed for the new filter before the base class handles the change.
			AddRemoveTabs();
			base.OnNavViewTreeStyleChanged();
		}
	}
}
