/*
 * Runs a multi-page wizard that moves the selected virtual machines to a chosen cluster or host,
 * resource pool and datastore. The wizard is seeded either from an inventory selection through
 * Initialize or from a saved scheduled task through InitFromScheduledTaskSpec. AddPages then
 * chooses the pages from that seeded state and hooks the page events. The event handlers write
 * each choice into the wizard's fields and into the shared MigrationValidator, refetch config
 * targets so the datastore page lists matching datastores, and skip or restore later pages.
 * GetWizardOutput, SetTaskAction and the summary read the final state, so seeding must happen
 * before AddPages.
 */
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.TaskScheduler;
using VpxClient.TocWizard;

namespace VpxClient.VMMigration
{
   using System;
   using System.Drawing;
   using System.Collections;
   using System.ComponentModel;
   using System.Windows.Forms;

   /// <summary>
   /// This is the parent component for the wizard.  It dynamically manages the
   /// wizard pages added to the wizard and manages communication between them.
   /// </summary>
   internal class MigrationWizard : SchedulableTocWizard, IVirtualMachineValidator
   {
      /// <summary>
      /// VMs being moved. Assign them through VirtualMachines or SetVirtualMachine so that
      /// OnVirtualMachinesChanged pushes them to the pages and the validator; a direct field write
      /// skips that step.
      /// </summary>
      private Vmomi.VirtualMachineArray mVirtualMachineArray = null;
      private Vmomi.ResourcePool        mResourcePool = null;
      private Vmomi.ComputeResource     mComputeResource = null;
      /// <summary>
      /// True selects the migrate action, false the relocate action. Each change of VMs overwrites
      /// it with the validator's HotMigration value. Editing a migrate task forces it to true. It
      /// also decides whether the priority and datastore pages are shown.
      /// </summary>
      private bool                      mMigrationMode = false;
      private Vmomi.Datastore           mDatastore = null;
      /// <summary>
      /// Filled from the datastore page's DatastoreChanged event, or from a relocate task's spec
      /// when an existing task is edited.
      /// </summary>
      private Vmomi.Vm.RelocateSpec.DiskLocatorArray mDiskLocatorArray = null;
      /// <summary>
      /// Both are reset together in RetrieveConstraints: mCompliant is queried without a host and
      /// mNoncompliant with the chosen host. Only mNoncompliant's Datastore list is handed to the
      /// datastore page.
      /// </summary>
      private Vmomi.Vm.ConfigTarget  mCompliant = null;
      private Vmomi.Vm.ConfigTarget  mNoncompliant = null;
      
      /// <summary>
      /// Inventory nodes of the preselected target. A non-null mClusterNode or mHostSystemNode
      /// makes AddPagesNormal leave out the cluster page, and a non-null host node also leaves out
      /// the host page.
      /// </summary>
      private ClusterNode mClusterNode = null;
      private HostSystemNode mHostSystemNode = null;
      private ComputeResourceNode mComputeResourceNode = null;
      private InventoryTreeNode mInventoryTreeNode = null;

      /// <summary>
      /// Pages are built once, in the constructor. AddPagesNormal sets mPagePool to null when a
      /// pool was preset, which is why the code that touches it checks for null.
      /// </summary>
      private MigrationWizardSrcVM mPageVM;
      private MigrationWizardClusterPage mPageCluster;
      private MigrationWizardHostPage mPageHost;
      private MigrationWizardResourcePool mPagePool;
      private MigrationWizardDatastorePage mPageDatastore;
      private MigrationPriorityPage mMigrationPriorityPage;
      private TocSummaryPage mPageSummary;

      /// <summary>
      /// Has no backing field: the host lives in mMigrationValidator, so the wizard and the
      /// validator always see the same host. If the validator were null, the getter would return
      /// null and the setter would do nothing.
      /// </summary>
      private Vmomi.HostSystem HostSystem
      {
         get
         {
            if(mMigrationValidator != null)
            {
               return mMigrationValidator.HostSystem;
            }

            return null;
         }
         set
         {
            if(mMigrationValidator != null)
            {
               mMigrationValidator.HostSystem = value;
            }
         }
      }

      /// <summary>
      /// The setter always runs OnVirtualMachinesChanged, even when the same array is assigned
      /// again.
      /// </summary>
      public Vmomi.VirtualMachineArray VirtualMachines
      {
         get
         {
            return mVirtualMachineArray;
         }
         set
         {
            mVirtualMachineArray = value;
            OnVirtualMachinesChanged();
         }
      }

      /// <summary>
      /// Replaces the selection with a one-VM array, or an empty array for null. If the array
      /// already holds exactly that VM, it returns early and avoids repeated page updates. Example:
      /// with [vmA], calling it with vmA does nothing; calling it with vmB builds [vmB] and
      /// notifies the pages.
      /// </summary>
      private void SetVirtualMachine(Vmomi.VirtualMachine virtualMachine)
      {
         if(mVirtualMachineArray != null &&
            1 == mVirtualMachineArray.Count &&
            mVirtualMachineArray[0] == virtualMachine)
         {
            return;
         }

         mVirtualMachineArray = new Vmomi.VirtualMachineArray();

         if(virtualMachine != null)
         {
            mVirtualMachineArray.Append(virtualMachine);
         }

         OnVirtualMachinesChanged();
      }

      /// <summary>
      /// Returns a VM only when exactly one is selected. With none, or with two or more, it returns
      /// null.
      /// </summary>
      private Vmomi.VirtualMachine GetVirtualMachine()
      {
         if(mVirtualMachineArray != null && 1 == mVirtualMachineArray.Count)
         {
            return mVirtualMachineArray[0] as Vmomi.VirtualMachine;
         }

         return null;
      }

