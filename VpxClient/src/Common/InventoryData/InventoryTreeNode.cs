/*
 * Models the client's inventory as a tree of nodes and answers questions about how inventory
 * objects relate to one another. InventoryTreeNode holds a managed object, its name, status and
 * parent/child links, and subclasses add folder, datacenter and compute-resource specifics. The
 * lookup classes take an object, find its node through InventoryData.GetNodeFromObject, and walk
 * parents or children to reach the related compute resource, datacenter, host, resource pool or
 * virtual machines. A node can also track alarms: subscribing to its alarm-definition event
 * registers a property-collector filter, and alarm updates fill a static map of AlarmData shared
 * by every node. Setting a node's parent keeps resource-pool and host counters on the old and new
 * parents current.
 */
namespace VpxClient.Common.InventoryData {
   using System;
   using System.Windows.Forms;
   using System.Collections;
   using System.Runtime.CompilerServices;
   using VpxClient.Common.Util;

   using VirtualInfrastructure;
   using VirtualInfrastructure.Utils;
   using VmomiSupport;
   using Mo = Vmomi;
   using MetaTypes = VmomiSupport.MetaTypes;

   /// <summary>
   /// 'Strongly-typed' collection of InventoryTreeNode objects.
   /// </summary>
   public class InventoryTreeNodeCollection : CollectionBase { 	
      /// <summary>
      /// Indexer for InventoryTreeNodeCollection
      /// </summary>
      public InventoryTreeNode this[int index] {
         get {
            return((InventoryTreeNode) (List[index]));
         }
         set {
            List[index] = value;
         }
      }
    
      /// <summary>
      /// Adds an object to the end of the <see cref="InventoryTreeNodeCollection"/>.
      /// <returns>index of added <see cref="InventoryTreeNode"/> object</returns>
      /// </summary>
      /// <param name="node"> The <see cref="InventoryTreeNode"/> object to be added to the end of the <see cref="InventoryTreeNodeCollection"/>.</param>
      public int Add(InventoryTreeNode node) {
         // Starts at -1 so that, after the loop, i holds the index of the matching element; the
         // search compares references, so the same node object is never stored twice and its
         // existing index is returned instead.
         int i = -1;         
         bool found = false;
         foreach (InventoryTreeNode tmpNode in List) {
            i++;
            if (tmpNode == node) {
               found = true;
               break;
            }
         }
         // Only a node that is not already present and not null is appended, and List.Add returns
         // the new element's index.
         if (!found && node != null) {
            return List.Add(node);
         }
         return i;
      }
   }

   /// <summary>
   /// Finds the compute resource that owns a host, resource pool or virtual machine, using the tree
   /// held by the InventoryData passed in at construction.
   /// </summary>
   public class ComputeResourceLookup {
      private InventoryData mInventory = null;

      internal ComputeResourceLookup(InventoryData inventory) 
         =>  mInventory = inventory;

      /// <summary>
      /// A host's compute resource is taken to be its direct parent node; a host with no node or no
      /// parent gives null.
      /// </summary>
      public Mo.ComputeResource this[Mo.HostSystem host] {
         get {
            InventoryTreeNode hostNode = mInventory.GetNodeFromObject(host);
            if (hostNode == null || hostNode.ParentNode == null) { return null; }
            return (Mo.ComputeResource) hostNode.ParentNode.ManagedObject;
         }
      }
      public Mo.ComputeResource this[Mo.ResourcePool rp] 
         => LookupAssociatedCR(rp);

      /// <summary>
      /// Goes from the virtual machine to its resource pool through the inventory's ResourcePoolFor
      /// lookup, then up to the pool's compute resource, so a VM with no pool gives null.
      /// </summary>
      public Mo.ComputeResource this[Mo.VirtualMachine vm] {
         get {
            Mo.ResourcePool rp = mInventory.ResourcePoolFor[vm];
            return rp == null ? null : this[rp];
         }
      }
      private Mo.ComputeResource LookupAssociatedCR(ManagedObject obj) {
         VpxDebug.Assert(!(obj == null), "ComputeResourceLookup: null argument of type " + obj.GetType().Name);
         InventoryTreeNode node = mInventory.GetNodeFromObject(obj);
         
         // Climbs one parent at a time until it reaches a node holding a ComputeResource; for a
         // nested pool such as pool B under pool A under compute resource C, the loop visits B,
         // then A, then stops at C.
         while (node != null && !(node.ManagedObject is Mo.ComputeResource)) {
            node = node.ParentNode;
         }
         if (node == null) { return null; }
         return (Mo.ComputeResource) node.ManagedObject;
      }
   }

