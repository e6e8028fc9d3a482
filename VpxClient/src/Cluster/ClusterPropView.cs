/*
 * Builds the tab strip shown for a cluster and keeps its Migrations tab in step with the cluster's
 * DRS setting. The constructor adds a fixed list of tabs, and picks some of them by whether the
 * client is connected to a single host. SetObject finds the cluster's inventory node, shows or
 * hides Migrations, and subscribes to that node's change event. Each later change on the node runs
 * the same show-or-hide check again. CleanupManagedObjectRelatedData removes the subscription
 * again.
 */
using System;
using System.Windows.Forms;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;


using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster
{
	public class ClusterPropView : PropViewBase
	{
        /// <summary>
        /// Kept in a field so that the handler added in SetObject is the same one removed in
        /// CleanupManagedObjectRelatedData.
        /// </summary>
        InventoryNodeDataChangeHandler mNodeDataChangeHandler;
		#region Constructors

		public ClusterPropView()
		{
			// Tabs are added in call order, so the order of these calls is the order the tabs
			// appear in.
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.Summary"            ), ViewID.SUMMARY_VIEW,    typeof(ClusterSummary) );
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.VirtualMachines"    ), ViewID.VM_VIEW,         typeof(VMView) );
            AddTabButton(                     Resource.GetString("ClusterPropView.AddTab.Hosts"                 ), ViewID.HOST_VIEW,       typeof(HostView) );
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.Migrations"         ), ViewID.MIGRATION_VIEW,  typeof(VpxClient.Cluster.Migration.MigrationView) );
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.ResourceAllocation" ), ViewID.RESOURCE_ALLOCATION_VIEW, typeof( ResourceAllocationView ) );
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.Performance"        ), ViewID.PERFORMANCE_VIEW, typeof(VpxClient.Performance.PerformanceView) );
			// On a single host only an Events tab is added; otherwise Tasks and Events plus Alarms
			// are added instead.
			if ( Globals.Vmomi.IsSingleHost )
			{
				AddTabButton( Resource.GetString( "ClusterPropView.AddTab.Events"           ), ViewID.EVENT_VIEW,      typeof(EventView) );
			}
			else
			{
				AddTabButton( Resource.GetString( "ClusterPropView.AddTab.TasksNEvents"     ), ViewID.TASKS_EVENTS_VIEW, typeof(TasksEventsView ) );
                AddTabButton( Resource.GetString("ClusterPropView.AddTab.Alarms"), ViewID.ALARM_VIEW, typeof(AlarmsView));
			}
			AddTabButton(                     Resource.GetString( "ClusterPropView.AddTab.Permissions"        ), ViewID.ACL_VIEW,        typeof(AclView ) );
            if (!Globals.Vmomi.IsSingleHost)
            {
                AddTabButton(Resource.GetString("ClusterPropView.AddTab.Maps"), ViewID.MAPS_VIEW, typeof(VpxClient.Maps.GraphManagerView));
            }
			            
            mNodeDataChangeHandler = new InventoryNodeDataChangeHandler( OnAssociatedInventoryNodeDataChanged );
		}

		#endregion

        /// <summary>
        /// Finds the Migrations tab by its localized label, so the label must match the one used
        /// when the tab was added in the constructor. A null node leaves the tabs as they are.
        /// </summary>
        private void AddRemoveTabs(ClusterNode cNode)
        {
            if (cNode == null)
            {
                return;
            }
            SuspendLayout();

            string migrationsTabLabel = Resource.GetString("ClusterPropView.AddTab.Migrations");

            // Migrations is shown only when a DRS configuration exists and is enabled; a missing
            // configuration counts as disabled.
            if (cNode.DrsConfig != null && cNode.DrsConfig.Enabled)
            {
                PutTabBack(migrationsTabLabel);
            }
            else
            {
                RemoveTab(migrationsTabLabel);
            }

            ResumeLayout(false);
        }

        public override void SetObject(VirtualInfrastructure.ManagedObject obj)
        {
            try
            {
                // Returning on the same object keeps the change handler from being subscribed to
                // the same node a second time.
                if (obj == ManagedObject)
                {
                    return;
                }
                // The cast throws if the node found is not a ClusterNode; the catch below then
                // logs it, and base.SetObject is not reached.
                ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(obj);

                AddRemoveTabs(cNode);
                
                if (cNode != null)
                {
                    cNode.InventoryTreeNodeChanged += mNodeDataChangeHandler;
                }
            
                base.SetObject(obj);
            }
            catch (Exception e)
            {
                // Any failure is only traced, so the view keeps its previous object and tabs.
                Log.Trace(e);
            }
        }

        protected override void CleanupManagedObjectRelatedData()
        {
            // Looks up the node for the object currently held, which is the node SetObject
            // subscribed to.
            ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject);
            
            if (cNode != null)
            {
                cNode.InventoryTreeNodeChanged -= mNodeDataChangeHandler;
            }
            base.CleanupManagedObjectRelatedData();
        }

        private void OnAssociatedInventoryNodeDataChanged( InventoryTreeNode node )
        {
            // The event hands over a general tree node, so anything other than a cluster node is
            // ignored.
            if (!(node is ClusterNode))
            {
                return;
            }

            ClusterNode cNode = (ClusterNode)node;

            AddRemoveTabs(cNode);
        }

    }
}