      /// <summary>
      /// A plain flag accessor: setting it does not re-evaluate which pages are shown, and the next
      /// change of VMs overwrites it.
      /// </summary>
      public bool Migrate
      {
         get
         {
            return mMigrationMode;
         }
         set
         {
            mMigrationMode = value;
         }
      }

      /// <summary>
      /// One validator object shared with the cluster, host, pool and datastore pages by the Hook
      /// methods. It carries the VMs, host, cluster and resource pool that the wizard has chosen so
      /// far.
      /// </summary>
      private MigrationValidator mMigrationValidator = new MigrationValidator();

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private bool mFromSceduledTask = false;
      /// <summary>
      /// Disposed in Dispose when disposing is true.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// The pages used in this particular instance of the wizard.
      /// </summary>
      private ArrayList mPageSequence = new ArrayList();

      /// <summary>
      /// Construct a new Wizard Container.
      /// </summary>
      public MigrationWizard()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         // Pages are only constructed here. They join mPages, and get their event handlers, later
         // in AddPages.
         mTocWidth = 170;

         mGrayText.Text = string.Empty;

         // Initialize pages.
         mPageVM = new MigrationWizardSrcVM(this, Resource.GetString("VMMigration.MigrationWizardSrcVM.SubtitleMigrate"));
         mPageCluster = new MigrationWizardClusterPage(this);
         mPageHost = new MigrationWizardHostPage(this);
         mPagePool = new MigrationWizardResourcePool(this);
         mPageDatastore = new MigrationWizardDatastorePage(this);
         mMigrationPriorityPage = new MigrationPriorityPage(this);
         mPageSummary = new TocSummaryPage(this);
         // wiz help
         mWzContextHelpID = 1123;
      }

      /// <summary>
      /// The handler is removed before it is added, so repeated calls leave exactly one
      /// subscription. Setting VirtualMachineValidator to this makes the VM page filter candidates
      /// through Validate.
      /// </summary>
      private void HookVmPage()
      {
         if(mPageVM != null)
         {
            mPageVM.VirtualMachineValidator = this;
            mPageVM.SelectionChanged -= new System.EventHandler(mPageVM_SelectionChanged);
            mPageVM.SelectionChanged += new System.EventHandler(mPageVM_SelectionChanged);
         }
      }

      /// <summary>
      /// Routes the cluster page's four NavView selection events to the mPageCluster_* handlers.
      /// The current mMigrationMode is copied into the page at hook time, and later flag changes
      /// are not pushed to it from here.
      /// </summary>
      private void HookClusterPage()
      {
         if(mPageCluster != null)
         {
            mPageCluster.INavViewEvents.ClusterComputeResourceSelected += new NavViewEventHandler(mPageCluster_ClusterComputeResourceSelected);
            mPageCluster.INavViewEvents.HostSystemSelected += new NavViewEventHandler(mPageCluster_HostSystemSelected);
            mPageCluster.INavViewEvents.ResourcePoolSelected += new NavViewEventHandler(mPageCluster_ResourcePoolSelected);
            mPageCluster.INavViewEvents.NothingSelected += new System.EventHandler(mPageCluster_NothingSelected);
            mPageCluster.MigrationValidator = mMigrationValidator;
            mPageCluster.MigrationMode = mMigrationMode;
         }
      }

      /// <summary>
      /// Same wiring as the cluster page, but the events go to the mPageHost_* handlers.
      /// </summary>
      private void HookHostPage()
      {
         if(mPageHost != null)
         {
            mPageHost.INavViewEvents.ClusterComputeResourceSelected += new NavViewEventHandler(mPageHost_ClusterComputeResourceSelected);
            mPageHost.INavViewEvents.HostSystemSelected += new NavViewEventHandler(mPageHost_HostSystemSelected);
            mPageHost.INavViewEvents.ResourcePoolSelected += new NavViewEventHandler(mPageHost_ResourcePoolSelected);
            mPageHost.INavViewEvents.NothingSelected += new System.EventHandler(mPageHost_NothingSelected);
            mPageHost.MigrationValidator = mMigrationValidator;
            mPageHost.MigrationMode = mMigrationMode;
         }
      }

      /// <summary>
      /// The three selection events end in OnResourcePoolChanged with the event's pool, and
      /// NothingSelected clears the pool.
      /// </summary>
      private void HookPoolPage()
      {
         if(mPagePool != null)
         {
            mPagePool.INavViewEvents.ClusterComputeResourceSelected += new NavViewEventHandler(mPagePool_ClusterComputeResourceSelected);
            mPagePool.INavViewEvents.HostSystemSelected += new NavViewEventHandler(mPagePool_HostSystemSelected);
            mPagePool.INavViewEvents.ResourcePoolSelected += new NavViewEventHandler(mPagePool_ResourcePoolSelected);
            mPagePool.INavViewEvents.NothingSelected += new System.EventHandler(mPagePool_NothingSelected);
            mPagePool.MigrationValidator = mMigrationValidator;
            mPagePool.MigrationMode = mMigrationMode;
         }
      }

      /// <summary>
      /// DatastoreChanged copies the page's datastore and disk locators back into mDatastore and
      /// mDiskLocatorArray.
      /// </summary>
      private void HookDatastorePage()
      {
         if(mPageDatastore != null)
         {
            mPageDatastore.DatastoreChanged += new EventHandler(mPageDatastore_DatastoreChanged);
            mPageDatastore.MigrationValidator = mMigrationValidator;
         }
      }


