/*
 * Keeps a client-side tree of inventory nodes that mirrors the server's managed entities, fed by
 * two property collector filters that both start at the root folder. Both filters hand their
 * batches to OnUpdates, which sends each object update to add, remove or modify a node. Nodes are
 * indexed by Suid in mNodeDictionary, so a parent, resource pool, datastore or network seen before
 * its own Enter gets a placeholder node that later updates fill in. After each batch every changed
 * node fires its own change event, and the InventoryChanged subscribers then get the whole
 * collection. Query methods walk the same dictionary and parent links, and
 * GetUniqueNameForNewChild reserves proposed child names until the matching Enter update releases
 * them.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows.Forms;
using VmomiSupport;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using Vmomi.Host;
using Vmomi.Vm;
using Vmomi.Cluster;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.Common.InventoryData
{
	/// <summary>
	/// Synopsis: Maintain a local copy of the server inventory system.
	///
	///			  Create a property collector filter which will update the inventory
	///			  tree nodes with all the information needed by the client.
	/// </summary>
	public class InventoryData
	{
		public delegate void InventoryUpdatesHandler(InventoryTreeNodeCollection changedNodes);

		/// <summary>
		/// Raised once per batch with every node the batch touched, after each of those nodes has
		/// fired its own change event.
		/// </summary>
		public event InventoryUpdatesHandler InventoryChanged;

		/// <summary>
		/// Holds every node in the tree; nodes are created in AddInventoryNode(ManagedObject) and
		/// dropped in RemoveInventoryNode, and the indexer yields null for an unknown Suid.
		/// </summary>
		private HybridDictionary mNodeDictionary; //suid-to-ProxyNode mapping

		/// <summary>
		/// Set by AddInventoryNode when the root folder enters, or on a single host when the
		/// compute resource enters; OnUpdates treats null here as the first build.
		/// </summary>
		private InventoryTreeNode mRoot;
		/// <summary>
		/// Datacenter property paths whose changes are turned into datastore or network nodes under
		/// that datacenter; filled once by CreatePartialUpdateFilter.
		/// </summary>
		private VmomiSupport.PropertyPathSet mInventoryRetrievalProps = new VmomiSupport.PropertyPathSet(8);
		/// <summary>
		/// Set only on a single host, to the folder whose first non-folder child type is
		/// VirtualMachine, recorded by ModifyInventoryNode.
		/// </summary>
		private Folder mVmFolderForHostedSystem;

		/// <summary>
		/// Each lookup object is constructed with this instance.
		/// </summary>
		private ComputeResourceLookup mComputeResourceLookup;
		private DatacenterLookup mDatacenterLookup;
		private HostLookup mHostLookup;
		private ResourcePoolLookup mResourcePoolLookup;
		private VirtualMachineLookup mVirtualMachineLookup;
		/// <summary>
		/// Names given out by GetUniqueNameForNewChild, keyed as parent Suid, a colon and the name;
		/// each is held until an Enter update puts a child with that name under that parent, and
		/// every access locks on the set itself.
		/// </summary>
		private StringSet mNamesInProgress = new StringSet(1);

		/// <summary>
		/// The callback is subscribed before the filters are created, so the listener is attached
		/// ahead of any batch the filters deliver.
		/// </summary>
		public InventoryData(InventoryUpdatesHandler callback)
		{
			InventoryChanged += callback;

			mNodeDictionary = new HybridDictionary(1000);
			InitFilters();

			mComputeResourceLookup = new ComputeResourceLookup(this);
			mDatacenterLookup = new DatacenterLookup(this);
			mHostLookup = new HostLookup(this);
			mResourcePoolLookup = new ResourcePoolLookup(this);
			mVirtualMachineLookup = new VirtualMachineLookup(this);
		}

		#region Properties
		public InventoryTreeNode Root
		{
			get
			{
				return mRoot;
			}
		}
		public Folder SingleHostRootVmFolder
		{
			get
			{
				return mVmFolderForHostedSystem;
			}
		}
		#endregion

		/// <summary>
		/// Returns null for a null object or for one whose Suid is not in the dictionary.
		/// </summary>
		public InventoryTreeNode GetNodeFromObject(ManagedObject obj)
		{
			if (obj == null) {
				return null;
			}

			return (InventoryTreeNode)mNodeDictionary[obj.Suid];
		}

		/// <summary>
		/// Returns null when no node exists for the Suid.
		/// </summary>
		public ManagedObject GetObjectFromSuid(string suid)
		{
			InventoryTreeNode node = (InventoryTreeNode)mNodeDictionary[suid];
			if (node != null) {
				return node.ManagedObject;
			}
			return null;
		}

		public VirtualMachineLookup VirtualMachineFor
		{
			get
			{
				return mVirtualMachineLookup;
			}
		}
		public ComputeResourceLookup ComputeResourceFor
		{
			get
			{
				return mComputeResourceLookup;
			}
		}
		public DatacenterLookup DatacenterFor
		{
			get
			{
				return mDatacenterLookup;
			}
		}
		public HostLookup HostFor
		{
			get
			{
				return mHostLookup;
			}
		}
		public ResourcePoolLookup ResourcePoolFor
		{
			get
			{
				return mResourcePoolLookup;
			}
		}

		/// <summary>
		/// Casts the node to VirtualMachineNode and reads it directly, so vm must be a virtual
		/// machine already in the inventory.
		/// </summary>
		public bool IsVirtualMachineTemplate(VirtualMachine vm)
		{
			VirtualMachineNode node = (VirtualMachineNode)GetNodeFromObject(vm);
			return node.IsTemplate;
		}

		public bool InInventory(string suid)
		{
			return mNodeDictionary.Contains(suid);
		}

		/// <summary>
		/// Returns the empty string rather than null when obj is null, is not in the tree, or its
		/// node has no name yet, as with a placeholder made before its Enter update.
		/// </summary>
		public string GetObjectName(ManagedObject obj)
		{
			string str = "";
			if (obj == null)
				return str;
			InventoryTreeNode iNode = GetNodeFromObject(obj);
			if (iNode != null && iNode.Name != null)
			{
				str = iNode.Name;
			}
			return str;
		}

		public bool Contains(InventoryTreeNode iTreeNode)
		{
			return mNodeDictionary.Contains(iTreeNode.ManagedObject.Suid);
		}

		/// <summary>
		/// Returns null for an unknown object or for the root, which has no parent node.
		/// </summary>
		public ManagedObject GetParent(ManagedObject obj)
		{
			InventoryTreeNode iNode = GetNodeFromObject(obj);
			if (iNode != null && iNode.ParentNode != null)
				return iNode.ParentNode.ManagedObject;
			return null;
		}

		/// <summary>
		/// The result holds the VM's resource pool first, for VM nodes only, then each ancestor,
		/// nearest first. Example: a VM in pool P, held by folder F in datacenter D under root
		/// folder R, yields [P, F, D, R]. An unknown object yields an empty array.
		/// </summary>
		public ManagedObjectArray ParentalLineage(ManagedObject obj)
		{
			ManagedObjectArray arr = new ManagedObjectArray();
			InventoryTreeNode iNode = GetNodeFromObject(obj);
			if (iNode == null)
				return arr;
			//if the object is a vm and it has a resourcepool, add the resource pool to the parents
			if (iNode is VirtualMachineNode)
			{
				VirtualMachineNode vmNode = (VirtualMachineNode)iNode;
				if (vmNode.ResourcePool != null)
					arr.Append(vmNode.ResourcePool.ManagedObject);
			}
			while (iNode.ParentNode != null) {
				arr.Append(iNode.ParentNode.ManagedObject);
				iNode = iNode.ParentNode;
			}
			return arr;
		}

		/// <summary>
		/// Climbs from rp toward the root and returns the first pool whose parent's type is
		/// ComputeResource or derives from it. Example: pool C under pool B under a compute
		/// resource returns B. Returns null if rp is not in the tree or no such ancestor is found.
		/// </summary>
		public ResourcePool GetRootResourcePool(ResourcePool rp)
		{
			for (InventoryTreeNode node = GetNodeFromObject(rp); node != null && node.ParentNode != null; node = GetNodeFromObject(node.ParentNode.ManagedObject))
			{
				if (typeof(ComputeResource).IsAssignableFrom(node.ParentNode.ManagedObject.GetType()))
				{
					return (ResourcePool)node.ManagedObject;
				}
			}
			return null;
		}

		/// <summary>
		/// True only if some direct child of the cluster node is a host whose ConnectionState is
		/// Connected; an unknown cluster or one with no connected host gives false.
		/// </summary>
		public bool ClusterHasHost(ClusterComputeResource cluster)
		{
			InventoryTreeNode iClusterNode = GetNodeFromObject(cluster);
			if (iClusterNode != null)
			{
				foreach (InventoryTreeNode child in iClusterNode.childNodes)
				{
					if (child.ManagedObject is HostSystem)
					{
						HostSystemNode host = (HostSystemNode)child;
						if (host.ConnectionState == HostSystem.ConnectionState.Connected) {
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Takes the default name from a resource string keyed by the child type, then tries the
		/// numbered variant with 1, 2, and so on, until neither a reservation nor an existing child
		/// of parent uses it, and reserves the result. Example: if the plain name and number 1 are
		/// taken, the number 2 name is returned and reserved under parent's Suid.
		/// </summary>
		public string GetUniqueNameForNewChild(ManagedObject parent, System.Type childType)
		{
			string typeString = "";
			if (childType == typeof(ResourcePool))
			{
				typeString = "ResourcePool";
			}
			else
			{
				typeString = childType.Name;
			}

			string singleName = string.Format(Resource.GetString("InventoryData.InventoryData.New" + typeString), new object[0] {});

			// The search and the reservation share one lock, so two calls cannot return the same
			// name for one parent; ModifyInventoryNode takes the same lock to release
			// reservations.
			lock (mNamesInProgress)
			{
                // parent must be in the inventory, because IsChildNameTaken and UniqueChildNameKey
                // read the node's members.
                InventoryTreeNode parentNode = Globals.Vmomi.InventoryData.GetNodeFromObject(parent);
				for (int paramNumber = 1; IsChildNameTaken(parentNode, singleName); paramNumber++)
				{
					singleName = String.Format(Resource.GetString("InventoryData.InventoryData.New" + typeString + "Param"), paramNumber);
				}
				mNamesInProgress.Add(UniqueChildNameKey(parentNode, singleName));
			}
			return singleName;
		}

		/// <summary>
		/// Reservations are checked first, then the current children by Name, using exact string
		/// equality.
		/// </summary>
		private bool IsChildNameTaken(InventoryTreeNode parentNode, string childName)
		{
			if (mNamesInProgress.Contains(UniqueChildNameKey(parentNode, childName)))
			{
				return true;
			}
			foreach (InventoryTreeNode childNode in parentNode.childNodes)
			{
				if (childNode.Name == childName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The parent's Suid is part of the key, so the same name under different parents is
		/// reserved separately.
		/// </summary>
		private string UniqueChildNameKey(InventoryTreeNode parentNode, string childName)
		{
			return parentNode.ManagedObject.Suid + ":" + childName;
		}

		/// <summary>
		/// The partial-update filter is created first, then the full-update filter; both report to
		/// OnUpdates.
		/// </summary>
		private void InitFilters()
		{
			CreatePartialUpdateFilter();
			CreateFullUpdateFilter();
		}

		/// <summary>
		/// Create a filter that will retrieve the complete inventory as
		/// well as future updates that affect the inventory or tree properties
		/// of the inventory tree nodes.
		/// </summary>
		private void CreatePartialUpdateFilter()
		{
			UpdatesManager updates = Directory.Instance.UpdatesManager;
			Folder rootFolder = Globals.Vmomi.ServiceContent.RootFolder;

			//setup the propertyCollector filterspec to take the root folder
			//and bring in all the types the the client will ever need
			Vmomi.Core.PropertyCollector.FilterSpec filterSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
			Vmomi.Core.PropertyCollector.ObjectSpec rootFolderOSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
			rootFolderOSpec.Obj = rootFolder;
			filterSpec.ObjectSet.Append(rootFolderOSpec);
			Vmomi.Core.PropertyCollector.TraversalSpec tSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			tSpec.Type = typeof(Folder);
			tSpec.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
			// The name lets the selection spec refer back to this traversal, so nested folders are
			// reached at any depth.
			tSpec.Name = "folder-node";
			Vmomi.Core.PropertyCollector.SelectionSpec sSpec = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			sSpec.Name = tSpec.Name;
			tSpec.SelectSet.Append(sSpec);
			rootFolderOSpec.SelectSet.Append(tSpec);
			Vmomi.Core.PropertyCollector.TraversalSpec datacenterTSpec = null;
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(Datacenter);
			datacenterTSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.VmFolder;
			datacenterTSpec.SelectSet.Append(sSpec);
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(Datacenter);
			datacenterTSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;
			datacenterTSpec.SelectSet.Append(sSpec);
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(Datacenter);
			// This spec has no SelectSet, so traversal stops at the datastores themselves; the
			// same holds for network below.
			datacenterTSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.Datastore;
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(Datacenter);
			datacenterTSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.Network;
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(ComputeResource);
			datacenterTSpec.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(ComputeResource);
			// This compute-resource pool step is the one that gets the pool recursion and the pool
			// vm step appended below.
			datacenterTSpec.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.ResourcePool;
			tSpec.SelectSet.Append(datacenterTSpec);
			Vmomi.Core.PropertyCollector.TraversalSpec resourcePoolTraversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			resourcePoolTraversalSpec.Type = typeof(ResourcePool);
			resourcePoolTraversalSpec.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.ResourcePool_;
			resourcePoolTraversalSpec.Name = "resourcepool-node";
			Vmomi.Core.PropertyCollector.SelectionSpec resourcePoolSSpec = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			resourcePoolSSpec.Name = resourcePoolTraversalSpec.Name;
			resourcePoolTraversalSpec.SelectSet.Append(resourcePoolSSpec);
			datacenterTSpec.SelectSet.Append(resourcePoolTraversalSpec);
			Vmomi.Core.PropertyCollector.TraversalSpec resourcePoolVmTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			resourcePoolVmTSpec.Type = typeof(ResourcePool);
			resourcePoolVmTSpec.Path = MetaTypes.Vmomi.ResourcePool.PropertyPath.Vm;
			// Appended to both the compute-resource pool step and the recursive pool step, so VMs
			// of top-level and nested pools are collected alike.
			datacenterTSpec.SelectSet.Append(resourcePoolVmTSpec);
			resourcePoolTraversalSpec.SelectSet.Append(resourcePoolVmTSpec);
			//setup properties to retrieve for the important inventory objects
			Vmomi.Core.PropertyCollector.PropertySpec generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(ManagedEntity);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.Parent);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.ManagedEntity.PropertyPath.OverallStatus);
			filterSpec.PropSet.Append(generalTreeProps);
			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(Folder);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.Folder.PropertyPath.ChildType);
			filterSpec.PropSet.Append(generalTreeProps);
			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(Datacenter);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.Datacenter.PropertyPath.Datastore);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.Datacenter.PropertyPath.Network);
			filterSpec.PropSet.Append(generalTreeProps);
			// These two paths are the ones ModifyInventoryNode turns into datastore and network
			// nodes under the datacenter.
			mInventoryRetrievalProps.Add(MetaTypes.Vmomi.Datacenter.PropertyPath.Datastore);
			mInventoryRetrievalProps.Add(MetaTypes.Vmomi.Datacenter.PropertyPath.Network);
			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(HostSystem);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Runtime.ConnectionState);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.VmotionEnabled);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Runtime.InMaintenanceMode);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Version);
			filterSpec.PropSet.Append(generalTreeProps);
			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(VirtualMachine);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourcePool);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.Config.Template);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Capability.MultipleSnapshotsSupported);
			filterSpec.PropSet.Append(generalTreeProps);

			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(Datastore);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.Datastore.PropertyPath.Summary_.Name);
			filterSpec.PropSet.Append(generalTreeProps);
			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(Network);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.Network.PropertyPath.Name);
			filterSpec.PropSet.Append(generalTreeProps);

			generalTreeProps = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			generalTreeProps.Type = typeof(ClusterComputeResource);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DrsConfig);
			generalTreeProps.PathSet.Append(MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DasConfig);
			filterSpec.PropSet.Append(generalTreeProps);

			// Passes true here and false in CreateFullUpdateFilter; both filters use OnUpdates as
			// the handler.
			updates.CreateFilter(null, Globals.Vmomi.ServiceInstance, filterSpec, true, new UpdatesHandler(OnUpdates));
		}

		/// <summary>
		/// Create a filter that retrieves the capabilities of every host in the inventory
		/// and receives later changes to them as full updates.
		/// </summary>
		private void CreateFullUpdateFilter()
		{
			UpdatesManager updates = Directory.Instance.UpdatesManager;
			Folder rootFolder = Globals.Vmomi.ServiceContent.RootFolder;

			Vmomi.Core.PropertyCollector.FilterSpec filterSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
			Vmomi.Core.PropertyCollector.ObjectSpec rootFolderOSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
			rootFolderOSpec.Obj = rootFolder;
			filterSpec.ObjectSet.Append(rootFolderOSpec);
			// Same folder, hostFolder and compute resource host traversal as the partial filter,
			// limited to reaching hosts.
			Vmomi.Core.PropertyCollector.TraversalSpec tSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			tSpec.Type = typeof(Folder);
			tSpec.Path = MetaTypes.Vmomi.Folder.PropertyPath.ChildEntity;
			tSpec.Name = "folder-node";
			Vmomi.Core.PropertyCollector.SelectionSpec sSpec = Vmomi.Core.PropertyCollector.SelectionSpec.NewInstance();
			sSpec.Name = tSpec.Name;
			tSpec.SelectSet.Append(sSpec);
			rootFolderOSpec.SelectSet.Append(tSpec);
			Vmomi.Core.PropertyCollector.TraversalSpec datacenterTSpec = null;
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(Datacenter);
			datacenterTSpec.Path = MetaTypes.Vmomi.Datacenter.PropertyPath.HostFolder;
			datacenterTSpec.SelectSet.Append(sSpec);
			tSpec.SelectSet.Append(datacenterTSpec);
			datacenterTSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
			datacenterTSpec.Type = typeof(ComputeResource);
			datacenterTSpec.Path = MetaTypes.Vmomi.ComputeResource.PropertyPath.Host;
			tSpec.SelectSet.Append(datacenterTSpec);
			
			Vmomi.Core.PropertyCollector.PropertySpec pSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
			pSpec.Type = typeof(HostSystem);
			// Only host capability is asked for; ModifyInventoryNode stores it on the
			// HostSystemNode.
			pSpec.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Capability);
			filterSpec.PropSet.Append(pSpec);

			updates.CreateFilter(null, Globals.Vmomi.ServiceInstance, filterSpec, false, new UpdatesHandler(OnUpdates));
		}

		/// <summary>
		/// Each object update is applied by kind and its node is gathered into changedNodes. For
		/// Leave the node is fetched before removal, so the removed node is still reported; for
		/// Enter and Modify it is looked up after the change is applied.
		/// </summary>
		private void OnUpdates(FilterUpdateArray fUpdates)
		{
			// A null root means no batch has produced one yet, and this batch is treated as the
			// first build.
			bool initialBuild = (mRoot == null);
			if (initialBuild)
			{
				Log.Trace("OnUpdates: Starting to build InventoryData", Log.TraceType.Profiling);
			}

			InventoryTreeNodeCollection changedNodes = new InventoryTreeNodeCollection();
			foreach (FilterUpdate fu in fUpdates)
			{
				ObjectUpdateArray os = fu.ObjectSet;
				foreach (ObjectUpdate ou in os)
				{
					InventoryTreeNode node = null;
					switch (ou.Kind_)
					{
						case ObjectUpdate.Kind.Enter:
							AddInventoryNode(ou);
							break;
						case ObjectUpdate.Kind.Leave:
							node = GetNodeFromObject(ou.Obj);
							RemoveInventoryNode(ou);
							break;
						case ObjectUpdate.Kind.Modify:
							ModifyInventoryNode(ou);
							break;
					}
					if (node == null) {
						node = GetNodeFromObject(ou.Obj);
					}
					
					changedNodes.Add(node);
				}
			}

			// After the first batch a root must exist; without one the user sees an error, the
			// application exits and no listener is notified.
			if (initialBuild)
			{
				Log.Trace("Finished building InventoryData; size = " + mNodeDictionary.Count, Log.TraceType.Profiling);

				if (Globals.Vmomi.InventoryData.Root == null)
				{
					Dialogs.ShowError(Resource.GetString("Common.InventoryData.NoRootError"));
					Application.Exit();
					return;
				}
			}

			NotifyListeners(changedNodes);
		}

		/// <summary>
		/// Chooses the root: on a single host the ComputeResource node, otherwise the root folder's
		/// node. ModifyInventoryNode then applies the Enter change set, and it must run after the
		/// node is in the dictionary because it finds the node by Suid.
		/// </summary>
		private InventoryTreeNode AddInventoryNode(ObjectUpdate update)
		{
			InventoryTreeNode node = AddInventoryNode(update.Obj);

			if (Globals.Vmomi.IsSingleHost)
			{
				//on a single host the compute resource node is the root
				if (update.Obj is ComputeResource)
				{
					mRoot = node;
				}
			}
			else if (update.Obj == Globals.Vmomi.ServiceContent.RootFolder)
			{
				mRoot = node;
			}

			//at this point the node is in the dictionary
			ModifyInventoryNode(update);

			return node;
		}

		/// <summary>
		/// Returns the existing node when the Suid is known, so a placeholder made for a parent or
		/// pool is reused when that object's own Enter arrives. Types are matched exactly with
		/// GetType; each listed type gets its node class and any other type, such as Datastore or
		/// Network, gets a plain InventoryTreeNode.
		/// </summary>
		private InventoryTreeNode AddInventoryNode(ManagedObject obj)
		{
			InventoryTreeNode node = (InventoryTreeNode)mNodeDictionary[obj.Suid];
			if (node != null)
			{
				return node;
			}

			Type t = obj.GetType();
			if (t == typeof(Folder))
			{
				node = new FolderNode();
			}
			else if (t == typeof(Datacenter))
			{
				node = new DatacenterNode();
			}
			else if (t == typeof(ComputeResource))
			{
				node = new ComputeResourceNode();
			}
			else if (t == typeof(HostSystem))
			{
				node = new HostSystemNode();
			}
			else if (t == typeof(ResourcePool))
			{
				node = new ResourcePoolNode();
			}
			else if (t == typeof(VirtualMachine))
			{
				node = new VirtualMachineNode();
			}
			else if (t == typeof(ClusterComputeResource))
			{
				node = new ClusterNode();
			}
			else
			{
				node = new InventoryTreeNode();
			}

			node.ManagedObject = obj;
			// Reached only when the lookup above found nothing, so the key is new.
			mNodeDictionary.Add(obj.Suid, node);
			return node;
		}

		/// <summary>
		/// A Leave for an object not in the tree does nothing. Otherwise the node is detached from
		/// its parent, and a VM from its resource pool, before Dispose and removal from the
		/// dictionary.
		/// </summary>
		private void RemoveInventoryNode(ObjectUpdate update)
		{
			InventoryTreeNode node = GetNodeFromObject(update.Obj);
			if (node == null)
			{
				return;
			}
			InventoryTreeNode parentNode = node.ParentNode;
			if (parentNode != null)
				parentNode.RemoveChild(node);
			if (node is VirtualMachineNode && ((VirtualMachineNode)node).ResourcePool != null)
			{
				((VirtualMachineNode)node).ResourcePool.RemoveVM((VirtualMachineNode)node);
			}

			node.Dispose();
			mNodeDictionary.Remove(update.Obj.Suid);
		}

		/// <summary>
		/// Applies each Change by matching its property path; paths matched by no branch change
		/// nothing. The node must already be in the dictionary, as the assert states.
		/// </summary>
		private InventoryTreeNode ModifyInventoryNode(ObjectUpdate update)
		{
			InventoryTreeNode node = (InventoryTreeNode)mNodeDictionary[update.Obj.Suid];
			VpxDebug.Assert(node != null);

			foreach (Vmomi.Core.PropertyCollector.Change change in update.ChangeSet)
			{
				object val = change.Val;
				if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.Name || change.Name == MetaTypes.Vmomi.Datastore.PropertyPath.Summary_.Name || change.Name == MetaTypes.Vmomi.Network.PropertyPath.Name)
				{
					node.Name = (string)val;
				}
				else if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.Parent)
				{
					// A null parent marks the root node, which is left without a parent.
					if (val != null) //it is not the root node
					{
						ManagedEntity newParent = (ManagedEntity)val;

						InventoryTreeNode nodeOldParent = node.ParentNode;
						InventoryTreeNode nodeNewParent = GetNodeFromObject(newParent);
						//the new parent may not have been added to the inventory yet
						if (nodeNewParent == null && node != Root)
						{
							nodeNewParent = AddInventoryNode(newParent);
						}

						// Detaching from the old parent before attaching to the new one leaves the
						// node under exactly one parent.
						if (nodeOldParent != null)
						{
							nodeOldParent.RemoveChild(node); //remove the node from the old parent's collection
						}
						if (nodeNewParent != null)
						{
							nodeNewParent.AddChild(node);
						}
					}
				}
				else if (change.Name == MetaTypes.Vmomi.Folder.PropertyPath.ChildType)
				{
					// ChildType lists what the folder may hold; leading Folder entries are skipped
					// and the first other type becomes FolderType. Example: [Folder,
					// VirtualMachine] gives VirtualMachine.
					if (node is FolderNode && val != null)
					{
						TypeArray array = (TypeArray)val;
						int i = 0;
						Type childType;

						do
						{
							childType = array[i++];
						}
						while (childType == typeof(Folder));
						((FolderNode)node).FolderType = childType;
						if (Globals.Vmomi.IsSingleHost && childType == typeof(VirtualMachine))
						{
							mVmFolderForHostedSystem = (Folder)(update.Obj);
						}
					}
				}
				else if (change.Name == MetaTypes.Vmomi.ManagedEntity.PropertyPath.OverallStatus)
				{
					node.OverallStatus = (ManagedEntity.Status)val;
				}
				else if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Runtime.ConnectionState)
				{
					((HostSystemNode)node).ConnectionState = (HostSystem.ConnectionState)val;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime)
				{
					Vmomi.Vm.RuntimeInfo runtime = (Vmomi.Vm.RuntimeInfo)val;
					((VirtualMachineNode)node).ConnectionState = runtime.ConnectionState;
					((VirtualMachineNode)node).PowerState = runtime.PowerState;
					((VirtualMachineNode)node).Host = runtime.Host;
					((VirtualMachineNode)node).Question = runtime.Question;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.ConnectionState)
				{
					((VirtualMachineNode)node).ConnectionState = (VirtualMachine.ConnectionState)val;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.PowerState)
				{
					((VirtualMachineNode)node).PowerState = (VirtualMachine.PowerState)val;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Host)
				{
					((VirtualMachineNode)node).Host = (HostSystem)val;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Summary.Config.Template)
				{
					// A null template value counts as false.
					if (val != null)
					{
						((VirtualMachineNode)node).IsTemplate = (bool)val;
					}
					else
					{
						((VirtualMachineNode)node).IsTemplate = false;
					}
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Runtime.Question)
				{
					((VirtualMachineNode)node).Question = (Vmomi.Vm.QuestionInfo)val;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.ResourcePool)
				{
					ResourcePool newRP = (ResourcePool)val;
					VirtualMachineNode vm = ((VirtualMachineNode)node);
					ResourcePoolNode oldRP = vm.ResourcePool;
					// An unseen pool gets a placeholder node, and a null pool clears the VM's
					// pool.
					ResourcePoolNode resourcePoolNode = newRP != null ? (ResourcePoolNode)GetNodeFromObject(((ManagedObject)newRP)) : null;
					if (resourcePoolNode == null && newRP != null)
					{
						resourcePoolNode = (ResourcePoolNode)AddInventoryNode((ManagedObject)newRP);
					}
					vm.ResourcePool = resourcePoolNode;
				}
				else if (change.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Capability.MultipleSnapshotsSupported)
				{
					// A null value leaves the earlier setting in place.
					if (val != null) {
						((VirtualMachineNode)node).MultipleSnapshotsSupported = (bool)(val);
					}
				}
				else if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.VmotionEnabled)
				{
					((HostSystemNode)node).VMotionEnabled = (bool)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Runtime.InMaintenanceMode)
				{
					((HostSystemNode)node).InMaintenanceMode = (bool)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Config.Product.Version)
				{
					((HostSystemNode)node).ProductVersion = (string)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Capability)
				{
					((HostSystemNode)node).Capability = (Vmomi.Host.Capability)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DrsConfig)
				{
					((ClusterNode)node).DrsConfig = (DrsConfigInfo)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DrsConfig.DefaultVmBehavior)
				{
					((ClusterNode)node).DrsConfig.DefaultVmBehavior = (DrsConfigInfo.DrsBehavior)(val) ;
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DrsConfig.Enabled)
				{
					((ClusterNode)node).DrsConfig.Enabled = (bool)(val) ;
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DrsConfig.VmotionRate)
				{
					((ClusterNode)node).DrsConfig.VmotionRate = (int)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DasConfig)
				{
					((ClusterNode)node).DasConfig = (DasConfigInfo)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DasConfig.AdmissionControlEnabled)
				{
					((ClusterNode)node).DasConfig.AdmissionControlEnabled = (bool)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DasConfig.Enabled)
				{
					((ClusterNode)node).DasConfig.Enabled = (bool)(val);
				}
				else if (change.Name == MetaTypes.Vmomi.ClusterComputeResource.PropertyPath.Configuration.DasConfig.FailoverLevel)
				{
					((ClusterNode)node).DasConfig.FailoverLevel = (int)(val);
				}
				else if (mInventoryRetrievalProps.Contains(change.Name.Super) && 
					change.Op_ != Vmomi.Core.PropertyCollector.Change.Op.Remove &&
					change.Op_ != Vmomi.Core.PropertyCollector.Change.Op.IndirectRemove)
				{
					// Reached for a change whose Name.Super is one of mInventoryRetrievalProps,
					// with removals excluded by the condition above. Each referenced object, alone
					// or in an array, is entered as a child of update.Obj, so
					// EffectInventoryChange here always builds an Enter update.
					if (val is ArrayObject)
					{
						foreach (ManagedObject newItem in (ArrayObject)val)
						{
							EffectInventoryChange(newItem, update.Obj, change.Op_);
						}
					}
					else
					{
						VpxDebug.Assert(val is ManagedObject, "InventoryData: Inventory retrieval properties are supposed to be 'ManagedObject's or their arrays. " + update.Obj.GetType().FullName + "." + change.Name + " is not such a property or is null.");
						EffectInventoryChange((ManagedObject)val, update.Obj, change.Op_);
					}
				}
			} //end for each change

			// Once an Enter places a node under its parent, IsChildNameTaken finds the name among
			// childNodes, so the reservation is released; Modify updates release nothing.
			lock (mNamesInProgress)
			{
				if (update.Kind_ == ObjectUpdate.Kind.Enter)
				{
					if (node.ParentNode != null)
					{
						mNamesInProgress.Remove(UniqueChildNameKey(node.ParentNode, node.Name));
					}
				}
			}
			return node;
		}

		/// <summary>
		/// Builds a synthetic update that assigns itemOwner as the item's parent, so datastores and
		/// networks hang under their datacenter. Remove gives a Leave and removal; any other op
		/// gives an Enter through AddInventoryNode, which reuses an existing node and reparents it
		/// through ModifyInventoryNode.
		/// </summary>
		private void EffectInventoryChange(ManagedObject inventoryItem, ManagedObject itemOwner, Vmomi.Core.PropertyCollector.Change.Op op)
		{
			ObjectUpdate itemUpdate;
			if (op == Vmomi.Core.PropertyCollector.Change.Op.Remove)
			{
				itemUpdate = PropertyCollectorOps.EmulatedUpdate(inventoryItem, ObjectUpdate.Kind.Leave);
			}
			else
			{
				itemUpdate = PropertyCollectorOps.EmulatedUpdate(inventoryItem, ObjectUpdate.Kind.Enter);
			}
			PropertyCollectorOps.EmulateChangeForUpdate(MetaTypes.Vmomi.ManagedEntity.PropertyPath.Parent, Vmomi.Core.PropertyCollector.Change.Op.Assign, itemOwner, itemUpdate);
			if (op == Vmomi.Core.PropertyCollector.Change.Op.Remove)
			{
				RemoveInventoryNode(itemUpdate);
			}
			else
			{
				AddInventoryNode(itemUpdate);
			}
		}

		/// <summary>
		/// Each node's own event fires first, then the subscribers are called once with the whole
		/// batch; with no subscribers only the node events fire.
		/// </summary>
		private void NotifyListeners(InventoryTreeNodeCollection changedNodes)
		{
			foreach (InventoryTreeNode node in changedNodes)
			{
				node.FireChangeEvent();
			}

			if (InventoryChanged != null)
			{
				InventoryChanged(changedNodes);
			}
		}
	}
}
