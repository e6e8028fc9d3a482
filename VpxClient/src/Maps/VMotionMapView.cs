/*
 * Builds a map of one virtual machine and the hosts it could be moved to, and colours each host by
 * CPU load and suitability. The VM's nearest cluster or datacenter ancestor supplies the candidate
 * hosts, which go into mHosts keyed by Suid. After layout, each host is joined to the VM networks
 * and datastores it shares. Two asynchronous server queries then run in a fixed chain: CPU load
 * first, then a compatibility check, each refreshing host icons and re-running layout. The two
 * invocation fields hold the pending calls so that cleanup, clearing or the Stop link can silence
 * their callbacks.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using VirtualInfrastructure.Utils;
using VpxClient.Common.InventoryData;
using VirtualInfrastructure;
using VpxClient.Common;
using VmomiSupport;
using g=VpxClient.Common.Globals;
using VpxClient.Common.Localization;

namespace VpxClient.Maps
{
	public class VMotionMapView : InventoryMapView 
	{
		/// <summary>
		/// Passed to the hierarchic layout as the constant spacing between nodes on a level;
		/// OVERLAP is read per mil, so 800 lets labels overlap by up to 80%.
		/// </summary>
		protected const int NODE_SPACING = 40;
		protected const int OVERLAP = 800;
		protected int DEFAULT_LEVEL_SPACING = 25;
		protected const int QUERY_LIMIT = 5;
		
		/// <summary>
		/// Tree node of the VM the map is built for; later steps read its graph node's networks and
		/// datastores as the reference set each host must cover.
		/// </summary>
		private VpxClient.Common.InventoryData.InventoryTreeNode mVMInventoryNode;
		protected String LOAD_STRING = Resource.GetString("Maps.VMotionMapView.LoadString");
		protected String COMPATIBILITY_STRING = Resource.GetString("Maps.VMotionMapView.CompatibilityString");
		protected String LOAD_ERROR_STRING =  Resource.GetString("Maps.VMotionMapView.ErrorString");
		protected String COMPATIBILITY_ERROR_STRING = Resource.GetString("Maps.VMotionMapView.ErrorString");

		protected object mHostLoad1PictureDisplay = null;
		protected object mHostLoad2PictureDisplay = null;
		protected object mHostLoad3PictureDisplay = null;
		protected object mHostLoad4PictureDisplay = null;
		protected object mNoVMotionHostPictureDisplay = null;

		/// <summary>
		/// Candidate hosts keyed by Suid, each mapped to its VMotionHostInfo; it feeds graph
		/// building, both server queries and their callbacks.
		/// </summary>
		protected Hashtable mHosts;
		/// <summary>
		/// Set only when the load callback succeeds; icon colouring is skipped until then.
		/// </summary>
		protected bool mGotCPULoadInfo;
		/// <summary>
		/// Set only when the compatibility callback succeeds; until then, hosts are judged on
		/// networks and datastores alone.
		/// </summary>
		protected bool mGotCPUSoftwareInfo;

		/// <summary>
		/// Hierarchic level numbers: VMs on level 0, networks on 1, hosts on 2 and datastores on 3.
		/// </summary>
		protected int VM_LEVEL = 0;
		protected int NETWORK_LEVEL = 1;
		protected int HOST_LEVEL = 2;
		protected int DATASTORE_LEVEL = 3;

		/// <summary>
		/// Load percentage bands for host icons: below 25 gets the first icon, below 50 the second,
		/// below 75 the third, and anything higher, including values over 100, the fourth.
		/// </summary>
		protected int TINY_LOAD = 25;
		protected int LIGHT_LOAD = 50;
		protected int MEDIUM_LOAD = 75;
		protected int HEAVY_LOAD = 100;

		public VirtualInfrastructure.MethodInvocation mLoadFilterMethodInvocation = null;
		private System.Windows.Forms.Label mProgressLabel;
		private System.Windows.Forms.LinkLabel mStopLinkLabel;
		public VirtualInfrastructure.MethodInvocation mCompatiblityFilterMethodInvocation = null;

		protected TomSawyer.TSDList mNodeOrderList = null;

		/// <summary>
		/// Per-host record of match flags, compatibility flags and load figures, filled in piece by
		/// piece by the comparison and query callbacks. NumCores and ProcessorSpeed start at 1, so
		/// the load percentage has a nonzero divisor before the real figures arrive.
		/// </summary>
		public class VMotionHostInfo
		{
			public Vmomi.HostSystem MyHost;
			public bool DatastoresMatch;
			public bool NetworksMatch;
			public bool SoftwareCompatible;
			public bool CPUCompatible;
			public bool TotalCompatibility;
			public int CPULoad;
			public System.Int16 NumCores;
			public int ProcessorSpeed;
			public bool GotCompatInfo;
			public VirtualInfrastructure.ManagedObjectArray mDatastores = null;
			public VirtualInfrastructure.ManagedObjectArray mNetworks = null;
	
			public VMotionHostInfo(Vmomi.HostSystem h)
			{
				MyHost = h;
				SoftwareCompatible = false;
				CPUCompatible = false;
				TotalCompatibility = false;
				DatastoresMatch = false;
				NetworksMatch = false;
				CPULoad = 0;
				NumCores = 1;
				ProcessorSpeed = 1;
				mDatastores = null;
				mNetworks = null;
				GotCompatInfo = false;
			}
		}

		public VMotionMapView()
		{
			mTitle = Resource.GetString("Maps.VMotionMapView.VMotionMap");
			mCustomConnections = new ConnectionType(true, false, false, true, true, false, false);
			// InitializeLabels has to run before the next lines, which touch mProgressLabel.
			InitializeHostIcons();
			InitializeLabels();
			mVMInventoryNode = null;
			mHosts = new Hashtable();
			mProgressLabel.Visible = false;
			mGotCPULoadInfo = false;
			mGotCPUSoftwareInfo = false;
			mLoadFilterMethodInvocation = null;
			mCompatiblityFilterMethodInvocation = null;
		}
	
		/// <summary>
		/// Converts each host icon image into a picture dispatch object, which the graph library's
		/// picture view loads. The null checks mean a second call reuses the existing objects.
		/// </summary>
		private void InitializeHostIcons()
		{
			if (mHostLoad1PictureDisplay == null)
			{
				Image loadImage1 = Resource.GetImage("icons/GreenHost");
				mHostLoad1PictureDisplay = PictureDispatchRetriever.GetPictureDispatchInterface(loadImage1);
			}
			if (mHostLoad2PictureDisplay == null)
			{
				Image loadImage2 = Resource.GetImage("icons/GrassGreenHost");
				mHostLoad2PictureDisplay = PictureDispatchRetriever.GetPictureDispatchInterface(loadImage2);
			}
			if (mHostLoad3PictureDisplay == null)
			{
				Image loadImage3 = Resource.GetImage("icons/PaleGreenHost");
				mHostLoad3PictureDisplay = PictureDispatchRetriever.GetPictureDispatchInterface(loadImage3);
			}
			if (mHostLoad4PictureDisplay == null)
			{
				Image loadImage4 = Resource.GetImage("icons/BarelyGreenHost");
				mHostLoad4PictureDisplay = PictureDispatchRetriever.GetPictureDispatchInterface(loadImage4);
			}
			if (mNoVMotionHostPictureDisplay == null)
			{
				Image noVMotionImage = Resource.GetImage("icons/NoVMotionHost");
				mNoVMotionHostPictureDisplay = PictureDispatchRetriever.GetPictureDispatchInterface(noVMotionImage);
			}
		}

		/// <summary>
		/// Creates the progress label and Stop link anchored bottom-left over the graph.
		/// SetChildIndex 0 moves them to the front of the z-order, so they draw above the graph
		/// window.
		/// </summary>
		private void InitializeLabels()
		{
			this.mProgressLabel = new System.Windows.Forms.Label();
			this.mStopLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();

			this.mProgressLabel.BackColor = System.Drawing.Color.White;
			this.mProgressLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.mProgressLabel.Location = new System.Drawing.Point(8, 423);
			this.mProgressLabel.Name = "mProgressLabel";
			this.mProgressLabel.Size = new System.Drawing.Size(208, 16);
			this.mProgressLabel.TabIndex = 1;
			this.mProgressLabel.Text = Resource.GetString("Maps.VMotionMapView.RetrievingCPULoadInformation");
			this.mProgressLabel.Visible = false;
			this.mProgressLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left ;
			
			this.mStopLinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
			this.mStopLinkLabel.BackColor = System.Drawing.Color.White;
			this.mStopLinkLabel.Location = new System.Drawing.Point(256, 422);
			this.mStopLinkLabel.Name = "mStopLinkLabel";
			this.mStopLinkLabel.Size = new System.Drawing.Size(32, 16);
			this.mStopLinkLabel.TabIndex = 2;
			this.mStopLinkLabel.TabStop = true;
			this.mStopLinkLabel.Text = Resource.GetString("Maps.VMotionMapView.Stop");
			this.mStopLinkLabel.Visible = false;
			this.mStopLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mStopLinkLabel_LinkClicked);
			this.mStopLinkLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left ;

			this.Controls.Add(this.mStopLinkLabel);
			this.Controls.Add(this.mProgressLabel);
			this.Name = "VMotionMapView";
			this.Controls.SetChildIndex(this.mProgressLabel, 0);
			this.Controls.SetChildIndex(this.mStopLinkLabel, 0);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Turns off return notification on both pending queries, so a late reply does not run its
		/// callback against data the base class is about to discard.
		/// </summary>
		protected override void CleanupManagedObjectRelatedData()
		{
			if (mLoadFilterMethodInvocation != null)
				mLoadFilterMethodInvocation.ReturnNotificationEnabled = false;
			
			if (mCompatiblityFilterMethodInvocation != null)
				mCompatiblityFilterMethodInvocation.ReturnNotificationEnabled = false;
			
			base.CleanupManagedObjectRelatedData();
		}

		/// <summary>
		/// Candidate state is reset only when a main display graph exists. In every case the base
		/// class still clears the graph.
		/// </summary>
		public override void ClearGraph()
		{
			if (mTomSawyerWindow.mainDisplayGraph != null)
			{
				mHosts.Clear();
				mGotCPULoadInfo = false;
				mGotCPUSoftwareInfo = false;
				mNodeOrderList = null;
				KillOutstandingAsyncFunctions();
			}
			base.ClearGraph();
		}

		/// <summary>
		/// Entry point for one VM: clears the previous map, lets the base build the VM's own graph,
		/// collects candidate hosts, then adds custom edges. A null node leaves an empty map.
		/// </summary>
		public void CreateVMotionMapInventoryGraph(InventoryTreeNode node)
		{
			ClearGraph();
			
			if (node == null)
				return;

			VpxDebug.Assert(node is VirtualMachineNode);
			
			mVMInventoryNode = node;			
	
			CreateInventoryGraphHelper(node);

			FindVMotionCandidateHosts(node);
			AddEdgesFromCustom();
		}
		
		/// <summary>
		/// Runs in a fixed order: host nodes must exist and be joined before BottomAlign, which
		/// reads every host's graph node without a null check. Level constraints are set before
		/// layout, and the load query starts last.
		/// </summary>
		protected override void PostLayoutOperations()
		{
			ConnectAndAddMHosts();
		
            BottomAlign(mVMInventoryNode);

			SetLevelConstraintsForNodeTypes();

			LayoutGraph();
			HostCPUFilters();
		}

		/// <summary>
		/// Walks up from the VM's host until it reaches the nearest ancestor that is a cluster or
		/// datacenter, then collects every host below it. If the VM has no host, or no such
		/// ancestor exists, mHosts stays empty.
		/// </summary>
		private void FindVMotionCandidateHosts(InventoryTreeNode node)
		{
			VirtualMachineNode vmNode = (VirtualMachineNode)node;

			if (vmNode.Host == null)
				return;

			HostSystemNode vmHostNode = (HostSystemNode)g.Vmomi.InventoryData.GetNodeFromObject(vmNode.Host);
			InventoryTreeNode n = vmHostNode;
			while(true)
			{
				InventoryTreeNode parent = n.ParentNode;
				if(parent==null) return;
				if(parent.ManagedObject is Vmomi.ClusterComputeResource ||
					parent.ManagedObject is Vmomi.Datacenter)
				{
					GetHosts(parent);
					return;
				}
				n=parent;
			}
		}

		/// <summary>
		/// Depth-first walk over the whole subtree, so hosts nested under folders or clusters
		/// inside a datacenter are also collected.
		/// </summary>
		private void GetHosts(InventoryTreeNode node)
		{
			CreateVMotionHostNode(node);
			foreach (InventoryTreeNode child in node.childNodes)
				GetHosts(child);
		}

		/// <summary>
		/// Records a host as a candidate unless permissions disable HostSystem.Destroy on it.
		/// Hashtable.Add throws on a duplicate Suid; that exception, like any other here, is only
		/// traced, and the host keeps its first record.
		/// </summary>
		private void CreateVMotionHostNode(InventoryTreeNode node)
		{
			try
			{
				ManagedObject mo = node.ManagedObject;
				if (mo is Vmomi.HostSystem)
				{
					MethodNameISet filterMethodsDisabledOnHost = 
							Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(
							(Vmomi.ManagedEntity)mo); 

					// If HostSystem.Destroy is enabled for this host, then add it to the graph.
					foreach (MethodName methodName in filterMethodsDisabledOnHost)
					{
						// A single disabled Destroy method is enough to exclude the host.
						if (methodName==VmomiSupport.MetaTypes.Vmomi.HostSystem.Destroy)
						{
							return;
						}
					}
				
					VMotionHostInfo hostInfo = new VMotionHostInfo((Vmomi.HostSystem)mo);
					mHosts.Add(mo.Suid, hostInfo);
				}
			}
			catch (Exception e)
			{
				Log.Trace(e.Message);
			}
		}

		/// <summary>
		/// Adds a graph node for each candidate host. The stored network and datastore arrays are
		/// copied onto the node only when it has none of its own, and then matched against the
		/// VM's.
		/// </summary>
		private void ConnectAndAddMHosts()
		{
			foreach (DictionaryEntry entry in mHosts)
			{
				Vmomi.HostSystem host = ((VMotionHostInfo)entry.Value).MyHost;
				GraphNode hostGraphNode = AddNode(host);
				if (hostGraphNode.mNetworks == null )
					hostGraphNode.mNetworks = ((VMotionHostInfo)entry.Value).mNetworks;
				if (hostGraphNode.mDatastores == null)
					hostGraphNode.mDatastores = ((VMotionHostInfo)entry.Value).mDatastores;

				HostSystemNode hostTreeNode = (HostSystemNode)g.Vmomi.InventoryData.GetNodeFromObject(host);	
				ConnectHostToVMElements(hostGraphNode, hostTreeNode, (VMotionHostInfo)entry.Value);
			}
		}

		private void ConnectHostToVMElements(GraphNode hostGraphNode, HostSystemNode hostTreeNode,
							VMotionHostInfo infoNode)
		{
			// Both comparisons also add the host-to-network and host-to-datastore edges, so this
			// call changes the graph as well as the flags.
			infoNode.DatastoresMatch = CompareDatastoreArrays(hostGraphNode, hostTreeNode);
			infoNode.NetworksMatch = CompareNetworkArrays(hostGraphNode, hostTreeNode);
		}

		/// <summary>
		/// Recomputes icon and tooltip for every candidate. It runs after the load reply and again
		/// after the compatibility reply.
		/// </summary>
		private void UpdateHostIconsAndDisplay()
		{
			foreach (DictionaryEntry entry in mHosts)
			{
				VMotionHostInfo infoNode = (VMotionHostInfo)entry.Value;
				GraphNode hostGraphNode = GetGraphNode(infoNode.MyHost);
				HostSystemNode hostTreeNode = 
						(HostSystemNode)g.Vmomi.InventoryData.GetNodeFromObject(infoNode.MyHost);

				DiscernTotalSuitability(hostGraphNode, hostTreeNode, infoNode);
			}
		}

		private void DiscernTotalSuitability(GraphNode hostGraphNode, HostSystemNode hostTreeNode, 
							VMotionHostInfo infoNode)
		{
			// Nothing is coloured before the load reply. Example: CPULoad 1200 MHz, 4 cores at
			// 2000 MHz gives 1200 / 8000 = 0.15, so loadPercent is 15, below TINY_LOAD, and the
			// host gets the first icon.
			VpxDebug.Assert(mGotCPULoadInfo);
			if (!mGotCPULoadInfo)
				return;

			bool trueSpeedCompatibility = true;
			// Before compatibility results exist, CPU and software are taken as compatible, so
			// only the network and datastore matches decide.
			if (mGotCPUSoftwareInfo)
				trueSpeedCompatibility = infoNode.CPUCompatible &&
									infoNode.SoftwareCompatible;				
			int loadPercent = (int)(100f * ((float)infoNode.CPULoad / (float)(infoNode.NumCores * infoNode.ProcessorSpeed)));
			string load = System.Convert.ToString(loadPercent);
	
			if (infoNode.NetworksMatch && infoNode.DatastoresMatch && trueSpeedCompatibility)
			{
				infoNode.TotalCompatibility = true;
				if (loadPercent < TINY_LOAD)
					ResetHostLabelAndImage(hostGraphNode, mHostLoad1PictureDisplay, load, infoNode);
				else if (loadPercent < LIGHT_LOAD)
					ResetHostLabelAndImage(hostGraphNode, mHostLoad2PictureDisplay, load, infoNode);
				else if (loadPercent < MEDIUM_LOAD)
					ResetHostLabelAndImage(hostGraphNode, mHostLoad3PictureDisplay, load, infoNode);
				else
					ResetHostLabelAndImage(hostGraphNode, mHostLoad4PictureDisplay, load, infoNode);
			}
			else
			{
				// Any host failing a match or compatibility check gets the no-move icon, whatever
				// its load.
				ResetHostLabelAndImage(hostGraphNode,mNoVMotionHostPictureDisplay, load, infoNode);
			}
		}

		/// <summary>
		/// Swaps the node's picture and rebuilds its tooltip. Once compatibility results exist, a
		/// host with no entry in them keeps its earlier picture, and its tooltip says no
		/// compatibility information is available.
		/// </summary>
		private void ResetHostLabelAndImage(GraphNode hostGraphNode, object obPictureDisp, 
					string load, VMotionHostInfo infoNode)
		{
			if (infoNode.GotCompatInfo || !mGotCPUSoftwareInfo)
			{
				TomSawyer.TSNodeView nodeView = mTomSawyerWindow.factory.newNodeView("TSEPictureTextView");
				((TSEDefaultExtFactoryLib.TSEPictureTextView)nodeView).loadPictureFromDispatch(obPictureDisp, -1, mTomSawyerWindow.factory);
				((TSEDefaultExtFactoryLib.TSEPictureTextView)nodeView).resizable = true;
				((TSEDefaultExtFactoryLib.TSEPictureTextView)nodeView).preserveAspectRatio = false;
				// After attaching the new view, the node is reset to the standard size so every
				// host icon is drawn the same size.
				hostGraphNode.TomSawyerNode.attachView(nodeView,true);
				hostGraphNode.TomSawyerNode.width = OFFICIAL_NODE_SIZE;
				hostGraphNode.TomSawyerNode.height = OFFICIAL_NODE_SIZE;
			}

			// Tooltip is the host name, then the CPU text with the load percent, then a note for
			// each failed check.
			String tip = hostGraphNode.mFullNodeName + "\n" ; 
			String cpuText = Resource.GetString("Maps.VMotionMapView.CPU");
			String cpuNotCompatible = Resource.GetString("Maps.VMotionMapView.CPUNotCompatible");
			String softwareNotCompatible = Resource.GetString("Maps.VMotionMapView.SoftwareNotCompatible");
			tip += cpuText + load + "%";

			if (mGotCPUSoftwareInfo)
			{
				if (infoNode.GotCompatInfo)
				{
					if (!infoNode.CPUCompatible)
						tip += cpuNotCompatible;
					if (!infoNode.SoftwareCompatible)
						tip += softwareNotCompatible;
				}
				else
				{
					tip += Resource.GetString("Maps.VMotionMapView.NoCompatInfo");
				}
			}
			hostGraphNode.TomSawyerNode.toolTipText = tip;
		}

		/// <summary>
		/// Builds one left-to-right order constraint: suitable hosts first, then unsuitable ones,
		/// each group sorted by rising raw CPU usage. TotalCompatibility must already be set, so
		/// this follows UpdateHostIconsAndDisplay.
		/// </summary>
		private void DetermineLoadOrdering()
		{
			Vmomi.HostSystemArray usableNodes = new Vmomi.HostSystemArray();
			Vmomi.HostSystemArray unUsableNodes = new Vmomi.HostSystemArray();

			foreach (DictionaryEntry entry in mHosts)
			{
				VMotionHostInfo infoNode = (VMotionHostInfo) entry.Value;
				if (infoNode.TotalCompatibility)
					usableNodes.Append(infoNode.MyHost);
				else
					unUsableNodes.Append(infoNode.MyHost);

			}
			// A fresh node list replaces the last order; both calls append to it, so the suitable
			// group always comes before the unsuitable one.
			mNodeOrderList = mTomSawyerWindow.factory.newNodeList();			
			AssignOrderByLoad(usableNodes);
			AssignOrderByLoad(unUsableNodes);
		
			mTomSawyerWindow.mainDisplayGraph.hTailor.addLeftToRightOrderConstraint(mNodeOrderList, 5,
							"HostPriority");
		}


		/// <summary>
		/// Selection sort that empties hostArray: on each pass it appends the least loaded host
		/// remaining and removes it. Because of &lt;=, ties go to the later host in the array.
		/// Example: loads 300, 100, 100 give the order second, third... no, third, second, first.
		/// </summary>
		private void AssignOrderByLoad(Vmomi.HostSystemArray hostArray)
		{
			while (hostArray.Count > 0)
			{
				VMotionHostInfo lowestLoadHostInfo = 
						(VMotionHostInfo)mHosts[((VirtualInfrastructure.ManagedObject)hostArray[0]).Suid];
				Vmomi.HostSystem lowestHost = hostArray[0];

				foreach (Vmomi.HostSystem host in hostArray)
				{
					VMotionHostInfo info = 
						(VMotionHostInfo)mHosts[((VirtualInfrastructure.ManagedObject)host).Suid];
					if (info.CPULoad <= lowestLoadHostInfo.CPULoad)
					{
						lowestLoadHostInfo = info;
						lowestHost = host;
					}
				}
				GraphNode lowestLoadHostGraphNode = GetGraphNode(lowestHost);
				mNodeOrderList.append(lowestLoadHostGraphNode.TomSawyerNode, true);
				hostArray.Remove(lowestHost);
			}
		}

		/***
		* As of now, we know that vm selected has all the networks.
		***/
		private bool CompareNetworkArrays(GraphNode hostGraphNode, HostSystemNode hostTreeNode)
		{
			// The VM's networks come from its graph node in mVMDictionary, filled by the base
			// class.
			ManagedObjectArray vmNetworks = mVMDictionary[mVMInventoryNode.ManagedObject.Suid].mNetworks;
			ManagedObjectArray hostNetworks = hostGraphNode.mNetworks;

			bool allNetworksMatch = true;

			// If neither side has networks, this counts as a match. If only the host lacks them,
			// it does not. When the VM has none, it counts as a match whatever the host has.
			if (vmNetworks == null)
				return true;
			// The VM has networks here, so a host with none cannot match.
			if (hostNetworks == null && vmNetworks != null)
				return false;
			
			// Every VM network has to be matched. Checking goes on after a miss, so edges are
			// still added for later matches. Example: VM {A, B} and host {A, C} add an edge to A
			// and return false.
			foreach (Vmomi.Network vmNetwork in vmNetworks)
			{
				bool matched = false;

				foreach (Vmomi.Network hostNetwork in hostNetworks)
				{
					// A shared network counts only if it also has a graph node to join to.
					if (vmNetwork.Suid == hostNetwork.Suid)
					{
						GraphNode networkGraphNode = GetGraphNode(hostNetwork);
						if (networkGraphNode != null)
						{
							base.AddEdge(hostGraphNode, networkGraphNode);
							matched = true;
							break;
						}
					}
					
				}				
				allNetworksMatch = allNetworksMatch?matched:false;
			}
			return allNetworksMatch;
		}

		/***
		* As of now, we know that vm selected has all the datastores.
		***/
		private bool CompareDatastoreArrays(GraphNode hostGraphNode, HostSystemNode hostTreeNode)
		{
			ManagedObjectArray vmDatastores = mVMDictionary[mVMInventoryNode.ManagedObject.Suid].mDatastores;
			ManagedObjectArray hostDatastores = hostGraphNode.mDatastores;

			bool allDatastoresMatch = true;

			if (vmDatastores == null)
				return true;
			if (hostDatastores == null && vmDatastores != null)
				return false;

			foreach (Vmomi.Datastore vmDatastore in vmDatastores)
			{
				bool matched = false;

				foreach (Vmomi.Datastore hostDatastore in hostDatastores)
				{
					if (vmDatastore.Suid == hostDatastore.Suid)
					{
						GraphNode datastoreGraphNode = GetGraphNode(hostDatastore);
						if (datastoreGraphNode != null)
						{
							AddEdge(hostGraphNode, datastoreGraphNode);
							matched = true;
							break;
						}
					}
					
				}				
				allDatastoresMatch = allDatastoresMatch?matched:false;
			}
			return allDatastoresMatch;
		}

		/// <summary>
		/// Records the nodes that are hidden before the layout runs. Any layout error is traced
		/// rather than thrown, since this also runs from the asynchronous callbacks.
		/// </summary>
		public override void LayoutGraph()
		{
            try {

                if (mTomSawyerWindow == null)
                    return;
                if (mTomSawyerWindow.factory == null)
                    return;

                // save off list of pre-hidden nodes.
                mHiddenNodesAtLastLayout = mTomSawyerWindow.factory.newNodeList();

                if (mTomSawyerWindow.graph.hasHiddenNodes())
                {
                    foreach (TomSawyer.TSDNode node in mTomSawyerWindow.graph.hideGraph.nodeList)
                        mHiddenNodesAtLastLayout.append(node, false);
                }

                HierarchicalLayout(DEFAULT_LEVEL_SPACING);
            }
            catch (Exception x) {
                Log.Trace(x.Message);
                Log.Trace(x.StackTrace);
            }
		}
		
		/// <summary>
		/// Applies the spacing and overlap settings, lays out hierarchically, then refits the view
		/// at zoom 1.0, sets the minimum zoom and redraws.
		/// </summary>
		public void HierarchicalLayout(int nodeSpacingScore)
		{
			mTomSawyerWindow.mainDisplayGraph.hTailor.constantNodeSpacing = NODE_SPACING;
			mTomSawyerWindow.mainDisplayGraph.tailor.allowedLabelOverlapPerMil = OVERLAP;

			mTomSawyerWindow.mainDisplayGraph.layout(TomSawyer.TSLayoutStyle.TS_LAYOUT_HIERARCHIC, false);
			CalculateZoomMinimum();
			mTomSawyerWindow.fitInWindow();
		    mTomSawyerWindow.zoom( 1.0 );
			mTomSawyerWindow.graphManager.invalidate();
			mTomSawyerWindow.Visible = true;
			mTomSawyerWindow.Focus();
		}

		/// <summary>
		/// Adds one level constraint, at priority 1, for each node in the base class's VM, network,
		/// host and datastore dictionaries, so each type keeps its own row.
		/// </summary>
		private void SetLevelConstraintsForNodeTypes()
		{
			int priority = 1;


			foreach (DictionaryEntry entry in mVMDictionary)
			{
				GraphNode g = entry.Value as GraphNode;
				TomSawyer.TSNode node = g.TomSawyerNode;
				mTomSawyerWindow.mainDisplayGraph.hTailor.addOneNodeLevelConstraint(TomSawyer.TSConstraintType.TS_LEVEL_ALL_EQUAL, 
						node, priority, VM_LEVEL, "VM level");				
			}
			foreach (DictionaryEntry entry in mNetworkDictionary)
			{
				GraphNode g = entry.Value as GraphNode;
				mTomSawyerWindow.mainDisplayGraph.hTailor.addOneNodeLevelConstraint(TomSawyer.TSConstraintType.TS_LEVEL_ALL_EQUAL, 
					g.TomSawyerNode, priority, NETWORK_LEVEL, "Network level");				
			}
			foreach (DictionaryEntry entry in mHostDictionary)
			{
				GraphNode g = entry.Value as GraphNode;
				mTomSawyerWindow.mainDisplayGraph.hTailor.addOneNodeLevelConstraint(TomSawyer.TSConstraintType.TS_LEVEL_ALL_EQUAL, 
						g.TomSawyerNode, priority, HOST_LEVEL, "Host level");				
			}
			foreach (DictionaryEntry entry in mDatastoreDictionary)
			{
				GraphNode g = entry.Value as GraphNode;
				mTomSawyerWindow.mainDisplayGraph.hTailor.addOneNodeLevelConstraint(TomSawyer.TSConstraintType.TS_LEVEL_ALL_EQUAL, 
						g.TomSawyerNode, priority, DATASTORE_LEVEL, "Datastore level");				
			}
		}
		
		/// <summary>
		/// Moves the labels below their icons for the VM, its current host, its datastores and
		/// networks, and every candidate host. The candidate loop relies on ConnectAndAddMHosts
		/// having already made each host's graph node.
		/// </summary>
		protected void BottomAlign(InventoryTreeNode node)
		{
			Vmomi.VirtualMachine vm = (Vmomi.VirtualMachine)node.ManagedObject;
			GraphNode vmNode = this.GetGraphNode(vm);
			if (vmNode == null)
				return;

			TomSawyer.TSDList vmLabelList = vmNode.TomSawyerNode.labelList;
			foreach(TomSawyer.TSNodeLabel label in vmLabelList)
				label.region = TomSawyerNodeLabelRegions.BOTTOM_CENTER;

			VirtualMachineNode vmTreeNode = (VirtualMachineNode)node;
			if (vmTreeNode.Host != null)
			{
				GraphNode hostGraphNode = GetGraphNode(vmTreeNode.Host);
				if (hostGraphNode != null)
				{
					TomSawyer.TSDList hostLabelList = hostGraphNode.TomSawyerNode.labelList;
					foreach(TomSawyer.TSNodeLabel label in hostLabelList)
						label.region = TomSawyerNodeLabelRegions.BOTTOM_CENTER;
				}
			}

			ManagedObjectArray datastores = vmNode.mDatastores;
			foreach (Vmomi.Datastore datastore in datastores)
			{
				GraphNode datastoreGraphNode = GetGraphNode(datastore);
				if (datastoreGraphNode != null)
				{
					TomSawyer.TSDList datastoreLabelList = datastoreGraphNode.TomSawyerNode.labelList;
					foreach(TomSawyer.TSNodeLabel label in datastoreLabelList)
						label.region = TomSawyerNodeLabelRegions.BOTTOM_CENTER;
				}
			}
			ManagedObjectArray networks = vmNode.mNetworks;
			foreach (Vmomi.Network network in networks)
			{
				GraphNode networkGraphNode = GetGraphNode(network);
				if (networkGraphNode != null)
				{
					TomSawyer.TSDList networkLabelList = networkGraphNode.TomSawyerNode.labelList;
					foreach(TomSawyer.TSNodeLabel label in networkLabelList)
						label.region = TomSawyerNodeLabelRegions.BOTTOM_CENTER;
				}
			}

			foreach (DictionaryEntry entry in mHosts)
			{
				Vmomi.HostSystem host = ((VMotionHostInfo)entry.Value).MyHost;
				GraphNode hostGraphNode = GetGraphNode(host);
				TomSawyer.TSDList hostLabelList = hostGraphNode.TomSawyerNode.labelList;
				foreach(TomSawyer.TSNodeLabel label in hostLabelList)
					label.region = TomSawyerNodeLabelRegions.BOTTOM_CENTER;
			}
		}
		
		/// <summary>
		/// Starts the asynchronous compatibility query for the VM against every candidate host,
		/// checking "cpu" and "software". It is only called once the load reply has been handled,
		/// and does nothing when there are no candidates.
		/// </summary>
		public void DetermineVMotionSuccessAndAddToGraph()
		{
			InventoryTreeNode vmNode = (InventoryTreeNode)mVMInventoryNode;
			if (mHosts.Count == 0)
				return;
			Vmomi.VirtualMachine vm = (Vmomi.VirtualMachine)vmNode.ManagedObject;

			VirtualInfrastructure.StringArray compatibilityArray = new VirtualInfrastructure.StringArray();
			compatibilityArray.Append("cpu");
			compatibilityArray.Append("software");

			Vmomi.HostSystemArray hostArray = new Vmomi.HostSystemArray();
			foreach (DictionaryEntry entry in mHosts)
			{
				hostArray.Append(((VMotionHostInfo)entry.Value).MyHost);
			}

			MethodInvocationReturnHandler returnHandler = 
				new MethodInvocationReturnHandler(OnRetrieveCompatibilityFilter);
			mCompatiblityFilterMethodInvocation = g.Vmomi.ServiceInstance.QueryVMotionCompatibility(vm, hostArray, 
															compatibilityArray, returnHandler);
			ShowProgressMessageAndAllowCancellation(COMPATIBILITY_STRING);
		}
	
		/// <summary>
		/// Handles the compatibility reply. An error or a reply of the wrong type leaves the error
		/// text in the progress label and keeps the earlier icons.
		/// </summary>
		void OnRetrieveCompatibilityFilter(VirtualInfrastructure.MethodInvocation method)
		{
			CloseMessageAndCancellation();
			
			if (method.Error != null)
			{
				Log.Trace(method.Error.Message);
				mProgressLabel.Text = COMPATIBILITY_ERROR_STRING;
				mProgressLabel.Visible = true;
				return;
			}

			Vmomi.ServiceInstance.HostVMotionCompatibilityArray compatibilityArray = method.ReturnValue as Vmomi.ServiceInstance.HostVMotionCompatibilityArray;

			if (compatibilityArray != null)
			{
				foreach (Vmomi.ServiceInstance.HostVMotionCompatibility hostCompatibility in compatibilityArray)
				{
					// The reply is looked up by Suid, so the answer for each host updates the
					// record created during collection.
					VMotionHostInfo infoNode = 
						(VMotionHostInfo)mHosts[hostCompatibility.Host.Suid];

					infoNode.GotCompatInfo = true;
					// The code treats a name in a host's Compatibility list as a check the host
					// passed; any check not listed stays false.
					foreach (string noCompatibility in hostCompatibility.Compatibility)
					{
						if (noCompatibility == "cpu")
							infoNode.CPUCompatible = true;
						else if (noCompatibility == "software")
							infoNode.SoftwareCompatible = true;
					}
				}
				// This flag has to be set before the icons are recomputed, or
				// DiscernTotalSuitability would still ignore CPU and software results.
				mGotCPUSoftwareInfo = true;
				UpdateHostIconsAndDisplay();
				LayoutGraph();
			}
			else
			{
				VpxDebug.Assert(false,"Can't get compatibility Info, using default.");
				mProgressLabel.Text = COMPATIBILITY_ERROR_STRING;
				mProgressLabel.Visible = true;
			}
		}

		/// <summary>
		/// Asks the property collector, in one asynchronous call, for each candidate's overall CPU
		/// usage, core count and core MHz. With no candidates, no query is sent and no progress is
		/// shown.
		/// </summary>
		public void HostCPUFilters()
		{
			if (mHosts.Count == 0)
				return;

			Vmomi.Core.PropertyCollector.FilterSpec filterSpec = 
						Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
			
			foreach (DictionaryEntry entry in mHosts)
			{
				Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
				
				objectSpec.Obj = (VirtualInfrastructure.ManagedObject)((VMotionHostInfo)entry.Value).MyHost;
				filterSpec.ObjectSet.Append(objectSpec);
			}
	
			Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();

			propSpec.Type = typeof(Vmomi.HostSystem);
			propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.OverallCpuUsage);
			propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Hardware.NumCpuCores);
			propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Hardware.CpuMhz);
			filterSpec.PropSet.Append(propSpec);

			Vmomi.Core.PropertyCollector.FilterSpecArray filterSpecArray = new Vmomi.Core.PropertyCollector.FilterSpecArray();
			filterSpecArray.Append(filterSpec);

			MethodInvocationReturnHandler returnHandler = 
				new MethodInvocationReturnHandler(OnRetrieveLoadFilter);
			mLoadFilterMethodInvocation = g.Vmomi.ServiceContent.PropertyCollector.RetrieveContents(filterSpecArray, returnHandler);
			ShowProgressMessageAndAllowCancellation(LOAD_STRING);
		}

		/// <summary>
		/// Handles the load reply and then starts the next query. Properties with a null value keep
		/// their defaults, so with the constructor's values such a host shows 0% load.
		/// </summary>
		void OnRetrieveLoadFilter(VirtualInfrastructure.MethodInvocation method)
		{
			CloseMessageAndCancellation();
			if (method.Error != null)
			{
				Log.Trace(method.Error.Message);
				mProgressLabel.Text = LOAD_ERROR_STRING;
				mProgressLabel.Visible = true;
				return;
			}
			
			Vmomi.Core.PropertyCollector.ObjectContentArray objectContentArray = 
								method.ReturnValue as Vmomi.Core.PropertyCollector.ObjectContentArray;
	
			if (objectContentArray != null)
			{
				foreach (Vmomi.Core.PropertyCollector.ObjectContent objectContent in objectContentArray)
				{
					VMotionHostInfo infoNode = 
						(VMotionHostInfo)(mHosts[((Vmomi.HostSystem)objectContent.Obj).Suid]);

					Vmomi.DynamicPropertyArray propArray = objectContent.PropSet;
					foreach (Vmomi.DynamicProperty prop in propArray)
					{
						if (prop.Val != null)
						{
							if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.QuickStats_.OverallCpuUsage)
								infoNode.CPULoad = (int)prop.Val;
							else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Hardware.NumCpuCores)
								infoNode.NumCores = (Int16)prop.Val;
							else if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Summary.Hardware.CpuMhz)
								infoNode.ProcessorSpeed = (int)prop.Val;
						}
					}
				}
				// The order matters here. The flag enables colouring, colouring sets
				// TotalCompatibility, ordering reads TotalCompatibility, and only then does the
				// compatibility query start.
				mGotCPULoadInfo = true;
				UpdateHostIconsAndDisplay();
				DetermineLoadOrdering();
				LayoutGraph();
				DetermineVMotionSuccessAndAddToGraph();	
			}
			else
			{
				VpxDebug.Assert(false, "Can't get CPU Load info", "Using 0");
				mProgressLabel.Text = LOAD_ERROR_STRING;
				mProgressLabel.Visible = true;
			}		
		}
		
		/// <summary>
		/// The Stop link appears only while a query is pending; clicking it runs
		/// KillOutstandingAsyncFunctions.
		/// </summary>
		private void ShowProgressMessageAndAllowCancellation(string progressMessage)
		{
			mProgressLabel.Text = progressMessage;
			mProgressLabel.Visible = true;
			mStopLinkLabel.Visible = true;
		}

		private void CloseMessageAndCancellation()
		{
			mProgressLabel.Visible = false;
			mStopLinkLabel.Visible = false;
		}

		private void mStopLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			KillOutstandingAsyncFunctions();
		}

		/// <summary>
		/// Silences both pending replies and drops their references, so neither callback updates
		/// the map. A cancelled load query means the compatibility query is never started.
		/// </summary>
		public void KillOutstandingAsyncFunctions()
		{
			if (mCompatiblityFilterMethodInvocation != null)
			{
				mCompatiblityFilterMethodInvocation.ReturnNotificationEnabled=false;
				mCompatiblityFilterMethodInvocation = null;
			}
			if (mLoadFilterMethodInvocation != null)
			{
				mLoadFilterMethodInvocation.ReturnNotificationEnabled=false;
				mLoadFilterMethodInvocation = null;
			}
			CloseMessageAndCancellation();
		}

		/// <summary>
		/// Adds every candidate host to the base class's property filter, so its datastore and
		/// network lists arrive through StoreHostInfo. Returns true when the base added objects or
		/// at least one candidate exists.
		/// </summary>
		protected override bool CreateObjectSpec(Vmomi.Core.PropertyCollector.FilterSpec filterSpec)
		{
			bool addedFilter = base.CreateObjectSpec(filterSpec);

			// Add Hosts
			foreach (DictionaryEntry entry in mHosts)
			{
				Vmomi.Core.PropertyCollector.ObjectSpec objectSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();

				objectSpec.Obj = (VirtualInfrastructure.ManagedObject)((VMotionHostInfo)entry.Value).MyHost;
				filterSpec.ObjectSet.Append(objectSpec);
			}
			return (addedFilter || (mHosts.Count>0));
		}

		/// <summary>
		/// Stores a host's datastore or network array on its candidate record. Any property other
		/// than Datastore is stored as networks, and that is checked only by a debug assertion.
		/// ConnectAndAddMHosts later copies these arrays onto the graph node.
		/// </summary>
		protected override void StoreHostInfo(Vmomi.HostSystem h, ManagedObjectArray moArr, Vmomi.DynamicProperty prop)
		{
			VMotionHostInfo hostinfo = 
						(VMotionHostInfo)mHosts[h.Suid];

			if (prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Datastore)
			{
				hostinfo.mDatastores = moArr;
			}
			else 
			{
				VpxDebug.Assert(prop.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Network);
				hostinfo.mNetworks = moArr;
			}
		}		
	}
}