      /// <summary>
      /// Seeds the wizard from an inventory selection. The target fields are cleared first, then
      /// the VMs are assigned (which runs OnVirtualMachinesChanged). The computeResource's
      /// inventory node is then classified: a cluster gets constraints with no host, and a host
      /// node or plain compute resource sets HostSystem and fetches constraints for it. The pool is
      /// stored last.
      /// </summary>
      public void Initialize(Vmomi.VirtualMachineArray virtualMachineArray,
                             Vmomi.ComputeResource computeResource,
                             Vmomi.ResourcePool resourcePool)
      {
         mClusterNode = null;
         mHostSystemNode = null;
         mComputeResource = null;
         mResourcePool = null;
         // Clears the host held by the validator as well, because HostSystem writes through to it.
         HostSystem = null;

         VirtualMachines = virtualMachineArray;
         mComputeResource = computeResource;
         // When computeResource is null or has no inventory node, the classification below is
         // skipped and no constraints are fetched.
         mInventoryTreeNode = GetNodeFromObject(computeResource);

         if(mInventoryTreeNode != null)
         {
            VirtualInfrastructure.ManagedObject node = mInventoryTreeNode.ManagedObject;

            if(mInventoryTreeNode.ManagedObject is Vmomi.ClusterComputeResource)
            {
               mClusterNode = GetNodeFromObject(node) as ClusterNode;
               RetrieveConstraints(computeResource as Vmomi.ClusterComputeResource);
            }
            else if(mInventoryTreeNode.ManagedObject is Vmomi.HostSystem)
            {
               mHostSystemNode = GetNodeFromObject(node) as HostSystemNode;
               HostSystem = mHostSystemNode.ManagedObject as Vmomi.HostSystem;
               // The cluster argument is null here, so RetrieveConstraints leaves both config
               // targets null and the datastore page receives an empty list.
               RetrieveConstraints(null, HostSystem);
            }
            else if(mInventoryTreeNode.ManagedObject is Vmomi.ComputeResource)
            {
               mComputeResourceNode = GetNodeFromObject(node) as ComputeResourceNode;
               // For a plain compute resource, the host comes from the node's host system node.
               mHostSystemNode = mComputeResourceNode.GetHostSystemNode();
               HostSystem = mHostSystemNode.ManagedObject as Vmomi.HostSystem;
               RetrieveConstraints(mComputeResource, HostSystem);
            }
            else
            {
               VpxDebug.Assert(false, "InventoryTreeNode.ManagedObject wrong type");
            }
         }

         // A non-null pool makes AddPagesNormal drop the pool page and hand this pool straight to
         // the validator.
         mResourcePool = resourcePool;
      }

      /// <summary>
      /// Looks up the inventory tree node for a managed object in the global inventory data.
      /// </summary>
      private static InventoryTreeNode GetNodeFromObject(VirtualInfrastructure.ManagedObject managedObject)
      {
         return Globals.Vmomi.InventoryData.GetNodeFromObject(managedObject);
      }
      
      /// <summary>
      /// Resolves the host of a compute resource through its inventory node's host system node.
      /// </summary>
      private Vmomi.HostSystem GetComputeResourceHost(Vmomi.ComputeResource computeResource)
      {
         ComputeResourceNode computerNode = Globals.Vmomi.InventoryData.GetNodeFromObject(computeResource) as
                                             ComputeResourceNode;
         return computerNode.GetHostSystemNode().ManagedObject as Vmomi.HostSystem;
      }

      /// <summary>
      /// Pushes a new VM selection everywhere it matters. The cluster and host pages get the array,
      /// and the cluster page is re-rooted at the first VM's datacenter. The validator gets the
      /// array and decides HotMigration. The datastore page gets the VM only when exactly one is
      /// selected, and null otherwise.
      /// </summary>
      private void OnVirtualMachinesChanged()
      {
         if(mPageCluster != null)
         {
            mPageCluster.VirtualMachineArray = mVirtualMachineArray;
            mPageCluster.SetNavigationRoot(GetCurrentDataceter());
         }
         
         if(mPageHost != null)
         {
            mPageHost.VirtualMachineArray = mVirtualMachineArray;
         }

         // Pool does not care about the VirtualMachineArray or its events.

         // Kind of brute force, but we need to anticipate what the hot migration
         // status will be.
         mMigrationValidator.VirtualMachineArray = mVirtualMachineArray;
         // This is why any change of VMs overrides a value set earlier through Migrate.
         mMigrationMode = mMigrationValidator.HotMigration;

         // Get the host settings if we are doing only one Vm.
         Vmomi.VirtualMachine vm = null;
         if(mVirtualMachineArray != null && 1 == mVirtualMachineArray.Count)
         {
            vm = mVirtualMachineArray[0];
         }

         if(mPageDatastore != null)
         {
            mPageDatastore.SetVirtualMachine(vm);
         }
      }

      /// <summary>
      /// Fetches constraints for a compute resource with no host chosen.
      /// </summary>
      private void RetrieveConstraints(Vmomi.ComputeResource cluster)
      {
         RetrieveConstraints(cluster, null);
      }

      /// <summary>
      /// Both targets are cleared first, so a null cluster or a null environment browser leaves the
      /// datastore page with an empty list rather than stale entries. OnConfigTargetChanged runs in
      /// every case.
      /// </summary>
      private void RetrieveConstraints(Vmomi.ComputeResource cluster, Vmomi.HostSystem host)
      {
         mCompliant = mNoncompliant = null;

         if(cluster != null)
         {
            Vmomi.EnvironmentBrowser eb = cluster.GetEnvironmentBrowser();

            if(eb != null)
            {
               mCompliant = eb.QueryConfigTarget(null);
               mNoncompliant = eb.QueryConfigTarget(host);
            }
         }

         OnConfigTargetChanged();
      }