   /// <summary>
   /// Finds the datacenter above an inventory object by climbing the tree to the nearest datacenter
   /// node, or gives null when there is none.
   /// </summary>
   public class DatacenterLookup {
      private InventoryData mInventory = null;

      internal DatacenterLookup(InventoryData inventory) 
         => mInventory = inventory;

      public Mo.Datacenter this[Mo.HostSystem host] 
         => LookupAssociatedDC(host);

      public Mo.Datacenter this[Mo.ClusterComputeResource cluster] 
         => LookupAssociatedDC(cluster);

      public Mo.Datacenter this[Mo.Folder folder] 
         => LookupAssociatedDC(folder);

      public Mo.Datacenter this[Mo.Datastore ds] 
         => LookupAssociatedDC(ds);

      public Mo.Datacenter this[Mo.Network nw] 
         => LookupAssociatedDC(nw);

      public Mo.Datacenter this[Mo.ResourcePool rp] 
         => LookupAssociatedDC(rp);

      /// <summary>
      /// A virtual machine is routed through the resource pool recorded on its VirtualMachineNode,
      /// and that pool's datacenter is returned, rather than climbing from the VM node itself.
      /// </summary>
      public Mo.Datacenter this[Mo.VirtualMachine vm] {
         get {
            InventoryTreeNode vmNode = mInventory.GetNodeFromObject(vm);
            if (vmNode == null) { return null; }

            InventoryTreeNode rpNode = ((VirtualMachineNode) vmNode).ResourcePool;
            if (rpNode == null) { return null; }

            Mo.ResourcePool rp = (Mo.ResourcePool) rpNode.ManagedObject;
            return this[rp];
         }
      }
      private Mo.Datacenter LookupAssociatedDC(ManagedObject obj) {
         VpxDebug.Assert(!(obj == null), "DatacenterLookup: null argument of type " + obj.GetType().Name);
         InventoryTreeNode node = mInventory.GetNodeFromObject(obj);
         
         // Stops at the first ancestor, or the node itself, whose object is a Datacenter; reaching
         // the root without one leaves node null.
         while (node != null && !(node.ManagedObject is Mo.Datacenter)) {
            node = node.ParentNode;
         }
         if (node == null) { return null; }
         return (Mo.Datacenter) node.ManagedObject;
      }
   }
   /// <summary>
   /// Maps a virtual machine to its host, or a standalone compute resource to the host beneath it.
   /// </summary>
   public class HostLookup {
      private InventoryData mInventory = null;

      internal HostLookup(InventoryData inventory) 
         => mInventory = inventory;

      public Mo.HostSystem this[Mo.VirtualMachine vm] {
         get {
            VirtualMachineNode node = (VirtualMachineNode) mInventory.GetNodeFromObject(vm);
            return node == null ? null : node.Host;
         }
      }

      /// <summary>
      /// Meant for standalone compute resources only: the result is the first HostSystemNode among
      /// the compute resource's children, or null if it has none.
      /// </summary>
      public Mo.HostSystem this[Mo.ComputeResource cr] {
         get {
            VpxDebug.Assert(!(cr is Mo.ClusterComputeResource));

            ComputeResourceNode crNode = (ComputeResourceNode) mInventory.GetNodeFromObject(cr);
            if (crNode == null) { return null; }

            HostSystemNode hostNode = crNode.GetHostSystemNode();
            return hostNode == null ? null : (Mo.HostSystem) hostNode.ManagedObject;
         }
      }
   }

