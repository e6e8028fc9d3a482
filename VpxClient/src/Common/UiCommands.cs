namespace VpxClient.Common
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Windows.Forms;
    using VirtualInfrastructure;
    using Vmomi;
    using Vmomi.Host;
    using VmomiSupport;
    using VpxClient.VM;
    using VpxClient.Common;
    using VpxClient.Common.InventoryData;
    using VpxClient.Common.Util;
    using VpxClient.Common.Localization;
    using VpxClient.TaskScheduler;
    using VpxClient.Cluster.AddHostToClusterWizard;
    using VpxClient.ImageCustomization;
    using VpxClient.VMConfig;
    using VpxClient.VMMigration;
    using VpxClient.Cluster.ClusterProperties.General;
    using VpxClient.Admin;
    using VpxClient.AddHostWizard;
    using VpxClient.Cluster.NewClusterWizard;
    using VpxClient.VM.Snapshot;
    using VpxClient.HostConfig.Escher;
    using Vmomi.Action;
    using Vmomi.Alarm;
    using Vmomi.Scheduler;
    using Vmomi.Event;
    using Vmomi.Cluster;
    using MetaTypes = VmomiSupport.MetaTypes;


    //
    // This is a help class for UI commands that handle configuration
    // Each function is matched with a menu item command.
    // When caling these functions objects should be checked for nulls
    //

    public class UiCommands
    {
        /// <summary>
        /// Shared return handler for asynchronous calls whose result may be a server task. Other
        /// commands pass it in a MethodInvocationReturnHandler so that a returned task is watched
        /// by TaskMonitor, and the same invocation is then passed to AsyncError.Handler.
        /// </summary>
        static public void OnTaskCreated(MethodInvocation mi)
        {
            // The type test lets a null result or a result that is not a task skip TaskMonitor, so
            // it is never cast.
            if (mi.ReturnValue is Vmomi.Task)
            {
                TaskMonitor.Watch((Vmomi.Task)mi.ReturnValue);
            }

            // Runs whether or not a task was watched, so every invocation that uses this handler
            // also reaches AsyncError.Handler.
            AsyncError.Handler(mi);
        }

        #region Folder

        /// <summary>
        /// Commands whose target is a Vmomi.Folder. Datacenter.CreateFolder and Datacenter.AddHost
        /// find a root folder of the datacenter and then call the methods here.
        /// </summary>
        public class Folder
        {
            static public void CreateFolder(Vmomi.Folder parent)
            {
                // The loop runs again only when the server rejects the name. Success, or any other
                // fault, ends it after one pass.
                bool done = false;
                while (!done)
                {
                    // The name is computed again on each pass, so a retry uses whatever the cached
                    // inventory holds by then.
                    string newName = Globals.Vmomi.InventoryData.GetUniqueNameForNewChild(parent, typeof(Vmomi.Folder));

                    // The flag is set before the call so that success and the general catch both
                    // end the loop. Only the DuplicateName catch sets it back.
                    done = true;
                    try
                    {
                        // Create folder, its name will be edited when it appears in tree
                        Inventory.pendingEditObject = parent.CreateFolder(newName);
                    }
                    catch (Vmomi.Fault.DuplicateName) // If inventory not in sync (changed by another client)
                    {
                        // Another client may have taken the name, so loop and ask the inventory
                        // for a new unique name.
                        done = false;
                    }
                    catch (Exception e)
                    {
                        // Any other failure is shown once. The flag is still true, so the loop
                        // ends.
                        Dialogs.ShowException(e);
                    }
                }
            }

            /// <summary>
            /// Same retry pattern as CreateFolder, but the unique name is computed for a Datacenter
            /// child and the created datacenter becomes the object waiting to be renamed.
            /// </summary>
            static public void CreateDatacenter(Vmomi.Folder parent)
            {
                bool done = false;
                while (!done)
                {
                    // Retrieve a unique name for the new local datacenter
                    string newName = Globals.Vmomi.InventoryData.GetUniqueNameForNewChild(parent, typeof(Vmomi.Datacenter));

                    // Set before the call, as in CreateFolder. Only a DuplicateName fault below
                    // clears it.
                    done = true;
                    try
                    {
                        // Create the new datacenter and let the update manager generate
                        // events to update the related view items
                        // Datacenter name will be edited when it appears in tree
                        Inventory.pendingEditObject = parent.CreateDatacenter(newName);
                    }
                    catch (Vmomi.Fault.DuplicateName) // If inventory not in sync (changed by another client)
                    {
                        // A clash with a name the cached inventory does not yet show leads to
                        // another pass with a fresh name.
                        done = false;
                    }
                    catch (Exception e)
                    {
                        // Other faults are shown and the loop ends, so no datacenter is created.
                        Dialogs.ShowException(e);
                    }
                }
            }

            /// <summary>
            /// Runs NewClusterWizard and, if the user confirms it, creates the cluster in the given
            /// folder from the wizard's name and spec. The returned compute resource is not used
            /// after this. Unlike the folder and datacenter commands, a name clash is not retried
            /// here. It is shown as an exception.
            /// </summary>
            static public void CreateCluster(Vmomi.Folder folder)
            {
                try
                {
                    NewClusterWizard wiz = new NewClusterWizard();
                    if (wiz.Run(Globals.TheApp))
                    {
                        // The call is synchronous. The new cluster is expected to appear in the
                        // tree through the normal inventory updates, since nothing here adds it.
                        Vmomi.ComputeResource cr = folder.CreateCluster(wiz.ClusterName, wiz.Cluster);                   
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            /// <summary>
            /// Removes a folder. If the folder's tree node has child nodes, the user must confirm
            /// first, and an empty folder is removed without a prompt. The destroy request is sent
            /// asynchronously and its task is watched through OnTaskCreated.
            /// </summary>
            static public void Remove(Vmomi.Folder folder)
            {
                try
                {
                    // If the selected folder has any childnodes, popup a warning dialog to ensure the deletion
                    TreeNode node = Globals.TheNavView.GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(folder));
                    // The object is mapped to its inventory node and then to its navigation tree
                    // node, so the child count comes from the visible tree. The second button (No)
                    // is the default, so pressing Enter cancels. Any answer other than Yes returns
                    // with nothing removed.
                    if (node.Nodes.Count > 0 && (DialogResult.Yes != Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.RemoveFolder"), Resource.GetString("Common.UiCommands.FolderRemove"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2)))
                        return;

                    // Call Destroy operation on the selected folder
                    folder.Destroy(new MethodInvocationReturnHandler(OnTaskCreated));
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Moves the given entities into this folder asynchronously. The server validates the
            /// move, and a failure that occurs before the call is sent is shown.
            /// </summary>
            static public void MoveInto(Vmomi.Folder folder, Vmomi.ManagedEntityArray entities)
            {
                try
                {
                    folder.MoveInto(entities, new MethodInvocationReturnHandler(OnTaskCreated));
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Runs the add-host wizard and adds a standalone host. The given folder is used as the
            /// target only if its child types include exactly Vmomi.ComputeResource. Otherwise the
            /// target becomes the host folder the wizard chose.
            /// </summary>
            static public void AddHost(Vmomi.Folder folder)
            {
                try
                {
                    // The wizard is created before the folder is checked, because the check may
                    // give it a datacenter.
                    VpxClient.AddHostWizard.NWz wiz = new VpxClient.AddHostWizard.NWz();

                    // A null folder skips the check entirely, so the wizard picks both the
                    // datacenter and the folder.
                    if (folder != null)
                    {
						TypeArray childTypes = folder.GetChildType();
						bool isHostFolder = false;

                        // Compares each allowed child type by its full name. Only an exact
                        // "Vmomi.ComputeResource" entry counts, so a folder that allows only other
                        // types (for example only VMs) is not treated as a host folder.
                        foreach (Type childType in childTypes)
						{
							if (childType.FullName == "Vmomi.ComputeResource")
							{
								isHostFolder = true;
								break;
							}
						}

                        //  if a host folder was not passed into this function we don't add host to this folder. 
						if (!isHostFolder)
						{
							// Nulling the argument is what later makes the code use wiz.HostFolder
							// as the target.
							folder = null;
						}
						else
						{
							Vmomi.Datacenter dc = null;
							// Gives the wizard the folder's datacenter so that its choices are
							// limited to that datacenter.
							dc = Globals.Vmomi.InventoryData.DatacenterFor[folder];
							wiz.Datacenter = dc;
						}
					}

                    /* try to add host */
                    if (wiz.Run(Globals.TheApp))
                    {
                        // if the folder has to be created
                        if (folder == null)
                            folder = wiz.HostFolder;

                        // The connect spec comes from the wizard. The returned task is watched
                        // directly rather than through OnTaskCreated, because this call is
                        // synchronous and returns the task.
                        Task task = folder.AddStandaloneHost(wiz.GetConnectSpec(), true);
                        TaskMonitor.Watch(task);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
        }
        #endregion

        #region Datacenter

        /// <summary>
        /// Datacenter commands. Each one resolves the datacenter's DatacenterNode and works on one
        /// of its root folders: the compute resource (host) folder or the virtual machine folder.
        /// </summary>
        public class Datacenter
        {
            /// <summary>
            /// Creates a folder under the datacenter root that matches the navigator's tree style:
            /// the host root in the Physical view, and the VM root in every other view. The
            /// creation itself, including the retry on name clashes, is done by
            /// Folder.CreateFolder.
            /// </summary>
            static public void CreateFolder(Vmomi.Datacenter datacenter)
            {
                try
                {
                    // A direct cast, so if the datacenter is not in the cached tree, the property
                    // access below throws and the catch shows the error.
                    DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(datacenter);

                    Vmomi.Folder parent;
                    if (NavView.TreeStyles.Physical == Globals.TheNavView.TreeStyle)
                    {
                            parent = (Vmomi.Folder)dcNode.RootComputeResourceFolder.ManagedObject;
                    }
                    else
                    {
                            parent = (Vmomi.Folder) dcNode.RootVirtualMachineFolder.ManagedObject;
                    }

                    // Folder.CreateFolder has its own try/catch, so the catch here covers only
                    // resolving the parent folder.
                    Folder.CreateFolder(parent);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Tells whether a new child of childType may be created under this datacenter in the
            /// current tree style. Types that are not ManagedObject subclasses are always refused.
            /// In the Physical view the answer is true unless a known node has no host root folder.
            /// In other views only Folder and VirtualMachine can be allowed, and Folder is never
            /// allowed in the Networks or Datastores view. Example: a Vmomi.HostSystem type in a
            /// non-Physical view reaches the final return false.
            /// </summary>
            static public bool IsNewOfChildTypePermitted(Vmomi.Datacenter dc, Type childType)
            {
                // IsSubclassOf is false for ManagedObject itself, so passing typeof(ManagedObject)
                // is refused too.
                if (!childType.IsSubclassOf(typeof(ManagedObject)))
                    return false;

                // Unlike the commands here, this method tolerates a missing node: both branches
                // below check dcNode for null before using it.
                DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(dc);

                if (NavView.TreeStyles.Physical == Globals.TheNavView.TreeStyle)
                {
                    // If dcNode is null in the Physical view, this test is false and the method
                    // falls through to return true.
                    if (dcNode != null && dcNode.RootComputeResourceFolder == null)
                        return false;
                }
                else
                {
                    // Check if we need to disable things for Now, Networks or Datastores view
                    if (childType == typeof(Vmomi.Folder))
                    {
                        // Folders are refused in the Networks and Datastores views before the
                        // VM-root check, so this check wins even when a VM root folder exists.
                        if (Globals.TheNavView.TreeStyle == NavView.TreeStyles.Networks ||
                            Globals.TheNavView.TreeStyle == NavView.TreeStyles.Datastores)
                            return false;
                    }

                    // Folder and VirtualMachine are the only types that can pass in non-Physical
                    // views, and only when the VM root folder is known.
                    if (childType == typeof(Vmomi.Folder) || childType == typeof(Vmomi.VirtualMachine))
                    {
                        if (dcNode != null && dcNode.RootVirtualMachineFolder != null)
                            return true;
                    }
                    // Every other child type in a non-Physical view, and every case without a VM
                    // root folder, ends here.
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Creates a cluster under the datacenter's host root folder from the NewClusterWizard
            /// result. The parent folder is found before the wizard opens, so a datacenter that is
            /// not in the tree fails before the user sees the wizard.
            /// </summary>
            static public void CreateCluster(Vmomi.Datacenter datacenter)
            {
                try
                {
                    DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(datacenter);
                    Vmomi.Folder parent = (Vmomi.Folder)dcNode.RootComputeResourceFolder.ManagedObject;
                    NewClusterWizard wiz = new NewClusterWizard();
                    if (wiz.Run(Globals.TheApp))
                    {
                        Vmomi.ComputeResource cr = parent.CreateCluster(wiz.ClusterName, wiz.Cluster);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Finds the datacenter's host root folder and passes it to Folder.AddHost. That method
            /// still checks the folder's child types and fills in the datacenter.
            /// </summary>
            static public void AddHost(Vmomi.Datacenter datacenter)
            {
                try
                {
                    DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(datacenter);
                    Vmomi.Folder folder = (Vmomi.Folder)dcNode.RootComputeResourceFolder.ManagedObject;
                    // Folder.AddHost catches its own exceptions, so the catch below sees only
                    // failures while resolving the node or the folder.
                    UiCommands.Folder.AddHost(folder);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
        
            /// <summary>
            /// Moves entities into a datacenter by picking one of its root folders. Only the first
            /// entity decides: a VirtualMachine first element sends the whole list to the VM root,
            /// and anything else sends it to the host root. An empty array makes entities[0] throw,
            /// and the catch shows the error.
            /// </summary>
            static public void MoveInto(Vmomi.Datacenter datacenter, Vmomi.ManagedEntityArray entities)
            {
                try
                {
                    Vmomi.Folder folder;
                    DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(datacenter);
                    if (entities[0] is Vmomi.VirtualMachine)
                    {
                        folder = (Vmomi.Folder)dcNode.RootVirtualMachineFolder.ManagedObject;
                    }
                    else
                    {
                        folder = (Vmomi.Folder)dcNode.RootComputeResourceFolder.ManagedObject;
                    }
                    // This overload has no return handler, unlike Folder.MoveInto, so it is the
                    // synchronous form of the call.
                    folder.MoveInto(entities);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
        }
        #endregion

        #region Cluster

        /// <summary>
        /// Cluster commands: adding and moving hosts, editing settings, applying DRS
        /// recommendations and DAS availability checks used before host operations.
        /// </summary>
        public class Cluster
        {
            #region Host

            /// <summary>
            /// Adds a host to a cluster. With a null host, the wizard collects a new host and
            /// cluster.AddHost is called. With a host whose compute resource is not a cluster, the
            /// wizard runs and the host is moved in with MoveHostInto. A host that already belongs
            /// to a cluster is moved in straight away with no wizard and a null pool. In the wizard
            /// paths, an optional new resource pool is created first and passed along.
            /// </summary>
            static public void AddHost(Vmomi.ClusterComputeResource cluster, Vmomi.HostSystem host)
            {
                try
                {

                    VpxClient.AddHostWizard.NWz wiz = new VpxClient.AddHostWizard.NWz();

                    Vmomi.Datacenter dc = null;
                    // The cluster's datacenter and the cluster itself are given to the wizard
                    // before it runs.
                    dc = Globals.Vmomi.InventoryData.DatacenterFor[cluster];
                    wiz.Datacenter = dc;

                    wiz.ClusterToAddHost = cluster;

                    bool needNewResourcePool = false;
                    if (host != null)
                    {
                        wiz.HostToAddToCluster = host;
                        // True when the host's compute resource is a standalone resource rather
                        // than a cluster. Only that case needs the wizard, because its resource
                        // pool contents must go somewhere.
                        needNewResourcePool = !(Globals.Vmomi.InventoryData.ComputeResourceFor[host] is Vmomi.ClusterComputeResource);
                    }

                    // The else branch below handles the one remaining case: a non-null host that
                    // is already in a cluster.
                    if (host == null || needNewResourcePool)
                    {
                        if (wiz.Run(Globals.TheApp))
                        {
                            Vmomi.ResourcePool newRp = null;

                            // The connect spec is read for both wizard paths but is used only when
                            // adding a new host.
                            Vmomi.Host.ConnectSpec connectSpec = wiz.GetConnectSpec();

                            if (wiz.CreateNewResourcePool)
                            {
                                // Create resource spec with default settings
                                ClusterNode clusterNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(cluster);
                                // The spec for the new pool gets the same values for CPU and
                                // memory: the limit and reservation shown, a new SharesInfo with
                                // Shares set to 0, and ExpandableReservation set to true.
                                ResourceConfigSpec resSpec = ResourceConfigSpec.NewInstance();
                                resSpec.CpuAllocation.Limit = -1L;
                                resSpec.CpuAllocation.Reservation = 0L;
                                resSpec.CpuAllocation.Shares = new Vmomi.SharesInfo();
                                resSpec.CpuAllocation.Shares.Shares = 0;
                                resSpec.CpuAllocation.ExpandableReservation = true;
                                resSpec.MemoryAllocation.Limit = -1L;
                                resSpec.MemoryAllocation.Reservation = 0L;
                                resSpec.MemoryAllocation.Shares = new Vmomi.SharesInfo();
                                resSpec.MemoryAllocation.Shares.Shares = 0;
                                resSpec.MemoryAllocation.ExpandableReservation = true;
                                // The new pool is created under the cluster's root resource pool.
                                // If that node cannot be found, no pool is created and newRp stays
                                // null, so the add or move below gets null as its pool.
                                ResourcePoolNode rpNode = clusterNode.GetRootResourcePool();
                                if (rpNode != null)
                                    newRp = ((Vmomi.ResourcePool)rpNode.ManagedObject).CreateResourcePool(wiz.NewResourcePoolName, resSpec);
                            }

                            // A null host means a new host from the wizard's connect spec.
                            // Otherwise the existing standalone host is moved in. Both paths
                            // return a task that is watched.
                            if (host == null)
                            {
                                TaskMonitor.Watch(
                                    cluster.AddHost(connectSpec, true, newRp));
                            }
                            else
                            {
                                TaskMonitor.Watch(
                                    cluster.MoveHostInto(host, newRp));
                            }
                        }
                    }
                    else
                    {
                        // This is a host from the current environment, just move existing one into this cluster
                        TaskMonitor.Watch(
                            cluster.MoveHostInto(host, null));
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Moves hosts into a cluster. When the cluster's DRS config is enabled, each host goes
            /// through AddHost, which can open the wizard once for each standalone host. Otherwise
            /// hosts whose root resource pool has child pools cause one warning, and then all hosts
            /// are moved with a single cluster.MoveInto call.
            /// </summary>
            static public void MoveInto(Vmomi.ClusterComputeResource cluster, Vmomi.HostSystemArray hosts)
            {
                try
                {
                    ClusterNode clusterNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(cluster);

                    // If it's a DRS cluster, add the hosts; the user may then drop VMs anywhere
                    if (clusterNode.DrsConfig != null && clusterNode.DrsConfig.Enabled)
                    {
                        // The hosts are handled one at a time. Each AddHost call has its own
                        // try/catch, so a failure on one host does not stop the others.
                        foreach (Vmomi.HostSystem host in hosts)
                        {
                            AddHost(cluster, host);
                        }
                    }
                    else
                    {
                        // Warn if any of the hosts has resource pools below its root resource pool
                        bool deepHost = false;
                        // Scans the cached tree for each host. The first child of type
                        // ResourcePool under a host's root pool sets the flag.
                        foreach (Vmomi.HostSystem host in hosts)
                        {
                            HostSystemNode hostNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(host);
                            ResourcePoolNode rpNode = hostNode.GetRootResourcePool();
                            if (rpNode != null && rpNode.childNodes != null)
                            {
                                foreach (InventoryTreeNode node in rpNode.childNodes)
                                {
                                    // check if the resource pool node has any resource pool as its children.
                                    if (node.ManagedObject is Vmomi.ResourcePool)
                                    {
                                        deepHost = true;
                                        // This break leaves only the inner loop. Later hosts are
                                        // still scanned, but once the flag is set it stays true.
                                        break;
                                    }
                                }
                            }
                        }
                        // With YesNo buttons and No as the default, only an explicit No cancels
                        // the move. When no host has child pools, no prompt is shown.
                        if (deepHost && (DialogResult.No == Dialogs.ShowWarning(Resource.GetString("Cluster.NoDRS.MoveInto"), Resource.GetString("Common.Util.Warning"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2)))
                        {
                            return;
                        }
                        cluster.MoveInto(hosts);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            #endregion

            #region Cluster
            /// <summary>
            /// Opens the cluster editor modally for the given cluster. Initialize must be called
            /// before ShowDialog so the form has the cluster's settings to show. Whatever the
            /// editor applies happens inside the form.
            /// </summary>
            static public void Edit(Vmomi.ClusterComputeResource cluster)
            {
                try
                {   
                    ClusterEditorForm wiz = new ClusterEditorForm();
                    wiz.Initialize(cluster);

                    wiz.ShowDialog();
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            #endregion

            /// <summary>
            /// Applies one DRS recommendation, identified only by its Key, so the recommendation
            /// object must come from this cluster. The call is synchronous, and failures are shown.
            /// </summary>
            static public void ApplyRecommendation(Vmomi.ClusterComputeResource cluster, DrsRecommendation recommendation)
            {
                try
                {
                    cluster.ApplyRecommendation(recommendation.Key);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            #region DAS

            /// <summary>
            /// Returns false when the host's cached parent node is a cluster with DAS enabled and
            /// the cluster's current failover level is at or below the configured failover level.
            /// Example: configured level 1 and current level 1 give false, while current level 2
            /// gives true. A host outside any cluster always passes.
            /// </summary>
            static public bool CheckDASHostRemoval(Vmomi.HostSystem host)
            {
                ClusterNode cluster;
                // The parent node is cast with as, so a host under any other kind of node gives
                // null and skips the DAS check.
                cluster = Globals.Vmomi.InventoryData.GetNodeFromObject(host).ParentNode as ClusterNode;
                if (cluster != null && cluster.DasConfig.Enabled)
                {
                    // The failover level in the summary is fetched from the server on each call.
                    // The DAS config comes from the cached cluster node.
                    ClusterComputeResource.Summary summary = (ClusterComputeResource.Summary)
                        ((ClusterComputeResource)cluster.ManagedObject).GetSummary();
                    if (summary.CurrentFailoverLevel  <= (int)cluster.DasConfig.FailoverLevel)
                    {
                        // Inform user of DAS and ask if she still would like to process her request
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Wraps CheckDASHostRemoval with a Yes/No warning that names the cluster. It returns
            /// false only when the check fails and the user does not answer Yes.
            /// </summary>
            static public bool CheckDASHostRemovalWithWarning(Vmomi.HostSystem host)
            {
                ClusterNode cluster;
                cluster = Globals.Vmomi.InventoryData.GetNodeFromObject(host).ParentNode as ClusterNode;
                // The && means the warning and the use of cluster.Name happen only when the check
                // failed. That can only happen when the host's parent is a ClusterNode, so cluster
                // is not null there.
                if (!CheckDASHostRemoval(host) && 
                    DialogResult.Yes !=
                           Dialogs.ShowWarning(string.Format(Resource.GetString("Common.UiCommands.AvailableHost"),cluster.Name),
                                                    Resource.GetString("Common.UiCommands.ClusterWarning"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    return false;
                }
                return true;
            }
            #endregion

        }
        #endregion

        #region ComputeResource

        /// <summary>
        /// Commands that apply to any compute resource entity.
        /// </summary>
        public class ComputeResource
        {
            /// <summary>
            /// Returns true only if the user answers Yes. The message is a resource string
            /// formatted with a product name, and No is the default button.
            /// </summary>
            static private bool ShowRemoveWarning()
            {
                return (DialogResult.Yes == Dialogs.ShowWarning(
                    string.Format(Resource.GetString("Common.UiCommands.RemovingHost"), EvteTo.Version.ProductName), 
                    Resource.GetString("Common.UiCommands.ConfirmRmHost"),
                    MessageBoxButtons.YesNo,
                    MessageBoxDefaultButton.Button2));
            }

            /// <summary>
            /// Destroys the entity asynchronously, and any returned task is watched. Because of the
            /// ||, forceRemove skips the confirmation entirely. Otherwise a declined prompt sends
            /// nothing.
            /// </summary>
            static public void Destroy(Vmomi.ManagedEntity entity, bool forceRemove)
            {
                try
                {
                    if (forceRemove || ShowRemoveWarning())
                    {
                        entity.Destroy(new MethodInvocationReturnHandler(OnTaskCreated));
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
              
        }
        # endregion

        #region HostSystem

        /// <summary>
        /// Host commands. Most "Multi" methods take an ArrayList of entities where each item is
        /// either a Vmomi.HostSystem or a compute resource. A compute resource is resolved through
        /// its cached node to its HostSystemNode's host. The single-host versions of maintenance
        /// mode and shutdown wrap their argument and call the Multi version.
        /// </summary>
        public class HostSystem
        {
            /// <summary>
            /// Builds a newline-separated list of the names of hosts that fail the DAS removal
            /// check, or an empty string when none fail. Example: for a list with hosts A and B
            /// where only A fails, the result is "A\n". Items are resolved through
            /// Helper.GetHostSystemNode for the check, but only items that are themselves
            /// Vmomi.HostSystem are named.
            /// </summary>
            static private string CheckMultiOp(ArrayList hosts)
            {
                string ret = "";
                ArrayList DasHosts = new ArrayList();
                foreach (ManagedEntity ent in hosts)
                {
                    HostSystemNode node = Helper.GetHostSystemNode(ent);
                    if (node != null)
                    {
                        Vmomi.HostSystem host = (Vmomi.HostSystem)node.ManagedObject;
                        if(host != null && !UiCommands.Cluster.CheckDASHostRemoval(host))
                            DasHosts.Add(ent);
                    }
                }

                // The Count test only avoids an empty loop. An empty list already leaves ret as
                // "".
                if (DasHosts.Count > 0)
                {
                

                    foreach (ManagedEntity ent in DasHosts)
                    {
                        if (ent is Vmomi.HostSystem)
                        {
                            HostSystemNode node = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                            // Each name is read again from the entity's own node, which is why
                            // only HostSystem entries are named.
                            ret = ret + node.Name + "\n";
                        }
                
                    }
                }



                return ret;
            }

            /// <summary>
            /// Disconnects every host in the list asynchronously. If any host fails the DAS check,
            /// one combined warning listing those hosts replaces the normal confirmation, and
            /// declining it cancels everything. Otherwise the normal Yes/No confirmation decides.
            /// Once confirmed, all hosts are disconnected, not only the listed ones.
            /// </summary>
            static public void DisconnectMulti(ArrayList hosts)
            {
                try
                {
                    bool ask = true;
                    bool disconnect = false;

                    string hostnames = CheckMultiOp(hosts);

                    if (hostnames != null && hostnames.Length != 0)
                    {   // don't have to ask again as we already asked about disconnection
                        ask = false;

                        // The warning text is AvailableHost, then the Disconnecting text, then the
                        // host names.
                        string dolist = Resource.GetString("Common.UiCommands.AvailableHost") + "\n\n" +
                            Resource.GetString("Common.UiCommands.Disconnecting") + "\n" + hostnames;

                        // AvailableHost is formatted with a cluster name in
                        // CheckDASHostRemovalWithWarning. Here the combined text goes through
                        // string.Format with an empty string, so that placeholder becomes empty.
                        DialogResult ret = Dialogs.ShowWarning(string.Format(dolist, ""),
                            Resource.GetString("Common.UiCommands.ClusterWarning"),
                            MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                        if (ret == DialogResult.Yes)
                        {
                            disconnect = true;
                        }
                        else
                        {
                            return;
                        }               
                    }

                    // When the DAS warning was already answered Yes, ask is false and this second
                    // prompt is skipped.
                    if (ask && DialogResult.Yes == Dialogs.ShowWarning(
                        Resource.GetString("Common.UiCommands.DisconnectHost"),
                        Resource.GetString("Common.UiCommands.ConfirmDisconnect"),
                        MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                    {
                        disconnect = true;
                    }

                    if (disconnect)
                    {
                        // Each item is resolved to a HostSystem: a compute resource through its
                        // cached node, and anything else by a direct cast. An item of another type
                        // throws, and the catch shows the error.
                        foreach (ManagedEntity ent in hosts)
                        {
                            ComputeResourceNode cr = null;
                            Vmomi.HostSystem host;
                            if (ent is Vmomi.ComputeResource)
                            {
                                cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                                host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                            }
                            else
                            {
                                // This must be Host, we are here for multi-select only
                                host = (Vmomi.HostSystem)ent;
                            }

                            // Each host gets its own asynchronous disconnect, and each returned
                            // task is watched through OnTaskCreated.
                            host.Disconnect(new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                    }
                }
                catch (Exception e)
                {
                    // Unlike most commands, this one passes an explicit error caption to
                    // ShowException.
                    Dialogs.ShowException(e, Resource.GetString("Common.Util.Error"));
                }
            }

            /// <summary>
            /// Starts a reconnect with an empty ConnectSpec, meaning no new credentials. The task
            /// is watched with OnReconnectTaskCompleted, which prompts for credentials if the task
            /// ends in error. The wait cursor is shown while the call is sent.
            /// </summary>
            static public void Reconnect(Vmomi.HostSystem host)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Vmomi.Host.ConnectSpec connectSpec = Vmomi.Host.ConnectSpec.NewInstance();
                    // TaskMonitor calls OnReconnectTaskCompleted when this task completes.
                    // Options.None means no extra task-monitor options are set.
                    TaskMonitor.Watch(host.Reconnect(connectSpec),
                                                            new TaskMonitor.TaskCompletionHandler(OnReconnectTaskCompleted),
                                                            TaskMonitor.Options.None);
                    Cursor.Current = Cursors.Arrow;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Reconnects each host by resolving it the same way as DisconnectMulti and calling
            /// Reconnect. A failure inside Reconnect is shown there and the loop goes on. A failure
            /// while resolving an item reaches the catch below and stops the remaining hosts.
            /// </summary>
            static public void ReconnectMulti(ArrayList hosts)
            {
                try
                {
                    foreach (ManagedEntity ent in hosts)
                    {
                        ComputeResourceNode cr = null;
                        Vmomi.HostSystem host;
                        if (ent is Vmomi.ComputeResource)
                        {
                            cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                            host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                        }
                        else
                        {
                            // This must be Host, we are here for multi-select only
                            host = (Vmomi.HostSystem)ent;
                        }
                        Reconnect(host);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Task-completion handler for Reconnect. Only a task in the Error state is acted on:
            /// the add-host wizard opens for that host with its datacenter, and if the user
            /// confirms, a second reconnect is sent with the wizard's connect spec. Success or
            /// other states do nothing. Every error leads to the credential prompt, whatever the
            /// fault type.
            /// </summary>
            static private void OnReconnectTaskCompleted(Vmomi.TaskInfo taskInfo)
            {
                try
                {
                    if (taskInfo.State_ == Vmomi.TaskInfo.State.Error)
                    {
                        // This is an "invalid login" error, which is the only
                        // error that comes back from a reconnect today.
                        // Prompt user for a credential and retry.
                        Vmomi.HostSystem host = (Vmomi.HostSystem)taskInfo.Entity;

                        VpxClient.AddHostWizard.NWz wiz = new VpxClient.AddHostWizard.NWz();
                        wiz.HostToConnect = host;

                        Vmomi.Datacenter dc = null;
                        dc = Globals.Vmomi.InventoryData.DatacenterFor[host];
                        wiz.Datacenter = dc;
                        if (wiz.Run(Globals.TheApp))
                        {
                            // Call Reconnect again
                            host.Reconnect(wiz.GetConnectSpec(), new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Returns false as soon as one VM's cached node is PoweredOn, and true otherwise. A
            /// null array and an empty array both give true.
            /// </summary>
            static public bool CheckPoweredOnVms(Vmomi.VirtualMachineArray vmArr)
            {               
				if (vmArr != null)
				{
                    foreach (Vmomi.VirtualMachine vm in vmArr)
                    {
                        // The power state comes from the cached inventory node, not from the
                        // server. A VM missing from the tree makes the cast or the property access
                        // throw.
                        VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
                        if (vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
                        {
                            return false;
    					}
    				}
                }
                return true;
            }

            /// <summary>
            /// Decides whether the maintenance-mode command needs no "VMs powered on" error. It
            /// returns true for any host under a cluster with DRS enabled, whatever its VMs are
            /// doing. Otherwise it returns CheckPoweredOnVms for the host's VMs. Example: a
            /// standalone host with one powered-on VM gives false, so the caller shows the error.
            /// </summary>
            static public bool VMsNeedPoweringOffForMaintenance(Vmomi.HostSystem host)
            {
                HostSystemNode hsNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(host);
                // The VM list is fetched from the server before the parent is examined, even in
                // the DRS case where it is not used.
                Vmomi.VirtualMachineArray vmArr = host.GetVm();
                InventoryTreeNode parent = hsNode.ParentNode;
                if (parent != null && parent is ClusterNode)
                {
                    if (((ClusterNode)parent).DrsConfig.Enabled == true)
                    {
                        return true;
                    }
					else
					{
						return CheckPoweredOnVms(vmArr);
					}
				}
				else
				{
					return CheckPoweredOnVms(vmArr);
				}
            }

            /// <summary>
            /// Puts hosts into maintenance mode, using the same confirmation logic as
            /// DisconnectMulti. A combined DAS warning, if needed, replaces the ShowYesNoQs
            /// question. For each confirmed host, an error is shown first if its VMs still need
            /// powering off. That error does not stop the request, and EnterMaintenanceMode is then
            /// sent asynchronously through OnTaskCreated.
            /// </summary>
            static public void EnterMaintenanceModeMulti(ArrayList hosts)
            {
                try
                {
                    bool ask = true;
                    bool enter = false;

                    string hostnames = CheckMultiOp(hosts);

                    if (hostnames != null && hostnames.Length != 0)
                    {   // don't have to ask again as we already asked about entering maintenance mode
                        ask = false;

                        // The placeholder in the combined text is filled with an empty string
                        // below, as in DisconnectMulti.
                        string dolist = Resource.GetString("Common.UiCommands.AvailableHost") + "\n\n" +
                            Resource.GetString("Common.UiCommands.EnterMaintenanceMode") + "\n" + hostnames;

                        DialogResult ret = Dialogs.ShowWarning(string.Format(dolist, ""),
                            Resource.GetString("Common.UiCommands.ClusterWarning"),
                            MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                        if (ret == DialogResult.Yes)
                        {
                            enter = true;
                        }

                        else
                        {
                            return;
                        }

                    }

                    // The plain confirmation uses ShowYesNoQs, not a warning, and is skipped when
                    // the DAS warning was already accepted.
                    if (ask && DialogResult.Yes ==
                        Dialogs.ShowYesNoQs(Resource.GetString("Common.UiCommands.HostMaintenanceMode"),
                                         Resource.GetString("Common.UiCommands.ConfirmMaintenance")))
                    {
                        enter = true;
                    }

                    if (enter)
                    {
                        foreach (ManagedEntity ent in hosts)
                        {
                            ComputeResourceNode cr = null;
                            Vmomi.HostSystem host;
                            if (ent is Vmomi.ComputeResource)
                            {
                                cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                                host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                            }
                            else
                            {
                                // This must be Host, we are here for multi-select only
                                host = (Vmomi.HostSystem)ent;
                            }

                            // Check if we need to ask the user about powering off VMs in cluster with non-fully automated DRS
                            if (!VMsNeedPoweringOffForMaintenance(host))
                            {
                                // This dialog is only a notice. The next line sends the
                                // maintenance-mode request whether or not it was shown.
                                Dialogs.ShowError(
                                    Resource.GetString("Host.MaintenanceMode.VMsPoweredOn"),
                                    Resource.GetString("Common.Util.Warning"));
                            }
                            host.EnterMaintenanceMode(0, new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Single-host entry point. Wrapping the host in a list gives it the same DAS check,
            /// confirmation and per-host notice as a multi-selection.
            /// </summary>
            static public void EnterMaintenanceMode(Vmomi.HostSystem host)
            {
                ArrayList enumerator = new ArrayList();
                enumerator.Add(host);
                EnterMaintenanceModeMulti(enumerator);
            }

            /// <summary>
            /// Takes each resolved host out of maintenance mode asynchronously, with no
            /// confirmation. A failure while resolving or sending stops the remaining hosts and is
            /// shown once.
            /// </summary>
            static public void ExitMaintenanceModeMulti(ArrayList hosts)
            {

                try
                {
                    foreach (ManagedEntity ent in hosts)
                    {
                        ComputeResourceNode cr = null;
                        Vmomi.HostSystem host;
                        if (ent is Vmomi.ComputeResource)
                        {
                            cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                            host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                        }
                        else
                        {
                            // This must be Host, we are here for multi-select only
                            host = (Vmomi.HostSystem)ent;
                        }
                        host.ExitMaintenanceMode(0, new MethodInvocationReturnHandler(OnTaskCreated));
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Single-host wrapper around ExitMaintenanceModeMulti.
            /// </summary>
            static public void ExitMaintenanceMode(Vmomi.HostSystem host)
            {
                ArrayList enumerator = new ArrayList();
                enumerator.Add(host);
                ExitMaintenanceModeMulti(enumerator);
            }

            /// <summary>
            /// For each resolved host, asks its storage system to upgrade the VM layout. The call
            /// goes through AsyncError.Handler, so unlike OnTaskCreated, no returned task is
            /// watched. The loop stops at the first exception.
            /// </summary>
            static public void RelocateVmFilesMulti(ArrayList hosts)
            {

                try
                {
                    foreach (ManagedEntity ent in hosts)
                    {
                        ComputeResourceNode cr = null;
                        Vmomi.HostSystem host;
                        if (ent is Vmomi.ComputeResource)
                        {
                            cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                            host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                        }
                        else
                        {
                            // This must be Host, we are here for multi-select only
                            host = (Vmomi.HostSystem)ent;
                        }
                        // The config manager is fetched from the server for each host, so every
                        // host costs one extra call before the upgrade request.
                        Vmomi.Host.ConfigManager cfgMgr = host.GetConfigManager();
                        cfgMgr.StorageSystem.UpgradeVmLayout(new MethodInvocationReturnHandler(AsyncError.Handler));
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Shuts down or reboots each host in the list. The reboot flag picks the operation,
            /// message and title strings. A host that is not in maintenance mode gets an extra
            /// warning, and answering No skips only that host. Each remaining host then gets its
            /// own FormHostShutdownReboot. On OK, a user event with the entered reason is logged,
            /// and then the reboot or shutdown is sent asynchronously.
            /// </summary>
            static public void ShutdownMulti(ArrayList hosts, bool reboot)
            {
                try
                {
                    string title;
                    string message;
                    string op;
                    if (reboot)
                    {
                        op = Resource.GetString("Common.UiCommands.Reboot");
                        message = Resource.GetString("Common.UiCommands.RebootHost");
                        title = Resource.GetString("Common.UiCommands.RebootOptype");
                    }
                    else
                    {
                        op = Resource.GetString("Common.UiCommands.Shutdown");
                        message = Resource.GetString("Common.UiCommands.ShutdownHost");
                        title = Resource.GetString("Common.UiCommands.ShutdownOptype");
                    }

                    // With one host, the operation text is formatted with that host's name. With
                    // several hosts, it is formatted with an empty string, because one text is
                    // used for each host's form.
                    if (hosts.Count == 1)
                    {
                        // A single-item list is cast to ManagedObject, so an item of another type
                        // makes the cast throw.
                        op = string.Format(op, Globals.Vmomi.InventoryData.GetObjectName((ManagedObject)hosts[0]));
                    }
                    else
                    {
                        op = string.Format(op, "");
                    }

                    // Get the EventManager to log user originated eventType
                    EventManager eventManager = Globals.Vmomi.ServiceContent.EventManager;

                    foreach (ManagedEntity ent in hosts)
                    {
                        ComputeResourceNode cr = null;
                        Vmomi.HostSystem host;
                        if (ent is Vmomi.ComputeResource)
                        {
                            cr = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(ent);
                            host = (Vmomi.HostSystem)cr.GetHostSystemNode().ManagedObject;
                        }
                        else
                        {
                            // This must be Host, we are here for multi-select only
                            host = (Vmomi.HostSystem)ent;
                        }

                        HostSystemNode hostNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(host);
                        
                        // InMaintenanceMode comes from the cached host node. The warning is
                        // formatted with the host name and the operation title.
                        if (!hostNode.InMaintenanceMode)
                        {
                            DialogResult ok = Dialogs.ShowWarning(
                                string.Format(Resource.GetString("Common.UiCommands.InMaintenanceMode"), 
                                                    Globals.Vmomi.InventoryData.GetObjectName(host), title),
                                string.Format(Resource.GetString("Common.UiCommands.ConfirmOpType"), title),
                                MessageBoxButtons.YesNo,
                                MessageBoxDefaultButton.Button2);

                            // continue skips only this host. The others in the list are still
                            // handled.
                            if (ok == DialogResult.No)
                                continue;
                        }
                        // A new form is created for each host, so the reason is asked for every
                        // host separately.
                        FormHostShutdownReboot form = new FormHostShutdownReboot(op, message);
                        if (DialogResult.OK == form.ShowDialog())
                        {
                            // Log shutdown/restart event
                            eventManager.LogUserEvent(
                                host,
                                form.Reason,
                                new MethodInvocationReturnHandler(AsyncError.SilentHandler));
                            // The user event is logged before the power call is sent. It uses
                            // SilentHandler, so a failure to log is not shown and does not stop
                            // the shutdown or reboot.
                            if (reboot)
                            {
                                host.Reboot(true, new MethodInvocationReturnHandler(OnTaskCreated));
                            }
                            else
                            {
                                host.Shutdown(true, new MethodInvocationReturnHandler(OnTaskCreated));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Single-host wrapper, so one host follows the same maintenance check, form and event
            /// logging as a list.
            /// </summary>
            static public void Shutdown(Vmomi.HostSystem host, bool reboot)
            {
                ArrayList enumerator = new ArrayList();
                enumerator.Add(host);
                ShutdownMulti(enumerator, reboot);
            }

            /// <summary>
            /// Shows a Yes/No warning for the operation named "Shutdown" or "Reboot", using
            /// resource strings for the title and message, and returns the answer. Any other string
            /// leaves both texts empty, so an empty warning is shown.
            /// </summary>
            static private DialogResult HostShutdownMessage(string opType)
            {
                string message = "";
                string title = "";
                switch (opType)
                {
                    case "Shutdown":
                        title = Resource.GetString("Common.UiCommands.Shutdown");
                        message = Resource.GetString("Common.UiCommands.ShutdownHost");
                        break;

                    case "Reboot":
                        title = Resource.GetString("Common.UiCommands.Reboot");
                        message = Resource.GetString("Common.UiCommands.RebootHost");
                        break;

                    default:
                        break;
                }

                return Dialogs.ShowWarning(message,
                    title, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);
            }

            /// <summary>
            /// Asks the host to reconfigure DAS asynchronously. The AsyncError.Handler return
            /// handler does not watch a task.
            /// </summary>
            static public void ReconfigureDas(Vmomi.HostSystem host)
            {
                try
                {
                    // Make method invocation
                    host.ReconfigureDAS(new MethodInvocationReturnHandler(AsyncError.Handler));
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Calls the single-host overload for each item. foreach casts every item to
            /// Vmomi.HostSystem, and there is no catch here, so an item of another type throws to
            /// the caller. Errors from one host's request are shown by the overload, and the loop
            /// continues.
            /// </summary>
            static public void ReconfigureDas(ArrayList hosts)
            {
                foreach (Vmomi.HostSystem host in hosts)
                {
                    ReconfigureDas(host);
                }
            }
            #region Legacy    
            /// <summary>
            /// Older host commands that open a configuration form or an external page instead of
            /// calling the API directly.
            /// </summary>
            public class Legacy
            {
                #region VMotion
                /// <summary>
                /// Opens the VMotion configuration form modally for the host. Init must come before
                /// ShowDialog. There is no catch, so exceptions reach the caller.
                /// </summary>
                static public void UpdateVmotion(Vmomi.HostSystem host)
                {
                    FormVMotionConfig form = new FormVMotionConfig();
                    form.Init(host);
                    form.ShowDialog();
                }
                #endregion

                #region MUI
                /// <summary>
                /// Builds an http URL from the host's inventory name plus a query string and opens
                /// it with Process.Start, which hands it to the system's default handler. There is
                /// no catch, so a failure to open it reaches the caller.
                /// </summary>
                static public void LaunchMui(Vmomi.HostSystem host)
                {
                    // Make ?tabs=sxOption as we want to automatically trigger SX
                    // MUI no longer supports "single sign on" - it will always ask for username/password
                    string hostName = Globals.Vmomi.InventoryData.GetObjectName(host);
                    string url = "http://" + hostName + "?tabs=sxOption";

                    Process.Start(url);
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region VirtualMachine

        /// <summary>
        /// Virtual machine commands: creation, power operations, consoles, editing, templates,
        /// snapshots, removal and client device connections. Several power operations ask the
        /// server for the VM's configured power-op types and choose between a hard operation and a
        /// guest operation.
        /// </summary>
        public class VirtualMachine
        {
            /// <summary>
            /// Maps each VM to its open FormConsole so that a second request brings the same window
            /// to the front. Created the first time a console opens. RemoveVMConsole disposes an
            /// entry and removes it.
            /// </summary>
            static private Hashtable mConsolesHash = null;

            #region NewVM

            /// <summary>
            /// Sets up and runs the new-VM wizard, then creates the VM. In single-host mode, the
            /// folder, cluster and (when the root pool has no child pools) the resource pool are
            /// forced. Defaults from the selected entity come next and override these where they
            /// overlap. A cluster that fails IsClusterValid ends the command before the wizard
            /// opens. The resulting task is watched with OnCreateVmCompletion.
            /// </summary>
            static public void NewVM(Vmomi.ManagedEntity entity)
            {
                // Only debug builds check this. ClusterComputeResource passes because it is tested
                // as a ComputeResource.
                VpxDebug.Assert((entity == null || entity is Vmomi.Folder || entity is Vmomi.ComputeResource ||
                    entity is Vmomi.HostSystem || entity is Vmomi.ResourcePool),
                    "NewVM called on invalid entity type");
                try
                {

                    // The wait cursor covers setup. The finally block restores the arrow even when
                    // one of the early returns below is taken.
                    Cursor.Current = Cursors.WaitCursor;

                    VpxClient.VMConfig.NWz wiz = new VpxClient.VMConfig.NWz();

                    // If there's only one host in the view, default new VM's host selection to that host.
                    if (Globals.Vmomi.IsSingleHost)
                    {
                        // Force the selection of the host's VM folder, the cluster and the resource pool
                        // so the user can't change those settings
                        wiz.mDefaultFolder = Inventory.SingleHost.RootVmFolder;
                        wiz.mForceFolder = true;

                        // In single-host mode, the inventory root is treated as the host's compute
                        // resource and cast directly.
                        Vmomi.ComputeResource cr = (Vmomi.ComputeResource)Globals.Vmomi.InventoryData.Root.ManagedObject;
                        wiz.mDefaultCluster = cr;
                        wiz.mForceCluster = true;
                        // The datacenter is taken as the parent of the host's root VM folder.
                        wiz.mInDatacenter = (Vmomi.Datacenter)Inventory.SingleHost.RootVmFolder.GetParent();

                        // If the standalone host has a child resource pool, don't force 
                        // the root resource pool to be the default choice.
                        Vmomi.ResourcePool rp = cr.GetResourcePool();
                        ResourcePoolNode rpNode = (ResourcePoolNode)Globals.Vmomi.InventoryData.GetNodeFromObject(rp);

                        bool doForceResPoolDefault = true;
                        // Any child ResourcePoolNode under the root pool means the user may want a
                        // child pool, so the root pool is then not forced.
                        foreach (InventoryTreeNode childNode in rpNode.childNodes)
                        {
                            if (childNode is ResourcePoolNode)
                            {
                                doForceResPoolDefault = false;
                                break;
                            }
                        }

                        if (doForceResPoolDefault)
                        {
                            wiz.mDefaultResourceGroup = rp;
                            wiz.mForceResourceGroup = true;
                        }
                    }

                    Vmomi.ClusterComputeResource cluster;
                    Vmomi.ComputeResource computeResource;
                    Vmomi.ClusterComputeResource clusterFC;
                    if (entity != null)
                    {
                        // The cluster test must come before the ComputeResource branch: a cluster
                        // also satisfies "is ComputeResource", as the ComputeResourceFor checks in
                        // this class show, and would otherwise skip validation.
                        if (entity is Vmomi.ClusterComputeResource)
                        {
                            cluster = entity as Vmomi.ClusterComputeResource;
                            if (!IsClusterValid(cluster))
                            {
                                return;
                            }

                            wiz.mDefaultCluster = cluster;
                            wiz.mForceCluster = true;
                        }
                        else if (entity is Vmomi.ComputeResource)
                        {
                            // These entity defaults run after the single-host block, so they
                            // override its cluster or folder where both set one.
                            wiz.mDefaultCluster = (Vmomi.ComputeResource)entity;
                            wiz.mForceCluster = true;
                        }
                        else if (entity is Vmomi.HostSystem)
                        {
                            // A host selects its compute resource. A cluster reached this way is
                            // not passed through IsClusterValid.
                            computeResource = Globals.Vmomi.InventoryData.ComputeResourceFor[entity as Vmomi.HostSystem];
                            wiz.mDefaultCluster = computeResource;
                            wiz.mForceCluster = true;
                        }
                        else if (entity is Vmomi.Folder)
                        {
                            wiz.mDefaultFolder = (Vmomi.Folder)entity;
                            wiz.mForceFolder = true;
                        }
                        else if (entity is Vmomi.ResourcePool)
                        {
                            // A resource pool selects its owning compute resource, which is
                            // validated if it is a cluster, and also forces the pool itself.
                            computeResource = Globals.Vmomi.InventoryData.ComputeResourceFor[entity as Vmomi.ResourcePool];
                            if (computeResource is Vmomi.ClusterComputeResource)
                            {
                                clusterFC = computeResource as Vmomi.ClusterComputeResource;
                                if (!IsClusterValid(clusterFC))
                                {
                                    return;
                                }
                            }
                            wiz.mDefaultCluster = computeResource;
                            wiz.mForceCluster = true;

                            wiz.mDefaultResourceGroup = (Vmomi.ResourcePool)entity;
                            wiz.mForceResourceGroup = true;
                        }
                        
                    }

                    Cursor.Current = Cursors.Arrow;
                   
                    // The arrow cursor is restored before the wizard so the user is not shown the
                    // busy cursor.
                    if (wiz.Run(Globals.TheApp))
                    {
                        // Post a create-vm task in the folder specified through the wizard
                        Vmomi.Task task;
						
						//
						//  sometimes we run New VM Wizard without selecting a host (from VC inventory)
						//  in that case we don't know which provisioning server we should be targeting.
						//  the Wizard will prompt us for one. if it fails to retrieve one, then we won't
						//  have the pin host and will fail to create the VM
						//
						//  Note that this is not the case when running the wizard from the contect of a host
						//
						
                        task = wiz.OutFolder.CreateVm(wiz.OutConfig, wiz.OutResPool, wiz.OutPinHost);

                        // ShowResult asks TaskMonitor to show the outcome. OnCreateVmCompletion
                        // then builds a text description of the result.
                        TaskMonitor.Watch(task, new TaskMonitor.TaskCompletionHandler(OnCreateVmCompletion), TaskMonitor.Options.ShowResult);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
            }

            /// <summary>
            /// Returns false, after showing an error, when the cluster has no environment browser
            /// or when its DRS default behavior is Manual and InventoryData reports no host for it.
            /// Otherwise returns true. The environment browser is fetched from the server before
            /// the cached DRS config is read.
            /// </summary>
            static bool IsClusterValid(Vmomi.ClusterComputeResource cluster)
            {
                // The node is read with as. The DRS check below uses its DrsConfig, so the cluster
                // must be in the tree.
                ClusterNode clusterNode = Globals.Vmomi.InventoryData.GetNodeFromObject(cluster) as ClusterNode;
                Vmomi.EnvironmentBrowser envBro = cluster.GetEnvironmentBrowser();
                if (envBro == null)
                {
                    Dialogs.ShowError(
                        Resource.GetString("NWz.Startup.EmptyCluster"),
                        Resource.GetString("NWz.Startup.Caption"));
                    return false;
                }

                if (clusterNode.DrsConfig != null &&
                    clusterNode.DrsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.Manual &&
                    !Globals.Vmomi.InventoryData.ClusterHasHost(cluster))
                {
                    Dialogs.ShowError(
                        Resource.GetString("NWz.Startup.CantSeeHosts"),
                        Resource.GetString("NWz.Startup.Caption"));
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Task-completion callback for VM creation. On error it builds "Fault, &lt;type
            /// name&gt;", adds ", &lt;property&gt;" for InvalidVmConfig, then appends the error
            /// message directly, with no separator, and writes the text to the trace log. Example:
            /// an InvalidVmConfig fault whose property is P and whose message is M gives "Fault,
            /// InvalidVmConfig, PM". The success text is built but is not logged.
            /// </summary>
            static private void OnCreateVmCompletion(Vmomi.TaskInfo info)
            {
                string reportStr = "New VM results:";

                if ((info.Error != null))
                {
                    reportStr = "Fault, " + info.Error.GetType().Name;

                    if (info.Error is Vmomi.Fault.InvalidVmConfig)
                    {
                        Vmomi.Fault.InvalidVmConfig vmConfigFault = info.Error as Vmomi.Fault.InvalidVmConfig;
                        reportStr += ", " + vmConfigFault.Property.ToString();
                    }

                    reportStr += info.Error.Message;

                    VirtualInfrastructure.Utils.Log.Trace(reportStr);
                }
                else
                {
                    reportStr = "No error: " + info.State_.ToString();
                }
            }

            #endregion

            #region Power operation

            /// <summary>
            /// Powers on one VM. CheckManualDrsHostForVm may choose a destination host, or it may
            /// cancel the power-on by returning false. In clusters without manual DRS, the host
            /// stays null and the server chooses.
            /// </summary>
            static public void PowerOn(Vmomi.VirtualMachine vm)
            {
                try
                {
                    // VI2 autoDRS may recommend to use a specific host 
                    Vmomi.HostSystem destinationHost = null;
                    if (CheckManualDrsHostForVm(vm, ref destinationHost))
                    {
                        PowerOn(vm, destinationHost);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Returns true when the caller should go ahead with host as set. If there is no
            /// cluster, no node, or the DRS default behavior is not Manual, it returns true and
            /// host is unchanged. With manual DRS and at least one recommendation, a dialog lets
            /// the user pick the host: OK sets it and returns true, and anything else returns
            /// false. With no recommendations, the VM's current cached host is used, and a null
            /// host returns false.
            /// </summary>
            static public bool CheckManualDrsHostForVm(Vmomi.VirtualMachine vm, ref Vmomi.HostSystem host)
            {
                // If manual DRS for the VM, display possible hosts for the user to choose from
                ClusterComputeResource cluster = VpxClient.Common.Util.Helper.GetClusterFor(vm);

                if (cluster != null)
                {
                    ClusterNode clusterNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(cluster);
                    if (clusterNode != null &&
                        clusterNode.DrsConfig.Enabled &&
                        clusterNode.DrsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.Manual)
                    {
                        // The recommendations come from the server for this VM. The second
                        // argument is passed as null.
                        Vmomi.Cluster.HostRecommendationArray recommendedHosts = cluster.RecommendHostsForVm(vm, null);
                        if (recommendedHosts.Count > 0)
                        {
                            // The using block disposes the dialog once its result has been read.
                            using (AddHostToClusterDlg dlg = new AddHostToClusterDlg(recommendedHosts, vm))
                            {

                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    host = dlg.Host;
                                    return true;
                                }                         
                            }
                          
                        }
                        else // If no recommended hosts, then VM is valid for current host in the environment
                        {    // If host is disconnected from vCenter, this function will return null
                            host = Globals.Vmomi.InventoryData.HostFor[vm];
                            if (host != null)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        // Reached only when the recommendation dialog was not closed with OK, so
                        // power-on does not go ahead.
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Multi-VM form of the manual DRS check. No hosts are chosen here: if any VM is in a
            /// cluster with DRS enabled and default behavior Manual, one OK/Cancel warning is
            /// shown, and the method returns false unless the answer is OK. Without such a VM it
            /// returns true with no prompt.
            /// </summary>
            static public bool CheckManualDrsHostForMultipleVm(ICollection vms)
            {
                bool found = false;
                // If there's a cluster with DRS manual mode, just popup a warning
                foreach (Vmomi.VirtualMachine vm in vms)
                {
                    ClusterComputeResource cluster = VpxClient.Common.Util.Helper.GetClusterFor(vm);
                    if (cluster != null)
                    {
                        ClusterNode clusterNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(cluster);
                        if (clusterNode != null &&
                            clusterNode.DrsConfig.Enabled &&
                            clusterNode.DrsConfig.DefaultVmBehavior == Vmomi.Cluster.DrsConfigInfo.DrsBehavior.Manual)
                        {
                            // One manual-DRS VM is enough to need the prompt, so scanning stops
                            // there.
                            found = true;
                            break;
                        }
                    }
                }

                if (found)
                {
                    // Certain VMs are in manual DRS cluster, please confirm power on
                    if (DialogResult.OK !=
                        MessageBox.Show(
                        Resource.GetString("Common.UiCommands.ConfirmPowerOnForManualDRS"),
                        Resource.GetString("Common.UiCommands.ConfirmPowerOn"),
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning))
                    {
                        return false;
                    }
                }
                return true;
            }

            /// <summary>
            /// Sends the power-on asynchronously to the given host. A null host is passed through
            /// unchanged, which leaves the placement to the server.
            /// </summary>
            static public void PowerOn(Vmomi.VirtualMachine vm, Vmomi.HostSystem destinationHost)
            {
                try
                {
                    vm.PowerOn(destinationHost,
                        new MethodInvocationReturnHandler(OnTaskCreated));
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// A list with one VM goes through the full single-VM path, with host selection and
            /// errors shown in dialogs. Larger lists go through one manual DRS confirmation and
            /// then power on each VM with a null host. Errors are handled silently and exceptions
            /// are only traced, so one failure does not stop the others.
            /// </summary>
            static public void PowerOnMulti(ArrayList vms)
            {
                if (vms.Count == 1)
                {
                    PowerOn(vms[0] as Vmomi.VirtualMachine);
                    return;
                }
                if (CheckManualDrsHostForMultipleVm(vms))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        try
                        {
                            // SilentHandler means faults in the individual power-ons are not shown
                            // for multi-selections.
                            vm.PowerOn(null,
                                       new MethodInvocationReturnHandler(AsyncError.SilentHandler));
                        }
                        catch (Exception e)
                        {
                            VirtualInfrastructure.Utils.Log.Trace(e);
                        }
                    }
                }
            }

            /// <summary>
            /// Powers off hard when force is set or the VM's configured power-off type is "hard",
            /// after an optional Yes/No warning. Otherwise it falls back to ShutdownGuest with the
            /// same showWarning flag. GetPowerOpType asks the server each time unless force
            /// short-circuits it. There is no catch here.
            /// </summary>
            static public void PowerOff(Vmomi.VirtualMachine vm, bool force, bool showWarning)
            {
                if (force || (GetPowerOpType(vm).powerOff == "hard"))
                {
                    if (!showWarning ||
                        DialogResult.Yes ==
                               Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMPowerOff"),
                                                        Resource.GetString("Common.UiCommands.ConfirmPowerOff"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxDefaultButton.Button2))
                    {
                        vm.PowerOff(new MethodInvocationReturnHandler(OnTaskCreated));
                    }
                }
                else
                {
                    ShutdownGuest(vm, showWarning);
                }
            }

            /// <summary>
            /// With one VM, behaves like PowerOff with a warning. With several VMs, one warning
            /// covers the list, and each VM is then powered off hard or shut down through the
            /// guest, depending on force and its configured type. Results use SilentHandler. An
            /// exception ends the loop and is only traced, not shown.
            /// </summary>
            static public void PowerOffMulti(ArrayList vms, bool force)
            {
                try
                {
                    if (vms.Count == 1)
                    {
                        PowerOff(vms[0] as Vmomi.VirtualMachine, force, true);
                        return;
                    }
                    string message = Resource.GetString("Common.UiCommands.VMPowerOff");
                    string title = Resource.GetString("Common.UiCommands.ConfirmPowerOff");
                    if (DialogResult.Yes ==
                               Dialogs.ShowWarning(
                                   message,
                                   title,
                                   MessageBoxButtons.YesNo,
                                   MessageBoxDefaultButton.Button2))
                    {
                        foreach (Vmomi.VirtualMachine vm in vms)
                        {
                            // The power-op type is fetched separately for each VM, so one list can
                            // mix hard power-offs and guest shutdowns.
                            if (force || (GetPowerOpType(vm).powerOff == "hard"))
                            {
                                vm.PowerOff(new MethodInvocationReturnHandler(AsyncError.SilentHandler));
                            }
                            else
                            {
                                vm.ShutdownGuest(new MethodInvocationReturnHandler(AsyncError.SilentHandler));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    VirtualInfrastructure.Utils.Log.Trace(e);
                }
            }

            /// <summary>
            /// Holds the power-off, reset and suspend modes for one VM. Callers compare them only
            /// with "hard". Any other value means the guest operation is used.
            /// </summary>
            internal class PowerOpTypes
            {
                public string powerOff;
                public string reset;
                public string suspend;
            }

            /// <summary>
            /// Finds the VM's power-op modes with one PropertyCollector query for its Guest and
            /// Config.DefaultPowerOps properties. All three modes start as "hard". For each mode, a
            /// per-VM value that is set and is not "preset" wins, otherwise the default value is
            /// used if set. Example: PowerOffType "preset" with a non-null DefaultPowerOffType
            /// takes the default. If both are null, the mode stays "hard". Tools not reported OK
            /// forces all three back to "hard". Any exception is ignored, and the values set so far
            /// are returned.
            /// </summary>
            static private PowerOpTypes GetPowerOpType(Vmomi.VirtualMachine vm)
            {
                PowerOpTypes powerOpTypes = new PowerOpTypes();
                powerOpTypes.powerOff = "hard";
                powerOpTypes.suspend = "hard";
                powerOpTypes.reset = "hard";

                try
                {
                    // Create Property Spec.
                    Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

                    // A single object spec with no select set, so only this VM's properties are
                    // returned.
                    Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();

                    // Set object in ObjectSpec.
                    objectSpec.Obj = vm;

                    spec.ObjectSet.Append(objectSpec);

                    Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
                    // The property spec applies to VirtualMachine objects and asks for the two
                    // paths added below.
                    propSpec.Type = typeof(Vmomi.VirtualMachine);

                    // Specify the properties to retrieve
                    propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Guest);
                    propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.Config.DefaultPowerOps);

                    spec.PropSet.Append(propSpec);

                    // Create FilterSpec array.
                    Vmomi.Core.PropertyCollector.FilterSpecArray filterSpecArray = new Vmomi.Core.PropertyCollector.FilterSpecArray();
                    filterSpecArray.Append(spec);

                    // Retrieve the properties
                    Vmomi.Core.PropertyCollector.ObjectContentArray objectContentArray = Globals.Vmomi.ServiceContent.PropertyCollector.RetrieveContents(filterSpecArray);
                    // Usually there is one ObjectContent, for the one VM. Only properties with a
                    // non-null value are examined.
                    foreach (Vmomi.Core.PropertyCollector.ObjectContent objectContent in objectContentArray) {
						foreach (Vmomi.DynamicProperty dynamicProperty in objectContent.PropSet) {
							if (dynamicProperty.Val != null) {
								// Any property value that is not DefaultPowerOpInfo is cast to
								// GuestInfo in the else branch, which relies on only these two
								// properties being requested.
								if (dynamicProperty.Val is Vmomi.Vm.DefaultPowerOpInfo) {
									Vmomi.Vm.DefaultPowerOpInfo defaultPowerOps = (Vmomi.Vm.DefaultPowerOpInfo)dynamicProperty.Val;
									if ((defaultPowerOps.PowerOffType != null) &&
										 (defaultPowerOps.PowerOffType != "preset"))
									{
										// Per-VM configured powerOff type
										powerOpTypes.powerOff = defaultPowerOps.PowerOffType;
									}
									else if (defaultPowerOps.DefaultPowerOffType != null)
									{
										// New VM default powerOff type
										powerOpTypes.powerOff = defaultPowerOps.DefaultPowerOffType;
									}

									if ((defaultPowerOps.ResetType != null) &&
										(defaultPowerOps.ResetType != "preset"))
									{
										// Per-VM configured reset type
										powerOpTypes.reset = defaultPowerOps.ResetType;
									}
									else if (defaultPowerOps.DefaultResetType != null)
									{
										// New VM default reset type
										powerOpTypes.reset = defaultPowerOps.DefaultResetType;
									}
									
									if ((defaultPowerOps.SuspendType != null) &&
										(defaultPowerOps.SuspendType != "preset"))
									{
										// Per-VM configured suspend type
										powerOpTypes.suspend = defaultPowerOps.SuspendType;
									}
									else if (defaultPowerOps.DefaultSuspendType != null)
									{
										// New VM default suspend type
										powerOpTypes.suspend = defaultPowerOps.DefaultSuspendType;
									}
									// This break leaves the property loop. If DefaultPowerOps
									// comes back before Guest, the tools check is never reached
									// and the configured modes stand.
									break;
								}
								else
								{
									// The Guest property. If the tools status is OK, the loop goes
									// on to the DefaultPowerOps property.
									Vmomi.Vm.GuestInfo guestInfo = (Vmomi.Vm.GuestInfo)dynamicProperty.Val;
									
									if ((guestInfo.ToolsStatus_ == null) ||
											(guestInfo.ToolsStatus_ != Vmomi.Vm.GuestInfo.ToolsStatus.ToolsOk))
									{
										// We don't check the toolsOld case, because default behavior
										// is still fine, but we ought to warn the user that the currently
										// configured operations (shutdown/standby) aren't going to work.
										powerOpTypes.powerOff = "hard";
										// Overrides any modes already read, so unusable tools
										// always mean hard operations, whatever the configuration
										// says.
										powerOpTypes.suspend = "hard";
										powerOpTypes.reset = "hard";
										break;
									}
								}
							}
						}
                    }
                }
                catch
                {
                }

                // Also reached after an exception, which is why "hard" is set before the query.
                return powerOpTypes;
            }

            /// <summary>
            /// Asks the guest to shut down, after an optional Yes/No warning. No task is watched.
            /// The AsyncError.Handler return handler receives the call's result.
            /// </summary>
            static public void ShutdownGuest(Vmomi.VirtualMachine vm, bool showWarning)
            {
                try
                {
                    if (!showWarning ||
                        DialogResult.Yes ==
                               Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMShutdown"),
                                                        Resource.GetString("Common.UiCommands.ConfirmShutdown"),
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxDefaultButton.Button2))
                    {
                        vm.ShutdownGuest(new MethodInvocationReturnHandler(AsyncError.Handler));
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// One warning covers all VMs, and each VM then gets ShutdownGuest with no second
            /// prompt. Each call catches its own errors, so the loop continues after a failure.
            /// </summary>
            static public void ShutdownGuestMulti(ArrayList vms)
            {
                if (DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMShutdown"),
                                                    Resource.GetString("Common.UiCommands.ConfirmShutdown"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        ShutdownGuest(vm, false);
                    }
                }
            }

            /// <summary>
            /// Suspends hard when the configured suspend type is "hard", after an optional warning.
            /// Otherwise it goes to StandbyGuest, which always shows its own confirmation, so in
            /// that case showWarning has no effect.
            /// </summary>
            static public void Suspend(Vmomi.VirtualMachine vm, bool showWarning)
            {
                try
                {
                    if (GetPowerOpType(vm).suspend == "hard")
                    {
                        if (!showWarning ||
                            DialogResult.Yes ==
                                Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMSuspend"),
                                            Resource.GetString("Common.UiCommands.ConfirmSuspend"),
                                            MessageBoxButtons.YesNo,
                                            MessageBoxDefaultButton.Button2))
                        {
                            vm.Suspend(new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                    }
                    else
                    {
                        StandbyGuest(vm);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// With one VM, behaves like Suspend with a warning. With several, one warning is shown
            /// and each VM is then suspended hard or put in guest standby directly, with no second
            /// prompt. There is no catch here, so an exception reaches the caller and stops the
            /// remaining VMs.
            /// </summary>
            static public void SuspendMulti(ArrayList vms)
            {
                if (vms.Count == 1)
                {
                    Suspend(vms[0] as Vmomi.VirtualMachine, true);
                    return;
                }
                if (DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMSuspend"),
                                                    Resource.GetString("Common.UiCommands.ConfirmSuspend"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        if (GetPowerOpType(vm).suspend == "hard")
                        {
                            vm.Suspend(new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                        else
                        {
                            vm.StandbyGuest(new MethodInvocationReturnHandler(AsyncError.Handler));
                        }
                    }
                }
            }

            /// <summary>
            /// Wraps one VM in a list so that StandbyGuestMulti shows its confirmation and sends
            /// the request.
            /// </summary>
            static public void StandbyGuest(Vmomi.VirtualMachine vm)
            {
                try
                {
                    ArrayList vms = new ArrayList();
                    vms.Add(vm);
                    StandbyGuestMulti(vms);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Confirms once and then sends a guest standby to each VM asynchronously through
            /// AsyncError.Handler. This is the only confirmation on the path from Suspend.
            /// </summary>
            static public void StandbyGuestMulti(ArrayList vms)
            {
                if (DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMStandby"),
                                                    Resource.GetString("Common.UiCommands.ConfirmStandby"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        vm.StandbyGuest(new MethodInvocationReturnHandler(AsyncError.Handler));
                    }
                }
            }

            /// <summary>
            /// Resets hard when force is set or the configured reset type is "hard", after an
            /// optional warning. Otherwise it reboots the guest through RebootGuest with the same
            /// showWarning flag.
            /// </summary>
            static public void Reset(Vmomi.VirtualMachine vm, bool force, bool showWarning)
            {
                try
                {
                    if (force || (GetPowerOpType(vm).reset == "hard"))
                    {
                        if (!showWarning ||
                            DialogResult.Yes ==
                                Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMReset"),
                                            Resource.GetString("Common.UiCommands.ConfirmReset"),
                                            MessageBoxButtons.YesNo,
                                            MessageBoxDefaultButton.Button2))
                        {
                            vm.Reset(
                                new MethodInvocationReturnHandler(OnTaskCreated));
                        }
                    }
                    else
                    {
                        RebootGuest(vm, showWarning);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// With one VM, behaves like Reset with a warning. With several, one warning is shown
            /// and then Reset runs for each VM without prompting again. Each call catches its own
            /// errors, so one failure does not stop the others.
            /// </summary>
            static public void ResetMulti(ArrayList vms, bool force)
            {
                if (vms.Count == 1)
                {
                    Reset(vms[0] as Vmomi.VirtualMachine, force, true);
                    return;
                }
                if (DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMReset"),
                                                    Resource.GetString("Common.UiCommands.ConfirmReset"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        Reset(vm, force, false);
                    }
                }
            }

            /// <summary>
            /// Reboots the guest asynchronously after an optional warning. The try/catch covers
            /// only the call, so a declined warning never reaches it.
            /// </summary>
            static public void RebootGuest(Vmomi.VirtualMachine vm, bool showWarning)
            {
                if (!showWarning ||
                    DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMReboot"),
                                                    Resource.GetString("Common.UiCommands.ConfirmReboot"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        vm.RebootGuest(
                            new MethodInvocationReturnHandler(AsyncError.Handler));
                    }
                    catch (Exception e)
                    {
                        Dialogs.ShowException(e);
                    }
                }
            }

            /// <summary>
            /// One warning covers the list. Each VM then gets RebootGuest with no prompt of its
            /// own.
            /// </summary>
            static public void RebootGuestMulti(ArrayList vms)
            {
                if (DialogResult.Yes ==
                           Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.VMReboot"),
                                                    Resource.GetString("Common.UiCommands.ConfirmReboot"),
                                                    MessageBoxButtons.YesNo,
                                                    MessageBoxDefaultButton.Button2))
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        RebootGuest(vm, false);
                    }
                }
            }

            #endregion

            #region Upgrade hardware
            /// <summary>
            /// After one warning, requests a hardware upgrade for each VM in turn. This overload
            /// has no return handler, and a null argument is passed. An exception stops the
            /// remaining VMs and is shown.
            /// </summary>
            static public void UpgradeHardwareMulti(ArrayList vms)
            {
                try
                {
                    if (DialogResult.Yes ==
                        Dialogs.ShowWarning(Resource.GetString("Common.UiCommands.UpgradeVM"),
                                            Resource.GetString("Common.UiCommands.ConfirmUpgradeVM"),
                                            MessageBoxButtons.YesNo,
                                            MessageBoxDefaultButton.Button2))
                    {
                        foreach (Vmomi.VirtualMachine vm in vms)
                        {
                            vm.UpgradeVirtualHardware(null);
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            #endregion
            #region Console

            /// <summary>
            /// Shows one console window for each VM. An existing form that has not been disposed is
            /// shown and brought to the front. Otherwise a new form replaces the entry. Forms shown
            /// with Show() are disposed when closed, which is what IsDisposed detects.
            /// </summary>
            static public void ShowConsoleDialog(Vmomi.VirtualMachine vm)
            {
                try
                {
                    if (mConsolesHash == null)
                        mConsolesHash = new Hashtable();

                    FormConsole fc = null;
                    if (mConsolesHash[vm] != null)
                    {
                        fc = (FormConsole)mConsolesHash[vm];
                        if (!fc.IsDisposed)
                        {
                            fc.Show();
                            fc.BringToFront();
                            return;
                        }
                    }

                    fc = new FormConsole(vm);
                    fc.Show();
                    fc.BringToFront();

                    // The indexer both adds new entries and overwrites the entry for a disposed
                    // form.
                    mConsolesHash[vm] = fc;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            #endregion

            #region Editing
            /// <summary>
            /// Runs the VM configuration editor and, on OK, sends the resulting spec with a
            /// synchronous Reconfigure call, then watches the returned task. Cancel sends nothing.
            /// The finally block resets Globals.TheApp.Cursor, not Cursor.Current.
            /// </summary>
            static public void Edit(Vmomi.VirtualMachine vm)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ConfigEditor vmEditor = new ConfigEditor(vm);
                    Cursor.Current = Cursors.Arrow;
                    DialogResult res = vmEditor.Run(Globals.TheApp);
                    if (DialogResult.OK == res)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Vmomi.Task task = vm.Reconfigure(vmEditor.OutSpec);
                        TaskMonitor.Watch(task);                    
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
                finally
                {
                    Globals.TheApp.Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// Changes only the annotation, because the new ConfigSpec has no other field set.
            /// Reconfigure runs synchronously. All exceptions are ignored, and with no return value
            /// the caller cannot tell whether it worked. The cursor is restored in finally.
            /// </summary>
            static public void EditAnnotation(Vmomi.VirtualMachine vm, string annotation)
            {
                try
                {
                    Globals.TheApp.Cursor = Cursors.WaitCursor;
                    Vmomi.Vm.ConfigSpec spec = Vmomi.Vm.ConfigSpec.NewInstance();
                    spec.Annotation = annotation;
                    vm.Reconfigure(spec);
                }
                catch
                {
                }
                finally
                {
                    Globals.TheApp.Cursor = Cursors.Arrow;
                }
            }
            #endregion

            #region Templates/VMImages
            /// <summary>
            /// Refuses templates with an error message. Templates must be deployed instead. For
            /// ordinary VMs the work is done by Utilities.Clone.
            /// </summary>
            static public void Clone(Vmomi.VirtualMachine vm)
            {
                try
                {
                    if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(vm))
                    {
                        Dialogs.ShowError(Resource.GetString("Common.UiCommands.DeployNewVMTemplate"),
                            Resource.GetString("Common.Util.Error"));
                        return;
                    }

                    Utilities.Clone(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// The template check is a debug-only assert, so in release builds a template is passed
            /// to Utilities.Templatize unchecked.
            /// </summary>
            static public void Templatize(Vmomi.VirtualMachine vm)
            {
                try
                {
                    VpxDebug.Assert(!Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(vm));
                    Utilities.Templatize(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// The reverse of Templatize. Only debug builds assert that the VM is a template before
            /// Utilities.ConvertToVirtualMachine.
            /// </summary>
            static public void ConvertToVirtualMachine(Vmomi.VirtualMachine vm)
            {
                try
                {
                    VpxDebug.Assert(Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(vm));
                    Utilities.ConvertToVirtualMachine(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Deploys from a template. Anything that is not a template is refused with an error.
            /// The name is used as it stands by callers.
            /// </summary>
            static public void Delpoy(Vmomi.VirtualMachine vm)
            {
                try
                {
                    if (!Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(vm))
                    {
                        Dialogs.ShowError(Resource.GetString("Common.UiCommands.CloneNewVMTemplate"),
                            Resource.GetString("Common.Util.Error"));
                        return;
                    }

                    Utilities.Deploy(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Calls the same Utilities.CloneVmToTemplate as CloneVmToTemplate. The two methods
            /// differ only in the caption of the error dialog.
            /// </summary>
            static public void CloneTemplateToTemplate(Vmomi.VirtualMachine vm)
            {
                try
                {
                    Utilities.CloneVmToTemplate(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e, Resource.GetString("Common.UiCommands.CloneTemplate"));
                }
            }

            /// <summary>
            /// Clones a VM to a template through Utilities, with its own error caption.
            /// </summary>
            static public void CloneVmToTemplate(Vmomi.VirtualMachine vm)
            {
                try
                {
                    Utilities.CloneVmToTemplate(vm);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e, Resource.GetString("Common.UiCommands.CloneVMTemp"));
                }
            }

            #endregion

            #region Migration

            /// <summary>
            /// Passes the VMs, destination and pool to MigrationFacade.MigrateOrRelocate. There is
            /// no catch here, so errors are the facade's or the caller's to handle.
            /// </summary>
            static public void Migrate(Vmomi.VirtualMachineArray vms, Vmomi.ComputeResource dest,
                Vmomi.ResourcePool resPool)
            {
                MigrationFacade facade = new MigrationFacade();
                facade.MigrateOrRelocate(vms, dest, resPool);
            }

            #endregion

            #region snapshot operations
            /// <summary>
            /// Opens the snapshot form and creates the snapshot synchronously with the chosen name,
            /// description and memory option. The last argument is passed as false. The memory
            /// option is offered only when the cached power state is PoweredOn and the VM's
            /// capability supports memory snapshots.
            /// </summary>
            static public void TakeSnapshot(Vmomi.VirtualMachine vm)
            {
                try
                {
                    // memory snaps won't work on powered off VMs
                    bool canTakeSnapshotMemory;

                    VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
                    canTakeSnapshotMemory = vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn;

                    Vmomi.Vm.Capability cap = vm.GetCapability();
                    // &= on bools does not short-circuit, so GetCapability is always called, even
                    // for VMs that are not powered on.
                    canTakeSnapshotMemory &= cap.MemorySnapshotsSupported;

                    FormTakeSnapshot form = new FormTakeSnapshot(canTakeSnapshotMemory);
                    if (DialogResult.OK == form.ShowDialog())
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        vm.CreateSnapshot(form.SnapshotName, form.SnapshotDescription, form.MemorySnapshot, false);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                }
            }

            /// <summary>
            /// Opens the snapshot manager modally for the VM. Init must be called before
            /// ShowDialog.
            /// </summary>
            static public void ShowSnapshotManager(Vmomi.VirtualMachine vm)
            {
                try
                {
                    FormManager fm = new FormManager();
                    fm.Init(vm);
                    fm.ShowDialog();
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Passing null makes GotoSnapshot use the VM's current snapshot.
            /// </summary>
            static public void RevertSnapshot(Vmomi.VirtualMachine vm)
            {
                GotoSnapshot(vm, null); // null means current snapshot
            }

            /// <summary>
            /// Reverts to a snapshot and picks the host the VM should run on afterwards. If the VM
            /// is powered on, its current cached host is kept. Otherwise the snapshot tree is
            /// searched for the power state saved with the snapshot, and if that state was
            /// PoweredOn, the manual DRS check may pick a host or cancel. The revert call is
            /// synchronous.
            /// </summary>
            static public void GotoSnapshot(Vmomi.VirtualMachine vm, Vmomi.Vm.Snapshot snapshot)
            {
                try
                {
                    Vmomi.HostSystem destinationHost = null;

                    // Get the current snapshot from the vm obj
                    Vmomi.Vm.SnapshotInfo info;
                    info = vm.GetSnapshot();
                    if (snapshot == null)
                    {
                        // If the VM has no current snapshot, snapshot stays null, the calls below
                        // throw, and the catch shows the error.
                        snapshot = info.CurrentSnapshot;
                    }

                    VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
                    Vmomi.VirtualMachine.PowerState powerState = vmNode.PowerState;
                    // If VM was on, revert to the 'snapshot' vm must
                    // remain on. If VM was powered or suspended, snapshot
                    // must not get powered on.
                    if (powerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
                    {
                        destinationHost = vmNode.Host;        // dest host must be the same as current one
                    }
                    else
                    {
                        // Walk the tree to find out the power state the VM was in at 'snapshot'
                        Vmomi.VirtualMachine.PowerState ps = Vmomi.VirtualMachine.PowerState.PoweredOff;
                        foreach (Vmomi.Vm.SnapshotTree tree in info.RootSnapshotList)
                        {
                            if (WalkSnapshotTree(tree, snapshot, ref ps))
                            {
                                break;
                            }
                        }
                        
                        // For DRS manual mode, pop up a window and let user decide the destination host
                        if (ps == Vmomi.VirtualMachine.PowerState.PoweredOn)
                        {
                            // A false result, from a cancelled dialog or a missing host, ends the
                            // command without reverting.
                            if (!CheckManualDrsHostForVm(vm, ref destinationHost))
                                return;
                        }
                    }
                    snapshot.Revert(destinationHost);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

			/// <summary>
			/// Depth-first search for the snapshot whose Suid matches, checking each node before
			/// its children. On a match, powerState is set to the power state saved with that
			/// snapshot and the method returns true. Example: for root A with child B and target B,
			/// A does not match, the search goes into B, B matches, and B's state is returned.
			/// </summary>
			static private bool WalkSnapshotTree(
				Vmomi.Vm.SnapshotTree tree,
				Vmomi.Vm.Snapshot currentSnapshot,
				ref Vmomi.VirtualMachine.PowerState powerState)
			{
				if (tree.Snapshot.Suid == currentSnapshot.Suid)
				{
					powerState = tree.State;
					return true;
				}

				foreach (Vmomi.Vm.SnapshotTree subTree in tree.ChildSnapshotList)
				{
					if (WalkSnapshotTree(subTree, currentSnapshot, ref powerState))
					{
						return true;
					}
				}
				return false;
			}
			
			/// <summary>
			/// Disposes the VM's console form and removes its table entry. It does nothing when no
			/// console was ever opened or none is open for this VM.
			/// </summary>
			static public void RemoveVMConsole(Vmomi.VirtualMachine vm)
            {
                if (mConsolesHash != null && mConsolesHash[vm] != null)
                {
                    ((FormConsole)mConsolesHash[vm]).Dispose();
                    mConsolesHash.Remove(vm);
                }
            }

            /// <summary>
            /// Sends a single VM through RemoveMulti and returns true whatever happened, including
            /// when the removal was refused or declined.
            /// </summary>
            static public bool Remove(Vmomi.VirtualMachine vm, bool delete)
            {
                ArrayList arList = new ArrayList(1);
                arList.Add(vm);
                RemoveMulti(arList, delete);
                return true;
            }

            /// <summary>
            /// Removes VMs or templates. A powered-on VM anywhere in the list stops the whole
            /// request with an error. Each VM is then checked for permission to Destroy (delete
            /// files) or Unregister, and if none is permitted, an error is shown. Otherwise the
            /// confirmation text depends on whether VMs, templates or both are permitted, with a
            /// note added when some were excluded. On Yes, each permitted VM's console and
            /// performance charts are cleared, and the destroy or unregister is sent.
            /// </summary>
            static public void RemoveMulti(ArrayList vms, bool delete)
            {
                try
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(vm);
                        // Checked before any permission work, so one powered-on VM means nothing
                        // in the list is removed.
                        if (vmNode.PowerState == Vmomi.VirtualMachine.PowerState.PoweredOn)
                        {
                            Dialogs.ShowError(
                                Resource.GetString("Common.Util.VmNotPoweredOff"),
                                Resource.GetString("Common.Util.Warning"));
                            return;
                        }
                    }

                    ArrayList permittedList = new ArrayList();

                    bool fFoundPerms = true;
                    // The method checked for permission matches the operation sent later: Destroy
                    // when deleting, Unregister otherwise.
                    MethodName destroyMethod = delete ? MetaTypes.Vmomi.VirtualMachine.Destroy : MetaTypes.Vmomi.VirtualMachine.Unregister;

                    foreach (Vmomi.ManagedEntity entity in vms)
                    {
                        PermissionsManager permMgr = Vmomi.Directory.Instance.PermissionsManager;
                        MethodNameISet disabledMethods = permMgr.MethodsDisabledOnEntity(entity);

                        // Helper.HasPrivilege is given the disabled methods, the chosen method and
                        // the Inventory.Delete privilege. Entities that fail are left out of the
                        // list, and the flag is cleared so the confirmation can mention them.
                        if (!Helper.HasPrivilege(entity, disabledMethods, destroyMethod, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete))
                        {
                            fFoundPerms = false;
                        }
                        else
                        {
                            permittedList.Add(entity);
                        }
                    }

                    if (permittedList.Count == 0)
                    {
                        Dialogs.ShowError(
                            Resource.GetString("Util.DestroyManagedEntity.AllListPrivilegesMissing"),
                            Resource.GetString("NoPrivilege"));
                        return;
                    }
                    else
                    {
                        bool hasVm = false;
                        bool hasTemplate = false;
                        foreach (Vmomi.VirtualMachine vm in permittedList)
                        {
                            // Items whose node is missing are not classified. If none are
                            // classified, both flags stay false, and the "template" messages below
                            // are used.
                            VirtualMachineNode vmNode = Globals.Vmomi.InventoryData.GetNodeFromObject(vm) as VirtualMachineNode;
                            if (vmNode != null)
                            {
                                if (vmNode.IsTemplate)
                                {
                                    hasTemplate = true;
                                }
                                else
                                {
                                    hasVm = true;
                                }

                                // Once both kinds have been seen, the message cannot change, so
                                // scanning stops.
                                if (hasTemplate && hasVm)
                                {
                                    break;
								}
							}
						}
						
						if (delete)
						{
							string message;
							if (hasTemplate && hasVm)
							{
								message = Resource.GetString("Common.UiCommands.DeleteVMAndTemplateFiles");
							}
							else if (hasVm)
							{
								message = Resource.GetString("Common.UiCommands.DeleteVMFiles");
							}
							else
							{
								message = Resource.GetString("Common.UiCommands.DeleteTemplateFiles");
							}
							
							if (!fFoundPerms)
							{
								string missingPerm = Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
								// The missing-privilege text is appended to the chosen message
								// with no separator.
								message += missingPerm;
							}
							
							if (DialogResult.Yes ==
								Dialogs.ShowWarning(message,
									Resource.GetString("Common.UiCommands.ConfirmDelete"),
									MessageBoxButtons.YesNo,
									MessageBoxDefaultButton.Button2))
							{
								foreach (Vmomi.VirtualMachine vm in permittedList)
								{
									// Console and charts are cleared before the request is sent,
									// even though the destroy finishes asynchronously. The task is
									// watched through OnTaskCreated.
									RemoveVMConsole(vm);
									Helper.RemovePerfCharts(vm);
									vm.Destroy(new MethodInvocationReturnHandler(OnTaskCreated));
								}
							}
						}
						else
						{
							string message;
							if (hasTemplate && hasVm)
							{
								message = Resource.GetString("Common.UiCommands.RemoveVMAndTemplate");
							}
							else if (hasVm)
							{
								message = Resource.GetString("Common.UiCommands.RemoveVM");
							}
							else
							{
								message = Resource.GetString("Common.UiCommands.RemoveTemplate");
							}
							
							if (!fFoundPerms)
							{
								string missingPerm = Resource.GetString("Util.DestroyManagedEntity.SomeListPrivilegeMissing");
								message += missingPerm;
							}
							
							if (DialogResult.Yes ==
								Dialogs.ShowWarning(message,
									Resource.GetString("Common.UiCommands.ConfirmRemove"),
									MessageBoxButtons.YesNo,
									MessageBoxDefaultButton.Button2))
							{
								foreach (Vmomi.VirtualMachine vm in permittedList)
								{
									// Same clean-up as the delete path, but the VM is only
									// unregistered, and the result goes through AsyncError.Handler
									// with no task watch.
									RemoveVMConsole(vm);
									Helper.RemovePerfCharts(vm);
									vm.Unregister(new MethodInvocationReturnHandler(AsyncError.Handler));
								}
							}
						}
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
            #endregion

            /// <summary>
            /// Shows a question the VM is waiting on in a form that is not modal, so this returns
            /// without waiting for an answer. Init must come before Show.
            /// </summary>
            static public void ShowQuestion(Vmomi.VirtualMachine vm, Vmomi.Vm.QuestionInfo question)
            {
                try
                {
                    FormQuestion fq = new FormQuestion();
                    fq.Init(vm, question);
                    fq.Show();
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Offers tools installation for the selected VMs. The upgrade choice is enabled only
            /// if UpgradeTools is not disabled on any of them, and an empty list leaves it enabled.
            /// On OK, each VM gets a synchronous UpgradeTools call with an empty string or a mount
            /// of the tools installer, depending on the form's choice. An exception stops the
            /// remaining VMs and is shown.
            /// </summary>
            static public void InstallTools(ArrayList vms)
            {
                try
                {
                    bool enableUpgrade = true;
                    Cursor.Current = Cursors.WaitCursor;
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        MethodNameISet disabledMethods = Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(vm);
                        // Reset on each pass, but the break below leaves the loop at the first
                        // refusal, so a false value is kept.
                        enableUpgrade = true;

                        // Disable the upgrade option if it is not permitted on any of the VMs
                        if (disabledMethods.Contains(MetaTypes.Vmomi.VirtualMachine.UpgradeTools))
                        {
                            enableUpgrade = false;
                            break;
                        }
                    }

                    Cursor.Current = Cursors.Arrow;
                    FormInstallTools formIT = new FormInstallTools(enableUpgrade);

                    if (DialogResult.OK == formIT.ShowDialog())
                    {
                        foreach (Vmomi.VirtualMachine vm in vms)
                        {
                            if (formIT.DoUpgrade)
                            {
                                vm.UpgradeTools("");
                            }
                            else
                            {
                                vm.MountToolsInstaller();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Unmounts the tools installer from each VM synchronously. The first exception stops
            /// the loop and is shown.
            /// </summary>
            static public void UnMountTools(ArrayList vms)
            {
                try
                {
                    foreach (Vmomi.VirtualMachine vm in vms)
                    {
                        vm.UnmountToolsInstaller();
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            // Connect to CD drive
            static public bool ConnectClientCDROM(Vmomi.VirtualMachine vm, string path, string virtualNode, bool rawDevice, bool imageISO,
                                                  int key)
            {
                try
                {

                    // Returns true when ClientDeviceMKS reports that the CD-ROM was connected. A
                    // false report shows a specific error and returns false. An exception is shown
                    // and falls through to return false.
                    if (!Globals.Vmomi.ClientDeviceMKS.ConnectCDROM(vm, path, virtualNode, rawDevice, imageISO, key))
                    {
                        Dialogs.ShowError(
                            Resource.GetString("Common.UiCommands.CDDriveNotConnected"),
                            Resource.GetString("Common.UiCommands.CDROMConnectError"));
                        return false;
                    }
                    return true;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }

                return false;
            }

            // Connect client floppy device to VM
            static public bool ConnectClientFloppy(Vmomi.VirtualMachine vm, string path, string virtualNode, string backingType,
                                                   int key)
            {
                try
                {

                    // Same three outcomes as ConnectClientCDROM, using the floppy error texts and
                    // the given backing type.
                    if (!Globals.Vmomi.ClientDeviceMKS.ConnectFloppy(vm, path, virtualNode, backingType, key))
                    {
                        Dialogs.ShowError(
                            Resource.GetString("Common.UiCommands.FloppyDriveNotConnected"),
                            Resource.GetString("Common.UiCommands.FloppyConnectError"));
                        return false;
                    }
                    return true;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }

                return false;
            }

            // Disconnect the floppy/CD-ROM device from the VM
            static public bool DisconnectClientDevice(Vmomi.VirtualMachine vm, string path, string virtualNode)
            {
                try
                {
                    // There is no result to check, so success means no exception. An exception is
                    // shown and gives false.
                    Globals.Vmomi.ClientDeviceMKS.DisconnectClientDevice(vm, path, virtualNode);
                    return true;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                    return false;
                }
            }


        }

        #endregion
        #region Datastore

        /// <summary>
        /// Datastore commands that remove a datastore through a host's DatastoreSystem or refresh
        /// one.
        /// </summary>
        public class Datastore
        {
            /// <summary>
            /// Confirms and then removes each datastore through Remove. Only a selection of exactly
            /// one datastore is examined: if its summary type is "NFS", a NAS-specific warning is
            /// shown instead of the general one. Larger selections always get the general warning.
            /// Each Remove call catches its own errors, so one failure does not stop the rest.
            /// </summary>
            static public void RemoveMulti(Vmomi.Host.DatastoreSystem dsSystem, ArrayList datastores)
            {
                try
                {
                    bool IsNAS = false;
                    if (datastores.Count == 1)
                    {
                        Vmomi.Datastore.Summary summary = ((Vmomi.Datastore)datastores[0]).GetSummary();
                        if (summary.Type == "NFS")
                        {
                            // Setting this flag makes the general warning below be skipped after
                            // the NAS warning was answered Yes.
                            IsNAS = true;
                            if (DialogResult.Yes != Dialogs.ShowWarning(
                                Resource.GetString("Common.UiCommands.RemoveNasDatastore"),
                                Resource.GetString("Common.UiCommands.DatastoreRemove"),
                                MessageBoxButtons.YesNo,
                                MessageBoxDefaultButton.Button2))
                                return;
                        }
                    }
                    if (!IsNAS && DialogResult.Yes != Dialogs.ShowWarning(
                        Resource.GetString("Common.UiCommands.RemoveDatastore"),
                        Resource.GetString("Common.UiCommands.DatastoreRemove"),
                        MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2))
                        return;

                    // Call Remove() for each selected datastore
                    foreach (Vmomi.Datastore ds in datastores)
                    {
                        Remove(dsSystem, ds);
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Removes one datastore synchronously through the given DatastoreSystem, with the wait
            /// cursor shown during the call. Errors are shown here, so callers in a loop continue.
            /// </summary>
            static public void Remove(Vmomi.Host.DatastoreSystem dsSystem, Vmomi.Datastore ds)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    dsSystem.RemoveDatastore(ds);
                    Cursor.Current = Cursors.Arrow;
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Asks the server to refresh the datastore synchronously. Errors are shown.
            /// </summary>
            static public void Refresh(Vmomi.Datastore ds)
            {
                try
                {
                    ds.Refresh();
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
		}
        #endregion

        #region Task scheduler

        /// <summary>
        /// Creates and edits scheduled tasks by running the wizard that matches a task type.
        /// </summary>
        public class TaskScheduler
        {
            /// <summary>
            /// Lets the user choose a task type, runs that type's wizard in scheduling mode and
            /// creates the scheduled task for the wizard's entity and spec. Returns the new
            /// ScheduledTask, or null if a dialog was cancelled, no wizard exists for the type (a
            /// message is shown) or an error occurred.
            /// </summary>
            static public Vmomi.Scheduler.ScheduledTask AddSchedule(Form owner)
            {
                try
                {
                    TaskSelectForm taskSelectForm = new TaskSelectForm();
                    

                    if (DialogResult.OK == taskSelectForm.ShowDialog(owner))
                    {
                        TaskSelectForm.TaskTypes taskType = taskSelectForm.GetTaskType();
                        // GetWizardForTask returns null for types that have no wizard, which leads
                        // to the message in the else branch.
                        SchedulableTocWizard schTocWiz = TaskSelectForm.GetWizardForTask(taskType);
                        if (schTocWiz != null)
                        {
                            // IsScheduling is set before Run so that the wizard collects a
                            // schedule.
                            schTocWiz.IsScheduling = true;
                            if (schTocWiz.Run(owner))
                            {
                                // Create the scheduled operation
                                ScheduledTaskManager taskMgr = Globals.Vmomi.ServiceContent.ScheduledTaskManager;
                                if (schTocWiz is WzCustomize)
                                {
                                    CustomizationSpecItem spec = ((WzCustomize)schTocWiz).SpecItem;
                                    // For customization tasks, the customization spec item is
                                    // created before the scheduled task that uses it.
                                    Globals.Vmomi.ServiceContent.CustomizationSpecManager.Create(spec);
                                }
                                return taskMgr.Create(schTocWiz.ManagedTaskEntity, schTocWiz.ScheduledTaskSpec);
                            }
                        }
                        else
                        {
                            MessageBox.Show(Resource.GetString("Common.UiCommands.WizardNotImplemented"));
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
                return null;
            }

            /// <summary>
            /// Edits an existing scheduled task: finds the task type from the method name and
            /// entity of its action, runs the matching wizard with the current info as its spec,
            /// and then either reconfigures the task or removes it and creates it again. Types
            /// without a wizard do nothing.
            /// </summary>
            static public void RescheduleTask(Vmomi.Scheduler.ScheduledTask schedTask)
            {
                try
                {
                    SchedulableTocWizard schWizard = null;
                    ScheduledTaskInfo taskInfo = schedTask.GetInfo();
                    // The as cast gives null for an action that is not a MethodAction. action.Name
                    // then throws, and the catch shows the error.
                    MethodAction action = taskInfo.Action as MethodAction;
                    TaskSelectForm.TaskTypes taskType = TaskSelectForm.GetTaskTypeFromMethod(action.Name, taskInfo.Entity);
                    schWizard = TaskSelectForm.GetWizardForTask(taskType);

                    // Check if we found taskSpecific wizard
                    if (schWizard != null)
                    {
                        schWizard.ScheduledTaskSpec = taskInfo;
                        schWizard.IsScheduling = true;
                        if (schWizard.Run(null))
                        {
                            schWizard.ScheduledTaskSpec = null;
                            schWizard.ManagedTaskEntity = null;
                            if (schWizard.ManagedTaskEntity != taskInfo.Entity)
                            {
                                // If the entity is different, then delete and recreate the schedTask
                                ScheduledTaskManager taskMgr = Globals.Vmomi.ServiceContent.ScheduledTaskManager;
                                // When this path is taken, the old task is removed before the new
                                // one is created through the manager.
                                schedTask.Remove();
                                taskMgr.Create(schWizard.ManagedTaskEntity, schWizard.ScheduledTaskSpec);
                            }
                            else
                            {
                                schedTask.Reconfigure(schWizard.ScheduledTaskSpec);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
        }

        #endregion

        #region Authorization

        /// <summary>
        /// Thin wrappers over the AuthorizationManager for roles and permissions. None of these
        /// methods catch exceptions, so server faults reach the caller.
        /// </summary>
        public class AuthManager
        {
            /// <summary>
            /// Shows the new-role dialog, filled from a basis role and the existing role names. On
            /// OK the role is added with the entered name and privileges, and its id is returned.
            /// Cancel returns -1. The UpdateRole call after AddRole uses the new id.
            /// </summary>
            static public int AddRole(StringArray arrExistingRoles, Vmomi.AuthorizationManager.Role roleBasis,
                string sDialogText)
            {
                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                int roleId = -1;

                RoleAddNew dlgRoleAddNew = new RoleAddNew();
                dlgRoleAddNew.RoleBasis = roleBasis;
                dlgRoleAddNew.Text = sDialogText;
                dlgRoleAddNew.SetRolesList(arrExistingRoles);

                if (DialogResult.OK == dlgRoleAddNew.ShowDialog())
                {
                    roleId = authMgr.AddRole(dlgRoleAddNew.RoleName, dlgRoleAddNew.PrivIDs);

                    authMgr.UpdateRole(roleId, dlgRoleAddNew.RoleName, dlgRoleAddNew.PrivIDs);
                }

                return roleId;
            }

            /// <summary>
            /// Edits only the privileges of a role, keeping its name. System roles are refused with
            /// an error even though the menu may already block them. Returns true only after
            /// UpdateRole on OK.
            /// </summary>
            static public bool UpdateRolePermissions(StringArray arrExistingRoles,
                Vmomi.AuthorizationManager.Role roleTarget)
            {
                // A null role passes this check and reaches the dialog with a null basis.
                if (roleTarget != null && roleTarget.System)
                {
                    //
                    //	The client knows to disable the menu item, but user may have remote console up
                    //  and doing something on the server themselves that forces this issue.
                    //
                    Dialogs.ShowError(
                        String.Format(Resource.GetString("Common.UiCommands.UnableRenameRole"), roleTarget.Name),
                        Resource.GetString("Common.Util.Error"));
                    return false;
                }
                RoleAddNew dlgRoleAddNew = new RoleAddNew();
                // The dialog is limited to privileges, so its name field is not used, and the
                // role's current name is sent back unchanged below.
                dlgRoleAddNew.SetPrivilegeOnlyView();
                dlgRoleAddNew.SetRolesList(arrExistingRoles);
                dlgRoleAddNew.Text = Resource.GetString("Common.UiCommands.EditRole");
                dlgRoleAddNew.RoleBasis = roleTarget;
                if (DialogResult.OK == dlgRoleAddNew.ShowDialog())
                {
                    AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                    authMgr.UpdateRole(roleTarget.RoleId, roleTarget.Name, dlgRoleAddNew.PrivIDs);
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Renames a role and keeps the privilege list passed in. A null role returns false
            /// with no message. A system role shows an error and returns false. Otherwise
            /// UpdateRole is called and true is returned.
            /// </summary>
            static public bool UpdateRoleName(string sText, StringArray arrPrivIds, Vmomi.AuthorizationManager.Role roleTarget)
            {
                if (roleTarget != null)
                {
                    if (roleTarget.System)
                    {
                        //
                        //	The client knows to disable the menu item, but user may have remote console up
                        //  and doing something on the server themselves that forces this issue.
                        //
                        Dialogs.ShowError(
                            String.Format(Resource.GetString("Common.UiCommands.UnableRenameRole"), roleTarget.Name),
                            Resource.GetString("Common.Util.Error"));
                        return false;
                    }

                    AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                    authMgr.UpdateRole(roleTarget.RoleId, sText, arrPrivIds);
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Deletes a role after an OK/Cancel confirmation. System roles are refused. If the
            /// role still has permissions, a second dialog may cancel the delete or choose a role
            /// to reassign them to, and those permissions are then merged into it. The role is
            /// removed in every path that is not cancelled.
            /// </summary>
            static public bool RemoveRole(Vmomi.AuthorizationManager.Role roleDelete)
            {
                if (roleDelete.System)
                {
                    //
                    //	The client knows to disable the menu item, but user may have remote console up
                    //  and doing something on the server themselves that forces this issue.
                    //
                    Dialogs.ShowError(
                        String.Format(Resource.GetString("Common.UiCommands.UnableDeleteRole"), roleDelete.Name),
                        Resource.GetString("Common.Util.Error"));
                    return false;
                }

                MessageBoxButtons mbb = MessageBoxButtons.OKCancel;
                // Unlike the other prompts here, the first button (OK) is the default. Only an
                // explicit Cancel stops the delete.
                if (DialogResult.Cancel == Dialogs.ShowWarning(String.Format(Resource.GetString("Common.UiCommands.DeleteRoleAbout"), roleDelete.Name),
                                                                    Resource.GetString("Common.UiCommands.DeleteRole"),
                                                                    mbb, MessageBoxDefaultButton.Button1))
                {
                    return false;
                }

                Vmomi.AuthorizationManager.PermissionArray permissions = GetRolePermissions(roleDelete.RoleId);
                // The second dialog appears only when GetRolePermissions finds at least one
                // permission using this role.
                if (0 < permissions.Count)
                {
                    RoleDeleteAssigned dlgRoleDelAssigned = new RoleDeleteAssigned();
                    dlgRoleDelAssigned.RoleToDelete = roleDelete;

                    DialogResult dlgRes = dlgRoleDelAssigned.ShowDialog();
                    // A result other than OK or Cancel, or OK with no role chosen, goes on to
                    // remove the role without merging.
                    if (DialogResult.Cancel == dlgRes)
                    {
                        return false;
                    }
                    else if (DialogResult.OK == dlgRes)
                    {
                        Vmomi.AuthorizationManager.Role roleReassign = dlgRoleDelAssigned.RoleToReassign;
                        if (roleReassign != null)
                        {
                            // merge roles
                            MergePermissions(roleDelete.RoleId, roleReassign.RoleId);
                        }
                    }
                }

                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                // Removal comes after any merge, so permissions are moved to the other role before
                // this role is gone. The second argument is false.
                authMgr.RemoveRole(roleDelete.RoleId, false);

                return true;
            }

            /// <summary>
            /// Returns the permissions on the entity. bInherited is passed through unchanged to
            /// RetrieveEntityPermissions.
            /// </summary>
            static public Vmomi.AuthorizationManager.PermissionArray GetEntityPermissions(Vmomi.ManagedEntity entity, bool bInherited)
            {
                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                Vmomi.AuthorizationManager.PermissionArray arrPermissions = authMgr.RetrieveEntityPermissions(entity, bInherited);

                return arrPermissions;
            }

            /// <summary>
            /// Returns every permission that uses the role id. RemoveRole uses the count to decide
            /// whether to offer reassignment.
            /// </summary>
            static public Vmomi.AuthorizationManager.PermissionArray GetRolePermissions(int nRoleId)
            {
                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                Vmomi.AuthorizationManager.PermissionArray arrPermissions = authMgr.RetrieveRolePermissions(nRoleId);

                return arrPermissions;
            }

            /// <summary>
            /// Argument order matters: permissions move from srcRoleId to dstRoleId, which is how
            /// RemoveRole moves them away from the role being deleted.
            /// </summary>
            static public void MergePermissions(int srcRoleId, int dstRoleId)
            {
                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                authMgr.MergePermissions(srcRoleId, dstRoleId);
            }

            /// <summary>
            /// Sets the given permission array on the entity through the AuthorizationManager, with
            /// no checks or prompts in the client.
            /// </summary>
            static public void SetEntityPermissions(Vmomi.ManagedEntity entity, Vmomi.AuthorizationManager.PermissionArray permissions)
            {
                AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                authMgr.SetEntityPermissions(entity, permissions);
            }
        }
        #endregion

        #region ResourcePool

        /// <summary>
        /// Resource pool commands: create or edit a pool's CPU and memory allocation, and move
        /// entities into a pool after checking that their shares are not far from those of their
        /// new siblings.
        /// </summary>
        public class ResourcePool
        {
            /// <summary>
            /// Has two modes. If both resourceConfigSpec and runtimeInfo are given, it edits rp:
            /// the dialog is filled with rp's name, allocations and runtime info, and its parent is
            /// the cached parent pool. Otherwise it creates a new child of rp, and rp is treated as
            /// the parent. Limits are set by Helper from the pool and its parent. On OK the
            /// allocations from the dialog go into a new spec, which is sent asynchronously.
            /// </summary>
            static public void EditResourcePool(Vmomi.ResourcePool rp,
                ResourceConfigSpec resourceConfigSpec, Vmomi.ResourcePool.RuntimeInfo runtimeInfo)
            {
                try
                {
                    ResPoolEditInfo info;
                    // Helper gives info its starting values. Only the edit mode fills in the name
                    // and allocations below.
                    Helper.InitResPoolEditInfo(out info);

                    Vmomi.ResourcePool parentRp = null;
                    if (resourceConfigSpec != null && runtimeInfo != null)
                    {
                        // Pop dialog to set a new cpu/memory reservation values for the resource pool
                        info.mName = Globals.Vmomi.InventoryData.GetNodeFromObject(rp).Name;
                        info.mCpuResAlloc = resourceConfigSpec.CpuAllocation;
                        info.mMemoryResAlloc = resourceConfigSpec.MemoryAllocation;
                        info.mRuntimeInfo = runtimeInfo;
                        parentRp = Globals.Vmomi.InventoryData.GetParent(rp) as Vmomi.ResourcePool;            
                    }
                    else
                    {
                        // Pop dialog to create a new resource pool
                        parentRp = rp;
                        // In create mode rp is nulled, so the limits helper sees no existing pool
                        // and the parent is the pool that was selected.
                        rp = null;
                    }
                    // The parent may be null in edit mode when the cached parent is not a
                    // ResourcePool. Helper receives it as it is.
                    Helper.SetResPoolEditInfoLimits(rp, parentRp, null, ref info, true, true);

                    using (ResPoolEditDlg dlg = new ResPoolEditDlg(info))
                    {
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ResourceConfigSpec newResSpec = ResourceConfigSpec.NewInstance();
                            newResSpec.CpuAllocation = dlg.CPUResourceAllocation;
                            newResSpec.MemoryAllocation = dlg.MemoryResourceAllocation;
                            // The same test as the mode choice above, so creation uses parentRp
                            // and editing uses rp. Only the edit path sets Entity on the spec.
                            if (resourceConfigSpec == null || runtimeInfo == null)
                            {
                                parentRp.CreateResourcePool(dlg.ResourceName, newResSpec,
                                    new MethodInvocationReturnHandler(AsyncError.Handler));
                            }
                            else
                            {
                                newResSpec.Entity = rp;
                                rp.UpdateConfig(dlg.ResourceName, newResSpec,
                                    new MethodInvocationReturnHandler(AsyncError.Handler));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are shown with only their message text, not through ShowException.
                    Dialogs.ShowError(e.Message,
                                                   Resource.GetString("Common.Util.Error"));
                }
            }

            /// <summary>
            /// Moves entities into a resource pool. If the target pool's node has no children, the
            /// move happens with no checks. Otherwise share data is fetched for the moved entities
            /// and the target's children, averages are computed, and each moved entity must pass
            /// AreSharesValid. A single declined warning cancels the whole move. The move itself is
            /// synchronous.
            /// </summary>
            static public void MoveInto(Vmomi.ResourcePool rp, Vmomi.ManagedEntityArray list)
            {
                try
                {
                    if (Globals.Vmomi.InventoryData.GetNodeFromObject(rp).childNodes.Count > 0)
                    {
                        // One PropertyCollector query provides the share values for the moved
                        // entities and for the target's current VM and pool children.
                        Vmomi.Core.PropertyCollector.ObjectContentArray ocArr = RetrieveSharesData(rp, list);
                        Hashtable entityCpuShareHash;
                        Hashtable entityMemShareHash;
                        SharesInfo si = ComputeSharesInfo(rp, list, ocArr, out entityCpuShareHash,
                                                                              out entityMemShareHash);

                        // Entities are checked in list order, and the first rejection returns
                        // before rp.MoveInto, so nothing is moved.
                        foreach (Vmomi.ManagedEntity entity in list)
                        {
                            if (!AreSharesValid(entity, si, entityCpuShareHash, entityMemShareHash))
                            {
                                return;
                            }
                        }
                    }

                    rp.MoveInto(list);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Builds one filter: an object spec for each moved entity, and one for the target pool
            /// that follows its Vm and ResourcePool_ properties to its direct children. The
            /// traversal specs have no select set of their own, so only one level is reached. The
            /// property specs ask for CPU and memory share counts from VMs (their resource config)
            /// and from pools (their summary config).
            /// </summary>
            static private Vmomi.Core.PropertyCollector.ObjectContentArray RetrieveSharesData(Vmomi.ResourcePool rp, Vmomi.ManagedEntityArray list)
            {
                // Set up the object spec
                Vmomi.Core.PropertyCollector.FilterSpec spec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
                Vmomi.Core.PropertyCollector.ObjectSpec objectSpec;
                foreach (Vmomi.ManagedEntity child in list)
                {
                    objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
                    objectSpec.Obj = child;
                    // The moved entities are objects in their own right, so their shares come back
                    // even though they are not yet children of the target.
                    spec.ObjectSet.Append(objectSpec);
                }
                // Add the rp being moved to
                objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
                // The select set below goes on this last object spec only, so only the target pool
                // is traversed.
                objectSpec.Obj = rp;
                spec.ObjectSet.Append(objectSpec);

                // Set up the traversal spec
                Vmomi.Core.PropertyCollector.TraversalSpec traversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
                traversalSpec.Type = typeof (Vmomi.ResourcePool);
                // This traversal reaches the pool's direct VMs.
                traversalSpec.Path = (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
                objectSpec.SelectSet.Append(traversalSpec);
                traversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
                traversalSpec.Type = typeof (Vmomi.ResourcePool);
                // This traversal reaches the pool's direct child pools. Their summary shares are
                // requested by the second property spec.
                traversalSpec.Path = (PropertyPath) VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
                objectSpec.SelectSet.Append(traversalSpec);

                // Set up the property spec
                Vmomi.Core.PropertyCollector.PropertySpec propertySpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
                propertySpec.Type = typeof (Vmomi.VirtualMachine);
                propertySpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig.CpuAllocation.Shares.Shares);
                propertySpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig.MemoryAllocation.Shares.Shares);
                spec.PropSet.Append(propertySpec);
                propertySpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
                propertySpec.Type = typeof (Vmomi.ResourcePool);
                propertySpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_.Config.CpuAllocation.Shares.Shares);
                propertySpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_.Config.MemoryAllocation.Shares.Shares);
                spec.PropSet.Append(propertySpec);

                Vmomi.Core.PropertyCollector.FilterSpecArray filterSpecArray = new Vmomi.Core.PropertyCollector.FilterSpecArray();
                filterSpecArray.Append(spec);

                return Globals.Vmomi.ServiceContent.PropertyCollector.RetrieveContents(filterSpecArray);
            }

            /// <summary>
            /// Share statistics for the target pool's existing children, kept separately for VMs
            /// and pools and for CPU and memory. Moved entities are not counted. Each average is
            /// total divided by count, and stays -1 when there are no entries, which makes
            /// AreSharesValid skip that comparison.
            /// </summary>
            public class SharesInfo
            {
                public int RpCpuTotalShares = 0;
                public int RpMemTotalShares = 0;
                public int NumCpuRp = 0;
                public int NumMemRp = 0;
                public float RpCpuAvg = -1;
                public float RpMemAvg = -1;

                public int VmCpuTotalShares = 0;
                public int VmMemTotalShares = 0;
                public int NumCpuVm = 0;
                public int NumMemVm = 0;
                public float VmCpuAvg = -1;
                public float VmMemAvg = -1;
            }

            /// <summary>
            /// Fills SharesInfo and two tables. Every non-null share value, including those of
            /// moved entities, is stored in the CPU or memory table under its entity. Only values
            /// of entities not in list are added to the sibling totals and counts. The target
            /// pool's own values are skipped. Averages use integer division before being stored as
            /// float. Example: sibling VM CPU shares of 1000, 2000 and 500 give a total of 3500, a
            /// count of 3 and an average of 1166.
            /// </summary>
            static private SharesInfo ComputeSharesInfo(Vmomi.ResourcePool rp, Vmomi.ManagedEntityArray list,
                Vmomi.Core.PropertyCollector.ObjectContentArray ocArr, out Hashtable entityCpuShareHash,
                out Hashtable entityMemShareHash)
            {
                SharesInfo si = new SharesInfo();
                entityCpuShareHash = new Hashtable();
                entityMemShareHash = new Hashtable();
                foreach (Vmomi.Core.PropertyCollector.ObjectContent objectContent in ocArr)
                {
                    // Each object is cast to ManagedEntity, so the equality test below can find
                    // the target pool.
                    Vmomi.ManagedEntity entity = (Vmomi.ManagedEntity) objectContent.Obj;
                    //Skip the rp receiving the resources
                    if (entity == rp)
                        continue;

                    foreach (DynamicProperty prop in objectContent.PropSet)
                    {
                        if (prop.Val != null)
                        {
                            // The boxed value is unboxed as int, so the property must hold an int.
                            int shares = (int) prop.Val;
                            if (prop.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig.CpuAllocation.Shares.Shares)
                            {
                                if (!list.Contains(entity))
                                {
                                    si.VmCpuTotalShares += shares;
                                    si.NumCpuVm++;
                                }
                                // Hashtable.Add throws on a repeated key, so each entity may
                                // appear only once in the results.
                                entityCpuShareHash.Add(entity, shares);
                            }
                            else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourceConfig.MemoryAllocation.Shares.Shares)
                            {
                                if (!list.Contains(entity))
                                {
                                    si.VmMemTotalShares += shares;
                                    si.NumMemVm++;
                                }
                                entityMemShareHash.Add(entity, shares);
                            }
                            else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_.Config.CpuAllocation.Shares.Shares)
                            {
                                if (!list.Contains(entity))
                                {
                                    si.RpCpuTotalShares += shares;
                                    si.NumCpuRp++;
                                }
                                entityCpuShareHash.Add(entity, shares);
                            }
                            else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.ResourcePool.PropertyPath.Summary_.Config.MemoryAllocation.Shares.Shares)
                            {
                                if (!list.Contains(entity))
                                {
                                    si.RpMemTotalShares += shares;
                                    si.NumMemRp++;
                                }
                                entityMemShareHash.Add(entity, shares);
                            }
                        }
                    }
                }

                if (si.NumCpuRp > 0)
                {
                    // Both operands are int, so the quotient is truncated before it becomes a
                    // float.
                    si.RpCpuAvg = si.RpCpuTotalShares / si.NumCpuRp;
                }
                if (si.NumMemRp > 0)
                {
                    si.RpMemAvg = si.RpMemTotalShares / si.NumMemRp;
                }
                if (si.NumCpuVm > 0)
                {
                    si.VmCpuAvg = si.VmCpuTotalShares / si.NumCpuVm;
                }
                if (si.NumMemVm > 0)
                {
                    si.VmMemAvg = si.VmMemTotalShares / si.NumMemVm;
                }

                return si;
            }

            /// <summary>
            /// Warns when an entity's shares are far from the average of its new siblings of the
            /// same kind, VM or pool. A ratio above 5 or below 1/5 (0.2) counts as deviated. The
            /// percentage shown is the entity's share of the combined total, computed with
            /// integers. Example: a VM with 10000 CPU shares, sibling average 1000 and sibling
            /// total 3000 has ratio 10, so it is "higher", and its percentage is 100*10000/13000 =
            /// 76. A No to either warning returns false.
            /// </summary>
            static private bool AreSharesValid(Vmomi.ManagedEntity entity, SharesInfo si, Hashtable entityCpuShareHash, 
                Hashtable entityMemShareHash)
            {
                // Note that because the total number of shares is 100,
                // and we need about five times the number of shares for
                // a comparative change, having the allowable-deviation 
                // constant at 5 ensures we'll generally catch anything worth
                // catching. Should this number change, we need to ensure
                // that total shares + newly added shares can never be above 
                // this constant, or we'll have to completely redo the algorithm.
                float sharesDeviationAllotment = 5;

                float avgCpuShares = -1;
                float avgMemShares = -1;
                int numShareUnits;
                int numMemShareUnits;
                bool hasCpuSharesDeviated = false;
                bool hasMemSharesDeviated = false;
                string sEntity = "";
                string sHighLow = "";
                string sName;
                int nSharePercentage = -1;
                string shareMessageMem = "";
                string shareMessageCPU = "";

                // get the name of the entity (vm or rp) being manipulated
                sName = Globals.Vmomi.InventoryData.GetObjectName(entity);

                int cpuShares;
                int memShares;

                if (entity is Vmomi.VirtualMachine)
                {
                    // The share tables hold objects. An entity with no recorded value gives null,
                    // unboxing null throws, and the catch in MoveInto shows the error, so nothing
                    // is moved.
                    cpuShares = (int) entityCpuShareHash[entity];
                    memShares = (int) entityMemShareHash[entity];
                    avgCpuShares = si.VmCpuAvg;
                    avgMemShares = si.VmMemAvg;
                    numShareUnits = si.VmCpuTotalShares;
                    numMemShareUnits = si.VmMemTotalShares;
                    sEntity = "virtual machine";
                }
                else
                {
                    cpuShares = (int) entityCpuShareHash[entity];
                    memShares = (int) entityMemShareHash[entity];
                    avgCpuShares = si.RpCpuAvg;
                    avgMemShares = si.RpMemAvg;
                    numShareUnits = si.RpCpuTotalShares;
                    numMemShareUnits = si.RpMemTotalShares;
                    sEntity = "resource pool";
                }

                // Check to see if the share settings are off by a lot
                if (avgCpuShares > 0 && numShareUnits > 0)
                {
                    // The average is a float, so the ratio is computed in float. For a VM with 100
                    // shares and average 1000, the ratio is 0.1, which is below 0.2, so it is
                    // "lower".
                    if (cpuShares/avgCpuShares > sharesDeviationAllotment
                        || cpuShares/avgCpuShares < 1/sharesDeviationAllotment)
                    {
                        hasCpuSharesDeviated = true;
                        if (cpuShares > avgCpuShares)
                        {
                            sHighLow = "higher";
                        }
                        else
                        {
                            sHighLow = "lower";
                        }
                        // All integer arithmetic. The entity's own shares are added to the sibling
                        // total to estimate its share after the move.
                        nSharePercentage = (100*cpuShares)/(numShareUnits + cpuShares);
                    }
                }
                if (avgMemShares > 0 && numMemShareUnits > 0)
                {
                    // Same test as for CPU, against the memory average. It is skipped when the
                    // average is -1 or the sibling memory total is 0.
                    if (memShares/avgMemShares > sharesDeviationAllotment
                        || memShares/avgMemShares < 1/sharesDeviationAllotment)
                    {
                        hasMemSharesDeviated = true;
                        if (memShares > avgMemShares)
                        {
                            sHighLow = "higher";
                        }
                        else
                        {
                            sHighLow = "lower";
                        }
                        nSharePercentage = (100*memShares)/(numMemShareUnits + memShares);
                    }
                }

                //inflate the dialog string now
                if ((sHighLow == "higher") && (sEntity == "virtual machine"))
                {
                    // The resource strings are chosen by direction and entity kind. They are
                    // formatted below with the entity name and the percentage.
                    shareMessageMem = Resource.GetString("Common.UiCommands.MemoryResourcesSharesHigherVM");
                    shareMessageCPU = Resource.GetString("Common.UiCommands.CPUResourceSharesHigherVM");
                }
                    
                else if ((sHighLow == "higher") && (sEntity == "resource pool"))
                {
                    shareMessageMem = Resource.GetString("Common.UiCommands.MemoryResourcesSharesHigherRP");
                    shareMessageCPU = Resource.GetString("Common.UiCommands.CPUResourceSharesHigherRP");
                }

                else if ((sHighLow == "lower") && (sEntity == "virtual machine"))
                {
                    shareMessageMem = Resource.GetString("Common.UiCommands.MemoryResourcesSharesLowerVM");
                    shareMessageCPU = Resource.GetString("Common.UiCommands.CPUResourceSharesLowerVM");
                }

                else if ((sHighLow == "lower") && (sEntity == "resource pool"))
                {
                    shareMessageMem = Resource.GetString("Common.UiCommands.MemoryResourcesSharesLowerRP");
                    shareMessageCPU = Resource.GetString("Common.UiCommands.CPUResourceSharesLowerRP");
                }
                    

                // CPU is asked first, then memory. Either No stops the move, and both warnings
                // must be accepted for the move to go ahead.
                if (hasCpuSharesDeviated)
                {
                    if (DialogResult.No ==
                        Dialogs.ShowWarning(String.Format(shareMessageCPU, sName, nSharePercentage),
                        Resource.GetString("Common.UiCommands.ResourceSettingsWarning"),
                        MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                    {
						return false;
                    }
                }
				if (hasMemSharesDeviated)
                {
                    if (DialogResult.No ==
                        Dialogs.ShowWarning(String.Format(shareMessageMem, sName, nSharePercentage),
                        Resource.GetString("Common.UiCommands.ResourceSettingsWarning"),
                        MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                    {
						return false;
                    }
                }
                return true;
            }
        }

        #endregion

        #region Alarm

        /// <summary>
        /// Alarm commands that create or change alarms from a spec.
        /// </summary>
        public class Alarm
        {
            /// <summary>
            /// Creates an alarm from the spec on the given entity through the AlarmManager,
            /// synchronously. Errors are shown.
            /// </summary>
            static public void Create(Vmomi.ManagedEntity entity, AlarmSpec spec)
            {
                try
                {
                    AlarmManager alarmMgr = Globals.Vmomi.ServiceContent.AlarmManager;
                    alarmMgr.Create(entity, spec);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }

            /// <summary>
            /// Sends the new spec directly to the existing alarm instead of going through the
            /// AlarmManager. Errors are shown.
            /// </summary>
            static public void Reconfigure(Vmomi.Alarm.Alarm alarm, AlarmSpec spec)
            {
                try
                {
                    // Call reconfigure method directly on the alarm
                    alarm.Reconfigure(spec);
                }
                catch (Exception e)
                {
                    Dialogs.ShowException(e);
                }
            }
        }

        #endregion

        #region Admin
        /// <summary>
        /// Administrative commands.
        /// </summary>
        public class Admin
        {
            /// <summary>
            /// Creates the log bundle helper with the main application as its owner and starts the
            /// download. There is no catch, so errors reach the caller.
            /// </summary>
            static public void GenerateDiagnosticsLogs()
            {
                LogBundles lbForm = new LogBundles(Globals.TheApp);
                lbForm.DownloadLogBundles();
            }
        }

        #endregion
    }
}