      /// <summary>
      /// Hands the datastore page mNoncompliant's datastores, or an empty array when there is none.
      /// ReinitializePage runs after the list is set so the page rebuilds from the new list.
      /// </summary>
      private void OnConfigTargetChanged()
      {
         if(mPageDatastore != null)
         {
            if(mNoncompliant != null)
            {
               mPageDatastore.SetDatastoreInfoArray(mNoncompliant.Datastore);
            }
            else
            {
               mPageDatastore.SetDatastoreInfoArray(new Vmomi.Vm.DatastoreInfoArray());
            }
            mPageDatastore.ReinitializePage();
         }
      }

      /// <summary>
      /// Decides whether the user must pick a host inside the chosen compute resource. Non-cluster
      /// resources return false. For a cluster: not in migrate mode returns true; migrate mode with
      /// DRS enabled returns false; migrate mode with DRS disabled returns true.
      /// </summary>
      private bool ClusterNeedsHostToPinVm(Vmomi.ComputeResource compRsrc)
      {
         if(compRsrc is Vmomi.ClusterComputeResource)
         {
            Vmomi.ClusterComputeResource cluster = compRsrc as Vmomi.ClusterComputeResource;
            Vmomi.Cluster.ConfigInfo config = cluster.GetConfiguration();
            Vmomi.Cluster.DrsConfigInfo drsConfig = config.DrsConfig;

            if(!mMigrationMode)
            {
               return true;
            }

            // DRS is disabled for the cluster
            // in the case where fully automated DRS ensures we will end up
            // on the selected host in the cluster
            // in the disabled case the target host pinned the Vm
            // and simulates the single host target destination
            if((bool) drsConfig.Enabled)
            {
               return false;
            }

            return true;
         }

         return false;
      }

      /// <summary>
      /// Returns the inventory datacenter of the first selected VM, or null when no VMs are
      /// selected.
      /// </summary>
      private Vmomi.Datacenter GetCurrentDataceter()
      {
         Vmomi.Datacenter datacenter = null;

         if(mVirtualMachineArray != null && mVirtualMachineArray.Count > 0)
         {
            Vmomi.VirtualMachine vm = mVirtualMachineArray[0];
            datacenter = Globals.Vmomi.InventoryData.DatacenterFor[vm];
         }

         return datacenter;
      }

      /// <summary>
      /// Adds only the pages for choices that were not preset. Example: Initialize with one VM, a
      /// cluster and no pool gives host (rooted at the cluster), pool, datastore and priority
      /// pages, with no VM or cluster page. A preset host also drops the host page.
      /// </summary>
      private void AddPagesNormal()
      {
         if(mVirtualMachineArray == null ||
            0 == mVirtualMachineArray.Count)
         {
            // The VM page appears only when no VM was passed in.
            mPages.AddPage(mPageVM);
         }

         if(mComputeResource is Vmomi.ClusterComputeResource)
         {
            // A preset cluster is given to the validator up front, because no cluster-page event
            // will set it.
            mMigrationValidator.Cluster = mComputeResource as Vmomi.ClusterComputeResource;
         }

         if(mClusterNode == null && mHostSystemNode == null)
         {
            mPages.AddPage(mPageCluster);
            mPageCluster.SetNavigationRoot(GetCurrentDataceter());
         }

         if(mHostSystemNode == null)
         {
            mPages.AddPage(mPageHost);
            // When neither a cluster nor a host was preset, mClusterNode is null here. The root is
            // set again when a cluster is picked on the cluster page.
            mPageHost.SetNavigationRoot(mClusterNode);
         }

         if(mResourcePool == null)
         {
            mPages.AddPage(mPagePool);
            mPagePool.SetInitialState(mComputeResource, mResourcePool);
         }
         else
         {
            // With mPagePool null, HookPoolPage and UpdateResourcePoolPageRoot skip it.
            // mPageSequence was built earlier in AddPages and still holds the page object.
            mPagePool = null;
            mMigrationValidator.ResourcePool = mResourcePool;
         }

         mPages.AddPage(mPageDatastore);
         mPages.AddPage(mMigrationPriorityPage);
      }

      /// <summary>
      /// Rebuilds every page so a saved task can be edited. Each page is preloaded from the fields
      /// set by InitFromMigrateAction or InitFromRelocateAction. The cluster page starts on the
      /// saved host if there is one, otherwise on the saved cluster. The host page is skipped when
      /// ClusterNeedsHostToPinVm says no host is needed.
      /// </summary>
      private void AddPagesFromSceduledTask()
      {
         mPages.AddPage(mPageVM);
         mPageVM.SetVirtualMachine(GetVirtualMachine());
         

         mPages.AddPage(mPageCluster);
         Vmomi.Datacenter dataCenter = GetCurrentDataceter();
         mPageCluster.SetNavigationRoot(dataCenter);

         if(mHostSystemNode == null)
         {
            if(mClusterNode != null)
            {
               mPageCluster.SetInitialState(dataCenter, mClusterNode.ManagedObject);
            }
         }
         else
         {
            mPageCluster.SetInitialState(dataCenter, mHostSystemNode.ManagedObject);
         }

         mPages.AddPage(mPageHost);

         mPages.AddPage(mPagePool);
         mPagePool.SetInitialState(mComputeResource, mResourcePool);

         if(!ClusterNeedsHostToPinVm(mComputeResource))
         {
            SkipPage(mPageHost);
         }

         mPages.AddPage(mPageDatastore);
         mPages.AddPage(mMigrationPriorityPage);


         if(mPageDatastore != null)
         {
            // Constraints are fetched before SetInitialState, so the saved datastore and disks are
            // applied against the datastore list for the saved target.
            RetrieveConstraints(mComputeResource, HostSystem);
            mPageDatastore.SetInitialState(mDatastore, mDiskLocatorArray);
         }
      }