   /// <summary>
   /// Finds the resource pool of a virtual machine, or the root resource pool of a compute resource
   /// or cluster.
   /// </summary>
   public class ResourcePoolLookup {
      private InventoryData mInventory = null;

      internal ResourcePoolLookup(InventoryData inventory) 
         => mInventory = inventory;

      public Mo.ResourcePool this[Mo.VirtualMachine vm] {
         get {
            VirtualMachineNode vmNode = (VirtualMachineNode) mInventory.GetNodeFromObject(vm);
            return ( vmNode == null || vmNode.ResourcePool == null) ? null 
               : (Mo.ResourcePool) vmNode.ResourcePool.ManagedObject;
         }
      }

      /// <summary>
      /// A ComputeResourceNode yields its first resource-pool child, a ClusterNode yields whatever
      /// GetRootResourcePool returns, and any other node type, or a missing node, gives null.
      /// </summary>
      public Mo.ResourcePool this[Mo.ComputeResource cr] {
         get {
            InventoryTreeNode crNode = mInventory.GetNodeFromObject(cr);
            Mo.ResourcePool rp = null;
            if (crNode != null) {
               if (crNode is ComputeResourceNode) {
                  ComputeResourceNode compNode = crNode as ComputeResourceNode;
                  if (compNode.RootResourcePool != null) {
                     rp = (Mo.ResourcePool) compNode.RootResourcePool.ManagedObject;
                  }
               } else if (crNode is ClusterNode) {
                  ClusterNode clusterNode = crNode as ClusterNode;
                  ResourcePoolNode rpNode = clusterNode.GetRootResourcePool();
                  if (rpNode != null) {
                     rp = (Mo.ResourcePool) rpNode.ManagedObject;
                  }
               }
            }
            return rp;
         }
      }
   }

   /// <summary>
   /// Lists the virtual machines running on a given host by searching the subtree around that host.
   /// </summary>
   public class VirtualMachineLookup {
      private InventoryData mInventory = null;

      internal VirtualMachineLookup(InventoryData inventory) 
         => mInventory = inventory;

      /// <summary>
      /// A null host gives null, while a host with no node gives an empty array rather than null.
      /// </summary>
      public Mo.VirtualMachineArray this[Mo.HostSystem host] {
         get {
            if (host == null) { return null; }

            HostSystemNode hostNode = (HostSystemNode) Globals.Vmomi.InventoryData.GetNodeFromObject(host);
            Mo.VirtualMachineArray vmArr = new Mo.VirtualMachineArray();
            // The search starts at the host's parent, so it covers VMs placed anywhere under the
            // host's compute resource, not only under the host node itself.
            GetVirtualMachines(host, hostNode == null ? null : hostNode.ParentNode, vmArr);
            return vmArr;
         }
      }
      /// <summary>
      /// Depth-first walk that appends every VirtualMachineNode whose Host compares equal to the
      /// given host with ==, and recurses into every other child, so it never descends below a
      /// virtual machine node.
      /// </summary>
      private void GetVirtualMachines(Mo.HostSystem host, InventoryTreeNode node, Mo.VirtualMachineArray vmArr) {
         if (node == null || vmArr == null) { return; }
         foreach (InventoryTreeNode item in node.childNodes) {
            if (item is VirtualMachineNode) {
               if (((VirtualMachineNode)item).Host == host) {
                  vmArr.Append(item.ManagedObject as Mo.VirtualMachine);
               }
            } else {
               GetVirtualMachines(host, item, vmArr);
            }
         }
      }
   }

   /// <summary>
   /// Typed wrappers over the base Array that accept and return InventoryTreeNode, passing each
   /// item on as object.
   /// </summary>
   public class InventoryTreeNodeArray: VirtualInfrastructure.Utils.Array {
      public InventoryTreeNodeArray() {
      }
      public InventoryTreeNodeArray(int capacity): base(capacity) {
      }
      public void Add(InventoryTreeNode item) {
         Append(item);
      }
      public bool Contains(InventoryTreeNode item) {
         return Contains((object)item);
      }
      public void Remove(InventoryTreeNode item) {
         Remove((object)item);
      }
      public new InventoryTreeNode this[int index] {
         get { return (InventoryTreeNode)base[index];}
         set { base[index] = value; }
      }
   }

