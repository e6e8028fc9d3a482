/*
 * Connects a Windows Forms summary view to one cluster and keeps its labels, panels, charts and
 * command list current. RefreshManagedObjectRelatedData does the wiring for the cluster being
 * shown. It hooks the cluster and root pool inventory nodes, creates a property filter whose
 * changes reach OnUpdates, starts the host quickstats poller that feeds OnQuickstatPoll, and
 * registers a permission handler that OnDisabledMethodChange uses to show or hide commands.
 * CleanupManagedObjectRelatedData empties the display and calls
 * UndoClusterSpecificExternallyRegisteredHandlers, and Dispose calls that method again. The root
 * pool field guards against undoing the same registrations twice. The inventory-changed
 * subscription is not tied to one cluster: it is added in the constructor and removed in
 * BeforeDispose.
 */
using VmomiSupport;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using VpxClient.Common ;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Controls;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.Cluster
{
    /// <summary>
    /// Summary view for one cluster. Labels are filled from property updates on the cluster, host
    /// and VM counts come from inventory tree nodes, and the load charts come from a host poll that
    /// runs only while the view is visible.
    /// </summary>
    public class ClusterSummary : ViewData
    {
        #region Fields

        // These fields will be properly initialized after the form has been initialized:
        #region Inner Controls
        private VpxClient.Common.Controls.SlidePanel mCommandsSlidePanel;
        /// <summary>
        /// Hidden at each refresh and shown again by OnUpdates only when the HA configuration
        /// reports enabled; the DRS panels are placed relative to its position.
        /// </summary>
        private VpxClient.Common.Controls.SlidePanel mDASSlidePanel;

        /// <summary>
        /// Labels whose names start with static keep their captions from resources; the paired
        /// value labels are the ones this class writes and CleanupManagedObjectRelatedData empties.
        /// </summary>
        private System.Windows.Forms.Label staticDRS;
        private System.Windows.Forms.Label mDRSEnabledLabel;
        private System.Windows.Forms.Label staticDAS;
        private System.Windows.Forms.Label mDASEnabledLabel;
        private System.Windows.Forms.Label staticTotalCPUResources;
        private System.Windows.Forms.Label mTotalCPUResourcesLabel;
        private System.Windows.Forms.Label staticTotalMemory;
        private System.Windows.Forms.Label mTotalMemoryLabel;
        private System.Windows.Forms.Label mNumberOfVMsLabel;
        private System.Windows.Forms.Label staticNumberOfVMs;
        private System.Windows.Forms.Label mNumberOfHostsLabel;
        private System.Windows.Forms.Label staticNumberOfHosts;

        /// <summary>
        /// Set by InitCommandList. The click handler matches the edit item by reference, and the
        /// new VM and new resource pool items have their visibility set outside the privilege loop
        /// in OnDisabledMethodChange.
        /// </summary>
        private EvteTo.CustomControls.CommandListItem mEditPropertiesCommandItem;
        private EvteTo.CustomControls.CommandListItem mNewResPoolCommandItem;
        private EvteTo.CustomControls.CommandListItem mNewVmCommandItem;

        /// <summary>
        /// General slide control
        /// </summary>
        private VpxClient.Common.Controls.SlidePanel slideGeneral;
        private System.Windows.Forms.Label mTotalProcessors;
        private System.Windows.Forms.Label staticTotalProcessors;
        /// <summary>
        /// Created empty by the designer, filled with four items by InitCommandList, and then
        /// placed inside mCommandsSlidePanel.
        /// </summary>
        private EvteTo.CustomControls.CommandList mCommandList;
        private System.Windows.Forms.Label staticAutomationLevel;
        private System.Windows.Forms.Label mAutomationLevelLabel;
        private System.Windows.Forms.Label mMigrationRateLabel;
        private System.Windows.Forms.Label mConfiguredFailoverCapacityLabel;
        private System.Windows.Forms.Label staticConfiguredFailoverCapacity;
        private System.Windows.Forms.Label mCurrentFailoverCapacityLabel;
        private System.Windows.Forms.Label staticCurrentFailoverCapacity;
        private System.Windows.Forms.Label mAdmissionControlLabel;
        private System.Windows.Forms.Label staticAdmissionControl;
        private System.Windows.Forms.Label staticTotalMigrations;
        private System.Windows.Forms.Label mTotalMigrationsLabel;
        /// <summary>
        /// Shows the recommendation count as text; OnUpdates sets it together with the link area of
        /// mLinkLabelRecommendations.
        /// </summary>
        private System.Windows.Forms.Label mNumRecommendations;
        private VpxClient.Common.Controls.SlidePanel mDRSSlidePanel;
        /// <summary>
        /// Clicking it switches the parent view to the migration view; its link area is set to zero
        /// length when there are no recommendations.
        /// </summary>
        private System.Windows.Forms.LinkLabel mLinkLabelRecommendations;

        // Charts

        private DrsUtilizationChart mDrsLoadChart;
        /// <summary>
        /// Receives the per-host fairness values from OnQuickstatPoll, while mDrsLoadChart receives
        /// the cpu and mem utilization percentages.
        /// </summary>
        private DrsFairnessChart mDrsFairnessChart;
        private VpxClient.Common.Controls.SlidePanel mDRSHistogramSlidePanel;
        #endregion

        /// <summary>
        /// Created once in the constructor so that each poller built by QuickstatsPollEnabled calls
        /// back into OnQuickstatPoll.
        /// </summary>
        PropertyPoller.UpdateHandler mPollHandler = null;
        /// <summary>
        /// Null until polling is first enabled for a cluster;
        /// UndoClusterSpecificExternallyRegisteredHandlers destroys it and sets it to null, so the
        /// next refresh builds a poller for the new cluster.
        /// </summary>
        PropertyPoller mQuickstatPoll;
        /// <summary>
        /// The same delegate instance is passed to AddHandler and RemoveHandler, so registration
        /// and removal refer to one object.
        /// </summary>
        EntityDisabilityUpdateHandler mDisabledMethodHandler = null;
        /// <summary>
        /// Set in RefreshManagedObjectRelatedData and cleared at the end of
        /// UndoClusterSpecificExternallyRegisteredHandlers; while it is non-null the
        /// cluster-specific handlers count as registered.
        /// </summary>
        Vmomi.ResourcePool mRootResourcePool = null;
        private System.Windows.Forms.Label staticMigrationRate;

        // handle inventory changes
        InventoryData.InventoryUpdatesHandler mInventoryChangedHandler = null;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created on the first config issue update; while it is null RemoveConfigIssuesIfAny has
        /// nothing to remove.
        /// </summary>
        private ConfigIssueView mConfigIssueList = null;
        /// <summary>
        /// InitializeComponent must run first because every later step uses controls created by the
        /// designer. No cluster is attached here; that happens in RefreshManagedObjectRelatedData.
        /// </summary>
        public ClusterSummary()
        {

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // At first the whole text of the recommendations label is a link. OnUpdates narrows it
            // to nothing when there are no recommendations.
            mLinkLabelRecommendations.LinkArea = new LinkArea(0, mLinkLabelRecommendations.Text.Length);

            // Can't do this in Designer properties because it causes encoding
            // issues related to string-localization.
            slideGeneral.HeaderText = Resource.GetString("Cluster.ClusterSummary.General");
            mCommandsSlidePanel.HeaderText = Resource.GetString("Cluster.ClusterSummary.Commands");
            mDASSlidePanel.HeaderText = Resource.GetString("Cluster.ClusterSummary.DAS");
            mDRSSlidePanel.HeaderText = Resource.GetString("Cluster.ClusterSummary.DRS");
            mDRSHistogramSlidePanel.HeaderText = Resource.GetString("Cluster.ClusterSummary.DRSResourceDistribution");



            InitCommandList();

            // The delegate is kept in a field so the same instance can be removed in
            // BeforeDispose.
            mInventoryChangedHandler = OnInventoryChanged;
            // This subscription lasts as long as the control and does not depend on which cluster
            // is shown.
            Globals.Vmomi.InventoryData.InventoryChanged += mInventoryChangedHandler;

            // Both delegates are created once here and reused for every poller and permission
            // registration afterwards.
            mPollHandler = OnQuickstatPoll;
            mDisabledMethodHandler = OnDisabledMethodChange;
        }

        /// <summary>
        /// Reacts to inventory changes anywhere in the tree but acts only on host nodes whose
        /// parent node holds this view's cluster. Example: two hosts added to this cluster in one
        /// batch cause a single call to HideShowNewVmCommandItem.
        /// </summary>
        void OnInventoryChanged(InventoryTreeNodeCollection changedNodes)
        {

            foreach (InventoryTreeNode node in changedNodes)
            {
                // Only hosts directly under this cluster affect the new VM command.
                if (node.ParentNode != null && node.ParentNode.ManagedObject == ManagedObject && node.ManagedObject is Vmomi.HostSystem)
                {
                    HideShowNewVmCommandItem();
                    // One refresh covers every changed host, so the loop stops at the first match.
                    break;
                }

            }
        }

        /// <summary>
        /// Initialize the command list control
        /// </summary>
        protected void InitCommandList()
        {
            // Any exception while building the list is traced and not rethrown, so construction
            // carries on.
            try
            {
                // Turn off layout
                Helper.SetRedraw(mCommandList.Handle, 0);
                // The list gets its own image list of 16 by 16 icons at 16-bit colour depth.
                ImageList imageList = new ImageList();
                imageList.ImageSize = new Size(16, 16);
                imageList.ColorDepth = ColorDepth.Depth16Bit;

                // The image order sets the indexes 0 to 3 used when the items are added below.
                imageList.Images.Add(Resource.GetImage("icons/compute-resource-edit" ) );
                imageList.Images.Add(Resource.GetImage("icons/resourcePool-new" ) );
                imageList.Images.Add(Resource.GetImage("icons/host-new" ) );
                imageList.Images.Add(Resource.GetImage("icons/new-vm-16" ) );

                // The image list is assigned before items are added because each item refers to an
                // image by index.
                mCommandList.ImageList = imageList;

                // The new VM and new resource pool items are kept in fields because their
                // visibility is set apart from the privilege loop.
                mNewVmCommandItem = mCommandList.Items.Add(Resource.GetString("Cluster.ClusterSummary.NewVM"), 3, new CommandListItemInfo(MetaTypes.Vmomi.Folder.CreateVm, PrivilegeIds.VirtualMachine.Inventory.Create));

                // The Add Host item is not kept in a field; only the privilege loop in
                // OnDisabledMethodChange sets its visibility.
                mCommandList.Items.Add(Resource.GetString("Cluster.ClusterSummary.AddHost"), 2, new CommandListItemInfo(MetaTypes.Vmomi.ClusterComputeResource.AddHost,PrivilegeIds.Host.Inventory.AddHostToCluster));

                // This item is shown only through Helper.ShowNewResPoolCommandInCluster after each
                // permission change.
                mNewResPoolCommandItem = mCommandList.Items.Add(Resource.GetString("Cluster.ClusterSummary.NewResourcePool"), 1, new CommandListItemInfo(MetaTypes.Vmomi.ResourcePool.CreateResourcePool, PrivilegeIds.Resource.CreatePool));

                // The click handler recognises this item by reference and runs the cluster edit
                // command directly.
                mEditPropertiesCommandItem = mCommandList.Items.Add(Resource.GetString("Cluster.ClusterSummary.Edit"), 0, new CommandListItemInfo(MetaTypes.Vmomi.ClusterComputeResource.Reconfigure, PrivilegeIds.Host.Inventory.EditCluster));

                
                // Layout is done once while redraw is off, then redraw is turned back on and the
                // list repainted.
                mCommandList.ItemClicked += new EvteTo.CustomControls.CommandList.CommandListItemClickedEventHandler(this.mCommandList_ItemClicked);
                mCommandList.LayoutItems();
                this.mCommandsSlidePanel.ShrinkWrap();

                // Redraw
                Helper.SetRedraw(mCommandList.Handle, 1);
                mCommandList.Invalidate(true);

                // The list is added to the panel after layout, while the panel already has its
                // shrink-wrapped size.
                this.mCommandsSlidePanel.Controls.Add(this.mCommandList);
            }
            catch (Exception e)
            {
                // Failures are only logged; the command list may then be partly filled.
                Log.Trace(e);
            }
        }

        /// <summary>
        /// Reverses what RefreshManagedObjectRelatedData registered: the two node change handlers,
        /// the permission handler on the cluster and on the root pool, and the quickstats poller.
        /// New delegate instances are used for removal, which works because C# delegates with the
        /// same target and method compare equal.
        /// </summary>
        private void UndoClusterSpecificExternallyRegisteredHandlers()
        {
            // A null root pool means the handlers were already removed, so a second call from
            // cleanup or Dispose does nothing.
            if (mRootResourcePool == null)
            {
                return;
            }

            // The cluster node is looked up again from the inventory rather than stored, so a node
            // that can no longer be found skips the node handler removal.
            ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ManagedObject);
            ResourcePoolNode rNode = null; 
            if (cNode != null)
            {
                cNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler(cNode_InventoryTreeNodeChanged);
                // The root pool node is reached through the cluster node, so it is found only when
                // the cluster node was found.
                rNode = cNode.GetRootResourcePool();
            }
            if (rNode != null)
            {
                rNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler (rNode_InventoryTreeNodeChanged);
            }

            // The handler is removed from the same two entities it was added to in
            // RefreshManagedObjectRelatedData.
            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler (mManagedObject as Vmomi.ManagedEntity, mDisabledMethodHandler) ;
            // The stored root pool is used here, not the node's current one, so removal matches
            // the entity that was registered.
            Vmomi.Directory.Instance.PermissionsManager.RemoveHandler ((Vmomi.ManagedEntity)mRootResourcePool, mDisabledMethodHandler) ;

            //stop the quickstats poller
            mQuickstatPoll.Destroy();
            // Setting the field to null means a later QuickstatsPollEnabled = true builds a new
            // poller, while setting it to false does nothing.
            mQuickstatPoll = null;

            // Cleared last, which marks the registrations as undone for the guard at the top.
            mRootResourcePool = null;

        }
        /// <summary>
        /// Removes the subscription made in the constructor; the cluster-specific handlers are left
        /// to cleanup and Dispose.
        /// </summary>
        public override void BeforeDispose ()
        {
            base.BeforeDispose();
            // The inventory handler is added in the constructor, so it is removed here and not in
            // per-object cleanup.
            if (this.mInventoryChangedHandler != null)
            {
                Globals.Vmomi.InventoryData.InventoryChanged -= this.mInventoryChangedHandler;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // After CleanupManagedObjectRelatedData has already run, this call returns at once
                // because the root pool field is null.
                UndoClusterSpecificExternallyRegisteredHandlers();

                if (components != null)
                {
                    components.Dispose();
                }
            }

            // The base class runs its own disposal after this class has released its
            // registrations.
            base.Dispose( disposing );
        }



        /// <summary>
        /// Called after the managed object has changed to make nessisary changes to the UI.
        /// </summary>
        protected override void RefreshManagedObjectRelatedData()
        {
            // The cluster node and its root pool node are the sources for the host and VM counts
            // shown in the General panel.
            ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ManagedObject);
            ResourcePoolNode rNode = cNode.GetRootResourcePool();
            if (rNode != null)
            {
                // Stored for the later permission handler registration and as the marker that
                // handlers are now registered.
                mRootResourcePool = rNode.ManagedObject  as Vmomi.ResourcePool;
            }
            

            // These two subscriptions are the ones removed in
            // UndoClusterSpecificExternallyRegisteredHandlers.
            cNode.InventoryTreeNodeChanged += new InventoryNodeDataChangeHandler(cNode_InventoryTreeNodeChanged);
            rNode.InventoryTreeNodeChanged += new InventoryNodeDataChangeHandler(rNode_InventoryTreeNodeChanged);


            // The handlers are called once by hand so the host and VM counts show now rather than
            // after the next node change.
            cNode_InventoryTreeNodeChanged( cNode );
            rNode_InventoryTreeNodeChanged( rNode );

            // When the managed object is not a cluster, the panels keep their visibility and no
            // property filter is created.
            Vmomi.ClusterComputeResource VmomiObject = ManagedObject as Vmomi.ClusterComputeResource;

            if (VmomiObject != null)
            {
                // The DAS and DRS panels stay hidden until the first configuration update says
                // whether each feature is enabled.
                mDASSlidePanel.Visible = false;
                mDRSSlidePanel.Visible = false;
                mDRSHistogramSlidePanel.Visible = false;
                  
                   // Each requested property matches one branch of OnUpdates: the summary goes to
                   // DisplaySummaryData, the configuration sets the HA and DRS panels, the
                   // recommendation list sets the count, and config issues go to
                   // UpdateConfigIssues.
                   VirtualInfrastructure.PropertyPathArray pathSet = new VirtualInfrastructure.PropertyPathArray();
                       // get the object properties.
                    pathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Summary_);
                    pathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration);
                    pathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.DrsRecommendation);
                    pathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.ConfigIssue ) ;
                

                
               // Creates the property filter; its change sets arrive in OnUpdates, which reads
               // only the first filter update.
               CreateFilter (VmomiObject , pathSet);

            }

            

            // The charts are prepared for the new cluster before the poller starts feeding them
            // data.
            mDrsLoadChart.Init();
            mDrsFairnessChart.Init();

            // Creates the host poller the first time, or turns on the existing one.
            QuickstatsPollEnabled = true;

            // The permission handler is added for the cluster and for its root pool, because
            // command visibility depends on both.
            Vmomi.Directory.Instance.PermissionsManager.AddHandler ((Vmomi.ManagedEntity)VmomiObject, mDisabledMethodHandler);

            // The root pool handler is added only when a root pool node was found, matching the
            // null check used when it is removed.
            if (mRootResourcePool != null)
            {
                Vmomi.Directory.Instance.PermissionsManager.AddHandler ((Vmomi.ManagedEntity)mRootResourcePool, mDisabledMethodHandler);
            }

            // The base refresh runs last, after all handlers and the filter for this cluster are
            // in place.
            base.RefreshManagedObjectRelatedData();

        }

        /// <summary>
        /// Empties everything shown for the current cluster and unregisters its handlers, leaving
        /// the control ready for another cluster.
        /// </summary>
        protected override void CleanupManagedObjectRelatedData()
        {
            // do not do anything if already cleaned
            if (mManagedObject == null)
            {
                return;
            }

            //General Slide bar values
            mDRSEnabledLabel.Text = "";
            mDASEnabledLabel.Text = "";
            mTotalCPUResourcesLabel.Text = "";
            mTotalMemoryLabel.Text = "";
            mNumberOfHostsLabel.Text = "";
            mTotalProcessors.Text = "";
            mNumberOfVMsLabel.Text = "";
            mTotalMigrationsLabel.Text = "";

            //DAS Slide bar values
            mAdmissionControlLabel.Text = "";
            mCurrentFailoverCapacityLabel.Text = "";
            mConfiguredFailoverCapacityLabel.Text = "";

            //DRS Slide bar values
            mAutomationLevelLabel.Text = "";
            mNumRecommendations.Text = "";
            mMigrationRateLabel.Text = "";

            // Chart data is cleared so values from the previous cluster do not show before the
            // next poll.
            mDrsLoadChart.ClearData();
            mDrsFairnessChart.ClearData();

            // important to verify if there is an actual list of issues before delegating right ahead to the label containing the issues
            RemoveConfigIssuesIfAny();

            // Handlers are removed before the base cleanup, while mManagedObject is still set.
            UndoClusterSpecificExternallyRegisteredHandlers();
            // The base cleanup runs after this class's cleanup, because that cleanup needs
            // mManagedObject.
            base.CleanupManagedObjectRelatedData();
        }

        /// <summary>
        /// Reports false when no poller exists yet; otherwise it reflects the poller's Enabled
        /// flag.
        /// </summary>
        private bool QuickstatsPollEnabled
        {
            get
            {
                if (mQuickstatPoll == null) 
                    return false;
                return mQuickstatPoll.Enabled;
            }
            set
            {
                // The poller is built once. Later calls only switch it on or off.
                if (mQuickstatPoll != null)
                {
                    // An existing poller is only switched on or off; it keeps polling the cluster
                    // it was built for.
                    mQuickstatPoll.Enabled = value;
                }
                else if (value)
                {
                    // The query starts at the cluster, follows its Host property, and asks for the
                    // Summary property of each HostSystem reached.
                    Vmomi.Core.PropertyCollector.FilterSpec query = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

                    // Object spec
                    Vmomi.Core.PropertyCollector.ObjectSpec obSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
                    obSpec.Obj = mManagedObject;
                    query.ObjectSet.Append(obSpec);

                    // Travel along the "Host" property
                    Vmomi.Core.PropertyCollector.TraversalSpec travSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
                    // The traversal applies to ClusterComputeResource objects and steps through
                    // their Host property to the host objects.
                    travSpec.Type = typeof(Vmomi.ClusterComputeResource);
                    travSpec.Path = MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Host;
                    obSpec.SelectSet.Append(travSpec);

                    // Property we want
                    Vmomi.Core.PropertyCollector.PropertySpec prSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
                    // Only HostSystem objects give properties, so the cluster itself adds nothing
                    // to the result.
                    prSpec.Type = typeof(Vmomi.HostSystem);
                    prSpec.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary);
                    query.PropSet.Append(prSpec);

                    // The poller calls OnQuickstatPoll with the host summaries at the interval
                    // given here.
                    mQuickstatPoll = new PropertyPoller(20000, query, mPollHandler);

                    // Turned on at once so polling starts as soon as the poller is built.
                    mQuickstatPoll.Enabled = true;

                }
            }
        }
        /// <summary>
        /// Builds two fresh histogram arrays from the host summaries on each poll, one for load and
        /// one for fairness, and hands them to the charts.
        /// </summary>
        private void OnQuickstatPoll(Vmomi.Core.PropertyCollector.ObjectContentArray ocArr)
        {

            // Both arrays are keyed by "cpu" and "mem", so each chart gets one series for each
            // resource.
            HistogramValueArray cpuUtilArr = new HistogramValueArray();
            HistogramValueArray fairnessArr = new HistogramValueArray();

            foreach (Vmomi.Core.PropertyCollector.ObjectContent oc in ocArr)
            {
                Vmomi.DynamicPropertyArray props = oc.PropSet;
                string name = Globals.Vmomi.InventoryData.GetObjectName(oc.Obj);
                foreach (Vmomi.DynamicProperty prop in props)
                {
                    // Only the Summary property is used, and a null value skips that property.
                    if (prop.Val != null && prop.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary)
                    {
                        Vmomi.Host.Summary summary = (Vmomi.Host.Summary)prop.Val;

                        // Hosts without hardware data are skipped, because both percentages divide
                        // by hardware values.
                        if (summary.Hardware == null)
                        {
                            continue;
                        }

                        // Declared as long, while each percentage is computed in int arithmetic
                        // before it is stored.
                        long value;
                        if (summary.QuickStats_.OverallCpuUsage != null)
                        {
                            // CPU load as a whole percent of the host's capacity, using integer
                            // division. Example: 3000 used on 4 cores at 2000 gives 3000*100/8000
                            // = 37.
                            value = ((int)(summary.QuickStats_.OverallCpuUsage) * 100) /
                                    (summary.Hardware.NumCpuCores * summary.Hardware.CpuMhz);
                            // One entry is added per host, so a cluster of three hosts with CPU
                            // data gives three "cpu" values.
                            cpuUtilArr.AddValue("cpu", value);
                        }
                        if (summary.QuickStats_.OverallMemoryUsage != null)
                        {
                            // Memory size is converted from bytes to MB before the percentage is
                            // taken. Example: 8589934592 bytes is 8192 MB, and 2048 used gives
                            // 2048*100/8192 = 25.
                            value = Convert.ToInt32(
                                (int)(summary.QuickStats_.OverallMemoryUsage) * 100 /
                                (summary.Hardware.MemorySize / Constants.Megabyte));
                            // The memory value goes into the same array as CPU, under the "mem"
                            // key, so the load chart shows both series.
                            cpuUtilArr.AddValue("mem", value);
                        }
                        // The fairness values are charted as they arrive, with no scaling.
                        if (summary.QuickStats_.DistributedCpuFairness != null)
                        {
                            fairnessArr.AddValue("cpu", (int)summary.QuickStats_.DistributedCpuFairness);
                        }
                        if (summary.QuickStats_.DistributedMemoryFairness != null)
                        {
                            fairnessArr.AddValue("mem", (int) summary.QuickStats_.DistributedMemoryFairness);
                        }
                    }
                }
            }
            // The charts are replaced on every poll, so hosts missing from this poll drop out.
            mDrsLoadChart.SetChartData(cpuUtilArr);
            mDrsFairnessChart.SetChartData(fairnessArr);
           
        }

     
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Polling runs only while the view is visible and stops when it is hidden.
            QuickstatsPollEnabled = Visible;
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Takes the change set from the filter created in RefreshManagedObjectRelatedData and
        /// sends each change to the label, panel, issue or recommendation code that matches its
        /// value type or name.
        /// </summary>
        protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
        {

            // Only the first filter update is read, since this view creates a single filter.
            Vmomi.Core.PropertyCollector.ObjectUpdateArray oUpdates = fUpdates[0].ObjectSet;
            // A filter update with no object updates leaves the display as it is.
            if (oUpdates.Count == 0)
            {
                return;
            }
            // Only the last object update is used. The assert below expects the filter to cover
            // just this cluster.
            Vmomi.Core.PropertyCollector.ObjectUpdate oUpdate = oUpdates[oUpdates.Count - 1];

            // The assert only reports in debug builds; the code still reads the last object update
            // when there are several.
            VpxDebug.Assert(oUpdates.Count == 1,
                "ClusterSummary: Assuming to receive updates on a single cluster object; multiple 'ObjectUpdate's received!");

            foreach (Vmomi.Core.PropertyCollector.Change change in oUpdate.ChangeSet)
            {

                // A summary is matched by value type and config issues by property name. The first
                // branch that matches handles the change.
                if (change.Val is Vmomi.ComputeResource.Summary)
                {
                    Vmomi.ComputeResource.Summary sum = change.Val as Vmomi.ComputeResource.Summary;
                    // no value.
                    if (sum == null) continue;
                    // Both the cluster summary and plain compute resource summaries reach here;
                    // DisplaySummaryData checks for the cluster subtype.
                    DisplaySummaryData(sum);

                } 
                else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.ConfigIssue)
                {
                    // The value is cast to an event array and passed on as is, null included.
                    UpdateConfigIssues((Vmomi.Event.EventArray)change.Val);
                }

                else if (change.Val is Vmomi.Cluster.ConfigInfo)
                {

                    // The HA and DRS parts of the configuration each decide the visibility of
                    // their own panels.
                    Vmomi.Cluster.ConfigInfo cSpec = (Vmomi.Cluster.ConfigInfo)change.Val;

                    //DAS Settings
                    if (cSpec != null)
                    {
                        Vmomi.Cluster.DasConfigInfo dasConfigSpec = cSpec.DasConfig;
                        // Both flags start false, so a configuration without HA or DRS info hides
                        // the matching panels.
                        bool dasEnabled = false;
                        bool drsEnabled = false;

                        if (dasConfigSpec != null)
                        {
                            // Sets the HA labels and returns whether HA is enabled.
                            dasEnabled = SetHAConfigValues(dasConfigSpec);
                        }

                        Vmomi.Cluster.DrsConfigInfo drsConfigSpec = cSpec.DrsConfig;

                        if (drsConfigSpec != null)
                        {
                            // Sets the DRS labels and returns whether DRS is enabled.
                            drsEnabled = SetDRSConfigValues(drsConfigSpec);
                        }

                        mDASSlidePanel.Visible = dasEnabled;
                        mDRSSlidePanel.Visible = drsEnabled;
                        // The resource distribution panel follows the DRS setting, so the charts
                        // show only while DRS is enabled.
                        mDRSHistogramSlidePanel.Visible = drsEnabled;

                        if (dasEnabled == true)
                        {
                            // The panels stack with an 8 pixel gap. When DAS is hidden, DRS takes
                            // DAS's place so no empty space is left.
                            mDRSSlidePanel.Top = mDASSlidePanel.Bottom + 8;
                            // Example: if the DAS panel ends at 200, the DRS panel starts at 208
                            // and the chart panel starts 8 pixels below the DRS panel's bottom.
                            mDRSHistogramSlidePanel.Top = mDRSSlidePanel.Bottom + 8;
                        }
                        else
                        {
                            mDRSSlidePanel.Top = mDASSlidePanel.Top;
                            mDRSHistogramSlidePanel.Top = mDRSSlidePanel.Bottom + 8;
                        }
                    }
                
                }
                else if (change.Val is Vmomi.Cluster.DrsRecommendationArray)
                {
                    Vmomi.Cluster.DrsRecommendationArray drsRecArr = (Vmomi.Cluster.DrsRecommendationArray)change.Val;

                    // A null or empty array shows 0, and an empty link area makes the label
                    // unclickable until recommendations arrive.
                    if (drsRecArr != null && drsRecArr.Count > 0)
                    {
                        // The whole text becomes the link again, so the label can be clicked to
                        // open the migration view.
                        mLinkLabelRecommendations.LinkArea = new LinkArea(0, mLinkLabelRecommendations.Text.Length);
                        mNumRecommendations.Text = drsRecArr.Count.ToString();
                    }
                    else
                    {
                        mLinkLabelRecommendations.LinkArea = new LinkArea(0, 0);
                        // Zero is written explicitly so the label never keeps an earlier count.
                        mNumRecommendations.Text = "0";
                    }
                }
            } //foreach
        }

        /// <summary>
        /// Set the config issues if any.
        /// </summary>
        /// <param name="issues"></param>
        private void UpdateConfigIssues(Vmomi.Event.EventArray issues)
        {
            if (mConfigIssueList == null)
            {
                mConfigIssueList = new ConfigIssueView();
            }
            // The issue view is created lazily and reused on later updates.
            mConfigIssueList.UpdateConfigIssues(this, 760, issues);
        }

        /// <summary>
        /// Asks the issue view to remove what it shows; the view itself is kept and reused on later
        /// updates.
        /// </summary>
        private void RemoveConfigIssuesIfAny()
        {
            if (mConfigIssueList != null)
            {
                mConfigIssueList.RemoveConfigIssuesIfAny();
            }
        }

        /// <summary>
        /// Called by the permissions manager for the cluster or for its root pool. It shows every
        /// item first and then hides those for which Helper.HasPrivilege fails for the cluster. The
        /// new VM item is never handled in the loop, and the new resource pool item is handled in
        /// the loop only when the entity is a resource pool; after the loop both ways, the new
        /// resource pool item is set again from Helper.ShowNewResPoolCommandInCluster.
        /// </summary>
        protected virtual void OnDisabledMethodChange(Vmomi.ManagedEntity entity, VmomiSupport.MethodNameISet disabledMethods)
        {
            // Redraw stays off while visibility changes and is turned back on after relayout, so
            // items do not flicker.
            Helper.SetRedraw(mCommandList.Handle, 0);
            foreach (CommandListItem CommandItem in mCommandList.Items)
            {
                //check and make sure the hide object is not the resource pool or the virtual machine
                if ((CommandItem != mNewResPoolCommandItem || entity is Vmomi.ResourcePool) && (CommandItem != mNewVmCommandItem))
                {
                    // Show all to begin with.
                    CommandItem.Visible = true;

                    // Items whose Tag is not a CommandListItemInfo stay visible, since no
                    // privilege data can be checked for them.
                    if (CommandItem.Tag is CommandListItemInfo)
                    {
                        CommandListItemInfo cmd = ((CommandListItemInfo)CommandItem.Tag);
                        VirtualInfrastructure.MethodName methodName = cmd.Method;
                        ArrayList privilegeSet = cmd.Privilege;

                        // The privilege check always uses the cluster, even when the change came
                        // from the root pool.
                        if (!Helper.HasPrivilege((Vmomi.ManagedEntity)this.mManagedObject, disabledMethods, methodName, privilegeSet))
                            CommandItem.Visible = false;
                    }
                }
            }
            // the new resource pool command depends on the cluster itself
            mNewResPoolCommandItem.Visible = Helper.ShowNewResPoolCommandInCluster(mManagedObject);
            
            // Hiding items changes the list height, so the list and its panel are laid out again
            // before redraw is turned back on.
            mCommandList.LayoutItems();
            this.mCommandsSlidePanel.ShrinkWrap();
            Helper.SetRedraw(mCommandList.Handle, 1);
            mCommandList.Invalidate(true);
        }

        /// <summary>
        /// Fills the General panel from the summary, and the current failover capacity only when
        /// the summary is the cluster subtype.
        /// </summary>
        private void DisplaySummaryData(Vmomi.ComputeResource.Summary summary)
        {
            //General data
            mTotalProcessors.Text = Convert.ToString(summary.NumCpuCores);
            // TotalCpu divided by 1000 with integer division, so 4500 shows as 4.
            mTotalCPUResourcesLabel.Text = string.Format(Resource.GetString ("Common.Util.ParamsGHz") , (summary.TotalCpu/1000));
            // Total memory goes through GetMemoryString, so the text comes from Format.Storage.
            mTotalMemoryLabel.Text = GetMemoryString(summary.TotalMemory);

            if (summary is Vmomi.ClusterComputeResource.Summary)
            {
                Vmomi.ClusterComputeResource.Summary cSum = summary as Vmomi.ClusterComputeResource.Summary;
                // The migration count is shown as a plain number with no resource text.
                mTotalMigrationsLabel.Text = Convert.ToString(cSum.NumVmotions);

                //DAS data
                string currentFailoverCapacity = string.Format(Resource.GetString ("Cluster.ClusterSummary.ParamsHost"), cSum.CurrentFailoverLevel);
                // Picks the singular text only for exactly 1 host; 0 and 2 or more use the plural
                // form.
                if (cSum.CurrentFailoverLevel != 1) currentFailoverCapacity = string.Format(Resource.GetString ("Cluster.ClusterSummary.ParamsHosts"), cSum.CurrentFailoverLevel);
                mCurrentFailoverCapacityLabel.Text = currentFailoverCapacity;
            }

            

        }

        /// <summary>
        /// Writes the HA enabled, admission control and configured failover labels and returns the
        /// enabled flag to OnUpdates. With a null spec the enabled label is left as it was and the
        /// other two are emptied.
        /// </summary>
        private bool SetHAConfigValues(Vmomi.Cluster.DasConfigInfo dasConfigSpec)
        {
            // The empty defaults are written to the labels when the spec lacks admission control
            // or failover level.
            bool haEnabled = false;
            string admissionControlValue = "";
            string failoverLevelValue = "";

            if (dasConfigSpec != null)
            {
                // A null Enabled counts as disabled.
                if (dasConfigSpec.Enabled != null && (bool)dasConfigSpec.Enabled == true)
                {
                    haEnabled = true;
                    mDASEnabledLabel.Text = Resource.GetString("Cluster.ClusterSummary.Enabled");
                }
                else
                {
                    mDASEnabledLabel.Text = Resource.GetString("Cluster.ClusterSummary.Disabled");
                }

                // When admission control is unset, the label is left empty.
                if (null != dasConfigSpec.AdmissionControlEnabled)
                {
                    if ( (bool)dasConfigSpec.AdmissionControlEnabled == true)
                    {
                        // Admission control on selects the text that does not allow constraint
                        // violations; off selects the text that allows them.
                        admissionControlValue = Resource.GetString("Cluster.ClusterSummary.DontallowConstViola");
                    }
                    else
                    {
                        admissionControlValue = Resource.GetString("Cluster.ClusterSummary.AllowConstViola");
                    }
                }

                if (dasConfigSpec.FailoverLevel != null)
                {
                    // Example: a failover level of 1 uses the ParamsHost text, while 0 or 3 use
                    // ParamsHosts.
                    failoverLevelValue = String.Format(Resource.GetString("Cluster.ClusterSummary.ParamsHost"), (int)dasConfigSpec.FailoverLevel);
                    // The same singular/plural rule as the current failover capacity.
                    if ((int)dasConfigSpec.FailoverLevel != 1) failoverLevelValue = String.Format(Resource.GetString("Cluster.ClusterSummary.ParamsHosts"), (int)dasConfigSpec.FailoverLevel);
                }
            }
            // Both labels are written on every call, so a value from an earlier configuration does
            // not remain.
            mAdmissionControlLabel.Text = admissionControlValue;
            mConfiguredFailoverCapacityLabel.Text = failoverLevelValue;


            return haEnabled;
        }

        /// <summary>
        /// Writes the DRS enabled, automation level and migration rate labels and returns the
        /// enabled flag that decides whether the DRS panels show.
        /// </summary>
        private bool SetDRSConfigValues(Vmomi.Cluster.DrsConfigInfo drsConfigSpec)
        {
            bool drsEnabled = false;
            // These defaults show when DRS is disabled or the config is null.
            string automationLevel = Resource.GetString("vpxClient.NA");
            string drsEnabledString = Resource.GetString("Cluster.ClusterSummary.Disabled");
            string migrationRate = Resource.GetString("vpxClient.NA");

            if (drsConfigSpec != null)
            {
                // Enabled is cast straight to bool here, unlike the HA path, which checks it for
                // null first.
                if ((bool)drsConfigSpec.Enabled == true)
                {
                    drsEnabled = true;
                    drsEnabledString = Resource.GetString("Cluster.ClusterSummary.Enabled");

                    // The configured default behaviour of virtual machines sets the automation
                    // level text.
                    if (drsConfigSpec.DefaultVmBehavior == 
                        Vmomi.Cluster.DrsConfigInfo.DrsBehavior.FullyAutomated)
                    {
                        automationLevel = Resource.GetString("Cluster.ClusterSummary.FullyAuto");
                    }
                    else if (drsConfigSpec.DefaultVmBehavior == 
                        Vmomi.Cluster.DrsConfigInfo.DrsBehavior.PartiallyAutomated)
                    {
                        automationLevel = Resource.GetString("Cluster.ClusterSummary.PartiallyAutomated");
                    }
                    else
                    {
                        // Any behaviour other than the two automated ones is shown as manual.
                        automationLevel = Resource.GetString("Cluster.ClusterSummary.Manual");
                    }

                    if (null != drsConfigSpec.VmotionRate)
                    {
                        // The migration rate text appears only when DRS is enabled and a rate is
                        // set; otherwise the not-available text stays.
                        migrationRate = GetVmotionString((int)drsConfigSpec.VmotionRate);
                    }
                }
            }
            // The three labels are written on every call, with defaults when DRS is off.
            mDRSEnabledLabel.Text = drsEnabledString;
            mMigrationRateLabel.Text = migrationRate;
            mAutomationLevelLabel.Text = automationLevel;

            return drsEnabled;
        }

        private string GetVmotionString(int vmotionRate)
        {
            // Only rates 1 to 5 have text. Any other value asserts in debug builds and shows an
            // empty label.
            switch (vmotionRate)
            {
                case 1:
                    return Resource.GetString("DRS.MigrationThreshold.1");
                case 2:
                    return Resource.GetString("DRS.MigrationThreshold.2");
                case 3:
                    return Resource.GetString("DRS.MigrationThreshold.3");
                case 4:
                    return Resource.GetString("DRS.MigrationThreshold.4");
                case 5:
                    return Resource.GetString("DRS.MigrationThreshold.5");
                default:
                    VpxDebug.Assert(false);
                    return "";
            }
        }

        /// <summary>
        /// Example: with counts of 3 and 1 passed in and an array of two VMs where one is powered
        /// on, the counts come back as 5 and 2.
        /// </summary>
        private void GetVMData(Vmomi.VirtualMachineArray VMs, ref int nVMCount, ref int nPoweredOnVMCount)
        {
            // The counts add to what the caller passed in, so several arrays can be totalled into
            // the same variables.
            nVMCount += VMs.Count;
            for (int idx = 0; idx < VMs.Count; idx++)
            {
                // The power state is read from each VM's runtime info, and only PoweredOn adds to
                // the powered-on count.
                Vmomi.Vm.RuntimeInfo runtimeInfo = VMs[idx].GetRuntime();
                if (Vmomi.VirtualMachine.PowerState.PoweredOn == runtimeInfo.PowerState)
                {
                    ++nPoweredOnVMCount;
                }
            }
        }

        /// <summary>
        /// Passes the byte count to Format.Storage with a second argument of 0 and returns its
        /// text.
        /// </summary>
        private string GetMemoryString(long lMemory)
        {
            return Format.Storage(lMemory, 0);
        }

        private string GetFreqString(long lFreq)
        {
            // Converts Hz to GHz with two decimals. Example: 2400000000 gives "2.40".
            long GHZ = 1000000000;
            double lGhz = ((double)lFreq) / GHZ;

            return string.Format(Resource.GetString("Common.Util.ParamsGHz"), lGhz.ToString("F2"));
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterSummary));
            this.staticTotalMigrations = new System.Windows.Forms.Label();
            this.mNumberOfVMsLabel = new System.Windows.Forms.Label();
            this.staticNumberOfVMs = new System.Windows.Forms.Label();
            this.mTotalMemoryLabel = new System.Windows.Forms.Label();
            this.staticTotalMemory = new System.Windows.Forms.Label();
            this.mTotalCPUResourcesLabel = new System.Windows.Forms.Label();
            this.staticTotalCPUResources = new System.Windows.Forms.Label();
            this.mDASEnabledLabel = new System.Windows.Forms.Label();
            this.staticDAS = new System.Windows.Forms.Label();
            this.mDRSEnabledLabel = new System.Windows.Forms.Label();
            this.staticDRS = new System.Windows.Forms.Label();
            this.mTotalMigrationsLabel = new System.Windows.Forms.Label();
            this.mCommandsSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mCommandList = new EvteTo.CustomControls.CommandList();
            this.mDASSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mConfiguredFailoverCapacityLabel = new System.Windows.Forms.Label();
            this.staticConfiguredFailoverCapacity = new System.Windows.Forms.Label();
            this.mCurrentFailoverCapacityLabel = new System.Windows.Forms.Label();
            this.staticCurrentFailoverCapacity = new System.Windows.Forms.Label();
            this.mAdmissionControlLabel = new System.Windows.Forms.Label();
            this.staticAdmissionControl = new System.Windows.Forms.Label();
            this.mNumberOfHostsLabel = new System.Windows.Forms.Label();
            this.staticNumberOfHosts = new System.Windows.Forms.Label();
            this.slideGeneral = new VpxClient.Common.Controls.SlidePanel();
            this.mTotalProcessors = new System.Windows.Forms.Label();
            this.staticTotalProcessors = new System.Windows.Forms.Label();
            this.mDRSSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mNumRecommendations = new System.Windows.Forms.Label();
            this.mLinkLabelRecommendations = new System.Windows.Forms.LinkLabel();
            this.mAutomationLevelLabel = new System.Windows.Forms.Label();
            this.staticAutomationLevel = new System.Windows.Forms.Label();
            this.mMigrationRateLabel = new System.Windows.Forms.Label();
            this.mDRSHistogramSlidePanel = new VpxClient.Common.Controls.SlidePanel();
            this.mDrsFairnessChart = new DrsFairnessChart();
            this.mDrsLoadChart = new DrsUtilizationChart();
            this.staticMigrationRate = new System.Windows.Forms.Label();
            this.mDASSlidePanel.SuspendLayout();
            this.slideGeneral.SuspendLayout();
            this.mDRSSlidePanel.SuspendLayout();
            this.mDRSHistogramSlidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticTotalMigrations
            // 
            this.staticTotalMigrations.AccessibleDescription = ((string)(resources.GetObject("staticTotalMigrations.AccessibleDescription")));
            this.staticTotalMigrations.AccessibleName = ((string)(resources.GetObject("staticTotalMigrations.AccessibleName")));
            this.staticTotalMigrations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTotalMigrations.Anchor")));
            this.staticTotalMigrations.AutoSize = ((bool)(resources.GetObject("staticTotalMigrations.AutoSize")));
            this.staticTotalMigrations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTotalMigrations.Dock")));
            this.staticTotalMigrations.Enabled = ((bool)(resources.GetObject("staticTotalMigrations.Enabled")));
            this.staticTotalMigrations.Font = ((System.Drawing.Font)(resources.GetObject("staticTotalMigrations.Font")));
            this.staticTotalMigrations.Image = ((System.Drawing.Image)(resources.GetObject("staticTotalMigrations.Image")));
            this.staticTotalMigrations.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalMigrations.ImageAlign")));
            this.staticTotalMigrations.ImageIndex = ((int)(resources.GetObject("staticTotalMigrations.ImageIndex")));
            this.staticTotalMigrations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTotalMigrations.ImeMode")));
            this.staticTotalMigrations.Location = ((System.Drawing.Point)(resources.GetObject("staticTotalMigrations.Location")));
            this.staticTotalMigrations.Name = "staticTotalMigrations";
            this.staticTotalMigrations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTotalMigrations.RightToLeft")));
            this.staticTotalMigrations.Size = ((System.Drawing.Size)(resources.GetObject("staticTotalMigrations.Size")));
            this.staticTotalMigrations.TabIndex = ((int)(resources.GetObject("staticTotalMigrations.TabIndex")));
            this.staticTotalMigrations.Text = resources.GetString("staticTotalMigrations.Text");
            this.staticTotalMigrations.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalMigrations.TextAlign")));
            this.staticTotalMigrations.Visible = ((bool)(resources.GetObject("staticTotalMigrations.Visible")));
            // 
            // mNumberOfVMsLabel
            // 
            this.mNumberOfVMsLabel.AccessibleDescription = ((string)(resources.GetObject("mNumberOfVMsLabel.AccessibleDescription")));
            this.mNumberOfVMsLabel.AccessibleName = ((string)(resources.GetObject("mNumberOfVMsLabel.AccessibleName")));
            this.mNumberOfVMsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumberOfVMsLabel.Anchor")));
            this.mNumberOfVMsLabel.AutoSize = ((bool)(resources.GetObject("mNumberOfVMsLabel.AutoSize")));
            this.mNumberOfVMsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumberOfVMsLabel.Dock")));
            this.mNumberOfVMsLabel.Enabled = ((bool)(resources.GetObject("mNumberOfVMsLabel.Enabled")));
            this.mNumberOfVMsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumberOfVMsLabel.Font")));
            this.mNumberOfVMsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumberOfVMsLabel.Image")));
            this.mNumberOfVMsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumberOfVMsLabel.ImageAlign")));
            this.mNumberOfVMsLabel.ImageIndex = ((int)(resources.GetObject("mNumberOfVMsLabel.ImageIndex")));
            this.mNumberOfVMsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumberOfVMsLabel.ImeMode")));
            this.mNumberOfVMsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumberOfVMsLabel.Location")));
            this.mNumberOfVMsLabel.Name = "mNumberOfVMsLabel";
            this.mNumberOfVMsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumberOfVMsLabel.RightToLeft")));
            this.mNumberOfVMsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumberOfVMsLabel.Size")));
            this.mNumberOfVMsLabel.TabIndex = ((int)(resources.GetObject("mNumberOfVMsLabel.TabIndex")));
            this.mNumberOfVMsLabel.Text = resources.GetString("mNumberOfVMsLabel.Text");
            this.mNumberOfVMsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumberOfVMsLabel.TextAlign")));
            this.mNumberOfVMsLabel.Visible = ((bool)(resources.GetObject("mNumberOfVMsLabel.Visible")));
            // 
            // staticNumberOfVMs
            // 
            this.staticNumberOfVMs.AccessibleDescription = ((string)(resources.GetObject("staticNumberOfVMs.AccessibleDescription")));
            this.staticNumberOfVMs.AccessibleName = ((string)(resources.GetObject("staticNumberOfVMs.AccessibleName")));
            this.staticNumberOfVMs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNumberOfVMs.Anchor")));
            this.staticNumberOfVMs.AutoSize = ((bool)(resources.GetObject("staticNumberOfVMs.AutoSize")));
            this.staticNumberOfVMs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNumberOfVMs.Dock")));
            this.staticNumberOfVMs.Enabled = ((bool)(resources.GetObject("staticNumberOfVMs.Enabled")));
            this.staticNumberOfVMs.Font = ((System.Drawing.Font)(resources.GetObject("staticNumberOfVMs.Font")));
            this.staticNumberOfVMs.Image = ((System.Drawing.Image)(resources.GetObject("staticNumberOfVMs.Image")));
            this.staticNumberOfVMs.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfVMs.ImageAlign")));
            this.staticNumberOfVMs.ImageIndex = ((int)(resources.GetObject("staticNumberOfVMs.ImageIndex")));
            this.staticNumberOfVMs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNumberOfVMs.ImeMode")));
            this.staticNumberOfVMs.Location = ((System.Drawing.Point)(resources.GetObject("staticNumberOfVMs.Location")));
            this.staticNumberOfVMs.Name = "staticNumberOfVMs";
            this.staticNumberOfVMs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNumberOfVMs.RightToLeft")));
            this.staticNumberOfVMs.Size = ((System.Drawing.Size)(resources.GetObject("staticNumberOfVMs.Size")));
            this.staticNumberOfVMs.TabIndex = ((int)(resources.GetObject("staticNumberOfVMs.TabIndex")));
            this.staticNumberOfVMs.Text = resources.GetString("staticNumberOfVMs.Text");
            this.staticNumberOfVMs.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfVMs.TextAlign")));
            this.staticNumberOfVMs.Visible = ((bool)(resources.GetObject("staticNumberOfVMs.Visible")));
            // 
            // mTotalMemoryLabel
            // 
            this.mTotalMemoryLabel.AccessibleDescription = ((string)(resources.GetObject("mTotalMemoryLabel.AccessibleDescription")));
            this.mTotalMemoryLabel.AccessibleName = ((string)(resources.GetObject("mTotalMemoryLabel.AccessibleName")));
            this.mTotalMemoryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalMemoryLabel.Anchor")));
            this.mTotalMemoryLabel.AutoSize = ((bool)(resources.GetObject("mTotalMemoryLabel.AutoSize")));
            this.mTotalMemoryLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalMemoryLabel.Dock")));
            this.mTotalMemoryLabel.Enabled = ((bool)(resources.GetObject("mTotalMemoryLabel.Enabled")));
            this.mTotalMemoryLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTotalMemoryLabel.Font")));
            this.mTotalMemoryLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTotalMemoryLabel.Image")));
            this.mTotalMemoryLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalMemoryLabel.ImageAlign")));
            this.mTotalMemoryLabel.ImageIndex = ((int)(resources.GetObject("mTotalMemoryLabel.ImageIndex")));
            this.mTotalMemoryLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalMemoryLabel.ImeMode")));
            this.mTotalMemoryLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTotalMemoryLabel.Location")));
            this.mTotalMemoryLabel.Name = "mTotalMemoryLabel";
            this.mTotalMemoryLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalMemoryLabel.RightToLeft")));
            this.mTotalMemoryLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTotalMemoryLabel.Size")));
            this.mTotalMemoryLabel.TabIndex = ((int)(resources.GetObject("mTotalMemoryLabel.TabIndex")));
            this.mTotalMemoryLabel.Text = resources.GetString("mTotalMemoryLabel.Text");
            this.mTotalMemoryLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalMemoryLabel.TextAlign")));
            this.mTotalMemoryLabel.Visible = ((bool)(resources.GetObject("mTotalMemoryLabel.Visible")));
            // 
            // staticTotalMemory
            // 
            this.staticTotalMemory.AccessibleDescription = ((string)(resources.GetObject("staticTotalMemory.AccessibleDescription")));
            this.staticTotalMemory.AccessibleName = ((string)(resources.GetObject("staticTotalMemory.AccessibleName")));
            this.staticTotalMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTotalMemory.Anchor")));
            this.staticTotalMemory.AutoSize = ((bool)(resources.GetObject("staticTotalMemory.AutoSize")));
            this.staticTotalMemory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTotalMemory.Dock")));
            this.staticTotalMemory.Enabled = ((bool)(resources.GetObject("staticTotalMemory.Enabled")));
            this.staticTotalMemory.Font = ((System.Drawing.Font)(resources.GetObject("staticTotalMemory.Font")));
            this.staticTotalMemory.Image = ((System.Drawing.Image)(resources.GetObject("staticTotalMemory.Image")));
            this.staticTotalMemory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalMemory.ImageAlign")));
            this.staticTotalMemory.ImageIndex = ((int)(resources.GetObject("staticTotalMemory.ImageIndex")));
            this.staticTotalMemory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTotalMemory.ImeMode")));
            this.staticTotalMemory.Location = ((System.Drawing.Point)(resources.GetObject("staticTotalMemory.Location")));
            this.staticTotalMemory.Name = "staticTotalMemory";
            this.staticTotalMemory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTotalMemory.RightToLeft")));
            this.staticTotalMemory.Size = ((System.Drawing.Size)(resources.GetObject("staticTotalMemory.Size")));
            this.staticTotalMemory.TabIndex = ((int)(resources.GetObject("staticTotalMemory.TabIndex")));
            this.staticTotalMemory.Text = resources.GetString("staticTotalMemory.Text");
            this.staticTotalMemory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalMemory.TextAlign")));
            this.staticTotalMemory.Visible = ((bool)(resources.GetObject("staticTotalMemory.Visible")));
            // 
            // mTotalCPUResourcesLabel
            // 
            this.mTotalCPUResourcesLabel.AccessibleDescription = ((string)(resources.GetObject("mTotalCPUResourcesLabel.AccessibleDescription")));
            this.mTotalCPUResourcesLabel.AccessibleName = ((string)(resources.GetObject("mTotalCPUResourcesLabel.AccessibleName")));
            this.mTotalCPUResourcesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalCPUResourcesLabel.Anchor")));
            this.mTotalCPUResourcesLabel.AutoSize = ((bool)(resources.GetObject("mTotalCPUResourcesLabel.AutoSize")));
            this.mTotalCPUResourcesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalCPUResourcesLabel.Dock")));
            this.mTotalCPUResourcesLabel.Enabled = ((bool)(resources.GetObject("mTotalCPUResourcesLabel.Enabled")));
            this.mTotalCPUResourcesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTotalCPUResourcesLabel.Font")));
            this.mTotalCPUResourcesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTotalCPUResourcesLabel.Image")));
            this.mTotalCPUResourcesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCPUResourcesLabel.ImageAlign")));
            this.mTotalCPUResourcesLabel.ImageIndex = ((int)(resources.GetObject("mTotalCPUResourcesLabel.ImageIndex")));
            this.mTotalCPUResourcesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalCPUResourcesLabel.ImeMode")));
            this.mTotalCPUResourcesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTotalCPUResourcesLabel.Location")));
            this.mTotalCPUResourcesLabel.Name = "mTotalCPUResourcesLabel";
            this.mTotalCPUResourcesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalCPUResourcesLabel.RightToLeft")));
            this.mTotalCPUResourcesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTotalCPUResourcesLabel.Size")));
            this.mTotalCPUResourcesLabel.TabIndex = ((int)(resources.GetObject("mTotalCPUResourcesLabel.TabIndex")));
            this.mTotalCPUResourcesLabel.Text = resources.GetString("mTotalCPUResourcesLabel.Text");
            this.mTotalCPUResourcesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalCPUResourcesLabel.TextAlign")));
            this.mTotalCPUResourcesLabel.Visible = ((bool)(resources.GetObject("mTotalCPUResourcesLabel.Visible")));
            // 
            // staticTotalCPUResources
            // 
            this.staticTotalCPUResources.AccessibleDescription = ((string)(resources.GetObject("staticTotalCPUResources.AccessibleDescription")));
            this.staticTotalCPUResources.AccessibleName = ((string)(resources.GetObject("staticTotalCPUResources.AccessibleName")));
            this.staticTotalCPUResources.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTotalCPUResources.Anchor")));
            this.staticTotalCPUResources.AutoSize = ((bool)(resources.GetObject("staticTotalCPUResources.AutoSize")));
            this.staticTotalCPUResources.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTotalCPUResources.Dock")));
            this.staticTotalCPUResources.Enabled = ((bool)(resources.GetObject("staticTotalCPUResources.Enabled")));
            this.staticTotalCPUResources.Font = ((System.Drawing.Font)(resources.GetObject("staticTotalCPUResources.Font")));
            this.staticTotalCPUResources.Image = ((System.Drawing.Image)(resources.GetObject("staticTotalCPUResources.Image")));
            this.staticTotalCPUResources.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalCPUResources.ImageAlign")));
            this.staticTotalCPUResources.ImageIndex = ((int)(resources.GetObject("staticTotalCPUResources.ImageIndex")));
            this.staticTotalCPUResources.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTotalCPUResources.ImeMode")));
            this.staticTotalCPUResources.Location = ((System.Drawing.Point)(resources.GetObject("staticTotalCPUResources.Location")));
            this.staticTotalCPUResources.Name = "staticTotalCPUResources";
            this.staticTotalCPUResources.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTotalCPUResources.RightToLeft")));
            this.staticTotalCPUResources.Size = ((System.Drawing.Size)(resources.GetObject("staticTotalCPUResources.Size")));
            this.staticTotalCPUResources.TabIndex = ((int)(resources.GetObject("staticTotalCPUResources.TabIndex")));
            this.staticTotalCPUResources.Text = resources.GetString("staticTotalCPUResources.Text");
            this.staticTotalCPUResources.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalCPUResources.TextAlign")));
            this.staticTotalCPUResources.Visible = ((bool)(resources.GetObject("staticTotalCPUResources.Visible")));
            // 
            // mDASEnabledLabel
            // 
            this.mDASEnabledLabel.AccessibleDescription = ((string)(resources.GetObject("mDASEnabledLabel.AccessibleDescription")));
            this.mDASEnabledLabel.AccessibleName = ((string)(resources.GetObject("mDASEnabledLabel.AccessibleName")));
            this.mDASEnabledLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDASEnabledLabel.Anchor")));
            this.mDASEnabledLabel.AutoSize = ((bool)(resources.GetObject("mDASEnabledLabel.AutoSize")));
            this.mDASEnabledLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDASEnabledLabel.Dock")));
            this.mDASEnabledLabel.Enabled = ((bool)(resources.GetObject("mDASEnabledLabel.Enabled")));
            this.mDASEnabledLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDASEnabledLabel.Font")));
            this.mDASEnabledLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDASEnabledLabel.Image")));
            this.mDASEnabledLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDASEnabledLabel.ImageAlign")));
            this.mDASEnabledLabel.ImageIndex = ((int)(resources.GetObject("mDASEnabledLabel.ImageIndex")));
            this.mDASEnabledLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDASEnabledLabel.ImeMode")));
            this.mDASEnabledLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDASEnabledLabel.Location")));
            this.mDASEnabledLabel.Name = "mDASEnabledLabel";
            this.mDASEnabledLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDASEnabledLabel.RightToLeft")));
            this.mDASEnabledLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDASEnabledLabel.Size")));
            this.mDASEnabledLabel.TabIndex = ((int)(resources.GetObject("mDASEnabledLabel.TabIndex")));
            this.mDASEnabledLabel.Text = resources.GetString("mDASEnabledLabel.Text");
            this.mDASEnabledLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDASEnabledLabel.TextAlign")));
            this.mDASEnabledLabel.Visible = ((bool)(resources.GetObject("mDASEnabledLabel.Visible")));
            // 
            // staticDAS
            // 
            this.staticDAS.AccessibleDescription = ((string)(resources.GetObject("staticDAS.AccessibleDescription")));
            this.staticDAS.AccessibleName = ((string)(resources.GetObject("staticDAS.AccessibleName")));
            this.staticDAS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDAS.Anchor")));
            this.staticDAS.AutoSize = ((bool)(resources.GetObject("staticDAS.AutoSize")));
            this.staticDAS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDAS.Dock")));
            this.staticDAS.Enabled = ((bool)(resources.GetObject("staticDAS.Enabled")));
            this.staticDAS.Font = ((System.Drawing.Font)(resources.GetObject("staticDAS.Font")));
            this.staticDAS.Image = ((System.Drawing.Image)(resources.GetObject("staticDAS.Image")));
            this.staticDAS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDAS.ImageAlign")));
            this.staticDAS.ImageIndex = ((int)(resources.GetObject("staticDAS.ImageIndex")));
            this.staticDAS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDAS.ImeMode")));
            this.staticDAS.Location = ((System.Drawing.Point)(resources.GetObject("staticDAS.Location")));
            this.staticDAS.Name = "staticDAS";
            this.staticDAS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDAS.RightToLeft")));
            this.staticDAS.Size = ((System.Drawing.Size)(resources.GetObject("staticDAS.Size")));
            this.staticDAS.TabIndex = ((int)(resources.GetObject("staticDAS.TabIndex")));
            this.staticDAS.Text = resources.GetString("staticDAS.Text");
            this.staticDAS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDAS.TextAlign")));
            this.staticDAS.Visible = ((bool)(resources.GetObject("staticDAS.Visible")));
            // 
            // mDRSEnabledLabel
            // 
            this.mDRSEnabledLabel.AccessibleDescription = ((string)(resources.GetObject("mDRSEnabledLabel.AccessibleDescription")));
            this.mDRSEnabledLabel.AccessibleName = ((string)(resources.GetObject("mDRSEnabledLabel.AccessibleName")));
            this.mDRSEnabledLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDRSEnabledLabel.Anchor")));
            this.mDRSEnabledLabel.AutoSize = ((bool)(resources.GetObject("mDRSEnabledLabel.AutoSize")));
            this.mDRSEnabledLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDRSEnabledLabel.Dock")));
            this.mDRSEnabledLabel.Enabled = ((bool)(resources.GetObject("mDRSEnabledLabel.Enabled")));
            this.mDRSEnabledLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDRSEnabledLabel.Font")));
            this.mDRSEnabledLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDRSEnabledLabel.Image")));
            this.mDRSEnabledLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDRSEnabledLabel.ImageAlign")));
            this.mDRSEnabledLabel.ImageIndex = ((int)(resources.GetObject("mDRSEnabledLabel.ImageIndex")));
            this.mDRSEnabledLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDRSEnabledLabel.ImeMode")));
            this.mDRSEnabledLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDRSEnabledLabel.Location")));
            this.mDRSEnabledLabel.Name = "mDRSEnabledLabel";
            this.mDRSEnabledLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDRSEnabledLabel.RightToLeft")));
            this.mDRSEnabledLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDRSEnabledLabel.Size")));
            this.mDRSEnabledLabel.TabIndex = ((int)(resources.GetObject("mDRSEnabledLabel.TabIndex")));
            this.mDRSEnabledLabel.Text = resources.GetString("mDRSEnabledLabel.Text");
            this.mDRSEnabledLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDRSEnabledLabel.TextAlign")));
            this.mDRSEnabledLabel.Visible = ((bool)(resources.GetObject("mDRSEnabledLabel.Visible")));
            // 
            // staticDRS
            // 
            this.staticDRS.AccessibleDescription = ((string)(resources.GetObject("staticDRS.AccessibleDescription")));
            this.staticDRS.AccessibleName = ((string)(resources.GetObject("staticDRS.AccessibleName")));
            this.staticDRS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDRS.Anchor")));
            this.staticDRS.AutoSize = ((bool)(resources.GetObject("staticDRS.AutoSize")));
            this.staticDRS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDRS.Dock")));
            this.staticDRS.Enabled = ((bool)(resources.GetObject("staticDRS.Enabled")));
            this.staticDRS.Font = ((System.Drawing.Font)(resources.GetObject("staticDRS.Font")));
            this.staticDRS.Image = ((System.Drawing.Image)(resources.GetObject("staticDRS.Image")));
            this.staticDRS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDRS.ImageAlign")));
            this.staticDRS.ImageIndex = ((int)(resources.GetObject("staticDRS.ImageIndex")));
            this.staticDRS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDRS.ImeMode")));
            this.staticDRS.Location = ((System.Drawing.Point)(resources.GetObject("staticDRS.Location")));
            this.staticDRS.Name = "staticDRS";
            this.staticDRS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDRS.RightToLeft")));
            this.staticDRS.Size = ((System.Drawing.Size)(resources.GetObject("staticDRS.Size")));
            this.staticDRS.TabIndex = ((int)(resources.GetObject("staticDRS.TabIndex")));
            this.staticDRS.Text = resources.GetString("staticDRS.Text");
            this.staticDRS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDRS.TextAlign")));
            this.staticDRS.Visible = ((bool)(resources.GetObject("staticDRS.Visible")));
            // 
            // mTotalMigrationsLabel
            // 
            this.mTotalMigrationsLabel.AccessibleDescription = ((string)(resources.GetObject("mTotalMigrationsLabel.AccessibleDescription")));
            this.mTotalMigrationsLabel.AccessibleName = ((string)(resources.GetObject("mTotalMigrationsLabel.AccessibleName")));
            this.mTotalMigrationsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalMigrationsLabel.Anchor")));
            this.mTotalMigrationsLabel.AutoSize = ((bool)(resources.GetObject("mTotalMigrationsLabel.AutoSize")));
            this.mTotalMigrationsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalMigrationsLabel.Dock")));
            this.mTotalMigrationsLabel.Enabled = ((bool)(resources.GetObject("mTotalMigrationsLabel.Enabled")));
            this.mTotalMigrationsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTotalMigrationsLabel.Font")));
            this.mTotalMigrationsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTotalMigrationsLabel.Image")));
            this.mTotalMigrationsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalMigrationsLabel.ImageAlign")));
            this.mTotalMigrationsLabel.ImageIndex = ((int)(resources.GetObject("mTotalMigrationsLabel.ImageIndex")));
            this.mTotalMigrationsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalMigrationsLabel.ImeMode")));
            this.mTotalMigrationsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTotalMigrationsLabel.Location")));
            this.mTotalMigrationsLabel.Name = "mTotalMigrationsLabel";
            this.mTotalMigrationsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalMigrationsLabel.RightToLeft")));
            this.mTotalMigrationsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTotalMigrationsLabel.Size")));
            this.mTotalMigrationsLabel.TabIndex = ((int)(resources.GetObject("mTotalMigrationsLabel.TabIndex")));
            this.mTotalMigrationsLabel.Text = resources.GetString("mTotalMigrationsLabel.Text");
            this.mTotalMigrationsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalMigrationsLabel.TextAlign")));
            this.mTotalMigrationsLabel.Visible = ((bool)(resources.GetObject("mTotalMigrationsLabel.Visible")));
            // 
            // mCommandsSlidePanel
            // 
            this.mCommandsSlidePanel.AccessibleDescription = ((string)(resources.GetObject("mCommandsSlidePanel.AccessibleDescription")));
            this.mCommandsSlidePanel.AccessibleName = ((string)(resources.GetObject("mCommandsSlidePanel.AccessibleName")));
            this.mCommandsSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCommandsSlidePanel.Anchor")));
            this.mCommandsSlidePanel.AutoScroll = ((bool)(resources.GetObject("mCommandsSlidePanel.AutoScroll")));
            this.mCommandsSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCommandsSlidePanel.AutoScrollMargin")));
            this.mCommandsSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCommandsSlidePanel.AutoScrollMinSize")));
            this.mCommandsSlidePanel.BackColor = System.Drawing.Color.White;
            this.mCommandsSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCommandsSlidePanel.BackgroundImage")));
            this.mCommandsSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCommandsSlidePanel.Dock")));
            this.mCommandsSlidePanel.DockPadding.Bottom = 2;
            this.mCommandsSlidePanel.DockPadding.Left = 2;
            this.mCommandsSlidePanel.DockPadding.Right = 2;
            this.mCommandsSlidePanel.DockPadding.Top = 22;
            this.mCommandsSlidePanel.Enabled = ((bool)(resources.GetObject("mCommandsSlidePanel.Enabled")));
            this.mCommandsSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mCommandsSlidePanel.Font")));
            this.mCommandsSlidePanel.HeaderText = "Commands";
            this.mCommandsSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCommandsSlidePanel.ImeMode")));
            this.mCommandsSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mCommandsSlidePanel.Location")));
            this.mCommandsSlidePanel.Name = "mCommandsSlidePanel";
            this.mCommandsSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCommandsSlidePanel.RightToLeft")));
            this.mCommandsSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mCommandsSlidePanel.Size")));
            this.mCommandsSlidePanel.SlideDownOnCollapse = false;
            this.mCommandsSlidePanel.TabIndex = ((int)(resources.GetObject("mCommandsSlidePanel.TabIndex")));
            this.mCommandsSlidePanel.Text = resources.GetString("mCommandsSlidePanel.Text");
            this.mCommandsSlidePanel.Visible = ((bool)(resources.GetObject("mCommandsSlidePanel.Visible")));
            // 
            // mCommandList
            // 
            this.mCommandList.AccessibleDescription = ((string)(resources.GetObject("mCommandList.AccessibleDescription")));
            this.mCommandList.AccessibleName = ((string)(resources.GetObject("mCommandList.AccessibleName")));
            this.mCommandList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCommandList.Anchor")));
            this.mCommandList.AutoScroll = ((bool)(resources.GetObject("mCommandList.AutoScroll")));
            this.mCommandList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMargin")));
            this.mCommandList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mCommandList.AutoScrollMinSize")));
            this.mCommandList.BackColor = System.Drawing.Color.White;
            this.mCommandList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCommandList.BackgroundImage")));
            this.mCommandList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCommandList.Dock")));
            this.mCommandList.Enabled = ((bool)(resources.GetObject("mCommandList.Enabled")));
            this.mCommandList.Font = ((System.Drawing.Font)(resources.GetObject("mCommandList.Font")));
            this.mCommandList.ImageList = null;
            this.mCommandList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCommandList.ImeMode")));
            this.mCommandList.Location = ((System.Drawing.Point)(resources.GetObject("mCommandList.Location")));
            this.mCommandList.Name = "mCommandList";
            this.mCommandList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCommandList.RightToLeft")));
            this.mCommandList.Size = ((System.Drawing.Size)(resources.GetObject("mCommandList.Size")));
            this.mCommandList.TabIndex = ((int)(resources.GetObject("mCommandList.TabIndex")));
            this.mCommandList.Visible = ((bool)(resources.GetObject("mCommandList.Visible")));
            // 
            // mDASSlidePanel
            // 
            this.mDASSlidePanel.AccessibleDescription = ((string)(resources.GetObject("mDASSlidePanel.AccessibleDescription")));
            this.mDASSlidePanel.AccessibleName = ((string)(resources.GetObject("mDASSlidePanel.AccessibleName")));
            this.mDASSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDASSlidePanel.Anchor")));
            this.mDASSlidePanel.AutoScroll = ((bool)(resources.GetObject("mDASSlidePanel.AutoScroll")));
            this.mDASSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDASSlidePanel.AutoScrollMargin")));
            this.mDASSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDASSlidePanel.AutoScrollMinSize")));
            this.mDASSlidePanel.BackColor = System.Drawing.Color.White;
            this.mDASSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDASSlidePanel.BackgroundImage")));
            this.mDASSlidePanel.Controls.Add(this.mConfiguredFailoverCapacityLabel);
            this.mDASSlidePanel.Controls.Add(this.staticConfiguredFailoverCapacity);
            this.mDASSlidePanel.Controls.Add(this.mCurrentFailoverCapacityLabel);
            this.mDASSlidePanel.Controls.Add(this.staticCurrentFailoverCapacity);
            this.mDASSlidePanel.Controls.Add(this.mAdmissionControlLabel);
            this.mDASSlidePanel.Controls.Add(this.staticAdmissionControl);
            this.mDASSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDASSlidePanel.Dock")));
            this.mDASSlidePanel.Enabled = ((bool)(resources.GetObject("mDASSlidePanel.Enabled")));
            this.mDASSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mDASSlidePanel.Font")));
            this.mDASSlidePanel.HeaderText = "Distributed Availability Services (DAS)";
            this.mDASSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDASSlidePanel.ImeMode")));
            this.mDASSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mDASSlidePanel.Location")));
            this.mDASSlidePanel.Name = "mDASSlidePanel";
            this.mDASSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDASSlidePanel.RightToLeft")));
            this.mDASSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mDASSlidePanel.Size")));
            this.mDASSlidePanel.SlideDownOnCollapse = false;
            this.mDASSlidePanel.TabIndex = ((int)(resources.GetObject("mDASSlidePanel.TabIndex")));
            this.mDASSlidePanel.Text = resources.GetString("mDASSlidePanel.Text");
            this.mDASSlidePanel.Visible = ((bool)(resources.GetObject("mDASSlidePanel.Visible")));
            // 
            // mConfiguredFailoverCapacityLabel
            // 
            this.mConfiguredFailoverCapacityLabel.AccessibleDescription = ((string)(resources.GetObject("mConfiguredFailoverCapacityLabel.AccessibleDescription")));
            this.mConfiguredFailoverCapacityLabel.AccessibleName = ((string)(resources.GetObject("mConfiguredFailoverCapacityLabel.AccessibleName")));
            this.mConfiguredFailoverCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConfiguredFailoverCapacityLabel.Anchor")));
            this.mConfiguredFailoverCapacityLabel.AutoSize = ((bool)(resources.GetObject("mConfiguredFailoverCapacityLabel.AutoSize")));
            this.mConfiguredFailoverCapacityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConfiguredFailoverCapacityLabel.Dock")));
            this.mConfiguredFailoverCapacityLabel.Enabled = ((bool)(resources.GetObject("mConfiguredFailoverCapacityLabel.Enabled")));
            this.mConfiguredFailoverCapacityLabel.Font = ((System.Drawing.Font)(resources.GetObject("mConfiguredFailoverCapacityLabel.Font")));
            this.mConfiguredFailoverCapacityLabel.Image = ((System.Drawing.Image)(resources.GetObject("mConfiguredFailoverCapacityLabel.Image")));
            this.mConfiguredFailoverCapacityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfiguredFailoverCapacityLabel.ImageAlign")));
            this.mConfiguredFailoverCapacityLabel.ImageIndex = ((int)(resources.GetObject("mConfiguredFailoverCapacityLabel.ImageIndex")));
            this.mConfiguredFailoverCapacityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConfiguredFailoverCapacityLabel.ImeMode")));
            this.mConfiguredFailoverCapacityLabel.Location = ((System.Drawing.Point)(resources.GetObject("mConfiguredFailoverCapacityLabel.Location")));
            this.mConfiguredFailoverCapacityLabel.Name = "mConfiguredFailoverCapacityLabel";
            this.mConfiguredFailoverCapacityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConfiguredFailoverCapacityLabel.RightToLeft")));
            this.mConfiguredFailoverCapacityLabel.Size = ((System.Drawing.Size)(resources.GetObject("mConfiguredFailoverCapacityLabel.Size")));
            this.mConfiguredFailoverCapacityLabel.TabIndex = ((int)(resources.GetObject("mConfiguredFailoverCapacityLabel.TabIndex")));
            this.mConfiguredFailoverCapacityLabel.Text = resources.GetString("mConfiguredFailoverCapacityLabel.Text");
            this.mConfiguredFailoverCapacityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfiguredFailoverCapacityLabel.TextAlign")));
            this.mConfiguredFailoverCapacityLabel.Visible = ((bool)(resources.GetObject("mConfiguredFailoverCapacityLabel.Visible")));
            // 
            // staticConfiguredFailoverCapacity
            // 
            this.staticConfiguredFailoverCapacity.AccessibleDescription = ((string)(resources.GetObject("staticConfiguredFailoverCapacity.AccessibleDescription")));
            this.staticConfiguredFailoverCapacity.AccessibleName = ((string)(resources.GetObject("staticConfiguredFailoverCapacity.AccessibleName")));
            this.staticConfiguredFailoverCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticConfiguredFailoverCapacity.Anchor")));
            this.staticConfiguredFailoverCapacity.AutoSize = ((bool)(resources.GetObject("staticConfiguredFailoverCapacity.AutoSize")));
            this.staticConfiguredFailoverCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticConfiguredFailoverCapacity.Dock")));
            this.staticConfiguredFailoverCapacity.Enabled = ((bool)(resources.GetObject("staticConfiguredFailoverCapacity.Enabled")));
            this.staticConfiguredFailoverCapacity.Font = ((System.Drawing.Font)(resources.GetObject("staticConfiguredFailoverCapacity.Font")));
            this.staticConfiguredFailoverCapacity.Image = ((System.Drawing.Image)(resources.GetObject("staticConfiguredFailoverCapacity.Image")));
            this.staticConfiguredFailoverCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredFailoverCapacity.ImageAlign")));
            this.staticConfiguredFailoverCapacity.ImageIndex = ((int)(resources.GetObject("staticConfiguredFailoverCapacity.ImageIndex")));
            this.staticConfiguredFailoverCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticConfiguredFailoverCapacity.ImeMode")));
            this.staticConfiguredFailoverCapacity.Location = ((System.Drawing.Point)(resources.GetObject("staticConfiguredFailoverCapacity.Location")));
            this.staticConfiguredFailoverCapacity.Name = "staticConfiguredFailoverCapacity";
            this.staticConfiguredFailoverCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticConfiguredFailoverCapacity.RightToLeft")));
            this.staticConfiguredFailoverCapacity.Size = ((System.Drawing.Size)(resources.GetObject("staticConfiguredFailoverCapacity.Size")));
            this.staticConfiguredFailoverCapacity.TabIndex = ((int)(resources.GetObject("staticConfiguredFailoverCapacity.TabIndex")));
            this.staticConfiguredFailoverCapacity.Text = resources.GetString("staticConfiguredFailoverCapacity.Text");
            this.staticConfiguredFailoverCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticConfiguredFailoverCapacity.TextAlign")));
            this.staticConfiguredFailoverCapacity.Visible = ((bool)(resources.GetObject("staticConfiguredFailoverCapacity.Visible")));
            // 
            // mCurrentFailoverCapacityLabel
            // 
            this.mCurrentFailoverCapacityLabel.AccessibleDescription = ((string)(resources.GetObject("mCurrentFailoverCapacityLabel.AccessibleDescription")));
            this.mCurrentFailoverCapacityLabel.AccessibleName = ((string)(resources.GetObject("mCurrentFailoverCapacityLabel.AccessibleName")));
            this.mCurrentFailoverCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCurrentFailoverCapacityLabel.Anchor")));
            this.mCurrentFailoverCapacityLabel.AutoSize = ((bool)(resources.GetObject("mCurrentFailoverCapacityLabel.AutoSize")));
            this.mCurrentFailoverCapacityLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCurrentFailoverCapacityLabel.Dock")));
            this.mCurrentFailoverCapacityLabel.Enabled = ((bool)(resources.GetObject("mCurrentFailoverCapacityLabel.Enabled")));
            this.mCurrentFailoverCapacityLabel.Font = ((System.Drawing.Font)(resources.GetObject("mCurrentFailoverCapacityLabel.Font")));
            this.mCurrentFailoverCapacityLabel.Image = ((System.Drawing.Image)(resources.GetObject("mCurrentFailoverCapacityLabel.Image")));
            this.mCurrentFailoverCapacityLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrentFailoverCapacityLabel.ImageAlign")));
            this.mCurrentFailoverCapacityLabel.ImageIndex = ((int)(resources.GetObject("mCurrentFailoverCapacityLabel.ImageIndex")));
            this.mCurrentFailoverCapacityLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCurrentFailoverCapacityLabel.ImeMode")));
            this.mCurrentFailoverCapacityLabel.Location = ((System.Drawing.Point)(resources.GetObject("mCurrentFailoverCapacityLabel.Location")));
            this.mCurrentFailoverCapacityLabel.Name = "mCurrentFailoverCapacityLabel";
            this.mCurrentFailoverCapacityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCurrentFailoverCapacityLabel.RightToLeft")));
            this.mCurrentFailoverCapacityLabel.Size = ((System.Drawing.Size)(resources.GetObject("mCurrentFailoverCapacityLabel.Size")));
            this.mCurrentFailoverCapacityLabel.TabIndex = ((int)(resources.GetObject("mCurrentFailoverCapacityLabel.TabIndex")));
            this.mCurrentFailoverCapacityLabel.Text = resources.GetString("mCurrentFailoverCapacityLabel.Text");
            this.mCurrentFailoverCapacityLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCurrentFailoverCapacityLabel.TextAlign")));
            this.mCurrentFailoverCapacityLabel.Visible = ((bool)(resources.GetObject("mCurrentFailoverCapacityLabel.Visible")));
            // 
            // staticCurrentFailoverCapacity
            // 
            this.staticCurrentFailoverCapacity.AccessibleDescription = ((string)(resources.GetObject("staticCurrentFailoverCapacity.AccessibleDescription")));
            this.staticCurrentFailoverCapacity.AccessibleName = ((string)(resources.GetObject("staticCurrentFailoverCapacity.AccessibleName")));
            this.staticCurrentFailoverCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCurrentFailoverCapacity.Anchor")));
            this.staticCurrentFailoverCapacity.AutoSize = ((bool)(resources.GetObject("staticCurrentFailoverCapacity.AutoSize")));
            this.staticCurrentFailoverCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCurrentFailoverCapacity.Dock")));
            this.staticCurrentFailoverCapacity.Enabled = ((bool)(resources.GetObject("staticCurrentFailoverCapacity.Enabled")));
            this.staticCurrentFailoverCapacity.Font = ((System.Drawing.Font)(resources.GetObject("staticCurrentFailoverCapacity.Font")));
            this.staticCurrentFailoverCapacity.Image = ((System.Drawing.Image)(resources.GetObject("staticCurrentFailoverCapacity.Image")));
            this.staticCurrentFailoverCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCurrentFailoverCapacity.ImageAlign")));
            this.staticCurrentFailoverCapacity.ImageIndex = ((int)(resources.GetObject("staticCurrentFailoverCapacity.ImageIndex")));
            this.staticCurrentFailoverCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCurrentFailoverCapacity.ImeMode")));
            this.staticCurrentFailoverCapacity.Location = ((System.Drawing.Point)(resources.GetObject("staticCurrentFailoverCapacity.Location")));
            this.staticCurrentFailoverCapacity.Name = "staticCurrentFailoverCapacity";
            this.staticCurrentFailoverCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCurrentFailoverCapacity.RightToLeft")));
            this.staticCurrentFailoverCapacity.Size = ((System.Drawing.Size)(resources.GetObject("staticCurrentFailoverCapacity.Size")));
            this.staticCurrentFailoverCapacity.TabIndex = ((int)(resources.GetObject("staticCurrentFailoverCapacity.TabIndex")));
            this.staticCurrentFailoverCapacity.Text = resources.GetString("staticCurrentFailoverCapacity.Text");
            this.staticCurrentFailoverCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCurrentFailoverCapacity.TextAlign")));
            this.staticCurrentFailoverCapacity.Visible = ((bool)(resources.GetObject("staticCurrentFailoverCapacity.Visible")));
            // 
            // mAdmissionControlLabel
            // 
            this.mAdmissionControlLabel.AccessibleDescription = ((string)(resources.GetObject("mAdmissionControlLabel.AccessibleDescription")));
            this.mAdmissionControlLabel.AccessibleName = ((string)(resources.GetObject("mAdmissionControlLabel.AccessibleName")));
            this.mAdmissionControlLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlLabel.Anchor")));
            this.mAdmissionControlLabel.AutoSize = ((bool)(resources.GetObject("mAdmissionControlLabel.AutoSize")));
            this.mAdmissionControlLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlLabel.Dock")));
            this.mAdmissionControlLabel.Enabled = ((bool)(resources.GetObject("mAdmissionControlLabel.Enabled")));
            this.mAdmissionControlLabel.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlLabel.Font")));
            this.mAdmissionControlLabel.Image = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlLabel.Image")));
            this.mAdmissionControlLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlLabel.ImageAlign")));
            this.mAdmissionControlLabel.ImageIndex = ((int)(resources.GetObject("mAdmissionControlLabel.ImageIndex")));
            this.mAdmissionControlLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlLabel.ImeMode")));
            this.mAdmissionControlLabel.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlLabel.Location")));
            this.mAdmissionControlLabel.Name = "mAdmissionControlLabel";
            this.mAdmissionControlLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlLabel.RightToLeft")));
            this.mAdmissionControlLabel.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlLabel.Size")));
            this.mAdmissionControlLabel.TabIndex = ((int)(resources.GetObject("mAdmissionControlLabel.TabIndex")));
            this.mAdmissionControlLabel.Text = resources.GetString("mAdmissionControlLabel.Text");
            this.mAdmissionControlLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlLabel.TextAlign")));
            this.mAdmissionControlLabel.Visible = ((bool)(resources.GetObject("mAdmissionControlLabel.Visible")));
            // 
            // staticAdmissionControl
            // 
            this.staticAdmissionControl.AccessibleDescription = ((string)(resources.GetObject("staticAdmissionControl.AccessibleDescription")));
            this.staticAdmissionControl.AccessibleName = ((string)(resources.GetObject("staticAdmissionControl.AccessibleName")));
            this.staticAdmissionControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAdmissionControl.Anchor")));
            this.staticAdmissionControl.AutoSize = ((bool)(resources.GetObject("staticAdmissionControl.AutoSize")));
            this.staticAdmissionControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAdmissionControl.Dock")));
            this.staticAdmissionControl.Enabled = ((bool)(resources.GetObject("staticAdmissionControl.Enabled")));
            this.staticAdmissionControl.Font = ((System.Drawing.Font)(resources.GetObject("staticAdmissionControl.Font")));
            this.staticAdmissionControl.Image = ((System.Drawing.Image)(resources.GetObject("staticAdmissionControl.Image")));
            this.staticAdmissionControl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAdmissionControl.ImageAlign")));
            this.staticAdmissionControl.ImageIndex = ((int)(resources.GetObject("staticAdmissionControl.ImageIndex")));
            this.staticAdmissionControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAdmissionControl.ImeMode")));
            this.staticAdmissionControl.Location = ((System.Drawing.Point)(resources.GetObject("staticAdmissionControl.Location")));
            this.staticAdmissionControl.Name = "staticAdmissionControl";
            this.staticAdmissionControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAdmissionControl.RightToLeft")));
            this.staticAdmissionControl.Size = ((System.Drawing.Size)(resources.GetObject("staticAdmissionControl.Size")));
            this.staticAdmissionControl.TabIndex = ((int)(resources.GetObject("staticAdmissionControl.TabIndex")));
            this.staticAdmissionControl.Text = resources.GetString("staticAdmissionControl.Text");
            this.staticAdmissionControl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAdmissionControl.TextAlign")));
            this.staticAdmissionControl.Visible = ((bool)(resources.GetObject("staticAdmissionControl.Visible")));
            // 
            // mNumberOfHostsLabel
            // 
            this.mNumberOfHostsLabel.AccessibleDescription = ((string)(resources.GetObject("mNumberOfHostsLabel.AccessibleDescription")));
            this.mNumberOfHostsLabel.AccessibleName = ((string)(resources.GetObject("mNumberOfHostsLabel.AccessibleName")));
            this.mNumberOfHostsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumberOfHostsLabel.Anchor")));
            this.mNumberOfHostsLabel.AutoSize = ((bool)(resources.GetObject("mNumberOfHostsLabel.AutoSize")));
            this.mNumberOfHostsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumberOfHostsLabel.Dock")));
            this.mNumberOfHostsLabel.Enabled = ((bool)(resources.GetObject("mNumberOfHostsLabel.Enabled")));
            this.mNumberOfHostsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNumberOfHostsLabel.Font")));
            this.mNumberOfHostsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNumberOfHostsLabel.Image")));
            this.mNumberOfHostsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumberOfHostsLabel.ImageAlign")));
            this.mNumberOfHostsLabel.ImageIndex = ((int)(resources.GetObject("mNumberOfHostsLabel.ImageIndex")));
            this.mNumberOfHostsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumberOfHostsLabel.ImeMode")));
            this.mNumberOfHostsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNumberOfHostsLabel.Location")));
            this.mNumberOfHostsLabel.Name = "mNumberOfHostsLabel";
            this.mNumberOfHostsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumberOfHostsLabel.RightToLeft")));
            this.mNumberOfHostsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNumberOfHostsLabel.Size")));
            this.mNumberOfHostsLabel.TabIndex = ((int)(resources.GetObject("mNumberOfHostsLabel.TabIndex")));
            this.mNumberOfHostsLabel.Text = resources.GetString("mNumberOfHostsLabel.Text");
            this.mNumberOfHostsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumberOfHostsLabel.TextAlign")));
            this.mNumberOfHostsLabel.Visible = ((bool)(resources.GetObject("mNumberOfHostsLabel.Visible")));
            // 
            // staticNumberOfHosts
            // 
            this.staticNumberOfHosts.AccessibleDescription = ((string)(resources.GetObject("staticNumberOfHosts.AccessibleDescription")));
            this.staticNumberOfHosts.AccessibleName = ((string)(resources.GetObject("staticNumberOfHosts.AccessibleName")));
            this.staticNumberOfHosts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNumberOfHosts.Anchor")));
            this.staticNumberOfHosts.AutoSize = ((bool)(resources.GetObject("staticNumberOfHosts.AutoSize")));
            this.staticNumberOfHosts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNumberOfHosts.Dock")));
            this.staticNumberOfHosts.Enabled = ((bool)(resources.GetObject("staticNumberOfHosts.Enabled")));
            this.staticNumberOfHosts.Font = ((System.Drawing.Font)(resources.GetObject("staticNumberOfHosts.Font")));
            this.staticNumberOfHosts.Image = ((System.Drawing.Image)(resources.GetObject("staticNumberOfHosts.Image")));
            this.staticNumberOfHosts.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfHosts.ImageAlign")));
            this.staticNumberOfHosts.ImageIndex = ((int)(resources.GetObject("staticNumberOfHosts.ImageIndex")));
            this.staticNumberOfHosts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNumberOfHosts.ImeMode")));
            this.staticNumberOfHosts.Location = ((System.Drawing.Point)(resources.GetObject("staticNumberOfHosts.Location")));
            this.staticNumberOfHosts.Name = "staticNumberOfHosts";
            this.staticNumberOfHosts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNumberOfHosts.RightToLeft")));
            this.staticNumberOfHosts.Size = ((System.Drawing.Size)(resources.GetObject("staticNumberOfHosts.Size")));
            this.staticNumberOfHosts.TabIndex = ((int)(resources.GetObject("staticNumberOfHosts.TabIndex")));
            this.staticNumberOfHosts.Text = resources.GetString("staticNumberOfHosts.Text");
            this.staticNumberOfHosts.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNumberOfHosts.TextAlign")));
            this.staticNumberOfHosts.Visible = ((bool)(resources.GetObject("staticNumberOfHosts.Visible")));
            // 
            // slideGeneral
            // 
            this.slideGeneral.AccessibleDescription = ((string)(resources.GetObject("slideGeneral.AccessibleDescription")));
            this.slideGeneral.AccessibleName = ((string)(resources.GetObject("slideGeneral.AccessibleName")));
            this.slideGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slideGeneral.Anchor")));
            this.slideGeneral.AutoScroll = ((bool)(resources.GetObject("slideGeneral.AutoScroll")));
            this.slideGeneral.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slideGeneral.AutoScrollMargin")));
            this.slideGeneral.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slideGeneral.AutoScrollMinSize")));
            this.slideGeneral.BackColor = System.Drawing.Color.White;
            this.slideGeneral.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slideGeneral.BackgroundImage")));
            this.slideGeneral.Controls.Add(this.mTotalProcessors);
            this.slideGeneral.Controls.Add(this.staticTotalProcessors);
            this.slideGeneral.Controls.Add(this.staticDRS);
            this.slideGeneral.Controls.Add(this.mDASEnabledLabel);
            this.slideGeneral.Controls.Add(this.staticDAS);
            this.slideGeneral.Controls.Add(this.mDRSEnabledLabel);
            this.slideGeneral.Controls.Add(this.mNumberOfHostsLabel);
            this.slideGeneral.Controls.Add(this.staticNumberOfHosts);
            this.slideGeneral.Controls.Add(this.mTotalMemoryLabel);
            this.slideGeneral.Controls.Add(this.staticTotalMemory);
            this.slideGeneral.Controls.Add(this.mTotalCPUResourcesLabel);
            this.slideGeneral.Controls.Add(this.staticTotalCPUResources);
            this.slideGeneral.Controls.Add(this.mNumberOfVMsLabel);
            this.slideGeneral.Controls.Add(this.staticNumberOfVMs);
            this.slideGeneral.Controls.Add(this.staticTotalMigrations);
            this.slideGeneral.Controls.Add(this.mTotalMigrationsLabel);
            this.slideGeneral.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slideGeneral.Dock")));
            this.slideGeneral.Enabled = ((bool)(resources.GetObject("slideGeneral.Enabled")));
            this.slideGeneral.Font = ((System.Drawing.Font)(resources.GetObject("slideGeneral.Font")));
            this.slideGeneral.HeaderText = "General";
            this.slideGeneral.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slideGeneral.ImeMode")));
            this.slideGeneral.Location = ((System.Drawing.Point)(resources.GetObject("slideGeneral.Location")));
            this.slideGeneral.Name = "slideGeneral";
            this.slideGeneral.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slideGeneral.RightToLeft")));
            this.slideGeneral.Size = ((System.Drawing.Size)(resources.GetObject("slideGeneral.Size")));
            this.slideGeneral.SlideDownOnCollapse = false;
            this.slideGeneral.TabIndex = ((int)(resources.GetObject("slideGeneral.TabIndex")));
            this.slideGeneral.Text = resources.GetString("slideGeneral.Text");
            this.slideGeneral.Visible = ((bool)(resources.GetObject("slideGeneral.Visible")));
            // 
            // mTotalProcessors
            // 
            this.mTotalProcessors.AccessibleDescription = ((string)(resources.GetObject("mTotalProcessors.AccessibleDescription")));
            this.mTotalProcessors.AccessibleName = ((string)(resources.GetObject("mTotalProcessors.AccessibleName")));
            this.mTotalProcessors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTotalProcessors.Anchor")));
            this.mTotalProcessors.AutoSize = ((bool)(resources.GetObject("mTotalProcessors.AutoSize")));
            this.mTotalProcessors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTotalProcessors.Dock")));
            this.mTotalProcessors.Enabled = ((bool)(resources.GetObject("mTotalProcessors.Enabled")));
            this.mTotalProcessors.Font = ((System.Drawing.Font)(resources.GetObject("mTotalProcessors.Font")));
            this.mTotalProcessors.Image = ((System.Drawing.Image)(resources.GetObject("mTotalProcessors.Image")));
            this.mTotalProcessors.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalProcessors.ImageAlign")));
            this.mTotalProcessors.ImageIndex = ((int)(resources.GetObject("mTotalProcessors.ImageIndex")));
            this.mTotalProcessors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTotalProcessors.ImeMode")));
            this.mTotalProcessors.Location = ((System.Drawing.Point)(resources.GetObject("mTotalProcessors.Location")));
            this.mTotalProcessors.Name = "mTotalProcessors";
            this.mTotalProcessors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTotalProcessors.RightToLeft")));
            this.mTotalProcessors.Size = ((System.Drawing.Size)(resources.GetObject("mTotalProcessors.Size")));
            this.mTotalProcessors.TabIndex = ((int)(resources.GetObject("mTotalProcessors.TabIndex")));
            this.mTotalProcessors.Text = resources.GetString("mTotalProcessors.Text");
            this.mTotalProcessors.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTotalProcessors.TextAlign")));
            this.mTotalProcessors.Visible = ((bool)(resources.GetObject("mTotalProcessors.Visible")));
            // 
            // staticTotalProcessors
            // 
            this.staticTotalProcessors.AccessibleDescription = ((string)(resources.GetObject("staticTotalProcessors.AccessibleDescription")));
            this.staticTotalProcessors.AccessibleName = ((string)(resources.GetObject("staticTotalProcessors.AccessibleName")));
            this.staticTotalProcessors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTotalProcessors.Anchor")));
            this.staticTotalProcessors.AutoSize = ((bool)(resources.GetObject("staticTotalProcessors.AutoSize")));
            this.staticTotalProcessors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTotalProcessors.Dock")));
            this.staticTotalProcessors.Enabled = ((bool)(resources.GetObject("staticTotalProcessors.Enabled")));
            this.staticTotalProcessors.Font = ((System.Drawing.Font)(resources.GetObject("staticTotalProcessors.Font")));
            this.staticTotalProcessors.Image = ((System.Drawing.Image)(resources.GetObject("staticTotalProcessors.Image")));
            this.staticTotalProcessors.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalProcessors.ImageAlign")));
            this.staticTotalProcessors.ImageIndex = ((int)(resources.GetObject("staticTotalProcessors.ImageIndex")));
            this.staticTotalProcessors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTotalProcessors.ImeMode")));
            this.staticTotalProcessors.Location = ((System.Drawing.Point)(resources.GetObject("staticTotalProcessors.Location")));
            this.staticTotalProcessors.Name = "staticTotalProcessors";
            this.staticTotalProcessors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTotalProcessors.RightToLeft")));
            this.staticTotalProcessors.Size = ((System.Drawing.Size)(resources.GetObject("staticTotalProcessors.Size")));
            this.staticTotalProcessors.TabIndex = ((int)(resources.GetObject("staticTotalProcessors.TabIndex")));
            this.staticTotalProcessors.Text = resources.GetString("staticTotalProcessors.Text");
            this.staticTotalProcessors.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTotalProcessors.TextAlign")));
            this.staticTotalProcessors.Visible = ((bool)(resources.GetObject("staticTotalProcessors.Visible")));
            // 
            // mDRSSlidePanel
            // 
            this.mDRSSlidePanel.AccessibleDescription = ((string)(resources.GetObject("mDRSSlidePanel.AccessibleDescription")));
            this.mDRSSlidePanel.AccessibleName = ((string)(resources.GetObject("mDRSSlidePanel.AccessibleName")));
            this.mDRSSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDRSSlidePanel.Anchor")));
            this.mDRSSlidePanel.AutoScroll = ((bool)(resources.GetObject("mDRSSlidePanel.AutoScroll")));
            this.mDRSSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDRSSlidePanel.AutoScrollMargin")));
            this.mDRSSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDRSSlidePanel.AutoScrollMinSize")));
            this.mDRSSlidePanel.BackColor = System.Drawing.Color.White;
            this.mDRSSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDRSSlidePanel.BackgroundImage")));
            this.mDRSSlidePanel.Controls.Add(this.mNumRecommendations);
            this.mDRSSlidePanel.Controls.Add(this.mLinkLabelRecommendations);
            this.mDRSSlidePanel.Controls.Add(this.mAutomationLevelLabel);
            this.mDRSSlidePanel.Controls.Add(this.staticMigrationRate);
            this.mDRSSlidePanel.Controls.Add(this.staticAutomationLevel);
            this.mDRSSlidePanel.Controls.Add(this.mMigrationRateLabel);
            this.mDRSSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDRSSlidePanel.Dock")));
            this.mDRSSlidePanel.Enabled = ((bool)(resources.GetObject("mDRSSlidePanel.Enabled")));
            this.mDRSSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mDRSSlidePanel.Font")));
            this.mDRSSlidePanel.HeaderText = "Distributed Resource Scheduling (DRS)";
            this.mDRSSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDRSSlidePanel.ImeMode")));
            this.mDRSSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mDRSSlidePanel.Location")));
            this.mDRSSlidePanel.Name = "mDRSSlidePanel";
            this.mDRSSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDRSSlidePanel.RightToLeft")));
            this.mDRSSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mDRSSlidePanel.Size")));
            this.mDRSSlidePanel.SlideDownOnCollapse = false;
            this.mDRSSlidePanel.TabIndex = ((int)(resources.GetObject("mDRSSlidePanel.TabIndex")));
            this.mDRSSlidePanel.Text = resources.GetString("mDRSSlidePanel.Text");
            this.mDRSSlidePanel.Visible = ((bool)(resources.GetObject("mDRSSlidePanel.Visible")));
            // 
            // mNumRecommendations
            // 
            this.mNumRecommendations.AccessibleDescription = ((string)(resources.GetObject("mNumRecommendations.AccessibleDescription")));
            this.mNumRecommendations.AccessibleName = ((string)(resources.GetObject("mNumRecommendations.AccessibleName")));
            this.mNumRecommendations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumRecommendations.Anchor")));
            this.mNumRecommendations.AutoSize = ((bool)(resources.GetObject("mNumRecommendations.AutoSize")));
            this.mNumRecommendations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumRecommendations.Dock")));
            this.mNumRecommendations.Enabled = ((bool)(resources.GetObject("mNumRecommendations.Enabled")));
            this.mNumRecommendations.Font = ((System.Drawing.Font)(resources.GetObject("mNumRecommendations.Font")));
            this.mNumRecommendations.Image = ((System.Drawing.Image)(resources.GetObject("mNumRecommendations.Image")));
            this.mNumRecommendations.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRecommendations.ImageAlign")));
            this.mNumRecommendations.ImageIndex = ((int)(resources.GetObject("mNumRecommendations.ImageIndex")));
            this.mNumRecommendations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumRecommendations.ImeMode")));
            this.mNumRecommendations.Location = ((System.Drawing.Point)(resources.GetObject("mNumRecommendations.Location")));
            this.mNumRecommendations.Name = "mNumRecommendations";
            this.mNumRecommendations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumRecommendations.RightToLeft")));
            this.mNumRecommendations.Size = ((System.Drawing.Size)(resources.GetObject("mNumRecommendations.Size")));
            this.mNumRecommendations.TabIndex = ((int)(resources.GetObject("mNumRecommendations.TabIndex")));
            this.mNumRecommendations.Text = resources.GetString("mNumRecommendations.Text");
            this.mNumRecommendations.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNumRecommendations.TextAlign")));
            this.mNumRecommendations.Visible = ((bool)(resources.GetObject("mNumRecommendations.Visible")));
            // 
            // mLinkLabelRecommendations
            // 
            this.mLinkLabelRecommendations.AccessibleDescription = ((string)(resources.GetObject("mLinkLabelRecommendations.AccessibleDescription")));
            this.mLinkLabelRecommendations.AccessibleName = ((string)(resources.GetObject("mLinkLabelRecommendations.AccessibleName")));
            this.mLinkLabelRecommendations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLinkLabelRecommendations.Anchor")));
            this.mLinkLabelRecommendations.AutoSize = ((bool)(resources.GetObject("mLinkLabelRecommendations.AutoSize")));
            this.mLinkLabelRecommendations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLinkLabelRecommendations.Dock")));
            this.mLinkLabelRecommendations.Enabled = ((bool)(resources.GetObject("mLinkLabelRecommendations.Enabled")));
            this.mLinkLabelRecommendations.Font = ((System.Drawing.Font)(resources.GetObject("mLinkLabelRecommendations.Font")));
            this.mLinkLabelRecommendations.Image = ((System.Drawing.Image)(resources.GetObject("mLinkLabelRecommendations.Image")));
            this.mLinkLabelRecommendations.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLinkLabelRecommendations.ImageAlign")));
            this.mLinkLabelRecommendations.ImageIndex = ((int)(resources.GetObject("mLinkLabelRecommendations.ImageIndex")));
            this.mLinkLabelRecommendations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLinkLabelRecommendations.ImeMode")));
            this.mLinkLabelRecommendations.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mLinkLabelRecommendations.LinkArea")));
            this.mLinkLabelRecommendations.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mLinkLabelRecommendations.Location = ((System.Drawing.Point)(resources.GetObject("mLinkLabelRecommendations.Location")));
            this.mLinkLabelRecommendations.Name = "mLinkLabelRecommendations";
            this.mLinkLabelRecommendations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLinkLabelRecommendations.RightToLeft")));
            this.mLinkLabelRecommendations.Size = ((System.Drawing.Size)(resources.GetObject("mLinkLabelRecommendations.Size")));
            this.mLinkLabelRecommendations.TabIndex = ((int)(resources.GetObject("mLinkLabelRecommendations.TabIndex")));
            this.mLinkLabelRecommendations.TabStop = true;
            this.mLinkLabelRecommendations.Text = resources.GetString("mLinkLabelRecommendations.Text");
            this.mLinkLabelRecommendations.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLinkLabelRecommendations.TextAlign")));
            this.mLinkLabelRecommendations.Visible = ((bool)(resources.GetObject("mLinkLabelRecommendations.Visible")));
            this.mLinkLabelRecommendations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelRecommendations_LinkClicked);
            // 
            // mAutomationLevelLabel
            // 
            this.mAutomationLevelLabel.AccessibleDescription = ((string)(resources.GetObject("mAutomationLevelLabel.AccessibleDescription")));
            this.mAutomationLevelLabel.AccessibleName = ((string)(resources.GetObject("mAutomationLevelLabel.AccessibleName")));
            this.mAutomationLevelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutomationLevelLabel.Anchor")));
            this.mAutomationLevelLabel.AutoSize = ((bool)(resources.GetObject("mAutomationLevelLabel.AutoSize")));
            this.mAutomationLevelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutomationLevelLabel.Dock")));
            this.mAutomationLevelLabel.Enabled = ((bool)(resources.GetObject("mAutomationLevelLabel.Enabled")));
            this.mAutomationLevelLabel.Font = ((System.Drawing.Font)(resources.GetObject("mAutomationLevelLabel.Font")));
            this.mAutomationLevelLabel.Image = ((System.Drawing.Image)(resources.GetObject("mAutomationLevelLabel.Image")));
            this.mAutomationLevelLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutomationLevelLabel.ImageAlign")));
            this.mAutomationLevelLabel.ImageIndex = ((int)(resources.GetObject("mAutomationLevelLabel.ImageIndex")));
            this.mAutomationLevelLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutomationLevelLabel.ImeMode")));
            this.mAutomationLevelLabel.Location = ((System.Drawing.Point)(resources.GetObject("mAutomationLevelLabel.Location")));
            this.mAutomationLevelLabel.Name = "mAutomationLevelLabel";
            this.mAutomationLevelLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutomationLevelLabel.RightToLeft")));
            this.mAutomationLevelLabel.Size = ((System.Drawing.Size)(resources.GetObject("mAutomationLevelLabel.Size")));
            this.mAutomationLevelLabel.TabIndex = ((int)(resources.GetObject("mAutomationLevelLabel.TabIndex")));
            this.mAutomationLevelLabel.Text = resources.GetString("mAutomationLevelLabel.Text");
            this.mAutomationLevelLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutomationLevelLabel.TextAlign")));
            this.mAutomationLevelLabel.Visible = ((bool)(resources.GetObject("mAutomationLevelLabel.Visible")));
            // 
            // staticAutomationLevel
            // 
            this.staticAutomationLevel.AccessibleDescription = ((string)(resources.GetObject("staticAutomationLevel.AccessibleDescription")));
            this.staticAutomationLevel.AccessibleName = ((string)(resources.GetObject("staticAutomationLevel.AccessibleName")));
            this.staticAutomationLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAutomationLevel.Anchor")));
            this.staticAutomationLevel.AutoSize = ((bool)(resources.GetObject("staticAutomationLevel.AutoSize")));
            this.staticAutomationLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAutomationLevel.Dock")));
            this.staticAutomationLevel.Enabled = ((bool)(resources.GetObject("staticAutomationLevel.Enabled")));
            this.staticAutomationLevel.Font = ((System.Drawing.Font)(resources.GetObject("staticAutomationLevel.Font")));
            this.staticAutomationLevel.Image = ((System.Drawing.Image)(resources.GetObject("staticAutomationLevel.Image")));
            this.staticAutomationLevel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAutomationLevel.ImageAlign")));
            this.staticAutomationLevel.ImageIndex = ((int)(resources.GetObject("staticAutomationLevel.ImageIndex")));
            this.staticAutomationLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAutomationLevel.ImeMode")));
            this.staticAutomationLevel.Location = ((System.Drawing.Point)(resources.GetObject("staticAutomationLevel.Location")));
            this.staticAutomationLevel.Name = "staticAutomationLevel";
            this.staticAutomationLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAutomationLevel.RightToLeft")));
            this.staticAutomationLevel.Size = ((System.Drawing.Size)(resources.GetObject("staticAutomationLevel.Size")));
            this.staticAutomationLevel.TabIndex = ((int)(resources.GetObject("staticAutomationLevel.TabIndex")));
            this.staticAutomationLevel.Text = resources.GetString("staticAutomationLevel.Text");
            this.staticAutomationLevel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAutomationLevel.TextAlign")));
            this.staticAutomationLevel.Visible = ((bool)(resources.GetObject("staticAutomationLevel.Visible")));
            // 
            // mMigrationRateLabel
            // 
            this.mMigrationRateLabel.AccessibleDescription = ((string)(resources.GetObject("mMigrationRateLabel.AccessibleDescription")));
            this.mMigrationRateLabel.AccessibleName = ((string)(resources.GetObject("mMigrationRateLabel.AccessibleName")));
            this.mMigrationRateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMigrationRateLabel.Anchor")));
            this.mMigrationRateLabel.AutoSize = ((bool)(resources.GetObject("mMigrationRateLabel.AutoSize")));
            this.mMigrationRateLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMigrationRateLabel.Dock")));
            this.mMigrationRateLabel.Enabled = ((bool)(resources.GetObject("mMigrationRateLabel.Enabled")));
            this.mMigrationRateLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMigrationRateLabel.Font")));
            this.mMigrationRateLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMigrationRateLabel.Image")));
            this.mMigrationRateLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMigrationRateLabel.ImageAlign")));
            this.mMigrationRateLabel.ImageIndex = ((int)(resources.GetObject("mMigrationRateLabel.ImageIndex")));
            this.mMigrationRateLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMigrationRateLabel.ImeMode")));
            this.mMigrationRateLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMigrationRateLabel.Location")));
            this.mMigrationRateLabel.Name = "mMigrationRateLabel";
            this.mMigrationRateLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMigrationRateLabel.RightToLeft")));
            this.mMigrationRateLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMigrationRateLabel.Size")));
            this.mMigrationRateLabel.TabIndex = ((int)(resources.GetObject("mMigrationRateLabel.TabIndex")));
            this.mMigrationRateLabel.Text = resources.GetString("mMigrationRateLabel.Text");
            this.mMigrationRateLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMigrationRateLabel.TextAlign")));
            this.mMigrationRateLabel.Visible = ((bool)(resources.GetObject("mMigrationRateLabel.Visible")));
            // 
            // mDRSHistogramSlidePanel
            // 
            this.mDRSHistogramSlidePanel.AccessibleDescription = ((string)(resources.GetObject("mDRSHistogramSlidePanel.AccessibleDescription")));
            this.mDRSHistogramSlidePanel.AccessibleName = ((string)(resources.GetObject("mDRSHistogramSlidePanel.AccessibleName")));
            this.mDRSHistogramSlidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDRSHistogramSlidePanel.Anchor")));
            this.mDRSHistogramSlidePanel.AutoScroll = ((bool)(resources.GetObject("mDRSHistogramSlidePanel.AutoScroll")));
            this.mDRSHistogramSlidePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDRSHistogramSlidePanel.AutoScrollMargin")));
            this.mDRSHistogramSlidePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDRSHistogramSlidePanel.AutoScrollMinSize")));
            this.mDRSHistogramSlidePanel.BackColor = System.Drawing.Color.White;
            this.mDRSHistogramSlidePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDRSHistogramSlidePanel.BackgroundImage")));
            this.mDRSHistogramSlidePanel.Controls.Add(this.mDrsFairnessChart);
            this.mDRSHistogramSlidePanel.Controls.Add(this.mDrsLoadChart);
            this.mDRSHistogramSlidePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDRSHistogramSlidePanel.Dock")));
            this.mDRSHistogramSlidePanel.Enabled = ((bool)(resources.GetObject("mDRSHistogramSlidePanel.Enabled")));
            this.mDRSHistogramSlidePanel.Font = ((System.Drawing.Font)(resources.GetObject("mDRSHistogramSlidePanel.Font")));
            this.mDRSHistogramSlidePanel.HeaderText = "DRS Resource Distribution";
            this.mDRSHistogramSlidePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDRSHistogramSlidePanel.ImeMode")));
            this.mDRSHistogramSlidePanel.Location = ((System.Drawing.Point)(resources.GetObject("mDRSHistogramSlidePanel.Location")));
            this.mDRSHistogramSlidePanel.Name = "mDRSHistogramSlidePanel";
            this.mDRSHistogramSlidePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDRSHistogramSlidePanel.RightToLeft")));
            this.mDRSHistogramSlidePanel.Size = ((System.Drawing.Size)(resources.GetObject("mDRSHistogramSlidePanel.Size")));
            this.mDRSHistogramSlidePanel.SlideDownOnCollapse = false;
            this.mDRSHistogramSlidePanel.TabIndex = ((int)(resources.GetObject("mDRSHistogramSlidePanel.TabIndex")));
            this.mDRSHistogramSlidePanel.Text = resources.GetString("mDRSHistogramSlidePanel.Text");
            this.mDRSHistogramSlidePanel.Visible = ((bool)(resources.GetObject("mDRSHistogramSlidePanel.Visible")));
            // 
            // mDrsFairnessChart
            // 
            this.mDrsFairnessChart.AccessibleDescription = ((string)(resources.GetObject("mDrsFairnessChart.AccessibleDescription")));
            this.mDrsFairnessChart.AccessibleName = ((string)(resources.GetObject("mDrsFairnessChart.AccessibleName")));
            this.mDrsFairnessChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDrsFairnessChart.Anchor")));
            this.mDrsFairnessChart.AutoScroll = ((bool)(resources.GetObject("mDrsFairnessChart.AutoScroll")));
            this.mDrsFairnessChart.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDrsFairnessChart.AutoScrollMargin")));
            this.mDrsFairnessChart.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDrsFairnessChart.AutoScrollMinSize")));
            this.mDrsFairnessChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDrsFairnessChart.BackgroundImage")));
            this.mDrsFairnessChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDrsFairnessChart.Dock")));
            this.mDrsFairnessChart.Enabled = ((bool)(resources.GetObject("mDrsFairnessChart.Enabled")));
            this.mDrsFairnessChart.Font = ((System.Drawing.Font)(resources.GetObject("mDrsFairnessChart.Font")));
            this.mDrsFairnessChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDrsFairnessChart.ImeMode")));
            this.mDrsFairnessChart.Location = ((System.Drawing.Point)(resources.GetObject("mDrsFairnessChart.Location")));
            this.mDrsFairnessChart.Name = "mDrsFairnessChart";
            this.mDrsFairnessChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDrsFairnessChart.RightToLeft")));
            this.mDrsFairnessChart.Size = ((System.Drawing.Size)(resources.GetObject("mDrsFairnessChart.Size")));
            this.mDrsFairnessChart.TabIndex = ((int)(resources.GetObject("mDrsFairnessChart.TabIndex")));
            this.mDrsFairnessChart.Visible = ((bool)(resources.GetObject("mDrsFairnessChart.Visible")));
            // 
            // mDrsLoadChart
            // 
            this.mDrsLoadChart.AccessibleDescription = ((string)(resources.GetObject("mDrsLoadChart.AccessibleDescription")));
            this.mDrsLoadChart.AccessibleName = ((string)(resources.GetObject("mDrsLoadChart.AccessibleName")));
            this.mDrsLoadChart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDrsLoadChart.Anchor")));
            this.mDrsLoadChart.AutoScroll = ((bool)(resources.GetObject("mDrsLoadChart.AutoScroll")));
            this.mDrsLoadChart.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDrsLoadChart.AutoScrollMargin")));
            this.mDrsLoadChart.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDrsLoadChart.AutoScrollMinSize")));
            this.mDrsLoadChart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDrsLoadChart.BackgroundImage")));
            this.mDrsLoadChart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDrsLoadChart.Dock")));
            this.mDrsLoadChart.Enabled = ((bool)(resources.GetObject("mDrsLoadChart.Enabled")));
            this.mDrsLoadChart.Font = ((System.Drawing.Font)(resources.GetObject("mDrsLoadChart.Font")));
            this.mDrsLoadChart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDrsLoadChart.ImeMode")));
            this.mDrsLoadChart.Location = ((System.Drawing.Point)(resources.GetObject("mDrsLoadChart.Location")));
            this.mDrsLoadChart.Name = "mDrsLoadChart";
            this.mDrsLoadChart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDrsLoadChart.RightToLeft")));
            this.mDrsLoadChart.Size = ((System.Drawing.Size)(resources.GetObject("mDrsLoadChart.Size")));
            this.mDrsLoadChart.TabIndex = ((int)(resources.GetObject("mDrsLoadChart.TabIndex")));
            this.mDrsLoadChart.Visible = ((bool)(resources.GetObject("mDrsLoadChart.Visible")));
            // 
            // staticMigrationRate
            // 
            this.staticMigrationRate.AccessibleDescription = ((string)(resources.GetObject("staticMigrationRate.AccessibleDescription")));
            this.staticMigrationRate.AccessibleName = ((string)(resources.GetObject("staticMigrationRate.AccessibleName")));
            this.staticMigrationRate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMigrationRate.Anchor")));
            this.staticMigrationRate.AutoSize = ((bool)(resources.GetObject("staticMigrationRate.AutoSize")));
            this.staticMigrationRate.BackColor = System.Drawing.Color.White;
            this.staticMigrationRate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMigrationRate.Dock")));
            this.staticMigrationRate.Enabled = ((bool)(resources.GetObject("staticMigrationRate.Enabled")));
            this.staticMigrationRate.Font = ((System.Drawing.Font)(resources.GetObject("staticMigrationRate.Font")));
            this.staticMigrationRate.Image = ((System.Drawing.Image)(resources.GetObject("staticMigrationRate.Image")));
            this.staticMigrationRate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrationRate.ImageAlign")));
            this.staticMigrationRate.ImageIndex = ((int)(resources.GetObject("staticMigrationRate.ImageIndex")));
            this.staticMigrationRate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMigrationRate.ImeMode")));
            this.staticMigrationRate.Location = ((System.Drawing.Point)(resources.GetObject("staticMigrationRate.Location")));
            this.staticMigrationRate.Name = "staticMigrationRate";
            this.staticMigrationRate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMigrationRate.RightToLeft")));
            this.staticMigrationRate.Size = ((System.Drawing.Size)(resources.GetObject("staticMigrationRate.Size")));
            this.staticMigrationRate.TabIndex = ((int)(resources.GetObject("staticMigrationRate.TabIndex")));
            this.staticMigrationRate.Text = resources.GetString("staticMigrationRate.Text");
            this.staticMigrationRate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrationRate.TextAlign")));
            this.staticMigrationRate.Visible = ((bool)(resources.GetObject("staticMigrationRate.Visible")));
            // 
            // ClusterSummary
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mDRSHistogramSlidePanel);
            this.Controls.Add(this.mDRSSlidePanel);
            this.Controls.Add(this.slideGeneral);
            this.Controls.Add(this.mDASSlidePanel);
            this.Controls.Add(this.mCommandsSlidePanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ClusterSummary";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mDASSlidePanel.ResumeLayout(false);
            this.slideGeneral.ResumeLayout(false);
            this.mDRSSlidePanel.ResumeLayout(false);
            this.mDRSHistogramSlidePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// Runs the command for a clicked item: the edit item by reference, and the others by the
		/// method name stored in their Tag.
		/// </summary>
		private void mCommandList_ItemClicked( object sender, EvteTo.CustomControls.CommandListItem item )
        {
            // Edit is matched by item first, so its Tag is never used for dispatch.
            if (item == mEditPropertiesCommandItem)
            {
                // The managed object is cast to a cluster, as the commands here act on the
                // cluster.
                Common.UiCommands.Cluster.Edit((Vmomi.ClusterComputeResource)mManagedObject);
            }
           else if (item.Tag is CommandListItemInfo)
            {
                CommandListItemInfo cmd = ((CommandListItemInfo)item.Tag);

                VirtualInfrastructure.MethodName methodName = cmd.Method;

                // New resource pool opens the editor on the cluster's root resource pool, not on
                // the cluster itself.
                if (methodName == MetaTypes.Vmomi.ResourcePool.CreateResourcePool)
                {
                    // UI this is kinda misleading.  UiOp.NewResPool will actually create a resource pool for the cluster compute resource.
                    // Resource pool = node.resPool.ManagedObject so why not call UiOpt.NewResPool(node.ResPool.ManagedObject) 

                    ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject);
                    Common.UiCommands.ResourcePool.EditResourcePool(cNode.GetRootResourcePool().ManagedObject as Vmomi.ResourcePool, null, null);
                }
                else if (methodName == MetaTypes.Vmomi.ClusterComputeResource.AddHost)
                {
                    // Opens add host for this cluster, with null as the second argument.
                    Common.UiCommands.Cluster.AddHost((Vmomi.ClusterComputeResource)mManagedObject, null);                    
                }
                else if (methodName == MetaTypes.Vmomi.Folder.CreateVm)
                {
                    // The new VM command is given the cluster itself, not a folder or resource
                    // pool.
                    Common.UiCommands.VirtualMachine.NewVM((Vmomi.ClusterComputeResource)mManagedObject);                    
                }
            }
        }

		/// <summary>
		/// The parent is cast to ViewData and asked to switch to the migration view, where
		/// recommendations are listed.
		/// </summary>
		private void mLinkLabelRecommendations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			((ViewData) this.Parent).SetActiveView(EvteTo.CustomControls.ViewID.MIGRATION_VIEW); 
		}

        /// <summary>
        /// Called by hand from RefreshManagedObjectRelatedData and later on each cluster node
        /// change; nodes of other types are ignored.
        /// </summary>
        private void cNode_InventoryTreeNodeChanged(InventoryTreeNode node)
        {
            if (node is ClusterNode)
            {
                ClusterNode cNode = (ClusterNode)node;
                // A host count change can also change whether new VM is allowed, so that item is
                // refreshed too.
                mNumberOfHostsLabel.Text = cNode.NumHosts.ToString();

                HideShowNewVmCommandItem();
            }
        }

        /// <summary>
        /// Called by hand at refresh and on each root pool node change, keeping the VM count label
        /// current.
        /// </summary>
        private void rNode_InventoryTreeNodeChanged(InventoryTreeNode node)
        {
            if (node is ResourcePoolNode)
            {
                ResourcePoolNode rNode = (ResourcePoolNode)node;
                // The VM count includes VMs in child resource pools as well as those directly in
                // the root pool.
                int numVms = rNode.NumVMs + rNode.NumVMsInChildRPs;
                mNumberOfVMsLabel.Text = numVms.ToString();
            }
        }

        /// <summary>
        /// Called on cluster node changes and on inventory changes to this cluster's hosts. Unlike
        /// OnDisabledMethodChange it does not turn redraw off.
        /// </summary>
        private void HideShowNewVmCommandItem()
        {
            mNewVmCommandItem.Visible = Helper.ShowNewVmCommandInCluster(mManagedObject);

            // The items and panel are laid out again because an item changing visibility changes
            // the list height.
            mCommandList.LayoutItems();
            this.mCommandsSlidePanel.ShrinkWrap();
        }
    }
}