      /// <summary>
      /// Add pages
      /// </summary>
      public override void AddPages()
      {
         // The fixed page order is recorded first so that GetPageBefore can place pages when they
         // are skipped or restored later.
         BuildPageSequence();

         if(!mFromSceduledTask)
         {
            AddPagesNormal();
         }
         else
         {
            AddPagesFromSceduledTask();
         }

         // The summary page is always added last, after whichever path added the others.
         mPages.AddPage(mPageSummary);

         mPages.Initialize();

         HookVmPage();
         HookClusterPage();
         HookHostPage();
         HookPoolPage();
         // Handlers are attached only after all pages are added and mPages.Initialize has run.
         HookDatastorePage();    
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Managed components are released only on an explicit dispose; base.Dispose runs in
         // either case.
         if(disposing)
         {
            if(null != components)
            {
               components.Dispose();
            }
         }
         
         base.Dispose(disposing);
      }

      /*** TocWizard overrides ***/

      public override void AccumulateSummary(ListView list)
      {
         // The list is cleared first so repeated visits to the summary do not duplicate rows.
         list.Items.Clear();

         MigrationSummaryBuilder builder = new MigrationSummaryBuilder(this);        
         builder.AddSummaryItems(list);
      }

      protected override void SetTaskManagedEntity()
      {
         // The task targets the first selected VM, or null when the selection is empty.
         mManagedEntity = null;

         if(null != mVirtualMachineArray && 0 < mVirtualMachineArray.Count)
         {
            mManagedEntity = mVirtualMachineArray[0] as Vmomi.ManagedEntity;
         }
      }

      /// <summary>
      /// Create ActionArgument array for task spec
      /// </summary>
      protected override void SetTaskAction()
      {
         // The migrate action is used only in migrate mode when the validator reports no hot
         // upgrade. A hot upgrade, or non-migrate mode, builds a relocate action instead.
         if(mMigrationMode && !mMigrationValidator.IsHotUpgrade())
         {
            mMethodAction = MethodActionBuilder.InitMigrateAction(this);
         }
         else
         {
            mMethodAction = MethodActionBuilder.InitRelocateAction(this);
         }
      }

      protected override void InitFromScheduledTaskSpec()
      {
         // The base call runs first because the branches below read mMethodAction and
         // mManagedEntity.
         base.InitFromScheduledTaskSpec();         
         // Makes AddPages take the scheduled-task path that shows every page.
         mFromSceduledTask = true;

         if(mMethodAction.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Migrate)
         {
            InitFromMigrateAction();
         }
         else if(mMethodAction.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Relocate)
         {
            InitFromRelocateAction();
         }
         else
         {
            VpxDebug.Assert(false, "Invalid method action for VM Migration");
         }
      }

      /*** Misc methods for MigrationWizard ***/
      public Vmomi.VirtualMachine.MovePriority GetMovePriority()
      {
         // Outside migrate mode the priority is DefaultPriority. Otherwise the priority page's
         // checkbox gives HighPriority, and LowPriority when it is unchecked.
         if(!mMigrationMode)
         {
            return Vmomi.VirtualMachine.MovePriority.DefaultPriority;
         }
         
         Vmomi.VirtualMachine.MovePriority priority = Vmomi.VirtualMachine.MovePriority.LowPriority;
         if(mMigrationPriorityPage.HighPriority)
         {
            priority = Vmomi.VirtualMachine.MovePriority.HighPriority;
         }
         
         return priority;      
      }

      // sometimes the host node is not necessary and would impact the ability to perform
      // datastore only relocates.
      public void GetWizardOutput(out Vmomi.HostSystem         host,
                                  out Vmomi.ResourcePool       pool,
                                  out Vmomi.Datastore          datastore,
                                  out Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray,
                                  out Vmomi.VirtualMachine.MovePriority movePriority)
      {
         // Same as the six-argument overload, but the hotMigration flag is discarded.
         bool hotMigration;
         GetWizardOutput(out host, out pool, out datastore, out diskLocatorArray, out movePriority, out hotMigration);
      }

      // sometimes the host node is not necessary and would impact the ability to perform
      // datastore only relocates.
      public void GetWizardOutput(out Vmomi.HostSystem         host,
                                  out Vmomi.ResourcePool       pool,
                                  out Vmomi.Datastore          datastore,
                                  out Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray,
                                  out Vmomi.VirtualMachine.MovePriority movePriority,
                                  out bool hotMigration)
      {
         // The host is read through HostSystem, so it comes from the validator.
         host = HostSystem;
         pool = mResourcePool;
         datastore = mDatastore;
         diskLocatorArray = mDiskLocatorArray;
         movePriority = GetMovePriority();
         hotMigration = mMigrationMode;
      }

      /// <summary>
      /// Walks upward from the host's inventory node and returns the first ancestor that is a
      /// ClusterNode. Example: host → cluster → datacenter returns the cluster. It returns null for
      /// a null host or a host with no cluster ancestor.
      /// </summary>
      private ClusterNode FindHostCluster(Vmomi.HostSystem hostSystem)
      {
         ClusterNode clusterNode = null;

         if(hostSystem != null)
         {
            HostSystemNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(hostSystem) as HostSystemNode;
            InventoryTreeNode parent;

            for(parent = node; parent != null; parent = parent.ParentNode)
            {
               if(parent.ParentNode is ClusterNode)
               {
                  return parent.ParentNode as ClusterNode;
               }
            }
         }

         return clusterNode;
      }

