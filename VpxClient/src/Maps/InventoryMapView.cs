/*
 * Builds a graph view of inventory objects (virtual machines, hosts, datastores and networks) and
 * adds the edges that the inventory hierarchy does not give, such as VM to datastore or host to
 * network. Nodes come in through CreateInventoryGraph or AddNodes, and each one passes through
 * AddNode, where ValidateMo decides whether it is kept. AddEdgesFromCustom then asks the server,
 * without waiting for the reply, for the datastore and network properties of every host and VM
 * node. OnRetrieveNWDSFilter stores the results on the graph nodes and draws the edges chosen by
 * the mCustomConnections flags, then runs the layout and the post-layout hook. While a request is
 * in flight mNWDSFilterMethodInvocation is non-null, and a second request is not started.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TomSawyer;
using VirtualInfrastructure;
using Vmomi;
using Vmomi.Core;
using VmomiSupport;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using VpxClient.Admin;
using MetaTypes = VmomiSupport.MetaTypes;

namespace VpxClient.Maps
{
   /// <summary>
   /// A Base class for the InventoryMap and the Maps in the Admin tab. Does
   /// Layout and adds edges between nodes that are not in a
   /// parent-child relationship in the Inventory hierarchy.
   /// </summary>
   public class InventoryMapView : MapView
   {
      /// <summary>
      /// Edge colors that AddEdge picks between according to the types of the two endpoints.
      /// </summary>
      protected const int DEFAULT_EDGE_COLOR = 0xFFC24B;
      protected const int NETWORK_EDGE_COLOR = 0x2FC32F;
      protected const int DATASTORE_EDGE_COLOR = 0x888888;
      /// <summary>
      /// Snapshot of the nodes that were hidden when LayoutGraph last ran. ShowMapNodes checks it
      /// to decide whether showing a node needs a new layout. It stays null until LayoutGraph
      /// reaches a window that has a factory.
      /// </summary>
      protected TSDList mHiddenNodesAtLastLayout;

      ////////////////////////////////////////////////////////////
      // For storing the results of the datastore/network filter
      ////////////////////////////////////////////////////////////
      public MethodInvocation mNWDSFilterMethodInvocation;
   
      ////////////////////////////////////////////////////////////
      // When we are loading edges, this label is visible.
      ////////////////////////////////////////////////////////////
      private System.Windows.Forms.Label mProgressLabel;

      private System.ComponentModel.Container components = null;

      ////////////////////////////////////////////////////////////
      // Create Map Helpers
      ////////////////////////////////////////////////////////////
      protected bool mAllowedToAddHosts = true;

      public InventoryMapView()
      {
         // Creates the progress label that is shown while edge data is being fetched.
         InitializeComponent();
      }

      /// <summary>
      /// The base view accepts VMs, hosts, datastores, networks and standalone compute resources;
      /// clusters and any other types are rejected. AddNode calls this after it has already swapped
      /// a standalone compute resource for its host. Subclasses override it to accept less.
      /// </summary>
      protected virtual bool ValidateMo(ManagedObject mo)
      {
         if (mo is VirtualMachine || mo is HostSystem || mo is Datastore || mo is Network ||
            (mo is ComputeResource && !(mo is ClusterComputeResource)))
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Add a list of ManagedObjects to the graph.
      /// </summary>
      /// <param name="moArray"> the list of ManagedObjects</param>
      public void AddNodes(ManagedObjectArray moArray)
      {
         // Each object is looked up in the inventory, so an object the inventory does not know
         // is skipped.
         foreach (ManagedObject mo in moArray)
         {
            // An object the inventory does not know gives a null node and is skipped without an
            // error.
            InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            if (node != null)
            {
               CreateInventoryNode(node);
            }
         }
         // Edge retrieval is started once, after the whole batch of nodes is in, rather than once
         // for each node.
         AddEdgesFromCustom();
      }

      protected void AddEdgesFromCustom()
      {
         // The only step is the property retrieval; the edges themselves are drawn later, when the
         // reply arrives.
         CollectNodesAndFindNWAndDS();
      }

      protected void CollectNodesAndFindNWAndDS()
      {
         // A retrieval is already pending, so this call does nothing; its reply will draw edges
         // and lay out the graph. This keeps at most one request outstanding.
         if (mNWDSFilterMethodInvocation != null){ return; }
         GraphNode graphNode;
         VirtualMachineNode vmNode;
         // When mAllowedToAddHosts is set, each VM in the graph brings its host into the graph
         // before the filter spec is built.
         foreach (string key in mVMDictionary.Keys)
         {
            graphNode = (GraphNode)mVMDictionary[key];
            vmNode =
               (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject
               (graphNode.mManagedObject);
            if (vmNode != null && vmNode.Host != null && mAllowedToAddHosts)
            {
               AddNode(vmNode.Host);
            }
         }

         // Create a filter spec and then create a filter.
         // The layout happens when we get an answer from the server.
         PropertyCollector.FilterSpec filterSpec = PropertyCollector.FilterSpec.NewInstance();
         // With no host or VM objects to query, no request is sent and the graph is laid out at
         // once.
         if(CreateObjectSpec(filterSpec) == false)
         {
            LayoutGraph();
            return;
         }
         // Asks for the datastore and network properties of hosts. A second spec does the same for
         // VMs, so one round trip covers both kinds of object.
         PropertyCollector.PropertySpec pSpec = PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(HostSystem);
         pSpec.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore);
         pSpec.PathSet.Append(MetaTypes.Vmomi.HostSystem.PropertyPath.Network);
         filterSpec.PropSet.Append(pSpec);

         pSpec = PropertyCollector.PropertySpec.NewInstance();
         pSpec.Type = typeof(VirtualMachine);
         pSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Datastore);
         pSpec.PathSet.Append(MetaTypes.Vmomi.VirtualMachine.PropertyPath.Network);
         filterSpec.PropSet.Append(pSpec);
         
         PropertyCollector.FilterSpecArray filterSpecArray = new PropertyCollector.FilterSpecArray();
         filterSpecArray.Append(filterSpec);

         MethodInvocationReturnHandler invocationRetHandler = 
            new MethodInvocationReturnHandler(OnRetrieveNWDSFilter);
         // The call returns at once, and OnRetrieveNWDSFilter runs when the reply comes. Keeping
         // the invocation marks the request as pending until the handler clears it.
         mNWDSFilterMethodInvocation = 
            Globals.Vmomi.ServiceContent.PropertyCollector.RetrieveContents(filterSpecArray,
                                                                      invocationRetHandler);

         // The label stays visible until the reply handler hides it, or shows the error text
         // instead.
         mProgressLabel.Visible = true;
      }

      /// <summary>
      /// Puts every host and VM graph node into the query and returns false only when both
      /// dictionaries are empty. For example, 0 VMs and 2 hosts gives true and a two-object query.
      /// The method is virtual so that subclasses can query other objects.
      /// </summary>
      protected virtual bool CreateObjectSpec(PropertyCollector.FilterSpec filterSpec)
      {
         AddDictionaryToFilterSpec(filterSpec, mVMDictionary);
         AddDictionaryToFilterSpec(filterSpec, mHostDictionary);
         
         return (mHostDictionary.Count != 0 || mVMDictionary.Count != 0);
      }

      protected void AddDictionaryToFilterSpec(PropertyCollector.FilterSpec filterSpec, NodeDictionary dictionary)
      {
         PropertyCollector.ObjectSpec objectSpec;
         GraphNode graphNode;
         foreach (string key in dictionary.Keys)
         {
            graphNode = (GraphNode)dictionary[key];
            // Null dictionary entries are skipped rather than added to the spec.
            if (graphNode != null)
            {
               objectSpec = PropertyCollector.ObjectSpec.NewInstance();
               objectSpec.Obj = (ManagedObject)graphNode.mManagedObject;
               filterSpec.ObjectSet.Append(objectSpec);
            }
         }
      }
      
      /// <summary>
      /// Clears the pending marker first, so that a later AddEdgesFromCustom can send a new
      /// request. On error the message is logged and the label switches to the error text and stays
      /// visible. The connect steps, the layout and the post-layout hook still run, using whatever
      /// arrays the nodes already hold.
      /// </summary>
      private void OnRetrieveNWDSFilter (MethodInvocation method)
      {
         // Hide the progress icon.
         mProgressLabel.Visible = false;
         mNWDSFilterMethodInvocation = null;

         if (method.Error != null)
         {
            VirtualInfrastructure.Utils.Log.Trace(method.Error.Message);
            mProgressLabel.Text = Resource.GetString("Maps.VMotionMapView.ErrorString");
            mProgressLabel.Visible = true;
         }
         else
         {
            //Process the return value array
            PropertyCollector.ObjectContentArray retObjContentArr =
                  method.ReturnValue as PropertyCollector.ObjectContentArray;
            //For each ObjectContent object, go through the changedPropSet and add the NW and DS.
            foreach (PropertyCollector.ObjectContent retObjContent in
                                                     retObjContentArr)
            {
               DynamicPropertyArray retPropArr = retObjContent.PropSet; 
               foreach (DynamicProperty retProp in retPropArr)
               {
                  if (retObjContent.Obj is VirtualMachine &&
                        retProp.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Datastore)
                  {
                     // Both dictionaries are keyed by the object's Suid. The array stored here is
                     // what ConnectVMToDS reads later.
                     GraphNode graphNode = (GraphNode) mVMDictionary[retObjContent.Obj.Suid];
                     if (graphNode != null)
                     {
                        graphNode.mDatastores = retProp.Val as ManagedObjectArray;
                     }
                  }
                  else if (retObjContent.Obj is VirtualMachine &&
                    retProp.Name == MetaTypes.Vmomi.VirtualMachine.PropertyPath.Network)
                  {
                     GraphNode graphNode = (GraphNode) mVMDictionary[retObjContent.Obj.Suid];
                     if (graphNode != null)
                     {
                        graphNode.mNetworks = retProp.Val as ManagedObjectArray;
                     }
                  }
                  else if (retObjContent.Obj is HostSystem &&
                        retProp.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore)
                  {
                     GraphNode graphNode = (GraphNode) mHostDictionary[retObjContent.Obj.Suid];
                     if (graphNode != null)
                     {
                        graphNode.mDatastores = retProp.Val as ManagedObjectArray;
                     }
                     else
                     {
                        // A host in the reply that has no graph node is passed to the
                        // StoreHostInfo hook, which does nothing in this class.
                        StoreHostInfo((HostSystem)retObjContent.Obj, (ManagedObjectArray)retProp.Val, retProp);
                     }
                  }
                  else if (retObjContent.Obj is HostSystem &&
                    retProp.Name == MetaTypes.Vmomi.HostSystem.PropertyPath.Network)
                  {
                     GraphNode graphNode = (GraphNode) mHostDictionary[retObjContent.Obj.Suid];
                     if (graphNode != null)
                     {
                        graphNode.mNetworks = retProp.Val as ManagedObjectArray;
                     }
                     else
                     {
                        StoreHostInfo((HostSystem)retObjContent.Obj, (ManagedObjectArray)retProp.Val, retProp);
                     }
                  }
               }
            }
         }

         // Each connection flag turns on one family of edges. All of them read the arrays stored
         // above, except HostToVM, which uses the inventory's VM-to-host link.
         if (mCustomConnections.VMtoDatastore)
         {
            ConnectVMToDS();
         }
         if (mCustomConnections.VMtoNetwork)
         {
            ConnectVMToNW();
         }
         if (mCustomConnections.HostToVM)
         {
            ConnectHostToVM();
         }
         if (mCustomConnections.HostToDatastore)
         {
            ConnectHostToDS();
         }
         if (mCustomConnections.HostToNetwork)
         {
            ConnectHostToNW();
         }


        // Layout Graph
        LayoutGraph();

        // Perform post layout operations (ex: reorientation with respect to a host).
        PostLayoutOperations();
      }

      /// <summary>
      /// Hook that runs after every layout started by a server reply; empty here.
      /// </summary>
      protected virtual void PostLayoutOperations()
      {
      }

      /// <summary>
      /// Receives the datastore or network list of a host that the reply covered but the graph does
      /// not hold; empty here.
      /// </summary>
      protected virtual void StoreHostInfo(HostSystem h, ManagedObjectArray moArr, DynamicProperty prop)
      {
      }

      #region Create graph

      /// <summary>
      ///    Creates the graph which represents the inventory hierarchy.
      /// </summary>
      public virtual void CreateInventoryGraph(InventoryTreeNode node)
      {
         // Clears the graph, adds the node and its whole subtree, and then starts edge retrieval.
         ClearGraph();

         CreateInventoryGraphHelper(node);

         AddEdgesFromCustom();
      }

      protected void CreateInventoryGraphHelper(InventoryTreeNode node)
      {
         // Every descendant is offered to CreateInventoryNode depth-first. Templates and types
         // rejected by ValidateMo never become graph nodes, but their children are still visited.
         CreateInventoryNode(node);

         foreach (InventoryTreeNode child in node.childNodes)
         {
            CreateInventoryGraphHelper(child);
         }
      }

      /// <summary>
      ///    Given the node, create a vs/dc/cluster/host/VM node.
      /// </summary>
      protected virtual void CreateInventoryNode(InventoryTreeNode node)
      {
         // Templates are skipped here for every caller, including AddNodes.
         if (node is VirtualMachineNode && ((VirtualMachineNode)node).IsTemplate)
         {
            // in the inventory map, don't show templates
            return;
         }
         AddNode(node.ManagedObject);
      }
      #endregion

      /// <summary>
      /// Add a visible ManagedObject to the graph.
      /// </summary>
      /// <param name="mo">The ManagedObject to add.</param>
      public override GraphNode AddNode(ManagedObject mo)
      {
         try
         {
            // A standalone compute resource is shown as its host, so the host object is what gets
            // validated and added.
            if (mo is ComputeResource && !(mo is ClusterComputeResource))
            {
               mo = Globals.Vmomi.InventoryData.HostFor[(ComputeResource)mo];
            }
            InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            // The object must be known to the inventory and accepted by ValidateMo. Otherwise, or
            // if a lookup throws, null is returned and callers skip the edge.
            if (node != null && ValidateMo(mo))
            {
               return base.AddNode(mo);
            }
         }
         catch (Exception e)
         {
            VirtualInfrastructure.Utils.Log.Trace(e.Message);
         }
         return null;
      }

      public void CreateHostInClusterInventoryGraph(InventoryTreeNode node)
      {
         // Adds the host, then searches the parent's whole subtree (asserted to be a cluster) for
         // VMs placed on this host. For example, in a cluster with hosts A and B, a map for A gets
         // A and only the VMs whose Host is A.
         CreateInventoryNode(node);
         InventoryTreeNode cluster = node.ParentNode;
         VpxDebug.Assert(cluster is ClusterNode);
         
         TraverseVMsAndAdd(node, cluster);         
      }

      private void TraverseVMsAndAdd(InventoryTreeNode host, InventoryTreeNode target)
      {
         VirtualMachineNode vm = target as VirtualMachineNode;
         // Only VM nodes whose Host matches are added; every other node is just recursed into.
         if (vm != null && vm.Host == (HostSystem)host.ManagedObject)
         {
            CreateInventoryNode(vm);
         }
         foreach (InventoryTreeNode child in target.childNodes)
         {
            TraverseVMsAndAdd(host, child);
         }            
      }

      ////////////////////////////////
      // Connect Functions...      
      /// <summary>
      ///    For all nodes that are not in the Inventory hierarchy, connect with their hosts.
      /// </summary>
      protected virtual void ConnectHostToVM()
      {
         // Links each VM node to its host. The host is added to the graph when mAllowedToAddHosts
         // is set; otherwise only an existing host node is used. A VM without a host, or whose
         // host could not be placed, gets no edge.
         GraphNode graphNode;
         VirtualMachineNode vmNode;
         HostSystem host;
         GraphNode hostGraphNode;
         foreach (string key in mVMDictionary.Keys)
         {
            graphNode = (GraphNode)mVMDictionary[key];
            vmNode =
               (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject
               (graphNode.mManagedObject);
            // A VM node the inventory cannot resolve ends the whole loop, so VMs visited after it
            // get no host edge.
            if (vmNode == null)
            {
               return;
            }
            hostGraphNode = null;
            host = vmNode.Host;
            Globals.Vmomi.InventoryData.GetObjectName(host);
            if (host != null)
            {
               if (mAllowedToAddHosts)
               {
                  hostGraphNode = AddNode(host);
               }
               else
               {
                  hostGraphNode = GetGraphNode(host);
               }
            }
            if (hostGraphNode != null)
            {
               AddEdge(graphNode, hostGraphNode);
            }
         }
      }

      /// <summary>
      /// Uses the mDatastores arrays that OnRetrieveNWDSFilter stored. A host with no stored array
      /// gets no datastore edges.
      /// </summary>
      protected virtual void ConnectHostToDS()
      {
         GraphNode graphNode;
         ManagedObjectArray dsArray;
         foreach (string key in mHostDictionary.Keys)
         {
            graphNode = (GraphNode)mHostDictionary[key];
            dsArray = graphNode.mDatastores;

            AddEdgeToDatastoreArray(graphNode, dsArray);
         }
      }

      protected virtual void ConnectVMToDS()
      {
         GraphNode graphNode;
         ManagedObjectArray dsArray;
         foreach (string key in mVMDictionary.Keys)
         {
            graphNode = (GraphNode)mVMDictionary[key];
            dsArray = graphNode.mDatastores;

            AddEdgeToDatastoreArray(graphNode, dsArray);
         }

      }

      /// <summary>
      /// Reuses a datastore's existing graph node or adds a new one. If AddNode returns null, for
      /// example when ValidateMo rejects datastores, that datastore gets no edge.
      /// </summary>
      protected void AddEdgeToDatastoreArray(GraphNode node, ManagedObjectArray dsArray)
      {
         if (dsArray == null) { return; }

         GraphNode dsGraphNode;
         foreach (Datastore ds in dsArray)
         {
            dsGraphNode = GetGraphNode(ds);
            if(dsGraphNode == null)
            {
               dsGraphNode = AddNode(ds);
            }
            if (dsGraphNode != null)
            {
               AddEdge(node, dsGraphNode);
            }
         }
      }
  
      /// <summary>
      /// Same pattern as ConnectHostToDS, but for the stored mNetworks arrays.
      /// </summary>
      protected virtual void ConnectHostToNW()
      {
         GraphNode graphNode;
         ManagedObjectArray nwArray;
         foreach (string key in mHostDictionary.Keys)
         {
            graphNode = (GraphNode)mHostDictionary[key];
            nwArray = graphNode.mNetworks;

            AddEdgeToNetworkArray(graphNode, nwArray);
         }

      }

      protected virtual void ConnectVMToNW()
      {
         GraphNode graphNode;
         ManagedObjectArray nwArray;
         foreach (string key in mVMDictionary.Keys)
         {
            graphNode = (GraphNode)mVMDictionary[key];
            nwArray = graphNode.mNetworks;

            AddEdgeToNetworkArray(graphNode, nwArray);
         }
      }

      /// <summary>
      /// Same as AddEdgeToDatastoreArray, for networks: an existing node is reused, a missing one
      /// is added, and a rejected one is skipped.
      /// </summary>
      protected void AddEdgeToNetworkArray(GraphNode node, ManagedObjectArray nwArray)
      {
         if (nwArray == null) { return; }

         GraphNode nwGraphNode;
         foreach (Network nw in nwArray)
         {
            nwGraphNode = GetGraphNode(nw);
            if(nwGraphNode == null)
            {
               nwGraphNode = AddNode(nw);
            }

            if (nwGraphNode != null)
            {
               AddEdge(node, nwGraphNode);
            }
         }
      }

      protected TSEdge AddEdge(GraphNode node1, GraphNode node2)
      {
         // The datastore check comes first, so an edge with a datastore at either end gets the
         // datastore color, and one with a network gets the network color. Any other pair, such as
         // host and VM, uses the default.
         int color = DEFAULT_EDGE_COLOR;
         if (node1.mManagedObject is Datastore || node2.mManagedObject is Datastore)
         {
            color = DATASTORE_EDGE_COLOR;
         }
         else if (node1.mManagedObject is Network || node2.mManagedObject is Network)
         {
            color = NETWORK_EDGE_COLOR;
         }

         // Scans both nodes' incoming edge lists, so an edge already drawn in either direction is
         // returned instead of being duplicated.
         foreach (TSDEdge edge in node1.mMyInList)
         {
            if (edge.fromNode == node2.TomSawyerNode)
            {
               return (TSEdge)edge;
            }
         }
         foreach (TSDEdge edge in node2.mMyInList)
         {
            if (edge.fromNode == node1.TomSawyerNode)
            {
               return (TSEdge)edge;
            }
         }

         return AddEdge(node1.TomSawyerNode, node2.TomSawyerNode, color); 
      }

      #region Layout Map
      public virtual void LayoutGraph()
      {
         try
         {
            // No window or factory yet means there is nothing to lay out.
            if (mTomSawyerWindow == null){ return;}
            if (mTomSawyerWindow.factory == null) { return; }
            // Records the nodes hidden at this moment before the layout runs; ShowMapNodes
            // compares against this list later.
            mHiddenNodesAtLastLayout = mTomSawyerWindow.factory.newNodeList();
            if (mTomSawyerWindow.graph.hasHiddenNodes())
            {
               foreach (TSDNode tnode in mTomSawyerWindow.graph.hideGraph.nodeList)
               {
                  mHiddenNodesAtLastLayout.append(tnode, false);
               }
            }
            // Exceptions from the layout are logged and swallowed, so callers carry on with the
            // graph as it is.
            SymmetricLayout(DEFAULT_NODE_SPACING);
         }
         catch (Exception e)
         {
            VirtualInfrastructure.Utils.Log.Trace(e.Message);
            VirtualInfrastructure.Utils.Log.Trace(e.StackTrace);
         }
      }
      #endregion

      #region Show/Hide Nodes, Used by the MapFilter dialog box
      /// <summary>
      /// Show or Hides a list of ManagedObjects on the graph.
      /// If a node is added to the graph, a new layout will be performed if it causes a change.
      /// </summary>
      /// <param name="managedObjects">A ManagedObjectArray list of ManagedObjects that must be shown or hidden.</param>
      /// <param name="bShow">True will show, False will hide</param>
      public void ShowMapNodes(ManagedObjectArray managedObjects, bool bShow)
      {
         // Objects that have no graph node are collected here and added only when showing; hiding
         // such an object does nothing.
         ManagedObjectArray nodesToAdd = new ManagedObjectArray();
         bool bLayoutGraph = false;

         // Go through all the nodes being shown/hidden
         foreach (ManagedObject mo in managedObjects)
         {
            GraphNode graphNode = GetGraphNode(mo);
            if (graphNode != null)
            {
               if (bShow)
               {
                  ShowSingleNode(graphNode, true, false, GetHiddenList(mo));
                  // A new layout is needed only if a node being shown was hidden at the last
                  // layout. A node that was placed while visible keeps its old position.
                  if (!bLayoutGraph)
                  {
                     foreach (TSDNode node in mHiddenNodesAtLastLayout)
                     {
                        if (node == graphNode.TomSawyerNode)
                        {
                           bLayoutGraph = true;
                           break;
                        }
                     }
                  }
               }
               else
               {
                  HideSingleNode(graphNode, true, false, GetHiddenList(mo));
               }
            }
            else
            {
               if (bShow)
               {
                  nodesToAdd.Append(mo);
               }
            }
         }

         if (nodesToAdd.Count > 0)
         {
            // Adding nodes starts a new edge retrieval, and that path lays out the graph on its
            // own.
            AddNodes(nodesToAdd);
         }

         if (bLayoutGraph)
         {
            LayoutGraph();
         }
      }

      private TSDList GetHiddenList(ManagedObject mo)
      {
         // A compute resource is mapped to its host before the type test, as in AddNode. Types
         // other than the four listed get null.
         if (mo is ComputeResource)
         {
            mo = Globals.Vmomi.InventoryData.HostFor[(ComputeResource)mo];
         }
         if (mo is VirtualMachine)
         {
            return mHiddenVMList;
         }
         else if (mo is Datastore)
         {
            return mHiddenDSList;
         }
         else if (mo is Network)
         {
            return mHiddenNWList;
         }
         else if (mo is HostSystem)
         {
            return mHiddenHostList;
         }
         return null;
      }
      #endregion

      protected override void Dispose( bool disposing )
      {
         // The components container is disposed only for an explicit dispose; the base class is
         // disposed in both cases.
         if( disposing )
         {
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InventoryMapView));
         this.mProgressLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mProgressLabel
         // 
         this.mProgressLabel.AccessibleDescription = resources.GetString("mProgressLabel.AccessibleDescription");
         this.mProgressLabel.AccessibleName = resources.GetString("mProgressLabel.AccessibleName");
         this.mProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mProgressLabel.Anchor")));
         this.mProgressLabel.AutoSize = ((bool)(resources.GetObject("mProgressLabel.AutoSize")));
         this.mProgressLabel.BackColor = System.Drawing.Color.White;
         this.mProgressLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mProgressLabel.Dock")));
         this.mProgressLabel.Enabled = ((bool)(resources.GetObject("mProgressLabel.Enabled")));
         this.mProgressLabel.Font = ((System.Drawing.Font)(resources.GetObject("mProgressLabel.Font")));
         this.mProgressLabel.ForeColor = System.Drawing.Color.DimGray;
         this.mProgressLabel.Image = ((System.Drawing.Image)(resources.GetObject("mProgressLabel.Image")));
         this.mProgressLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mProgressLabel.ImageAlign")));
         this.mProgressLabel.ImageIndex = ((int)(resources.GetObject("mProgressLabel.ImageIndex")));
         this.mProgressLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mProgressLabel.ImeMode")));
         this.mProgressLabel.Location = ((System.Drawing.Point)(resources.GetObject("mProgressLabel.Location")));
         this.mProgressLabel.Name = "mProgressLabel";
         this.mProgressLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mProgressLabel.RightToLeft")));
         this.mProgressLabel.Size = ((System.Drawing.Size)(resources.GetObject("mProgressLabel.Size")));
         this.mProgressLabel.TabIndex = ((int)(resources.GetObject("mProgressLabel.TabIndex")));
         this.mProgressLabel.Text = resources.GetString("mProgressLabel.Text");
         this.mProgressLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mProgressLabel.TextAlign")));
         this.mProgressLabel.Visible = ((bool)(resources.GetObject("mProgressLabel.Visible")));
         // 
         // InventoryMapView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mProgressLabel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "InventoryMapView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.mProgressLabel, 0);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