   /// <summary>
   /// One node of the inventory tree; disposing it only notifies its removal listeners and does not
   /// detach it from parent or children.
   /// </summary>
   public class InventoryTreeNode : IDisposable {
      private ManagedObject mObject = null;
      private InventoryTreeNodeArray mChildNodes = null;
      private string mName = null;
      private InventoryTreeNode mParentNode = null;
      private Mo.ManagedEntity.Status mOverallStatus;
      private InventoryNodeDataChangeHandler mChangeListeners = null;
      private InventoryNodeDataChangeHandler mRemovalListeners = null;
      private AlarmDefChangeHandler mAlarmDefsListeners = null;
      private AlarmDataArray mAlarms = null;
      /// <summary>
      /// Static, so every node shares one alarm-to-AlarmData map; 5 is its starting capacity.
      /// </summary>
      private static Alarm2AlarmData msAlarmsData = new Alarm2AlarmData(5);

      public static Alarm2AlarmDataIMap AlarmsData 
         => msAlarmsData;

      /// <summary>
      /// Synchronized accessors on an instance member lock on the node itself while the handler is
      /// combined or removed.
      /// </summary>
      public event InventoryNodeDataChangeHandler InventoryTreeNodeChanged {
         [MethodImpl(MethodImplOptions.Synchronized)]
         add { mChangeListeners += value; }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove { mChangeListeners -= value; }
      }
      public event InventoryNodeDataChangeHandler NodeRemovalListeners {
         [MethodImpl(MethodImplOptions.Synchronized)]
         add { mRemovalListeners += value; }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove { mRemovalListeners -= value; }
      }
      public InventoryTreeNode() {
      }
      public InventoryTreeNode(ManagedObject obj) {
         mObject = obj;
      }