      /// <summary>
      /// A migrate action's arguments are read by position: [0] the resource pool, [1] the host,
      /// [2] the move priority. An "as" cast yields null on a type mismatch, but the priority is
      /// unboxed directly.
      /// </summary>
      private void InitFromMigrateAction()
      {
         Vmomi.VirtualMachine virtualMachine = mManagedEntity as Vmomi.VirtualMachine;
         Vmomi.Action.MethodActionArgument argument = mMethodAction.Argument[0];
         Vmomi.Action.MethodActionArgument argument2 = mMethodAction.Argument[1];
         Vmomi.Action.MethodActionArgument argument3 = mMethodAction.Argument[2];

         Vmomi.ResourcePool resourcePool = argument.Value as Vmomi.ResourcePool;
         Vmomi.HostSystem   hostSystem = argument2.Value as Vmomi.HostSystem;
         mMigrationPriorityPage.HighPriority = Vmomi.VirtualMachine.MovePriority.HighPriority == (Vmomi.VirtualMachine.MovePriority) (argument3.Value);
         

         // edit data
         EditMigrationTask(virtualMachine, hostSystem, resourcePool);
      }

      /// <summary>
      /// SetVirtualMachine runs first because it resets mMigrationMode from the validator. Setting
      /// the flag to true afterwards keeps the saved task a migration.
      /// </summary>
      private void EditMigrationTask(Vmomi.VirtualMachine virtualMachine,
                                     Vmomi.HostSystem hostSystem,
                                     Vmomi.ResourcePool resourcePool)
      {
         SetVirtualMachine(virtualMachine);
         mMigrationMode = true;
         mResourcePool = resourcePool;
         HostSystem = hostSystem;
         
         // The compute resource is derived from the pool, then classified as a cluster node or a
         // plain compute resource node.
         mComputeResource = Globals.Vmomi.InventoryData.ComputeResourceFor[resourcePool];

         if(mComputeResource is Vmomi.ClusterComputeResource)
         {
            mClusterNode = GetNodeFromObject(mComputeResource) as ClusterNode;
         }
         else
         {
            mComputeResourceNode = GetNodeFromObject(mComputeResource) as ComputeResourceNode;
         }

         mHostSystemNode = GetNodeFromObject(hostSystem) as HostSystemNode;

         // When a host is known, mClusterNode is replaced by the host's cluster ancestor, which is
         // null for a host outside a cluster.
         if(HostSystem != null)
         {
            mClusterNode = FindHostCluster(HostSystem);
         }
      }

      /// <summary>
      /// A relocate action carries a single RelocateSpec argument, whose host, pool, datastore and
      /// disks are replayed into the wizard.
      /// </summary>
      private void InitFromRelocateAction()
      {
         Vmomi.VirtualMachine virtualMachine = mManagedEntity as Vmomi.VirtualMachine;
         Vmomi.Action.MethodActionArgument argument = mMethodAction.Argument[0];
         Vmomi.Vm.RelocateSpec spec = argument.Value as Vmomi.Vm.RelocateSpec;

         EditRelocatoinTask(virtualMachine, spec.Host, spec.Pool, spec.Datastore, spec.Disk);
      }

      /// <summary>
      /// Unlike EditMigrationTask, this leaves mMigrationMode at whatever SetVirtualMachine derived
      /// from the validator. The compute resource is looked up only when the spec has a pool.
      /// </summary>
      private void EditRelocatoinTask(Vmomi.VirtualMachine virtualMachine,
                                      Vmomi.HostSystem hostSystem,
                                      Vmomi.ResourcePool resourcePool,
                                      Vmomi.Datastore datastore,
                                      Vmomi.Vm.RelocateSpec.DiskLocatorArray diskLocatorArray)
      {
         SetVirtualMachine(virtualMachine);
         mResourcePool = resourcePool;
         HostSystem = hostSystem;

         // compute resource might be null to datastore only relocate
         if(resourcePool != null)
         {
            mComputeResource = Globals.Vmomi.InventoryData.ComputeResourceFor[resourcePool];
         }

         if(mComputeResource is Vmomi.ClusterComputeResource)
         {
            mClusterNode = GetNodeFromObject(mComputeResource) as ClusterNode;
         }
         else
         {
            mComputeResourceNode = GetNodeFromObject(mComputeResource) as ComputeResourceNode;
         }

         mHostSystemNode = GetNodeFromObject(hostSystem) as HostSystemNode;

         if(HostSystem != null)
         {
            mClusterNode = FindHostCluster(HostSystem);
         }

         mDatastore = datastore;

         if(diskLocatorArray != null)
         {
            // The disk locators are cloned so that edits in the wizard do not change the saved
            // spec's array. A missing array becomes an empty one.
            mDiskLocatorArray = diskLocatorArray.ValueClone() as Vmomi.Vm.RelocateSpec.DiskLocatorArray;
         }
         else
         {
            mDiskLocatorArray = new Vmomi.Vm.RelocateSpec.DiskLocatorArray();
         }
      }
      
      /***** Selection changes ********/
      // Cluster page selections
      private void mPageCluster_ClusterComputeResourceSelected(object source, NavViewEventArgs args)
      {
         string name = args.ClusterComputeResource.GetName();
         VpxDebug.Assert(null != args.ClusterComputeResource);

         mComputeResource = args.ClusterComputeResource;
         HostSystem = null;

         mPageHost.SetNavigationRoot(args.ClusterComputeResource);
         RetrieveConstraints(args.ClusterComputeResource);

         // Example: in migrate mode on a cluster with DRS enabled, the host page is skipped.
         if(ClusterNeedsHostToPinVm(args.ClusterComputeResource))
         {
            UnskipPage(mPageHost);
         }
         else
         {
            SkipPage(mPageHost);
         }

         ForceRedoFrom(mPageCluster);
         ManagePriorityPage();
         ManageDatastorePage();
         mPages.RepopulateToc(tocTOC);
         // Clears the pool, since a pool chosen earlier may belong to another compute resource.
         OnResourcePoolChanged(null);
         UpdateResourcePoolPageRoot();

         mMigrationValidator.Cluster = args.ClusterComputeResource;
      }

