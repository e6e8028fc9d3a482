/*
 * Shows virtual machines, hosts, datastores and networks as picture nodes in an embedded graph
 * editor control, and passes clicks, hover, zoom and label changes to subscribers through public
 * events. The constructor prepares the control, the shared pictures, the hidden-node lists and the
 * pan tool. CreateGraph or ClearGraph then builds a fresh graph, AddNode and AddEdge fill it, and
 * SymmetricLayout lays it out and makes it visible. Each node exists both as a TSNode whose
 * userObject points to a GraphNode and as an entry in one of four per-type tables keyed by Suid.
 * Lookups, removal and cleanup depend on these two links staying in step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TomSawyer;
using VirtualInfrastructure;
using VmomiCM = VpxClient.Common.Globals.Vmomi;

// USED FOR PRINTING/PRINT PREVIEW
using System.Drawing.Printing;


using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Maps
{
   /// <summary>
   /// Summary description for MapView.
   /// </summary>
   public class MapView : ViewData
   {
      #region Public Variables

      /// <summary>
      /// Delegates for the public events below. Each one that takes a node receives the GraphNode
      /// stored in the userObject of the TSNode that was hit.
      /// </summary>
      public delegate void EventHandlerDoubleClickOnNode (GraphNode currNode);
      public delegate void EventHandlerLeftMouseDownOnNode (GraphNode currNode);
      public delegate void EventHandlerLeftMouseUpOnNode (GraphNode currNode);
      public delegate void EventHandlerRightMouseDownOnNode (GraphNode currNode);
      public delegate void EventHandlerMouseEnterNode (GraphNode currNode);
      public delegate void EventHandlerMouseExitNode ();
      public delegate void EventHandlerZoomVariablesChange ();
      /// <summary>
      /// The zoom handler raises this with false when zoom drops below LABEL_VISIBLE_BOUNDARY and
      /// with true when zoom rises above it.
      /// </summary>
      public delegate void EventHandlerLabel (bool boxEnabled);

      /// <summary>
      /// Hand installs TSPanningTool and Marquee installs TSMarqueeZoomTool. Arrow installs TSTool,
      /// and only while the pointer is over a node or node label.
      /// </summary>
      public enum MouseType { Arrow, Hand, Marquee };

      #endregion

      #region Protected and Private Variables

      protected const int GRAPH_BKG_COLOR = 0xEDEDED;  //DO NOT CHANGE THIS VALUE
      protected const int EMPTY_INTERSECTION_COLOR = 0x777777;
      protected const int EMPTY_COLOR = 0xFFFFFF; //DO NOT CHANGE THIS VALUE
      protected const double NODE_VISIBLE_BOUNDARY = 0.75;

      protected int DEFAULT_NODE_SPACING = 80;
      /// <summary>
      /// Applied to both width and height of every node made or re-skinned here, so nodes are 30 by
      /// 30 graph units.
      /// </summary>
      protected int OFFICIAL_NODE_SIZE = 30;

      /// <summary>
      /// The embedded graph editor control. It owns the graph manager, the tools, the display
      /// preferences and the factory that creates every node, edge, view and list used here.
      /// </summary>
      protected AxTomSawyer.AxTSUnicodeGraphEditorControl mTomSawyerWindow;
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Created by InitializeGraph and set to null again by cleanup. IsInitialized reports whether
      /// it is set.
      /// </summary>
      protected TomSawyer.TSGraph mMainDisplayGraph = null;
      /// <summary>
      /// Its DeleteEvent is wired in InitializeEventHandlers and removes the node held in
      /// mNodeSelected.
      /// </summary>
      private ContextMenus mSampleNodeMenu = new ContextMenus();
      protected string mTitle;

      /// <summary>
      /// Read-only. PrintGraph uses it as the print caption, and it stays null unless a derived
      /// class assigns mTitle.
      /// </summary>
      public string Title
      {
         get { return this.mTitle; }
      }

      #region Graph Node Lists and Dictionaries

      //Contains a list of all VMs on the client
      protected NodeDictionary mVMDictionary;

      //Contains a list of all Networks on the client
      protected NodeDictionary mNetworkDictionary;

      //Contains a list of all Datastores in the active inventory
      protected NodeDictionary mDatastoreDictionary;

      //Contains a list of all the Hosts in the active inventory
      protected NodeDictionary mHostDictionary;

      #endregion

      #region Common Images used in Maps

      /// <summary>
      /// picture pointers used in create graph methods
      /// </summary>
      protected static object mVMPictureDisp;
      /// <summary>
      /// Like mVMPictureDisp, these fields are static. One picture object per node type is shared
      /// by every MapView and loaded only by the first constructor that finds the field null.
      /// </summary>
      protected static object mDSPictureDisp;
      protected static object mNWPictureDisp;
      protected static object mHostPictureDisp;

      #endregion

      #region State Variables for Node Visibility

      /// <summary>
      /// Per-type flags set by HideAllNodesOfAType and ShowAllNodesOfAType. IsNodeTypeVisible reads
      /// them when HideSingleNode or ShowSingleNode decide whether to act on a child directly.
      /// </summary>
      protected bool mNetworksVisible;
      protected bool mVMsVisible;
      protected bool mHostsVisible;
      protected bool mDatastoresVisible;

      #endregion

      #region State Variables for Labels

      /// <summary>
      /// True while node labels hold their text. LabelVisibility sets it, and the zoom handler
      /// checks it so the label walk runs only when the state must change.
      /// </summary>
      private bool mLabelsShowing;
      /// <summary>
      /// Zoom threshold for labels. At zoom 0.8 labels are blanked, and at 1.0 they are restored.
      /// At exactly 0.9 neither branch of the zoom handler runs, so the current state is kept.
      /// </summary>
      protected double LABEL_VISIBLE_BOUNDARY = 0.9;
      /// <summary>
      /// Names longer than 16 characters are cut to their first 15 characters plus "..." in
      /// CreateGraphNode.
      /// </summary>
      protected int LABEL_TRUNCATION_LENGTH = 15;

      /// <summary>
      /// Read-only view of mLabelsShowing.
      /// </summary>
      public bool mLabelsVisible
      {
         get { return this.mLabelsShowing; }
      }

      /// <summary>
      /// Becomes true once InitializeGraph has assigned the graph. Cleanup sets it back to false.
      /// </summary>
      public bool IsInitialized
      {
         get { return this.mMainDisplayGraph != null; }
      }

      #endregion

      #region State Variables for Connections

      /// <summary>
      /// A holder of seven connection and show-all flags with no behavior of its own. An instance
      /// is kept in mCustomConnections.
      /// </summary>
      public class ConnectionType
      {
         public bool HostToVM;
         public bool HostToDatastore;
         public bool HostToNetwork;
         public bool VMtoDatastore;
         public bool VMtoNetwork;
         public bool ShowAllHosts;
         public bool ShowAllVMs;

         /// <summary>
         /// Arguments fill the fields positionally in declaration order. Swapping two bools at a
         /// call site still compiles but silently swaps those two flags.
         /// </summary>
         public ConnectionType( bool HostVM, bool HostDS, bool HNetwork, bool VMDatastore,
                                bool VMNetwork, bool AllHosts, bool AllVMs )
         {
            this.HostToVM = HostVM;
            this.HostToDatastore = HostDS;
            this.HostToNetwork = HNetwork;
            this.VMtoDatastore = VMDatastore;
            this.VMtoNetwork = VMNetwork;
            this.ShowAllHosts = AllHosts;
            this.ShowAllVMs = AllVMs;
         }
      }
      protected ConnectionType mCustomConnections;

      #endregion

      #region Tristate Variables for Tools

      /// <summary>
      /// Set to false at the end of the constructor. Otherwise it changes only through the mFActive
      /// property.
      /// </summary>
      private bool mFirstActive;

      public bool mFActive
      {
         get { return this.mFirstActive; }
         set { this.mFirstActive = value; }
      }

      #endregion

      #region Lists of VM nodes being hidden

      /// <summary>
      /// Nodes hidden per type by HideAllNodesOfAType, kept so that ShowAllNodesOfAType can unhide
      /// exactly those nodes and then clear the list. HideSingleNode and ShowSingleNode also add
      /// and remove entries.
      /// </summary>
      protected TomSawyer.TSDList mHiddenVMList;
      protected TomSawyer.TSDList mHiddenDSList;
      protected TomSawyer.TSDList mHiddenNWList;
      protected TomSawyer.TSDList mHiddenHostList;

      #endregion

      #region Mouse Down and Up state
      /// <summary>
      /// True from a raw mouse press until its release. While it is set, the mouse-move handler
      /// returns at once, so tools are not swapped in the middle of a drag.
      /// </summary>
      protected bool mMouseDownState;
      #endregion

      #region Overview Map

      /// <summary>
      /// The node that the sample menu's delete acts on. InitializeAppearanceStates and the delete
      /// handler reset it to null.
      /// </summary>
      private TomSawyer.TSNode mNodeSelected;
      /// <summary>
      /// Attached by InitiallizeOverviewMap. The zoom handler changes its cursor.
      /// </summary>
      private AxTomSawyer.AxTSUnicodeOverviewWindowControl mOverviewWindow;
      /// <summary>
      /// The tool to return to when the pointer leaves a node. It only ever holds Hand or Marquee,
      /// because it is copied from mCurrentMouseType only when that is not Arrow, and is otherwise
      /// set directly to Hand or Marquee.
      /// </summary>
      protected MouseType mPreArrowMouseType;
      protected MouseType mCurrentMouseType;
      #endregion

      #region UI
      /// <summary>
      /// Added to Controls after the graph control in InitializeComponent.
      /// </summary>
      private Panel mBackgroundPanel;
      #endregion

      #region Trap classwide events

      /// <summary>
      /// Each event is checked for null before it is raised, and Dispose clears them all.
      /// </summary>
      public event EventHandlerDoubleClickOnNode DoubleClickOnNodeEvent;
      public event EventHandlerLeftMouseDownOnNode LeftMouseDownOnNodeEvent;
      public event EventHandlerLeftMouseUpOnNode LeftMouseUpOnNodeEvent;
      public event EventHandlerRightMouseDownOnNode RightMouseDownOnNodeEvent;
      public event EventHandlerMouseEnterNode MouseEnterNodeEvent;
      public event EventHandlerMouseExitNode MouseExitNodeEvent;
      public event EventHandlerZoomVariablesChange ZoomVariablesChangeEvent;
      public event EventHandlerLabel LabelEvent;

      #endregion

      #endregion

      #region Constructor/Destructor

      /// <summary>
      /// InitializeComponent must run first, because it creates mTomSawyerWindow and every later
      /// step uses it. The license keys are then registered before the other initializers call into
      /// the control.
      /// </summary>
      public MapView()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // have to call this in the constructor because even though
         // TSServerDLLs.dll is set to delay load in the project settings, something else
         // is causing the TSServerDLLs.dll to get loaded when it starts to display the tabs.
         // TSServerDLLs.dll can only be loaded in the main thread for some reason, but
         // the old code was sometimes loading the TSServerDLLs.dll in the thread that
         // is loading the tabs, which was causing a crash in TSServerDLLs.dll
         this.InitializeLicenseKeys();

         // ACTIONS TYPICALLY NEEDED FOR ALL MAP VIEWS
         this.InitializeInterfaces();
         // None of these steps creates a graph. mMainDisplayGraph stays null, and IsInitialized
         // stays false, until CreateGraph or ClearGraph runs.
         this.InitializeEventHandlers();
         this.InitializeNodeLists();
         this.InitializeVisibilityState();
         this.InitializePointerType();
         this.InitializeZoomPreferences();
         this.InitializeKeyBehavior();

         //Create Dictionaries for Hosts, Datastores, Networks, and VMs
         this.mNetworkDictionary = new NodeDictionary();
         // Together with the network table above, these tables start empty, are keyed by Suid, are
         // filled by the Add*Node methods and are emptied by CleanupGraphNodes.
         this.mDatastoreDictionary = new NodeDictionary();
         this.mHostDictionary = new NodeDictionary();
         this.mVMDictionary = new NodeDictionary();
         this.mFirstActive = false;
      }

      /// <summary>
      /// Starts in Hand mode with the panning tool installed. Hand is also recorded as the
      /// pre-arrow type, so the first exit from a node restores panning.
      /// </summary>
      private void InitializePointerType()
      {
         mTomSawyerWindow.toolManager.rootTool = mTomSawyerWindow.factory.newTool( "TSPanningTool" );
         this.mCurrentMouseType = MouseType.Hand;
         this.mPreArrowMouseType = MouseType.Hand;
      }

      /// <summary>
      /// Registers each key on the control. The constructor calls this on the thread that creates
      /// the view.
      /// </summary>
      private void InitializeLicenseKeys()
      {
         // we need to add a license key for every thread that is accessing code that interacts
         // with the TSServerDLLs dll.
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-1>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-2>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-3>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-4>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-5>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-6>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-7>");
         mTomSawyerWindow.addLicense("<TOMSAWYER-LICENSE-KEY-8>");

      }

      /// <summary>
      /// Each static picture is loaded only when it is still null. The image is converted through
      /// PictureDispatchRetriever into the object that loadPictureFromDispatch takes in
      /// CreateGraphNode, so later instances skip the loading.
      /// </summary>
      private void InitializeInterfaces()
      {
         if (mVMPictureDisp == null)
         {
            Image vmImage = Resource.GetImage("icons/vm-graph");
            mVMPictureDisp = PictureDispatchRetriever.GetPictureDispatchInterface(vmImage);
         }
         if (mDSPictureDisp == null)
         {
            Image dsImage = Resource.GetImage("icons/datastore-graph");
            mDSPictureDisp = PictureDispatchRetriever.GetPictureDispatchInterface(dsImage);
         }
         if (mNWPictureDisp == null)
         {
            Image nwImage = Resource.GetImage("icons/network-graph");
            mNWPictureDisp = PictureDispatchRetriever.GetPictureDispatchInterface(nwImage);
         }
         if (mHostPictureDisp == null)
         {
            Image hostImage = Resource.GetImage("icons/host-graph");
            mHostPictureDisp = PictureDispatchRetriever.GetPictureDispatchInterface(hostImage);
         }
      }

      /// <summary>
      /// All four types start visible and labels start showing, which matches a new graph where
      /// nothing is hidden.
      /// </summary>
      private void InitializeVisibilityState()
      {
         // set up multitype states for node type visibility
         this.mNetworksVisible = true;
         this.mVMsVisible = true;
         this.mHostsVisible = true;
         this.mDatastoresVisible = true;

         // allow for the label visibility to be controlled
         this.mLabelsShowing = true;
      }

      /// <summary>
      /// Creates the four empty hidden-node lists from the control's factory. ClearGraph does not
      /// recreate them, so they live as long as the view.
      /// </summary>
      private void InitializeNodeLists()
      {
         mHiddenVMList = mTomSawyerWindow.factory.newNodeList();
         mHiddenDSList = mTomSawyerWindow.factory.newNodeList();
         mHiddenNWList = mTomSawyerWindow.factory.newNodeList();
         mHiddenHostList = mTomSawyerWindow.factory.newNodeList();
      }

      /// <summary>
      /// catchAllKeys keeps key presses in the control, where mTomSawyerWindow_KeyDownEvent scrolls
      /// on the arrow keys. The four zoom quick keys are assigned key code 0 with no modifier.
      /// </summary>
      private void InitializeKeyBehavior()
      {
         // setup up keys so that they don't move focus
         mTomSawyerWindow.catchAllKeys = true;
         
         mTomSawyerWindow.setQuickKey(TSQuickKeyAction.TSZOOM_TO_FIT_IN_WINDOW_KEY, 0, TSModKey.TSNONE);
         mTomSawyerWindow.setQuickKey(TSQuickKeyAction.TSZOOM_RESET_KEY, 0, TSModKey.TSNONE);
         mTomSawyerWindow.setQuickKey(TSQuickKeyAction.TSZOOM_IN_KEY, 0, TSModKey.TSNONE);
         mTomSawyerWindow.setQuickKey(TSQuickKeyAction.TSZOOM_OUT_KEY, 0, TSModKey.TSNONE);

      }

      /// <summary>
      /// Minimum and maximum both start at 1. CalculateZoomMinimum lowers the minimum once a
      /// laid-out graph exists, and nothing here changes the maximum again.
      /// </summary>
      private void InitializeZoomPreferences()
      {
         mTomSawyerWindow.displayPreferences.minZoomLevel = 1;
         mTomSawyerWindow.displayPreferences.maxZoomLevel = 1;
      }

      /// <summary>
      /// Routes the sample menu's delete to mSampleNodeMenu_DeleteEvent. The control's own events
      /// are wired in InitializeComponent.
      /// </summary>
      private void InitializeEventHandlers()
      {
         this.mSampleNodeMenu.DeleteEvent += new ContextMenus.EventHandlerDelete( this.mSampleNodeMenu_DeleteEvent );
      }

      /// <summary>
      /// Adds a circular-style graph to the graph manager, makes it undirected and the main display
      /// graph, and hides the control until SymmetricLayout shows it. Any exception is shown only
      /// in a message box. If addGraph itself throws, mMainDisplayGraph stays null and
      /// IsInitialized reports false.
      /// </summary>
      protected void InitializeGraph()
      {
         try
         {
            //Create a new graph document
            mMainDisplayGraph = ( TomSawyer.TSGraph ) mTomSawyerWindow.graphManager.addGraph(
               TomSawyer.TSLayoutStyle.TSCircularLayoutStyle, true );

            // make it undirected
            mMainDisplayGraph.undirected = true;

            //Set the main display of the window to our new graph.
            mTomSawyerWindow.mainDisplayGraph = mMainDisplayGraph;
            // Hidden so that the graph is not drawn before layout. SymmetricLayout sets Visible
            // back to true after laying out and fitting.
            mTomSawyerWindow.Visible = false;

         }
         catch( System.Exception e )
         {
            System.Windows.Forms.MessageBox.Show( e.Message );
         }
      }

      /// <summary>
      /// Resets per-graph interaction state, so no node is selected and the mouse is not down. Also
      /// sets the scroll and visual-cue display preferences. ClearGraph calls it after each new
      /// graph is created.
      /// </summary>
      protected void InitializeAppearanceStates()
      {
         this.mNodeSelected = null;
         this.mMouseDownState = false;
         mTomSawyerWindow.displayPreferences.disableScrollRangeGrowing = false;
         mTomSawyerWindow.displayPreferences.autoHideScrollBars = true;
         mTomSawyerWindow.displayPreferences.drawingLayerInfo.showVisualCues = false;

      }
      #endregion

      #region Zoom and View Functionality

      /// <summary>
      /// Points the control at the overview control's window handle and keeps a reference, which
      /// the zoom handler uses to change the overview cursor.
      /// </summary>
      public void InitiallizeOverviewMap( AxTomSawyer.AxTSUnicodeOverviewWindowControl overview )
      {
         mTomSawyerWindow.externalOverviewWindow = overview.hWnd;
         this.mOverviewWindow = overview;
      }

      #endregion

      #region Graph Creation and Clearing
      /// <summary>
      /// The base version only resets to an empty, freshly initialized graph through ClearGraph.
      /// </summary>
      public virtual void CreateGraph()
      {
         ClearGraph();
      }

      /// <summary>
      /// Runs only if the control has a main display graph. It drops the graph reference and
      /// detaches every GraphNode from its TSNode before the base class cleanup runs.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData()
      {
         if ( mTomSawyerWindow.mainDisplayGraph != null )
         {
            this.mMainDisplayGraph = null;
            CleanupGraphNodes();
         }

         base.CleanupManagedObjectRelatedData();
      }

      /// <summary>
      /// Order matters. Cleanup empties the per-type tables before the new graph exists, so the
      /// Add*Node lookups cannot return GraphNodes tied to the old graph. The appearance reset then
      /// applies to the new graph.
      /// </summary>
      public virtual void ClearGraph()
      {
         CleanupManagedObjectRelatedData();
         InitializeGraph();
         InitializeAppearanceStates();
      }

      #endregion

      #region Node Functionality
      //The Master method to add a GraphNode to the map
      public virtual GraphNode AddNode( ManagedObject mo )
      {
         // The display name comes from inventory data and is used only for the label and tooltip.
         // The runtime type selects the Add*Node method, and any other type fails a debug
         // assertion and returns null.
         string name = VmomiCM.InventoryData.GetObjectName( mo );

         if ( mo is Vmomi.VirtualMachine )
         {
            return AddVMNode( name, mo );
         }
         else if ( mo is Vmomi.HostSystem )
         {
            return AddHostNode( name, mo );
         }
         else if ( mo is Vmomi.Datastore )
         {
            return AddDatastoreNode( name, mo );
         }
         else if ( mo is Vmomi.Network )
         {
            return AddNetworkNode( name, mo );
         }
         else
         {
            VpxDebug.Assert( false, "Tried to add a graph node of unsupported type" );
         }

         return null;
      }

      /// <summary>
      /// Unlike the other three Add methods, a host is added only if the inventory tree has a node
      /// for it; otherwise null is returned and nothing is created. A second call with the same
      /// Suid returns the first node unchanged, keeping its first name.
      /// </summary>
      protected GraphNode AddHostNode(string name, ManagedObject mo)
      {
          // Suid is the key here and is also stored in GraphNode.mDictionaryKey. GetGraphNode and
          // RemoveNode look nodes up by the same value.
          string key = mo.Suid;

          // Make sure this host is in the inventory.
          VpxClient.Common.InventoryData.InventoryTreeNode inv = VmomiCM.InventoryData.GetNodeFromObject( mo );
          if ( inv == null)
          {
              return null; // not in inventory
          }
          //See if there is a GraphNode in our dictionary that corresponds to this node.
          if (!mHostDictionary.Contains(key))
          {
              GraphNode graphNode = CreateGraphNode(name, mo, mHostPictureDisp, "hostCircle.bmp");
              mHostDictionary.Add(key, graphNode);
              return graphNode;
          }
          return mHostDictionary[key];
      }

      /// <summary>
      /// Returns the existing node for this Suid, or creates one with the network picture and
      /// circle file. No inventory check is made.
      /// </summary>
      protected GraphNode AddNetworkNode(string name, ManagedObject mo)
      {
          string key = mo.Suid;

          //See if there is a GraphNode in our dictionary that corresponds to this node.
          if (!mNetworkDictionary.Contains(key))
          {
              GraphNode graphNode = CreateGraphNode(name, mo, mNWPictureDisp, "networkCircle.bmp");
              mNetworkDictionary.Add(key, graphNode);
              return graphNode;
          }

          return mNetworkDictionary[key];
      }

      /// <summary>
      /// Same pattern for datastores: an existing Suid returns the stored node, otherwise a new
      /// node is created and stored.
      /// </summary>
      protected GraphNode AddDatastoreNode(string name, ManagedObject mo)
      {
          string key = mo.Suid;

          //See if there is a GraphNode in our dictionary that corresponds to this node.
          if (!mDatastoreDictionary.Contains(key))
          {
              GraphNode graphNode = CreateGraphNode(name, mo, mDSPictureDisp, "datastoreCircle.bmp");
              mDatastoreDictionary.Add(key, graphNode);
              return graphNode;
          }

          return mDatastoreDictionary[key];
      }

      /// <summary>
      /// Same pattern for virtual machines. A repeated call returns the first node even if the name
      /// has changed, because the label is set only when the node is created.
      /// </summary>
      protected GraphNode AddVMNode(string name, ManagedObject mo)
      {
          string key = mo.Suid;

          //See if there is a GraphNode in our dictionary that corresponds to this node.
          if (!mVMDictionary.Contains(key))
          {
              GraphNode graphNode = CreateGraphNode(name, mo, mVMPictureDisp, "vmCircle.bmp");
              mVMDictionary.Add(key, graphNode);
              return graphNode;
          }

          return mVMDictionary[key];

      }

      /// <summary>
      /// Looks up a node without creating one. A compute resource that is not a cluster is mapped
      /// to its host through InventoryData.HostFor and found in the host table. Null, clusters,
      /// unsupported types and objects never added all return null. For example, a compute resource
      /// whose host has Suid "h1" returns mHostDictionary["h1"] if that entry exists.
      /// </summary>
      public GraphNode GetGraphNode(ManagedObject mo)
      {
          if (null != mo)
          {
              NodeDictionary dict = null;
              // Clusters must be tested first. In this object model a cluster is also a compute
              // resource, so the next branch would otherwise catch it.
              if (mo is Vmomi.ClusterComputeResource)
                  return null;    // cluster has no GraphNode
              else if (mo is Vmomi.ComputeResource)
                  mo = VmomiCM.InventoryData.HostFor[ (Vmomi.ComputeResource) mo ];
              if (mo is Vmomi.VirtualMachine)
                  dict = mVMDictionary;
              else if (mo is Vmomi.Datastore)
                  dict = mDatastoreDictionary;
              else if (mo is Vmomi.Network)
                  dict = mNetworkDictionary;
              else if (mo is Vmomi.HostSystem)
                  dict = mHostDictionary;
              else
                  return null; // not a supported object type

              if (dict.Contains(mo.Suid))
              {
                  return dict[mo.Suid];
              }
          }

          return null;
      }
      /// <summary>
      /// Builds a TSNode with a picture view and a possibly shortened label in mMainDisplayGraph,
      /// then wraps it in a GraphNode whose userObject link points back from the TSNode. It
      /// requires InitializeGraph to have created the graph. The caller stores the result in the
      /// matching per-type table.
      /// </summary>
      private GraphNode CreateGraphNode(string name, ManagedObject mo, object obPictureDisp, string circleName)
      {
         //Set properties of the new node
         TSEDefaultExtFactoryLib.TSEPictureTextView newPictureView =
            ( TSEDefaultExtFactoryLib.TSEPictureTextView )mTomSawyerWindow.factory.newNodeView( "TSEPictureTextView" );

         //Set the picture to be the supplied picture
         newPictureView.loadPictureFromDispatch( obPictureDisp, -1, mTomSawyerWindow.factory );

         // Get this picture to resize proportional
         newPictureView.resizable = true;
         // With the aspect ratio not preserved, the picture stretches to the 30 by 30 node size
         // set just below.
         newPictureView.preserveAspectRatio = false;

         //Create a new node
         TomSawyer.TSNode newNode = ( TomSawyer.TSNode )mMainDisplayGraph.addNode();
         newNode.attachView( newPictureView, true );
         newNode.width = this.OFFICIAL_NODE_SIZE;
         newNode.height = this.OFFICIAL_NODE_SIZE;

         string sLabelText;
         // With a limit of 15, a 16-character name is kept whole. A 17-character name becomes its
         // first 15 characters plus "...", 18 characters in all, so the cut-off is one more than
         // the limit.
         if (name.Length > LABEL_TRUNCATION_LENGTH + 1)
         {
            sLabelText = name.Substring(0, LABEL_TRUNCATION_LENGTH);
            sLabelText += "...";
         }
         else
            sLabelText = name;

         // The label keeps the shortened text. The full name always goes to the node tooltip, and
         // goes to the label tooltip only when the name was shortened.
         TomSawyer.TSNodeLabel cDevName = (TomSawyer.TSNodeLabel)newNode.addLabel(sLabelText);

         //Tooltip on node
         //Set the tool tip and label name
         if (name.Length > LABEL_TRUNCATION_LENGTH + 1)
            cDevName.toolTipText = name;
         newNode.toolTipText = name;

         //Get a new GraphNode and set the default values
         GraphNode newGraphNode = new GraphNode(newNode);
         // Maps the object's runtime type to the GraphNode type tag. Any other type is recorded as
         // Unknown and fails a debug assertion.
         GraphNode.ObjectType t;
         if (mo is Vmomi.VirtualMachine)
            t = GraphNode.ObjectType.VM;
         else if (mo is Vmomi.HostSystem)
            t = GraphNode.ObjectType.Host;
         else if (mo is Vmomi.Datastore)
            t = GraphNode.ObjectType.Datastore;
         else if (mo is Vmomi.Network)
            t = GraphNode.ObjectType.Network;
         else
         {
            t = GraphNode.ObjectType.Unknown;
            VpxDebug.Assert( false, "Tried to add a graph node for an unsupported ManagedObject type" );
         }

         newGraphNode.mObjectType = t;
         newGraphNode.mFullNodeName = name;
         newGraphNode.mLabelName = sLabelText;

         // The circle file is the alternate picture that NodePictureVisibilityFromZoom loads when
         // it is called with false.
         newGraphNode.mNodeCircleName = circleName;

         newGraphNode.owner = mMainDisplayGraph;

         // Only host nodes get mInfoList and mVMInfoList. The in and out edge lists below are
         // created for every node and filled by AddEdge.
         if( t == GraphNode.ObjectType.Host)
         {
           newGraphNode.mInfoList = mTomSawyerWindow.factory.newNodeList();
           newGraphNode.mVMInfoList = mTomSawyerWindow.factory.newNodeList();
         }

         newGraphNode.mMyInList = mTomSawyerWindow.factory.newEdgeList();
         newGraphNode.mMyOutList = mTomSawyerWindow.factory.newEdgeList();
         // This link lets the event handlers, AddEdge, RemoveNode and the label code get from a
         // TSNode back to its GraphNode.
         newNode.userObject = newGraphNode;
         //Then Associate the new TomSawyer node with the new GraphNode.
         newGraphNode.mManagedObject = mo;
         // Stores the same Suid that the Add*Node methods use as the table key.
         newGraphNode.mDictionaryKey = mo.Suid;

         return newGraphNode;
      }

      /// <summary>
      /// Adds an arrowless edge in the given color between two nodes of the main display graph. It
      /// records the edge as outgoing on node1 and incoming on node2. Both nodes must carry a
      /// GraphNode in userObject, as CreateGraphNode sets, or the last appends throw.
      /// </summary>
      protected TomSawyer.TSEdge AddEdge(
         TomSawyer.TSNode node1, TomSawyer.TSNode node2, int nColor)
      {
         TSEDefaultExtFactoryLib.TSEPropertyEdgeView newEdgeView;
         newEdgeView = (TSEDefaultExtFactoryLib.TSEPropertyEdgeView)mTomSawyerWindow.factory.newEdgeView("TomSawyer.DefaultExtFactory#TSEPropertyEdgeView");
         newEdgeView.color = nColor;

         //Set the appearance of the edge and its endpoints
         newEdgeView.arrowHeadStyle = TSEDefaultExtFactoryLib.TSEArrowHeadStyle.TSE_ARROWHEAD_NONE;

         // Add a new edge between the new passed in nodes
         TomSawyer.TSEdge newEdge = (TomSawyer.TSEdge)mTomSawyerWindow.mainDisplayGraph.addEdge(node1, node2);

         //Associate the new edge view with the new edge
         newEdge.attachView(newEdgeView, true);

         //Add the two new edges to each node's node list
         // this assumes that your node's userObject is the appropriate GraphNode
         ((GraphNode)(node1.userObject)).mMyOutList.append(newEdge, true);
         ((GraphNode)(node2.userObject)).mMyInList.append(newEdge, true);

         //Return the new edge
         return newEdge;
      }

      /// <summary>
      /// Looks a node up by Suid string and type tag instead of by managed object. Unknown or a
      /// missing key returns null. Unlike GetGraphNode, it does no compute-resource-to-host
      /// mapping.
      /// </summary>
      public GraphNode GetGraphNodeFromKeyAndType(string keyName, GraphNode.ObjectType gType)
      {
         GraphNode GNode = null;
         switch (gType)
         {
            case GraphNode.ObjectType.Datastore:
               if (mDatastoreDictionary.Contains(keyName))
               {
                  GNode = (GraphNode)mDatastoreDictionary[keyName];
               }
               break;
            case GraphNode.ObjectType.Host:
               if (mHostDictionary.Contains(keyName))
               {
                  GNode = (GraphNode)mHostDictionary[keyName];
               }
               break;
            case GraphNode.ObjectType.Network:
               if (mNetworkDictionary.Contains(keyName))
               {
                  GNode = (GraphNode)mNetworkDictionary[keyName];
               }
               break;
            case GraphNode.ObjectType.VM:
               if (mVMDictionary.Contains(keyName))
               {
                  GNode = (GraphNode)mVMDictionary[keyName];
               }
               break;
            default:
               break;
         }

         return (GNode);
      }

      //Deletes the node for the supplied managed object from the tomSawyerWindow.
      public void RemoveNode( ManagedObject mo, bool refreshGraph )
      {
         // This is what will be removed...
         NodeDictionary dict = null;

         // Only the four node types can be removed; any other object returns with no change. When
         // refreshGraph is false the redraw is skipped, so a caller removing many nodes can
         // invalidate once at the end.
         if( mo is Vmomi.Datastore)
            dict = mDatastoreDictionary;
         else if( mo is Vmomi.Network)
            dict = mNetworkDictionary;
         else if( mo is Vmomi.HostSystem)
            dict = mHostDictionary;
         else if( mo is Vmomi.VirtualMachine)
            dict = mVMDictionary;
         else
            // not a supported type for removal
            return;

         string name = mo.Suid;
         // GetGraphNode returns null for objects never added, which makes removing an unknown
         // object a no-op.
         GraphNode node = GetGraphNode( mo );
         if ( node == null )
         {
            return;
         }

          // A GraphNode whose TomSawyerNode has been cleared keeps its table entry, and nothing is
          // removed.
          TomSawyer.TSNode nodeToDelete = node.TomSawyerNode;
          if (nodeToDelete != null)
          {
              dict.Remove(name);

              //Remove the node from its attached graph
              TomSawyer.TSGraph whichGraph = ((GraphNode)nodeToDelete.userObject).owner;
              // The node is removed through the GraphNode's owner, which is the graph that created
              // it, rather than through the current main display graph.
              whichGraph.removeNode(nodeToDelete);

              if (refreshGraph)
                  mTomSawyerWindow.graphManager.invalidate();
          }
      }

      /// <summary>
      /// This method is used when unchecking items on the HistoryView context menu
      /// This is different than deletion because the nodes can be re-shown on a re-check
      /// </summary>
      /// <param name="targetType"></param>
      public void HideAllNodesOfAType(GraphNode.ObjectType targetType)
      {
         // For each type, this clears the visibility flag, appends every node of that type that is
         // still visible to the type's hidden list, and hides the whole list. The nodes stay in
         // their tables, so ShowAllNodesOfAType can bring them back without recreating them.
         switch (targetType)
         {
            case GraphNode.ObjectType.Datastore:
               mDatastoresVisible = false;
               if ( mDatastoreDictionary != null )
               {
                  foreach( DictionaryEntry currEntry in mDatastoreDictionary)
                  {
                     GraphNode currNode = ( GraphNode ) currEntry.Value;
                     // Only visible nodes are appended, so two calls in a row do not put any node
                     // in the list twice.
                     bool retVal = currNode.TomSawyerNode.hidden();
                     if( retVal == false )
                     {
                        // append to hidden nodes so it can be un-hidden later
                        this.mHiddenDSList.append(currNode.TomSawyerNode, false);
                     }
                  }
                  // Datastores, hosts and networks are hidden only on the main display graph. VMs,
                  // below, are hidden on every graph in the manager.
                  this.mTomSawyerWindow.mainDisplayGraph.hide(this.mHiddenDSList, null, null, null);
               }
               break;
            case GraphNode.ObjectType.Host:
               mHostsVisible = false;
               if ( mHostDictionary != null )
               {
                  foreach( DictionaryEntry currEntry in mHostDictionary)
                  {
                     GraphNode currNode = ( GraphNode ) currEntry.Value;
                     bool retVal = currNode.TomSawyerNode.hidden();
                     if( retVal == false )
                     {
                        // append to hidden nodes so it can be un-hidden later
                        this.mHiddenHostList.append(currNode.TomSawyerNode, false);
                     }
                  }
                  this.mTomSawyerWindow.mainDisplayGraph.hide(this.mHiddenHostList, null, null, null);
               }
               break;
            case GraphNode.ObjectType.Network:
               mNetworksVisible = false;
               if ( mNetworkDictionary != null )
               {
                  foreach( DictionaryEntry currEntry in mNetworkDictionary)
                  {
                     GraphNode currNode = ( GraphNode ) currEntry.Value;
                     bool retVal = currNode.TomSawyerNode.hidden();
                     if( retVal == false )
                     {
                        // append to hidden nodes so it can be un-hidden later
                        this.mHiddenNWList.append(currNode.TomSawyerNode, false);
                     }
                  }
                  this.mTomSawyerWindow.mainDisplayGraph.hide(this.mHiddenNWList, null, null, null);
               }
               break;
            case GraphNode.ObjectType.VM:
               mVMsVisible = false;
               if ( mVMDictionary != null )
               {
                  foreach( DictionaryEntry currEntry in mVMDictionary)
                  {
                     GraphNode currNode = ( GraphNode ) currEntry.Value;
                     bool retVal = currNode.TomSawyerNode.hidden();
                     if( retVal == false )
                     {
                        // append to hidden nodes so it can be un-hidden later
                        this.mHiddenVMList.append(currNode.TomSawyerNode, false);
                     }
                  }

                  // Hide nodes on every graph
                  TomSawyer.TSDListIter graphIterator = this.mTomSawyerWindow.graphManager.graphList.newIterator();
                  // Walks every graph in the manager and passes the same VM list to each graph's
                  // hide.
                  while (graphIterator.isWithinList())
                  {
                     TomSawyer.TSGraph tempGraph = (TomSawyer.TSGraph)graphIterator.getObject();
                     tempGraph.hide ( this.mHiddenVMList, null, null, null );

                     graphIterator.next();
                  }
               }
               break;
            default:
               break;
         }
         // One invalidate after the switch redraws once. An unrecognized type changes no flag but
         // still triggers the redraw.
         this.mTomSawyerWindow.graphManager.invalidate();
      }

      /// <summary>
      /// This method is used when re-checking items on the HistoryView context menu
      /// This is different than reinsertion because the nodes do not need to be recreated
      /// </summary>
      /// <param name="targetType"></param>
      public void ShowAllNodesOfAType(GraphNode.ObjectType targetType)
      {
         // The reverse of HideAllNodesOfAType. It sets the flag, unhides the type's hidden list
         // and clears the list, so only nodes that went through that list come back. If the list
         // is empty, only the flag changes.
         switch (targetType)
         {
            case GraphNode.ObjectType.Datastore:
               mDatastoresVisible = true;
               //Unhide the items on the unhide list
               this.mTomSawyerWindow.mainDisplayGraph.unhide(this.mHiddenDSList,
                  null, null, null, true);

               //Clear the temp list
               this.mHiddenDSList.clear();
               break;
            case GraphNode.ObjectType.Host:
               mHostsVisible = true;
               //Unhide the items on the unhide list
               this.mTomSawyerWindow.mainDisplayGraph.unhide(this.mHiddenHostList,
                  null, null, null, true);

               //Clear the temp list
               this.mHiddenHostList.clear();
               break;
            case GraphNode.ObjectType.Network:
               mNetworksVisible = true;
               //Unhide the items on the unhide list
               this.mTomSawyerWindow.mainDisplayGraph.unhide(this.mHiddenNWList,
                  null, null, null, true);

               //Clear the temp list
               this.mHiddenNWList.clear();
               break;
            case GraphNode.ObjectType.VM:
               mVMsVisible = true;

               // Unhide nodes on every graph
               TomSawyer.TSDListIter graphIterator = this.mTomSawyerWindow.graphManager.graphList.newIterator();
               while (graphIterator.isWithinList())
               {
                  TomSawyer.TSGraph tempGraph = (TomSawyer.TSGraph)graphIterator.getObject();
                  tempGraph.unhide(this.mHiddenVMList,
                     null, null, null, true);

                  graphIterator.next();
               }

               //Clear the temp list
               this.mHiddenVMList.clear();
               break;
            default:
               break;
         }
         this.mTomSawyerWindow.graphManager.invalidate();
      }

      /// <summary>
      /// Hides one node and, optionally, its ChildNodes recursively. When bApplyToThisNode is false
      /// but bIncludeChildren is true, the node itself is not hidden; if it is already hidden, it
      /// is removed from listHidden, so a later show-all of its type leaves it hidden.
      /// </summary>
      public void HideSingleNode( GraphNode graphNode, bool bApplyToThisNode,
         bool bIncludeChildren, TomSawyer.TSDList listHidden )
      {
         if ( bApplyToThisNode == false && bIncludeChildren == false ) return;

         if ( bApplyToThisNode )
         {
            TomSawyer.TSDList listSingleHide = mTomSawyerWindow.factory.newNodeList();
            listSingleHide.append( graphNode.TomSawyerNode, false );
            this.mTomSawyerWindow.mainDisplayGraph.hide( listSingleHide, null, null, null );
            listHidden.append( graphNode.TomSawyerNode, false );
         }
         else
         {
            if ( graphNode.TomSawyerNode.hidden() )
            {
               listHidden.remove( graphNode.TomSawyerNode );
            }
         }

         if ( bIncludeChildren )
         {
            foreach ( GraphNode childNode in graphNode.ChildNodes )
            {
               // Each child is processed with its own type's hidden list and is hidden directly
               // only when its type is visible. For example, hiding a host with its children while
               // VMs are already hidden removes those VMs from mHiddenVMList instead of hiding
               // them again.
               HideSingleNode(childNode, IsNodeTypeVisible(childNode), true, GetHiddenListForNodeType( childNode ) );
            }
         }

         // Each recursive call also invalidates, once per node visited.
         this.mTomSawyerWindow.graphManager.invalidate();
      }

      /// <summary>
      /// The mirror of HideSingleNode. It unhides the node on the main display graph and removes it
      /// from listHidden. A node it skips that is still hidden is appended to listHidden, so a
      /// later show-all of its type reveals it. There is no early return, so with both flags false
      /// a hidden node can still be appended.
      /// </summary>
      public void ShowSingleNode( GraphNode graphNode, bool bApplyToThisNode,
         bool bIncludeChildren, TomSawyer.TSDList listHidden )
      {
         if ( bApplyToThisNode )
         {
            TomSawyer.TSDList listSingleHide = mTomSawyerWindow.factory.newNodeList();
            listSingleHide.append( graphNode.TomSawyerNode, false );
            this.mTomSawyerWindow.mainDisplayGraph.unhide( listSingleHide, null, null, null, true );
            listHidden.remove( graphNode.TomSawyerNode );
         }
         else
         {
            if ( graphNode.TomSawyerNode.hidden() )
            {
               listHidden.append( graphNode.TomSawyerNode, true );
            }
         }

         if ( bIncludeChildren )
         {
            foreach ( GraphNode childNode in graphNode.ChildNodes )
            {
               // Children of a type that is currently hidden stay hidden and are added back to
               // their type's list, so showing that type later brings them back.
               ShowSingleNode(childNode, IsNodeTypeVisible(childNode), true, GetHiddenListForNodeType( childNode) );
            }
         }

         this.mTomSawyerWindow.graphManager.invalidate();
      }

      /// <summary>
      /// Unknown types count as not visible, so the single-node hide and show methods never act on
      /// them directly.
      /// </summary>
      bool IsNodeTypeVisible( GraphNode graphNode )
      {
         switch( graphNode.mObjectType )
         {
            case GraphNode.ObjectType.Datastore:
               return mDatastoresVisible;
            case GraphNode.ObjectType.Host:
               return mHostsVisible;
            case GraphNode.ObjectType.Network:
               return mNetworksVisible;
            case GraphNode.ObjectType.VM:
               return mVMsVisible;
            default:
               return false;
         }
      }

      /// <summary>
      /// Returns the per-type list that the show-all and hide-all methods use, or null for Unknown.
      /// </summary>
      TomSawyer.TSDList GetHiddenListForNodeType( GraphNode graphNode )
      {
         switch( graphNode.mObjectType )
         {
            case GraphNode.ObjectType.Datastore:
               return mHiddenDSList;
            case GraphNode.ObjectType.Host:
               return mHiddenHostList;
            case GraphNode.ObjectType.Network:
               return mHiddenNWList;
            case GraphNode.ObjectType.VM:
               return mHiddenVMList;
            default:
               return null;
         }
      }
      #endregion

      #region Trapped Node Events and Event Invocation

      /// <summary>
      /// Reacts only to nodes. A node whose GraphNode has a managed object raises
      /// RightMouseDownOnNodeEvent, then mMouseDownState is cleared because the handler that
      /// receives the event may take over the mouse-up.
      /// </summary>
      private void mTomSawyerWindow_rightMouseDownOnObject( object sender,
         AxTomSawyer._DTSGraphEditorEvents_rightMouseDownOnObjectEvent e )
      {
         if ( e.graphObject.isNode() )
         {
            TomSawyer.TSNode sourceNode = ( TomSawyer.TSNode ) e.graphObject;

            if ( ( ( GraphNode ) sourceNode.userObject ).mManagedObject == null )
            {
               // returning early without setting mMouseDownState so ActivateMouseUp will get called
               return;
            }

            if ( this.RightMouseDownOnNodeEvent != null )
            {
               this.RightMouseDownOnNodeEvent( ( GraphNode ) sourceNode.userObject );
            }

            // reset state
            this.mMouseDownState = false;
         }
      }

      /// <summary>
      /// Forwards double-clicks on nodes only. Clicks on edges, labels or empty space are ignored.
      /// </summary>
      private void mTomSawyerWindow_doubleClickOnObject( object sender,
         AxTomSawyer._DTSGraphEditorEvents_doubleClickOnObjectEvent e )
      {
         if ( e.graphObject.isNode() )
         {
            TomSawyer.TSNode sourceNode = ( TomSawyer.TSNode ) e.graphObject;

            if ( this.DoubleClickOnNodeEvent != null )
            {
               this.DoubleClickOnNodeEvent( ( GraphNode ) sourceNode.userObject );
            }
         }
      }

      /// <summary>
      /// Forwards left releases on nodes only. It leaves mMouseDownState to the raw MouseUp
      /// handler.
      /// </summary>
      private void mTomSawyerWindow_leftMouseUpOnObject( object sender,
         AxTomSawyer._DTSGraphEditorEvents_leftMouseUpOnObjectEvent e )
      {
         if ( e.graphObject.isNode() )
         {
            TomSawyer.TSNode sourceNode = ( TomSawyer.TSNode ) e.graphObject;

            if ( this.LeftMouseUpOnNodeEvent != null )
            {
               this.LeftMouseUpOnNodeEvent( ( GraphNode ) sourceNode.userObject );
            }
         }
      }

      /// <summary>
      /// Forwards left presses on nodes only. It leaves mMouseDownState to the raw MouseDown
      /// handler.
      /// </summary>
      private void mTomSawyerWindow_leftMouseDownOnObject( object sender,
         AxTomSawyer._DTSGraphEditorEvents_leftMouseDownOnObjectEvent e )
      {
         if ( e.graphObject.isNode() )
         {
            TomSawyer.TSNode sourceNode = ( TomSawyer.TSNode ) e.graphObject;

            if ( this.LeftMouseDownOnNodeEvent != null )
            {
               this.LeftMouseDownOnNodeEvent( ( GraphNode ) sourceNode.userObject );
            }
         }
      }

      #endregion

      #region Context Menu Event Callbacks

      /// <summary>
      /// Expects mNodeSelected to hold the node the menu was opened on. The node's managed object
      /// is removed with an immediate redraw, and then selection and mouse state are reset.
      /// </summary>
      private void mSampleNodeMenu_DeleteEvent()
      {
         if ( this.mNodeSelected.userObject != null )
         {
            this.RemoveNode( ( (GraphNode) mNodeSelected.userObject ).mManagedObject, true );
         }

         this.mNodeSelected = null;
         this.mMouseDownState = false;
      }

      #endregion

      #region KeyDown Event Handler For Scrolling

      private void mTomSawyerWindow_KeyDownEvent( object sender,
         AxTomSawyer._DTSGraphEditorEvents_KeyDownEvent e )
      {
         // 40 is divided by the zoom level, so the step in graph units shrinks as zoom grows. Zoom
         // 0.5 gives 80 per press, and zoom 2.0 gives 20.
         double fakeIncrement = 40 / this.mTomSawyerWindow.zoomLevel();

         // Arrow keys scroll only when e.shift is 0. With any other value the key is ignored here.
         if ( e.shift == 0 )
         {
            if ( e.keyCode == (int) System.Windows.Forms.Keys.Left ) //Left
            {
               this.mTomSawyerWindow.scrollBy( -fakeIncrement, 0 );
            }
            else if ( e.keyCode == (int) System.Windows.Forms.Keys.Right ) //Right
            {
               this.mTomSawyerWindow.scrollBy( fakeIncrement, 0 );
            }
            else if ( e.keyCode == (int) System.Windows.Forms.Keys.Up ) //Up
            {
               this.mTomSawyerWindow.scrollBy( 0, fakeIncrement );
            }
            else if ( e.keyCode == (int) System.Windows.Forms.Keys.Down ) //Down
            {
               this.mTomSawyerWindow.scrollBy( 0, -fakeIncrement );
            }
         }
      }

      #endregion

      #region Mouse State Events

      /// <summary>
      /// Set on any press anywhere in the control, nodes included, so the move handler pauses tool
      /// swapping for the whole drag.
      /// </summary>
      private void mTomSawyerWindow_MouseDownEvent( object sender,
         AxTomSawyer._DTSGraphEditorEvents_MouseDownEvent e )
      {
         this.mMouseDownState = true;
      }

      /// <summary>
      /// Cleared on release, which ends the pause that the press handler started.
      /// </summary>
      private void mTomSawyerWindow_MouseUpEvent( object sender, AxTomSawyer._DTSGraphEditorEvents_MouseUpEvent e)
      {
         this.mMouseDownState = false;
      }

      /// <summary>
      /// Clears mMouseDownState from outside. If the flag stays set, the move handler ignores all
      /// motion until the next press and release.
      /// </summary>
      public void ActivateMouseUp()
      {
         this.mMouseDownState = false;
      }

      #region Mouse Movement Tool Selectors

      /// <summary>
      /// Swaps tools on hover. Entering a node or node label saves the current type and installs
      /// the arrow tool. Moving onto an edge, another object or empty space restores the saved
      /// panning or marquee tool and raises MouseExitNodeEvent. The Arrow checks make each swap
      /// happen once per entry or exit.
      /// </summary>
      private void mTomSawyerWindow_MouseMoveEvent( object sender,
        AxTomSawyer._DTSGraphEditorEvents_MouseMoveEvent e )
      {
         if ( this.mMouseDownState == true )
         {
            return;
         }

         // The point from logicalPoint is hit-tested against mMainDisplayGraph only, so objects in
         // other graphs never cause a swap.
         TomSawyer.TSPoint pt = this.mTomSawyerWindow.logicalPoint();
         TomSawyer.TSGraphObject hitObj;

         hitObj = this.mTomSawyerWindow.graphObjectAtPoint( pt.x, pt.y,
                                                   this.mMainDisplayGraph, false );
         if ( hitObj != null )
         {
            // If the pointer reaches a label first, the arrow tool is installed without
            // MouseEnterNodeEvent. Moving on to the node then raises nothing either, because the
            // mode is already Arrow.
            if ( hitObj.isNode() ||
                 hitObj.isNodeLabel() )
            {
               // we need to treat them separately because the arrow tool changes the display for
               // entering the node but not for the label.
               // the condition check ( currentState != MouseType.Arrow ) is have to 
               // prevent the flicker since this function is called continuously when
               // the mouse moves
               if ( this.mCurrentMouseType != MouseType.Arrow )
               {
                  this.mPreArrowMouseType = this.mCurrentMouseType;
                  this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSTool" );
                  this.mCurrentMouseType = MouseType.Arrow;
                  if ( this.MouseEnterNodeEvent != null && hitObj.isNode() )
                     this.MouseEnterNodeEvent( ( GraphNode ) ( ( TomSawyer.TSNode ) hitObj ).userObject );
               }
            }
            else
            {
               // again, we do this even for non-nodes, but we only do it
               // if we are the Arrow tool
               if ( this.mCurrentMouseType == MouseType.Arrow )
               {
                  // Edges and other objects that are not nodes count as leaving, the same as empty
                  // space below.
                  this.mCurrentMouseType = this.mPreArrowMouseType;
                  if ( this.mCurrentMouseType == MouseType.Hand )
                  {
                     this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSPanningTool" );
                  }
                  else
                  {
                     this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSMarqueeZoomTool" );
                  }

                  if ( this.MouseExitNodeEvent != null )
                     this.MouseExitNodeEvent();
               }
            }
         }
         else
         {
            // again, we do this even for non-nodes, but we only do it
            // if we are the Arrow tool
            if ( this.mCurrentMouseType == MouseType.Arrow )
            {
               // Restores the tool saved on entry: panning for Hand, otherwise marquee zoom.
               this.mCurrentMouseType = this.mPreArrowMouseType;
               if ( this.mCurrentMouseType == MouseType.Hand )
               {
                  this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSPanningTool" );
               }
               else
               {
                  this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSMarqueeZoomTool" );
               }

               if ( this.MouseExitNodeEvent != null )
                  this.MouseExitNodeEvent();
            }
         }
      }

      /// <summary>
      /// Toggles between Hand and Marquee and returns true when Marquee is now active. In Arrow
      /// mode it first resolves to the saved type and recurses once; the recursion always ends
      /// because the saved type is only Hand or Marquee. For example, Arrow with Hand saved becomes
      /// Hand, then switches to marquee and returns true.
      /// </summary>
      public bool MarqueeToolActivated()
      {
         switch ( this.mCurrentMouseType )
         {
            case MouseType.Arrow: //Arrow case means the other two are subsumed by Arrow
               if ( this.mPreArrowMouseType == MouseType.Hand )
               {
                  this.mCurrentMouseType = MouseType.Hand;
               }
               if ( this.mPreArrowMouseType == MouseType.Marquee )
               {
                  this.mCurrentMouseType = MouseType.Marquee;
               }
               return MarqueeToolActivated();
            case MouseType.Hand: // Case 2 : from Hand to Marquee (cycling forwards)
               // Hand becomes Marquee. Both the current and the saved type change, so leaving a
               // node later restores marquee zoom.
               this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSMarqueeZoomTool" );
               this.mCurrentMouseType = MouseType.Marquee;
               this.mPreArrowMouseType = MouseType.Marquee;
               return true;

            case MouseType.Marquee: // Case 3 : from Marquee to Hand (cycling forwards)
               // Marquee becomes Hand, with both types updated the same way.
               this.mTomSawyerWindow.toolManager.rootTool = this.mTomSawyerWindow.factory.newTool( "TSPanningTool" );
               this.mCurrentMouseType = MouseType.Hand;
               this.mPreArrowMouseType = MouseType.Hand;
               return false;

            default:
               return true;
         }
      }

      /// <summary>
      /// Answers whether Marquee is the chosen tool. In Arrow mode it rewrites mCurrentMouseType to
      /// the saved type before answering, while the arrow tool stays installed. Because of that,
      /// the next move over a node runs the entry branch again.
      /// </summary>
      public bool IsMarqueeToolActive()
      {
         switch ( this.mCurrentMouseType )
         {
            case MouseType.Arrow: //Arrow case means the other two are subsumed by Arrow
               if ( this.mPreArrowMouseType == MouseType.Hand )
               {
                  this.mCurrentMouseType = MouseType.Hand;
               }
               if ( this.mPreArrowMouseType == MouseType.Marquee )
               {
                  this.mCurrentMouseType = MouseType.Marquee;
               }
               return IsMarqueeToolActive();
            case MouseType.Hand:
               return false;
            case MouseType.Marquee:
               return true;

            default:
               return true;
         }
      }

      #endregion

      #endregion

      #region Zoom Minimum Control

      /// <summary>
      /// Sets the minimum zoom to the level at which the whole graph fits the control, but never
      /// above the current zoom. For example, a 400 by 300 control and a 1000 by 500 graph give
      /// ratios of 0.4 and 0.6, so the minimum is 0.4. If the current zoom were 0.3, the minimum
      /// would be 0.3 instead.
      /// </summary>
      public void CalculateZoomMinimum()
      {
         if ( mTomSawyerWindow.mainDisplayGraph == null )
         {
            return;
         }

         // This is the real rectangle of the graph
         TomSawyer.TSRect graphRect = mTomSawyerWindow.mainDisplayGraph.getViewRect( true );

         // This is the current zoom in which we zoom out from...
         double currentZM = mTomSawyerWindow.zoomLevel();
         // The updated zoom (out)...
         double zoomWidth = this.mTomSawyerWindow.Width;
         double zoomHeight = this.mTomSawyerWindow.Height;

         // A zero width or height gives an infinite ratio for that axis, so the other axis
         // decides. If both are zero, the current zoom becomes the minimum.
         double suggestedWidthZoom = zoomWidth / graphRect.width;
         double suggestedHeightZoom = zoomHeight / graphRect.height;
         double finalMinimum;
         if ( suggestedWidthZoom < suggestedHeightZoom )
            finalMinimum = suggestedWidthZoom;
         else
            finalMinimum = suggestedHeightZoom;

         // Make sure the minimum is set lest than the current
         if ( finalMinimum > currentZM )
            finalMinimum = currentZM;

         this.mTomSawyerWindow.displayPreferences.minZoomLevel = finalMinimum;


         //Invoke a callback informing the parent form that we've updated the toolbar...
         // used to sync the toolbar with this new minimum zoom value
         if ( this.ZoomVariablesChangeEvent != null )
         {
            this.ZoomVariablesChangeEvent();
         }

      }

      /// <summary>
      /// Reads the control's live zoom level.
      /// </summary>
      public double GetCurrentZoomLevel()
      {
         return mTomSawyerWindow.zoomLevel();
      }

      /// <summary>
      /// Reads the minimum that CalculateZoomMinimum last set, or 1 before any layout.
      /// </summary>
      public double GetCurrentMinZoomLevel()
      {
         return mTomSawyerWindow.displayPreferences.minZoomLevel;
      }

      #endregion

      #region Trapping Zoom Events

      /// <summary>
      /// No range check here. The value goes unchanged to the control's zoom.
      /// </summary>
      public void ZoomByTrackBarValue(double zoomValue)
      {
         this.mTomSawyerWindow.zoom(zoomValue);
      }

      /// <summary>
      /// Runs after every scroll or zoom. It notifies zoom listeners, picks the overview cursor and
      /// hides or restores labels around LABEL_VISIBLE_BOUNDARY.
      /// </summary>
      private void mTomSawyerWindow_postScrollZoom( object sender,
         AxTomSawyer._DTSGraphEditorEvents_postScrollZoomEvent e )
      {
         if ( this.ZoomVariablesChangeEvent != null)
         {
            this.ZoomVariablesChangeEvent();
         }

         // Below zoom 0.95 the overview gets a hand cursor. At 0.95 or above it gets the normal
         // cursor, provided both overview references are set.
         if ( this.mTomSawyerWindow.zoomLevel() < 0.95 && this.mTomSawyerWindow.overviewWindow != null )
         {
            this.mOverviewWindow.overviewTool.cursorID = TSCursorType.TS_HAND_CURSOR;
         }
         else if ( this.mTomSawyerWindow.overviewWindow != null && mOverviewWindow != null )
         {
            this.mOverviewWindow.overviewTool.cursorID = TSCursorType.TStsNormal;
         }

         // if our zoom level goal is near towards 0, and there is a graph (not NULL), then
         // proceed to handle labeling overlaps/overflows
         // do not call this if the node labels are hidden
         if ( this.mTomSawyerWindow.mainDisplayGraph != null )
         {
            // At zoom 0.7, listeners are told false and the labels are blanked once. At 1.2 they
            // are told true and the labels are restored. LabelEvent fires on every callback, while
            // LabelVisibility runs only when the state crosses the threshold.
            if ( this.mTomSawyerWindow.zoomLevel() < this.LABEL_VISIBLE_BOUNDARY )
            {
               if ( this.LabelEvent != null )
                  this.LabelEvent( false );

               if (this.mLabelsShowing)
                  this.LabelVisibility( false );
            }

            if ( this.mTomSawyerWindow.zoomLevel() > this.LABEL_VISIBLE_BOUNDARY )
            {
               if ( this.LabelEvent != null )
                  this.LabelEvent( true );

               if (!this.mLabelsShowing)
                  this.LabelVisibility( true );
            }
         }

      }

      #endregion

      #region Layout Control
      /// <summary>
      /// Runs a symmetric layout on the main display graph with the given node spacing and packs
      /// disconnected parts horizontally. It then sets the minimum zoom from the laid-out size,
      /// fits, zooms to 1.0, redraws and shows and focuses the control.
      /// </summary>
      protected void SymmetricLayout( int nodeSpacingScore )
      {
         mTomSawyerWindow.mainDisplayGraph.sTailor.nodesSeparation = true;
         mTomSawyerWindow.mainDisplayGraph.sTailor.useSpiral = true;
         mTomSawyerWindow.mainDisplayGraph.sTailor.degreeSpacing = true;
         mTomSawyerWindow.mainDisplayGraph.sTailor.nodeSpacing = nodeSpacingScore;
         mTomSawyerWindow.mainDisplayGraph.tailor.componentsPackingStyle =
            TomSawyer.TSDisconnectedPackingStyle.TSDisconnectedPackHorizontally;
         mTomSawyerWindow.mainDisplayGraph.tailor.componentsTilingStyle =
            TomSawyer.TSDisconnectedTilingStyle.TSDisconnectedTileQuadrants;

         mTomSawyerWindow.mainDisplayGraph.layout( TomSawyer.TSLayoutStyle.TSSymmetricLayoutStyle,
                                                   false );

         // Must follow the layout, because it reads the laid-out graph rectangle.
         this.CalculateZoomMinimum();
         mTomSawyerWindow.fitInWindow();
         mTomSawyerWindow.zoom( 1.0 );

         mTomSawyerWindow.graphManager.invalidate();
         // Undoes the Visible = false set in InitializeGraph, now that layout and zoom are done.
         mTomSawyerWindow.Visible = true;
         mTomSawyerWindow.Focus();

      }
      #endregion

      #region Label Functionality

      /// <summary>
      /// Blanks or restores label text on every node of every graph in the manager. Restored text
      /// is the GraphNode's mLabelName, the possibly shortened form, and nodes with no GraphNode
      /// are skipped when restoring. mLabelsShowing is set inside the node loop, so with no nodes
      /// it keeps its old value.
      /// </summary>
      public void LabelVisibility( bool willBeVisible )
      {
         // re-add the original text to the labels
         // this is done across every graph
         TomSawyer.TSDListIter graphIterator = this.mTomSawyerWindow.graphManager.graphList.newIterator();
         while (graphIterator.isWithinList())
         {
            TomSawyer.TSGraph tempGraph = (TomSawyer.TSGraph)graphIterator.getObject();
            TomSawyer.TSDListIter nodeIterator = tempGraph.nodeList.newIterator();
            while (nodeIterator.isWithinList())
            {
               TomSawyer.TSNode tempNode = (TomSawyer.TSNode)nodeIterator.getObject();
               if ( willBeVisible )
               {
                  this.mLabelsShowing = true;
                  if ( tempNode.userObject != null )
                  {
                     TomSawyer.TSDListIter labelIterator = tempNode.labelList.newIterator();
                     while (labelIterator.isWithinList())
                     {
                     TomSawyer.TSNodeLabel tempLabel = (TomSawyer.TSNodeLabel)labelIterator.getObject();
                     tempLabel.name = ((GraphNode)tempNode.userObject).mLabelName;

                     labelIterator.next();
                  }
            }
               }
               else
               {
                  // Blanking applies to every node that has a label list, whether or not it has a
                  // GraphNode.
                  this.mLabelsShowing = false;
                  if ( tempNode.labelList != null )
                  {
                     TomSawyer.TSDListIter labelIterator = tempNode.labelList.newIterator();
                     while (labelIterator.isWithinList())
                     {
                     TomSawyer.TSNodeLabel tempLabel = (TomSawyer.TSNodeLabel)labelIterator.getObject();
                    tempLabel.name = "";
                     labelIterator.next();
                  }
            }
               }
               nodeIterator.next();
         }

         graphIterator.next();
         }

         this.mTomSawyerWindow.graphManager.invalidate();
      }

      /// <summary>
      /// Gives each main-graph node that has a GraphNode a new picture view loaded from a file. It
      /// loads mNodePictureName when true and mNodeCircleName, such as "vmCircle.bmp", when false,
      /// and then reapplies the standard size.
      /// </summary>
      private void NodePictureVisibilityFromZoom( bool willBeVisible )
      {
         //Iterate over the graph's node list
         TomSawyer.TSDListIter graphIterator = this.mTomSawyerWindow.mainDisplayGraph.nodeList.newIterator();

         while ( graphIterator.isWithinList() )
         {
            TomSawyer.TSNode workingNode = ( TomSawyer.TSNode ) graphIterator.getObject();

            if ( workingNode.userObject != null )
            {
               TSEDefaultExtFactoryLib.TSEPictureTextView newPictureView
                  = ( TSEDefaultExtFactoryLib.TSEPictureTextView )
                  this.mTomSawyerWindow.factory.newNodeView( "TSEPictureTextView" );

               if ( willBeVisible )
               {
                  newPictureView.loadPictureFromFile((( GraphNode ) workingNode.userObject).mNodePictureName, -1,
                     this.mTomSawyerWindow.factory, true);
               }
               else
               {
                  newPictureView.loadPictureFromFile((( GraphNode ) workingNode.userObject).mNodeCircleName, -1,
                    this.mTomSawyerWindow.factory, true);
               }

               // Get this picture to resize proportional
               newPictureView.resizable = true;
               newPictureView.preserveAspectRatio = false;

               workingNode.attachView( newPictureView, true );

               // this forces the node to flip its suit too
               workingNode.height = this.OFFICIAL_NODE_SIZE;
               workingNode.width = this.OFFICIAL_NODE_SIZE;
            }

            graphIterator.next();
         }
      }
      #endregion

      #region Clean up

      /// <summary>
      /// Clears both links between each GraphNode and its TSNode. Every node passed in must still
      /// have a TomSawyerNode, because it is dereferenced without a check.
      /// </summary>
      private static void UnreferenceTSNodesFromGraphNodes(ICollection graphNodes)
      {
          foreach (GraphNode node in graphNodes)
          {
              node.TomSawyerNode.userObject = null;
              node.TomSawyerNode = null;
          }      
      }

      /// <summary>
      /// Detaches and empties all four tables; only the VM table is null-checked. A second call
      /// finds empty tables and does nothing.
      /// </summary>
      private void CleanupGraphNodes()
      {
          UnreferenceTSNodesFromGraphNodes(mDatastoreDictionary.Values);
          mDatastoreDictionary.Clear();

          UnreferenceTSNodesFromGraphNodes(mNetworkDictionary.Values);
          mNetworkDictionary.Clear();

          UnreferenceTSNodesFromGraphNodes(mHostDictionary.Values);
          mHostDictionary.Clear();

          if (mVMDictionary != null)
          {
              UnreferenceTSNodesFromGraphNodes(mVMDictionary.Values);
              mVMDictionary.Clear();
          }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Disposes the graph control before detaching nodes. InitializeComponent always creates
         // components, so the event lists are cleared whenever disposing is true.
         if ( disposing )
         {
            this.mTomSawyerWindow.Dispose();
            this.mTomSawyerWindow.ContainingControl = null;

            this.CleanupGraphNodes();

            if ( components != null )
            {
               RightMouseDownOnNodeEvent = null;
               ZoomVariablesChangeEvent = null;
               DoubleClickOnNodeEvent = null;
               LeftMouseDownOnNodeEvent = null;
               LeftMouseUpOnNodeEvent = null;
               MouseEnterNodeEvent = null;
               MouseExitNodeEvent = null;
               LabelEvent = null;

               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

    #endregion

    #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.Maps.MapView));
            this.mTomSawyerWindow = new AxTomSawyer.AxTSUnicodeGraphEditorControl();
            this.mBackgroundPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.mTomSawyerWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // mTomSawyerWindow
            // 
            this.mTomSawyerWindow.AccessibleDescription = resources.GetString("mTomSawyerWindow.AccessibleDescription");
            this.mTomSawyerWindow.AccessibleName = resources.GetString("mTomSawyerWindow.AccessibleName");
            this.mTomSawyerWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTomSawyerWindow.Anchor")));
            this.mTomSawyerWindow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTomSawyerWindow.BackgroundImage")));
            this.mTomSawyerWindow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTomSawyerWindow.Dock")));
            this.mTomSawyerWindow.Enabled = ((bool)(resources.GetObject("mTomSawyerWindow.Enabled")));
            this.mTomSawyerWindow.Font = ((System.Drawing.Font)(resources.GetObject("mTomSawyerWindow.Font")));
            this.mTomSawyerWindow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTomSawyerWindow.ImeMode")));
            this.mTomSawyerWindow.Location = ((System.Drawing.Point)(resources.GetObject("mTomSawyerWindow.Location")));
            this.mTomSawyerWindow.Name = "mTomSawyerWindow";
            this.mTomSawyerWindow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mTomSawyerWindow.OcxState")));
            this.mTomSawyerWindow.RightToLeft = ((bool)(resources.GetObject("mTomSawyerWindow.RightToLeft")));
            this.mTomSawyerWindow.Size = ((System.Drawing.Size)(resources.GetObject("mTomSawyerWindow.Size")));
            this.mTomSawyerWindow.TabIndex = ((int)(resources.GetObject("mTomSawyerWindow.TabIndex")));
            this.mTomSawyerWindow.Text = resources.GetString("mTomSawyerWindow.Text");
            this.mTomSawyerWindow.Visible = ((bool)(resources.GetObject("mTomSawyerWindow.Visible")));
            this.mTomSawyerWindow.leftMouseDownOnObject += new AxTomSawyer._DTSGraphEditorEvents_leftMouseDownOnObjectEventHandler(this.mTomSawyerWindow_leftMouseDownOnObject);
            this.mTomSawyerWindow.rightMouseDownOnObject += new AxTomSawyer._DTSGraphEditorEvents_rightMouseDownOnObjectEventHandler(this.mTomSawyerWindow_rightMouseDownOnObject);
            this.mTomSawyerWindow.MouseUpEvent += new AxTomSawyer._DTSGraphEditorEvents_MouseUpEventHandler(this.mTomSawyerWindow_MouseUpEvent);
            this.mTomSawyerWindow.doubleClickOnObject += new AxTomSawyer._DTSGraphEditorEvents_doubleClickOnObjectEventHandler(this.mTomSawyerWindow_doubleClickOnObject);
            this.mTomSawyerWindow.postScrollZoom += new AxTomSawyer._DTSGraphEditorEvents_postScrollZoomEventHandler(this.mTomSawyerWindow_postScrollZoom);
            this.mTomSawyerWindow.MouseMoveEvent += new AxTomSawyer._DTSGraphEditorEvents_MouseMoveEventHandler(this.mTomSawyerWindow_MouseMoveEvent);
            this.mTomSawyerWindow.leftMouseUpOnObject += new AxTomSawyer._DTSGraphEditorEvents_leftMouseUpOnObjectEventHandler(this.mTomSawyerWindow_leftMouseUpOnObject);
            this.mTomSawyerWindow.KeyDownEvent += new AxTomSawyer._DTSGraphEditorEvents_KeyDownEventHandler(this.mTomSawyerWindow_KeyDownEvent);
            this.mTomSawyerWindow.MouseDownEvent += new AxTomSawyer._DTSGraphEditorEvents_MouseDownEventHandler(this.mTomSawyerWindow_MouseDownEvent);
            // 
            // mBackgroundPanel
            // 
            this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
            this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
            this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
            this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
            this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
            this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
            this.mBackgroundPanel.BackColor = System.Drawing.Color.White;
            this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
            this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
            this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
            this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
            this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
            this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
            this.mBackgroundPanel.Name = "mBackgroundPanel";
            this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
            this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
            this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
            this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
            this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
            // 
            // MapView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mTomSawyerWindow);
            this.Controls.Add(this.mBackgroundPanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MapView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.mTomSawyerWindow)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Print and Export Functionality
        /// <summary>
        /// launches print preview dialog window
        /// </summary>
        public void CreatePrintWindow()
        {
            // Unlike PrintGraph, this passes the fixed caption "Untitled" instead of Title.
            mTomSawyerWindow.printGraph( "Untitled", true, true );
        }



        /// <summary>
        /// launches printer setup dialog
        /// </summary>
        public void PrintSetupWindow()
        {
            mTomSawyerWindow.loadPrintSetupDialog( false, false, "", "" );

        }


        /// <summary>
        /// launches print preview window
        /// </summary>
        public void PrintPreview()
        {
            mTomSawyerWindow.printPreview( "Print Preview", "", false );
        }


        /// <summary>
        /// launches export dialog window
        /// </summary>
        public void CreateExportWindow()
        {
            // Asks for a file name and writes the main display graph's bounding rectangle, at its
            // own width and height, as JPG, BMP or EMF for filter index 1, 2 or 3. Cancel does
            // nothing. The order of the filter resource must match these cases.
            using ( SaveFileDialog saveFileDialog1 = new SaveFileDialog() )
            {
                saveFileDialog1.Title = Resource.GetString( "Maps.MapView.ExportTitle" );
                saveFileDialog1.Filter = Resource.GetString( "Maps.MapView.ExportFilter" );
                saveFileDialog1.DefaultExt = "jpg";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.CheckFileExists = false;
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.FileName = Resource.GetString( "Maps.MapView.FileName" );
                saveFileDialog1.OverwritePrompt = true;

                if ( saveFileDialog1.ShowDialog() == DialogResult.OK )
                {

                    switch ( saveFileDialog1.FilterIndex )
                    {

                        case 1:
                            // For example, "map" becomes "map.jpg", while "map.JPG" is kept
                            // because the comparison is lower-cased.
                            if ( saveFileDialog1.FileName.Substring( saveFileDialog1.FileName.Length - 4 ).ToLower() != ".jpg" )
                            {
                                saveFileDialog1.FileName += ".jpg";
                            }

                            mTomSawyerWindow.saveAsJPG( saveFileDialog1.FileName,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ),
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).width,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).height,
                               false, 100 );
                            break;

                        case 2:
                            if ( saveFileDialog1.FileName.Substring( saveFileDialog1.FileName.Length - 4 ).ToLower() != ".bmp" )
                            {
                                saveFileDialog1.FileName += ".bmp";
                            }

                            mTomSawyerWindow.saveAsBMP( saveFileDialog1.FileName,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ),
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).width,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).height,
                               false, 24, 0 );
                            break;

                        case 3:
                            if ( saveFileDialog1.FileName.Substring( saveFileDialog1.FileName.Length - 4 ).ToLower() != ".emf" )
                            {
                                saveFileDialog1.FileName += ".emf";
                            }

                            mTomSawyerWindow.saveAsEMF( saveFileDialog1.FileName,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ),
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).width,
                               mTomSawyerWindow.mainDisplayGraph.getBoundingRect( true ).height,
                               false, true, saveFileDialog1.FileName );
                            break;

                        // Any other index shows the export error, which happens if the filter
                        // resource has more than three entries.
                        default:
                            Dialogs.ShowError( Resource.GetString( "Maps.MapView.ExportError" ) );
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Title is used both as the print helper caption and as the name passed to printGraph.
        /// </summary>
        public void PrintGraph()
        {
            String s = this.Title;
            mTomSawyerWindow.graphManager.printHelper.caption = s;
            mTomSawyerWindow.printGraph(s, true, true);
        }

        #endregion
    }
}