      /// <summary>
      /// Subscribing here makes the node start watching its object's alarm state; these accessors
      /// are not synchronized, unlike the two events above.
      /// </summary>
      public event AlarmDefChangeHandler AlarmDefsListeners {
         add {
            // Only managed entities carry alarm state, so subscriptions for any other object, and
            // null handlers, are ignored.
            if (!(mObject is Mo.ManagedEntity) || value == null) { return; }

            // Checked before the handler is added, so the filter is created only for the first
            // subscriber while the listener list is empty.
            bool createNotifyHandlers = mAlarmDefsListeners == null;
            mAlarmDefsListeners += value;
            // A late subscriber is also attached to every AlarmData this node has already
            // collected, so it hears about alarms seen before it joined.
            if (mAlarms != null) {
               foreach (AlarmData alarmData in mAlarms) {
                  alarmData.AlarmDefListeners += value;
               }
            }
            // Asks for partial updates of both the declared and the triggered alarm-state
            // properties; each update reaches OnUpdates.
            if (createNotifyHandlers) {
               CreateFilter(new UpdatesHandler(OnUpdates), mObject, true,
                  (PropertyPath)MetaTypes.Vmomi.ManagedEntity.PropertyPath.DeclaredAlarmState, 
                  (PropertyPath)MetaTypes.Vmomi.ManagedEntity.PropertyPath.TriggeredAlarmState);
            }
         }
         remove {
            if (!(mObject is Mo.ManagedEntity) || value == null) { return; }

            mAlarmDefsListeners -= value;
            if (mAlarms != null) {
               // Detaches the handler from every collected AlarmData, walking from the last index
               // down.
               for (Int32 i = mAlarms.Count - 1; i >= 0; --i ) {
                  AlarmData alarmData = mAlarms[i];
                  alarmData.AlarmDefListeners -= value;
               }
            }

            // Clean up the update filter when all handlers are done
            if (mAlarmDefsListeners == null) {
               UpdatesManager updatesManager = Mo.Directory.Instance.UpdatesManager;

               // A new delegate over the same method and instance compares equal to the one given
               // at filter creation, which lets the updates manager match the filters this node
               // created.
               updatesManager.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnUpdates));
               mAlarms = null;
            }
         }
      }
      /// <summary>
      /// Turns property-collector updates into alarm records for this node, feeding each alarm
      /// reported through AddIfNewAlarm.
      /// </summary>
      private void OnUpdates(Mo.Core.PropertyCollector.FilterUpdateArray fUpdates) {
         foreach (Mo.Core.PropertyCollector.FilterUpdate update in fUpdates) {
            foreach (Mo.Core.PropertyCollector.ObjectUpdate objUpdate in update.ObjectSet) {
               foreach (Mo.Core.PropertyCollector.Change change in objUpdate.ChangeSet) {
                  // Removal changes are skipped, so an alarm leaves this node's list only through
                  // OnAlarmRemove.
                  if (change.Op_ == Mo.Core.PropertyCollector.Change.Op.Remove
                     || change.Op_ == Mo.Core.PropertyCollector.Change.Op.IndirectRemove) {
                     continue;
                  }
                  // A change value may be a whole alarm-state array, a single alarm state or a
                  // bare alarm; each form is reduced to its Alarm before it is added.
                  if (change.Val is Mo.Alarm.AlarmStateArray) {
                     foreach (Mo.Alarm.AlarmState alarmState in (Mo.Alarm.AlarmStateArray) change.Val) {
                        AddIfNewAlarm(alarmState.Alarm);
                     }
                  } else if (change.Val is Mo.Alarm.AlarmState) {
                     AddIfNewAlarm(((Mo.Alarm.AlarmState) change.Val).Alarm);
                  } else if (change.Val is Mo.Alarm.Alarm) {
                     AddIfNewAlarm((Mo.Alarm.Alarm) change.Val);
                  }
               }
            }
         }
      }
      /// <summary>
      /// Alarm data is shared by every node through the static map, so an alarm gets one AlarmData
      /// however many nodes report it. Handlers are attached only when that AlarmData is first
      /// created. A cached alarm is appended only when the node's list does not already hold it.
      /// </summary>
      private void AddIfNewAlarm(Mo.Alarm.Alarm alarm) {
         // Created on first use with room for five entries.
         if (mAlarms == null) { mAlarms = new AlarmDataArray(5); }
         AlarmData cachedData = msAlarmsData[alarm];
         if (cachedData != null) {
            foreach (AlarmData existing in mAlarms) {
               if (existing == cachedData) { return; }
            }
            mAlarms.Append(cachedData);
            return;
         }

         AlarmData alarmData = new AlarmData(alarm);
         msAlarmsData.SetKeyedValue(alarm, alarmData);
         
         mAlarms.Append(alarmData);
         AddAlarmDataHandlers(alarmData);
      }
      /// <summary>
      /// Called through an AlarmData's removal event, which is wired only by the node that first
      /// created that AlarmData; it drops the alarm from this node's list and from the shared map,
      /// then unhooks this node's handlers.
      /// </summary>
      private void OnAlarmRemove(Mo.Alarm.Alarm alarm) {
         AlarmData toBeRemoved = msAlarmsData[alarm];
         if (mAlarms != null) {
            mAlarms.Remove(toBeRemoved);
         }
         msAlarmsData.Remove(alarm);
         RemoveAlarmDataHandlers(toBeRemoved);
      }
      private void AddAlarmDataHandlers(AlarmData alarmData) {
         if (alarmData == null) { return; }

         alarmData.AlarmRemovalListeners += OnAlarmRemove;
         // Adds the node's whole current multicast listener list, so every alarm-definition
         // handler subscribed so far is called by this alarm.
         alarmData.AlarmDefListeners += mAlarmDefsListeners;
      }
      private void RemoveAlarmDataHandlers(AlarmData alarmData) {
         if (alarmData == null) { return; }

         alarmData.AlarmRemovalListeners -= OnAlarmRemove;
         alarmData.AlarmDefListeners -= mAlarmDefsListeners;
      }

      /// <summary>
      /// Created on first read, so reading it on a leaf allocates an empty array.
      /// </summary>
      public InventoryTreeNodeArray childNodes {
         get {
            if (mChildNodes == null) {
               // by default we want ot allocate the memory for 1 child
               mChildNodes = new InventoryTreeNodeArray(1);            
            }
            return mChildNodes;
         }
      }
      /// <summary>
      /// The stored name is the result of Helper.ReformatWebCode on the value given, not the raw
      /// string.
      /// </summary>
      public string Name {
         get { return mName; }
         set { mName = Helper.ReformatWebCode(value); }
      }
      /// <summary>
      /// Setting the parent also keeps the counters on the old and new parents current; only the
      /// immediate parents are adjusted, not their ancestors.
      /// </summary>
      public InventoryTreeNode ParentNode {
         get { return mParentNode; }
         set {
            // Reassigning the same parent returns early so that the counters are not changed
            // twice.
            if (mParentNode == value) { return; }
            // update the resource pool count in the node
            // when we move resource pools around
            if (this is ResourcePoolNode) {
               // Moving a pool with NumVMs 3 and NumVMsInChildRPs 2 from pool A to pool B lowers
               // A's NumRPs by 1 and its NumVMsInChildRPs by 5, and raises B's by the same
               // amounts.
               ResourcePoolNode resourcePoolNode = (ResourcePoolNode)this;
               if (mParentNode is ResourcePoolNode) {
                  ((ResourcePoolNode) mParentNode).NumRPs -= 1;
                  ((ResourcePoolNode) mParentNode).NumVMsInChildRPs -= (resourcePoolNode.NumVMs + resourcePoolNode.NumVMsInChildRPs);
               }
               if (value is ResourcePoolNode) {
                  ((ResourcePoolNode) value).NumRPs += 1;
                  ((ResourcePoolNode) value).NumVMsInChildRPs += (resourcePoolNode.NumVMs + resourcePoolNode.NumVMsInChildRPs);
               }
            } else if (this is HostSystemNode) {
               // update the host count inside cluster node
               if (mParentNode is ClusterNode) ((ClusterNode) mParentNode).NumHosts -=1;
               if (value is ClusterNode) ((ClusterNode) value).NumHosts +=1;
            }
            mParentNode = value;
         }
      }

      public ManagedObject ManagedObject {
         get { return mObject; }
         set { mObject = value; }
      }
      
      public Mo.ManagedEntity.Status OverallStatus {
         get { return mOverallStatus; }   
         set { mOverallStatus = value; }
      }   
      
      /// <summary>
      /// The child must have no parent yet; it is appended first and then its parent is set, which
      /// is when the counter updates run.
      /// </summary>
      public void AddChild(InventoryTreeNode childNode) {
         VpxDebug.Assert(childNode.ParentNode == null,
            "Child node's parent is non-null.  Remove the child from it's old parent before adding it");
         childNodes.Add(childNode);
         childNode.ParentNode = this;
      }
   
      /// <summary>
      /// Clearing the parent after removal runs the same counter updates in reverse on this node.
      /// </summary>
      public void RemoveChild(InventoryTreeNode childNode) {
         childNodes.Remove(childNode);
         childNode.ParentNode = null;
      }

      /// <summary>
      /// Fire the change event
      /// </summary>
      public void FireChangeEvent() {
         // Handlers receive this node as the changed node.
         if (mChangeListeners != null) { mChangeListeners(this); }
      }

      /// <summary>
      /// Removal listeners are told about this node; nothing else is released here.
      /// </summary>
      public void Dispose() {
         if (mRemovalListeners != null) { mRemovalListeners(this); }
      }

      /// <summary>
      /// Builds a one-object filter: a single ObjectSpec for mo and a single PropertySpec listing
      /// the given property paths, then registers it with the shared updates manager so handler
      /// receives changes.
      /// </summary>
      public static void CreateFilter(UpdatesHandler handler, ManagedObject mo, Boolean partialUpdates, 
         params PropertyPath[] pps) {
         Mo.Core.PropertyCollector.FilterSpec filterSpec = Mo.Core.PropertyCollector.FilterSpec.NewInstance();
         Mo.Core.PropertyCollector.ObjectSpec objSpec = Mo.Core.PropertyCollector.ObjectSpec.NewInstance();
         objSpec.Obj = mo;
         filterSpec.ObjectSet.Append(objSpec);

         Mo.Core.PropertyCollector.PropertySpec propSpec = Mo.Core.PropertyCollector.PropertySpec.NewInstance();
         // The property spec is typed with mo's runtime type, so the paths must be properties of
         // that type.
         propSpec.Type = mo.GetType();

         foreach (PropertyPath pp in pps) {
            propSpec.PathSet.Append(pp);
         }
         filterSpec.PropSet.Append(propSpec);
         
         UpdatesManager updatesManager = Mo.Directory.Instance.UpdatesManager;
         // partialUpdates is passed on unchanged; AlarmDefsListeners passes true.
         updatesManager.CreateFilter(null,
            Globals.Vmomi.ServiceInstance, filterSpec, partialUpdates, handler);
      }
   }
   //========================================================
   //  FolderNode
   //
   //  Inventory tree node for a folder
   //--------------------------------------------------------
   public class FolderNode : InventoryTreeNode {
      public FolderNode() {
      }
      /// <summary>
      /// Records which kind of object the folder holds; DatacenterNode compares it with
      /// typeof(Mo.ComputeResource) and typeof(Mo.VirtualMachine) to pick its root folders.
      /// </summary>
      public Type FolderType {
         get { return mType; }
         set { mType = value; }
      }
      private Type mType = null;
   };
   //========================================================
   //  DatacenterNode
   //
   //  Inventory tree node for a datacenter
   //--------------------------------------------------------
   public class DatacenterNode : InventoryTreeNode {
      public DatacenterNode() {
      }
      /// <summary>
      /// Resolved on first use and cached; while no matching folder exists, each read scans the
      /// children again and returns null.
      /// </summary>
      public FolderNode RootComputeResourceFolder {
         get {
            if (mComputeResourceFolder == null) { FindRootFolders(); }
            return mComputeResourceFolder;
         }
      }
      public FolderNode RootVirtualMachineFolder {
         get {
            if (mVmFolder == null) { FindRootFolders(); }
            return mVmFolder;
         }
      }
      /// <summary>
      /// Scans direct children only and sets both root folders in one pass; if two folders share a
      /// type, the later child wins.
      /// </summary>
      private void FindRootFolders() {
         foreach (InventoryTreeNode child in childNodes) {
            if (child is FolderNode) {
               FolderNode folder = (FolderNode) child;
               if (folder.FolderType == typeof(Mo.ComputeResource)) {
                  mComputeResourceFolder = folder;
               }
               else if (folder.FolderType == typeof(Mo.VirtualMachine)) {
                  mVmFolder = folder;
               }
            }
         }
      }
      private FolderNode mComputeResourceFolder = null;
      private FolderNode mVmFolder = null;
   };
   //========================================================
   //  ComputeResourceNode
   //
   //  Inventory tree node for an ComputeResource
   //--------------------------------------------------------
   public class ComputeResourceNode : InventoryTreeNode {

      public ComputeResourceNode() {
      }
      /// <summary>
      /// For a standalone compute resource, the first HostSystemNode child is its host; the
      /// assertion rejects use on a cluster.
      /// </summary>
      public HostSystemNode GetHostSystemNode() {
         VpxDebug.Assert(!(this.ManagedObject as Mo.ClusterComputeResource != null), "ComputeResourceNode: Not a standalone ComputeResource");
         foreach (InventoryTreeNode item in childNodes) {
            if (item is HostSystemNode) {
               return item as HostSystemNode;
            }
         }
         return null;
      }
      /// <summary>
      /// Not cached: each read scans the children and returns the first resource-pool child, or
      /// null.
      /// </summary>
      public ResourcePoolNode RootResourcePool {
         get {
            foreach (InventoryTreeNode item in childNodes) {
               if (item is ResourcePoolNode) {
                  return item as ResourcePoolNode;
               }
            }
            return null;
         }
      }
   }
}