      /// <summary>
      /// Handles a host picked directly on the cluster page, which makes the host page redundant.
      /// The rest of the rework runs only when the host actually changed. The pool is cleared and
      /// the validator's cluster is dropped in every case.
      /// </summary>
      private void mPageCluster_HostSystemSelected(object source, NavViewEventArgs args)
      {
         string name = args.HostSystem.GetName();

         if(HostSystem != args.HostSystem)
         {
            SkipPage(mPageHost);

            HostSystem = args.HostSystem;
            RetrieveConstraints(args.ComputeResource, HostSystem);

            mPagePool.SetNavigationRoot(args.ComputeResource);

            ForceRedoFrom(mPageCluster);
            ManagePriorityPage();
            ManageDatastorePage();
            RepopulateToc();
         }

         OnResourcePoolChanged(null);
         mMigrationValidator.Cluster = null;
      }

      /// <summary>
      /// This page is not expected to raise this event. It still clears the pool and the
      /// validator's cluster.
      /// </summary>
      private void mPageCluster_ResourcePoolSelected(object source, NavViewEventArgs args)
      {
         VpxDebug.Assert(false);
         OnResourcePoolChanged(null);
         mMigrationValidator.Cluster = null;
      }

      /// <summary>
      /// Clears the whole target. RetrieveConstraints(null) empties the datastore list, and the
      /// pool page is re-rooted at the now null compute resource.
      /// </summary>
      private void mPageCluster_NothingSelected(object sender, EventArgs e)
      {
         mComputeResource = null;
         HostSystem = null;

         ForceRedoFrom(mPageCluster);
         RetrieveConstraints(null);
         OnResourcePoolChanged(null);
         UpdateResourcePoolPageRoot();
         
         mMigrationValidator.Cluster = null;
      }

      // Host Page selections
      private void mPageHost_ClusterComputeResourceSelected(object source, NavViewEventArgs args)
      {
         string name = args.ClusterComputeResource.GetName();

         HostSystem = null;
         ForceRedoFrom(mPageHost);

         RetrieveConstraints(mComputeResource, HostSystem);
         UpdateResourcePoolPageRoot();
      }

      /// <summary>
      /// The priority and datastore pages are re-evaluated before constraints are fetched for the
      /// chosen host within mComputeResource.
      /// </summary>
      private void mPageHost_HostSystemSelected(object source, NavViewEventArgs args)
      {
         string name = args.HostSystem.GetName();
         VpxDebug.Assert(null != mComputeResource);

         HostSystem = args.HostSystem;
         VpxDebug.Assert(null != HostSystem);

         ManagePriorityPage();
         ManageDatastorePage();
         
         RetrieveConstraints(mComputeResource, HostSystem);
      }

      private void mPageHost_ResourcePoolSelected(object source, NavViewEventArgs args)
      {
         // Can not select this from the NavView control.
         VpxDebug.Assert(false);
      }

      /// <summary>
      /// Deselecting on the host page drops the host and refetches constraints for the compute
      /// resource alone.
      /// </summary>
      private void mPageHost_NothingSelected(object sender, EventArgs args)
      {
         VpxDebug.Assert(null != mComputeResource);

         HostSystem = null;
         RetrieveConstraints(mComputeResource, HostSystem);
      }

      // Resource Pool events
      private void OnResourcePoolChanged(Vmomi.ResourcePool resourcePool)
      {
         if(mResourcePool != resourcePool)
         {
            mMigrationValidator.ResourcePool = mResourcePool = resourcePool;
            
            if(null != mResourcePool)
            {
               string name = mResourcePool.GetName();
            }
         }
      }

      /// <summary>
      /// Each pool page selection event simply forwards the event's pool to OnResourcePoolChanged.
      /// </summary>
      private void mPagePool_ClusterComputeResourceSelected(object source, NavViewEventArgs args)
      {
         OnResourcePoolChanged(args.ResourcePool);
         VpxDebug.Assert(null != args.ResourcePool);
      }

      private void mPagePool_HostSystemSelected(object source, NavViewEventArgs args)
      {
         OnResourcePoolChanged(args.ResourcePool);
         VpxDebug.Assert(null != args.ResourcePool);
      }

      private void mPagePool_ResourcePoolSelected(object source, NavViewEventArgs args)
      {
         OnResourcePoolChanged(args.ResourcePool);
         VpxDebug.Assert(null != args.ResourcePool);
      }

      private void mPagePool_NothingSelected(object sender, EventArgs e)
      {
         OnResourcePoolChanged(null);
      }

      /// <summary>
      /// Roots the pool page at the current compute resource. It is skipped when the pool page was
      /// dropped because a pool was preset.
      /// </summary>
      private void UpdateResourcePoolPageRoot()
      {
         if(mPagePool != null)
         {
            mPagePool.SetNavigationRoot(mComputeResource);
         }
      }

      /// <summary>
      /// Copies the datastore page's current choice into the fields that GetWizardOutput returns.
      /// </summary>
      private void mPageDatastore_DatastoreChanged(object sender, EventArgs e)
      {
         if(mPageDatastore != null)
         {
            mDatastore = mPageDatastore.GetDatastore();
            mDiskLocatorArray = mPageDatastore.GetDiskLocatorArray();
         }
      }

      /// <summary>
      /// Acts only when the VM page's pick differs from the current single VM. SetVirtualMachine
      /// re-derives mMigrationMode, so the datastore and priority pages are re-evaluated after it
      /// and the table of contents is rebuilt.
      /// </summary>
      private void mPageVM_SelectionChanged(object sender, System.EventArgs e)
      {
         Vmomi.VirtualMachine virtualMachine = mPageVM.GetVirtualMachine();

         if(virtualMachine != GetVirtualMachine())
         {
            SetVirtualMachine(virtualMachine);
            ForceRedoFrom(mPageVM);
            ManageDatastorePage();
            ManagePriorityPage();
            mPages.RepopulateToc(tocTOC);
         }
      }

      /****** IVirtualMachineValidator *******/

      public bool Validate(Vmomi.VirtualMachine virtualMachine)
      {
         // A VM qualifies only when it is non-null, the user has privileges on it, and it is not a
         // template.
         if(virtualMachine == null)
         {
            return false;
         }

         bool privs = HasPrivilegesForEntity(virtualMachine);
         bool isTemplate = Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(virtualMachine);

         return privs && !isTemplate;
      }

      /****** TOC Ordering *******/

      private void BuildPageSequence()
      {
         // The fixed order that GetPageBefore uses to place a restored page. Pages that are null
         // are left out.
         AddPageSequence(mPageVM);
         AddPageSequence(mPageCluster);
         AddPageSequence(mPageHost);
         AddPageSequence(mPagePool);
         AddPageSequence(mPageDatastore);
         AddPageSequence(mMigrationPriorityPage);
         AddPageSequence(mPageSummary);
      }

      private void AddPageSequence(TocWzPage page)
      {
         if(page != null)
         {
            mPageSequence.Add(page);
         }
      }

      /// <summary>
      /// Returns the nearest earlier page in the fixed order that is currently reachable, or null
      /// when the page is first or no earlier page is reachable. Example: with the VM page not
      /// added and the cluster page reachable, GetPageBefore(host page) returns the cluster page.
      /// </summary>
      private TocWzPage GetPageBefore(TocWzPage page)
      {
         TocWzPage pageReturned = null;

         VpxDebug.Assert(null != page);

         if(page != null)
         {
            int index = mPageSequence.IndexOf(page);

            // this better be in the list
            if(-1 == index)
            {
               VpxDebug.Assert(false, "Wizard page is not in the sequence");
            }
            else if(index > 0)
            {
               for(int i = index - 1; i >= 0; --i)
               {
                  TocWzPage prevPage = mPageSequence[i] as TocWzPage;

                  if(mPages.IsReachable(prevPage))
                  {
                     pageReturned = prevPage;
                     break;
                  }
               }
            }
         }

         return pageReturned;
      }
      
      /// <summary>
      /// Only a reachable page is skipped, so skipping twice, or skipping a page never added, does
      /// nothing.
      /// </summary>
      private void SkipPage(TocWzPage page)
      {
         if(page != null && mPages.IsReachable(page))
         {
            mPages.SkipPage(page);
         }
      }

      /// <summary>
      /// Restores a page directly after its nearest reachable predecessor. A reachable page is
      /// rethreaded there and an unreachable one is injected. Nothing happens when no predecessor
      /// is found.
      /// </summary>
      private void UnskipPage(TocWzPage page)
      {
         if(page != null)
         {
            TocWzPage prevPage = GetPageBefore(page);
            
            if(prevPage != null)
            {
               if(mPages.IsReachable(page))
               {
                  mPages.Rethread(prevPage, page);
               }
               else
               {
                  mPages.InjectPage(page, prevPage);
               }
            }
         }
      }

      /// <summary>
      /// The datastore page is shown for a hot upgrade or a relocation, and hidden for a plain
      /// migration.
      /// </summary>
      private void ManageDatastorePage()
      {
         if(mMigrationValidator.IsHotUpgrade())
         {
            UnskipPage(mPageDatastore);

         }
         else if(mMigrationMode)
         {
            SkipPage(mPageDatastore);
         }
         else
         {
            UnskipPage(mPageDatastore);
         }
      }

      /// <summary>
      /// The priority page is shown only in migrate mode without a hot upgrade. This is the same
      /// condition under which SetTaskAction builds the migrate action.
      /// </summary>
      private void ManagePriorityPage()
      {
         if(mMigrationMode)
         {
            if(mMigrationValidator.IsHotUpgrade())
            {
               SkipPage(mMigrationPriorityPage);
            }
            else
            {
               UnskipPage(mMigrationPriorityPage);
            }
         }
         else
         {
            SkipPage(mMigrationPriorityPage);
         }
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MigrationWizard));
         this.pnlHeading.SuspendLayout();
         this.pnlButtons.SuspendLayout();
         this.SuspendLayout();
         // 
         // mPageSchedule
         //
         this.mPageSchedule.Name = "mPageSchedule";
         // 
         // picWatermark
         // 
         this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
         this.picWatermark.Name = "picWatermark";
         // 
         // tocTOC
         // 
         this.tocTOC.Name = "tocTOC";
         this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
         // 
         // pnlHeading
         // 
         this.pnlHeading.Name = "pnlHeading";
         this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
         // 
         // lblTitle
         // 
         this.lblTitle.Name = "lblTitle";
         this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
         // 
         // lblSubtitle
         // 
         this.lblSubtitle.Name = "lblSubtitle";
         this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
         // 
         // mGrayText
         // 
         this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
         this.mGrayText.Name = "mGrayText";
         // 
         // pnlButtons
         // 
         this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
         this.pnlButtons.Name = "pnlButtons";
         this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
         // 
         // btnBack
         // 
         this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
         this.btnBack.Name = "btnBack";
         // 
         // btnNext
         // 
         this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
         this.btnNext.Name = "btnNext";
         // 
         // BtnCancel
         // 
         this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
         this.BtnCancel.Name = "BtnCancel";
         // 
         // pnlPage
         // 
         this.pnlPage.Name = "pnlPage";
         this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
         // 
         // MigrationWizard
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "MigrationWizard";
         this.NextEnabled = true;
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.pnlHeading.ResumeLayout(false);
         this.pnlButtons.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
