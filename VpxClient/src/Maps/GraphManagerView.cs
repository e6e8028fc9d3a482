/*
 * Hosts two graph map views, a custom map and a vMotion map, and shows at most one at a time;
 * SwitchMaps is where the shown map changes. The constructor builds the designer controls, labels
 * the map-choice menu, creates both maps, attaches them to one overview window and wires their
 * node events. A map is then filled either from the objects checked in the parent's navigation
 * view (InitManager, Button mode) or from this view's own inventory node
 * (RefreshManagedObjectRelatedData, Tab mode), and the stored mode decides which source every
 * later rebuild reads. The relation checkboxes become a ConnectionType that rebuilds the custom
 * map; any checkbox click enables the Layout button and each custom rebuild disables it again.
 * Menu items apply a checkbox preset and a map type, while double-click and right-click on a node
 * navigate or open a context menu.
 */
namespace VpxClient.Maps
{
   using System;
   using System.Drawing;
   using System.Collections;
   using System.Windows.Forms;

   using EvteTo.CustomControls;
   using VirtualInfrastructure;
   using VpxClient.Common;
   using VpxClient.Common.InventoryData;
   using VpxClient.Common.Localization;  

   /// <summary>
   /// Implement the ability to Manage during the Map View
   /// Overrides the properties view for this treeview
   /// </summary>
   public class GraphManagerView : ViewData
   {
      /// <summary>
      /// Selects where CreateCustomFromOptions gets its objects: Button reads the objects checked
      /// in the parent's navigation view, Tab reads this view's own inventory node. Dispose also
      /// reads it to decide whether a navigation-view subscription must be undone.
      /// </summary>
      public enum MapMode 
      { Button, Tab }
      /// <summary>
      /// Virtual, Host and Custom all show the same custom map view and differ only in checkbox
      /// preset and label; VMotion shows the separate vMotion map view.
      /// </summary>
      public enum MapType 
      { Virtual, Host, Custom, VMotion }

      /*** Members ***/
      private MapMode mMapMode;
      /// <summary>
      /// Written only by SwitchMaps; the Layout button handler reads it to decide whether a rebuilt
      /// map keeps its preset name or becomes Custom.
      /// </summary>
      private MapType mCurrMapType;
      /// <summary>
      /// Created in InitializeComponent and placed inside slidePanelOverview; both maps attach to
      /// this one control.
      /// </summary>
      private AxTomSawyer.AxTSUnicodeOverviewWindowControl mOverviewWindow;
      /// <summary>
      /// Lives inside the relation panel, so it is hidden along with that panel; clicking it opens
      /// the map-choice menu.
      /// </summary>
      private System.Windows.Forms.Label mMapNameLabel;
      private System.Windows.Forms.ContextMenu mDropDownContextMenu;
      private System.Windows.Forms.ImageList mDownArrowImageList;
      private VpxClient.Common.Controls.SlidePanel slidePanelOverview;
      private System.Windows.Forms.LinkLabel mRefreshLinkLabel;
      /// <summary>
      /// Null until the first SwitchMaps call; refresh, node removal and ShowMapNodes all act on
      /// whatever this holds.
      /// </summary>
      private InventoryMapView mCurrentMap = null;
      /// <summary>
      /// Created once in InitMaps and reused by every rebuild; only its graph content changes.
      /// </summary>
      private CustomMapView mCustomMap = null;
      private VMotionMapView mVMotionMap = null;
      private System.Windows.Forms.MenuItem miPhysicalMap;
      private System.Windows.Forms.MenuItem miVirtualMap;
      private System.Windows.Forms.MenuItem miCustomMap;
      private System.Windows.Forms.MenuItem miVMotionMap;
      private System.Windows.Forms.CheckBox mHostVMCheckBox;
      private System.Windows.Forms.CheckBox mHostToDSCheckbox;
      private System.Windows.Forms.CheckBox mHostToNetworkCheckbox;
      private System.Windows.Forms.CheckBox mVMToDSCheckbox;
      private System.Windows.Forms.CheckBox mVMtoNetworkCheckbox;
      /// <summary>
      /// Enabled by any checkbox click and disabled after each custom rebuild, so while enabled it
      /// marks checkbox clicks not yet applied to the map.
      /// </summary>
      private System.Windows.Forms.Button mCustomLayoutButton;
      private VpxClient.Common.Controls.SlidePanel mMapComponentsPanel;
      private System.Windows.Forms.CheckBox mAllHostsCheckbox;
      private System.Windows.Forms.CheckBox mAllVMsCheckbox;
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label mHostLabel;
      private System.Windows.Forms.Label mLine1Label;
      private System.Windows.Forms.Label mVMLabel;
      private System.Windows.Forms.Label mLine2Label;
      private System.Windows.Forms.Label mLine3Label;
      /// <summary>
      /// Added directly to the view rather than to the relation panel, so it stays visible when
      /// SwitchMaps hides that panel for the vMotion map.
      /// </summary>
      private System.Windows.Forms.Label mVMotionMapLabel;

      // Map names
      private string HOST_MAP_NAME       = Resource.GetString( "Maps.GraphManagerView.HostResources" );
      private string VIRTUAL_MAP_NAME    = Resource.GetString( "Maps.GraphManagerView.VMResources" );
      private string CUSTOM_MAP_NAME     = Resource.GetString( "Maps.GraphManagerView.CustomMap" );
      private string VMOTION_MAP_NAME    = Resource.GetString( "Maps.GraphManagerView.VMotionMap" );

      // performance: we hide the host & VM "show all" checkboxes for performance
      //   reasons
      private bool mAllCheckedVMsHostsCheckboxHidden = false;


      /*** Properties ***/
      public InventoryMapView CurrentMap
      {
         // Returns the map SwitchMaps last made visible, or null before the first switch.
         get { return mCurrentMap; }
         // Assigning here changes which map refresh, node removal and ShowMapNodes act on, but not
         // visibility, menu checks or labels, which only SwitchMaps updates.
         set { mCurrentMap = value; }
      }


      /// <summary>
      /// Constructor
      /// </summary>
      public GraphManagerView()
      {
         // Must run first, since every designer field touched below is created here.
         InitializeComponent();

         // The link area spans the whole localized text, whatever its length, so every character
         // is clickable.
         this.mRefreshLinkLabel.LinkArea = new LinkArea(0, this.mRefreshLinkLabel.Text.Length);
         // Replaces the fixed header text set in InitializeComponent with localized strings.
         this.slidePanelOverview.HeaderText = Resource.GetString("Maps.GraphManager.Overview");
         this.mMapComponentsPanel.HeaderText = Resource.GetString("Maps.GraphManagerView.MapRelation");

         // Order matters: InitMaps creates both map views, and InitInteractionEventListeners then
         // subscribes to their events, so swapping the calls would dereference null maps.
         InitDropDown();
         InitMaps();
         InitInteractionEventListeners();
      }


      /// <summary>
      /// Copies the localized map names onto the four drop-down items, overwriting the text
      /// InitializeComponent loaded from resources.
      /// </summary>
      private void InitDropDown()
      {
         this.miPhysicalMap.Text = this.HOST_MAP_NAME;
         this.miVirtualMap.Text = this.VIRTUAL_MAP_NAME;
         this.miCustomMap.Text = this.CUSTOM_MAP_NAME;
         this.miVMotionMap.Text = this.VMOTION_MAP_NAME;
      }


      /// <summary>
      /// Initializations for maps
      /// </summary>
      private void InitMaps()
      {
         // Both views are created in code and given identical settings apart from name and tab
         // index.
         mCustomMap = new CustomMapView();
         mVMotionMap = new VMotionMapView();
         
         // Both maps start hidden and inactive. SwitchMaps alone makes one visible, and only one
         // is visible at a time.
         mCustomMap.Active = false;
         mCustomMap.AutoArrangeButtons = true;
         mCustomMap.BackColor = System.Drawing.SystemColors.Control;
         mCustomMap.BorderColor = System.Drawing.SystemColors.ControlDark;
         mCustomMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
         mCustomMap.BottomSeparator = false;
         mCustomMap.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         mCustomMap.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Standard;
         mCustomMap.CanHideToolbar = true;
         mCustomMap.CanShowButtonsTextOptions = true;
         mCustomMap.Dock = DockStyle.Fill;
         mCustomMap.GapBetweenButtons = 4;
         mCustomMap.HasBorder = false;
         mCustomMap.Location = new System.Drawing.Point(0, 0);
         mCustomMap.Name = "mCustomMap";
         mCustomMap.SlidingBtnText = "";
         mCustomMap.StyleEx = 0;
         mCustomMap.TabIndex = 28;
         mCustomMap.TabStyleButtons = false;
         mCustomMap.TopSeparator = false;
         mCustomMap.ViewType = EvteTo.CustomControls.ViewType.Nothing;
         mCustomMap.Visible = false;
         
         mVMotionMap.Active = false;
         mVMotionMap.AutoArrangeButtons = true;
         mVMotionMap.BackColor = System.Drawing.SystemColors.Control;
         mVMotionMap.BorderColor = System.Drawing.SystemColors.ControlDark;
         mVMotionMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
         mVMotionMap.BottomSeparator = false;
         mVMotionMap.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         mVMotionMap.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Standard;
         mVMotionMap.CanHideToolbar = true;
         mVMotionMap.CanShowButtonsTextOptions = true;
         mVMotionMap.Dock = DockStyle.Fill;
         mVMotionMap.GapBetweenButtons = 4;
         mVMotionMap.HasBorder = false;
         mVMotionMap.Location = new System.Drawing.Point(0, 0);
         mVMotionMap.Name = "mVMotionMap";
         mVMotionMap.SlidingBtnText = "";
         mVMotionMap.StyleEx = 0;
         mVMotionMap.TabIndex = 29;
         mVMotionMap.TabStyleButtons = false;
         mVMotionMap.TopSeparator = false;
         mVMotionMap.ViewType = EvteTo.CustomControls.ViewType.Nothing;
         mVMotionMap.Visible = false;
         
         // The maps are added after the designer controls and fill the view, docked in that order.
         this.Controls.Add( this.mCustomMap );
         this.Controls.Add( mVMotionMap );

         // Runs last, once both map instances exist and are in the control tree.
         InitializeOverviewMap();
      }


      /// <summary>
      /// Both maps route their node events to thin handlers that forward to shared logic, so
      /// double-click and right-click behave the same on either map. Dispose removes these same
      /// four subscriptions.
      /// </summary>
      private void InitInteractionEventListeners()
      {
         mCustomMap.DoubleClickOnNodeEvent += new MapView.EventHandlerDoubleClickOnNode(mCustomMap_DoubleClickOnNodeEvent);
         mVMotionMap.DoubleClickOnNodeEvent += new MapView.EventHandlerDoubleClickOnNode(mVMotionMap_DoubleClickOnNodeEvent);

         mCustomMap.RightMouseDownOnNodeEvent += new MapView.EventHandlerRightMouseDownOnNode(mCustomMap_RightMouseDownOnNodeEvent);
         mVMotionMap.RightMouseDownOnNodeEvent += new MapView.EventHandlerRightMouseDownOnNode(mVMotionMap_RightMouseDownOnNodeEvent);
      }


      /// <summary>
      /// Called once at construction and again on each managed-object refresh, so both maps are
      /// reattached after their graphs are rebuilt.
      /// </summary>
      private void InitializeOverviewMap()
      {
            // Both maps attach to the single overview window; the visible map is the one whose
            // graph it shows.
            mCustomMap.InitiallizeOverviewMap(mOverviewWindow );
            mVMotionMap.InitiallizeOverviewMap(mOverviewWindow );
      }


      /// <summary>
      /// Override run on the view's first activation; the base behavior runs before the maps are
      /// sized.
      /// </summary>
      public override void OnFirstActive()
      {
         //set the tseGraph size
         base.OnFirstActive();
         // Both maps take the view's size, including the hidden one, so either can be switched in
         // without resizing.
         mCustomMap.Size = this.Size;
         mVMotionMap.Size = this.Size;
      }


      /// <summary>
      /// Override of the base refresh hook: reattaches the overview, rebuilds a map for this view's
      /// object in Tab mode, then resets the Layout button.
      /// </summary>
      protected override void RefreshManagedObjectRelatedData()
      {
         // The base behavior runs before any map is rebuilt.
         base.RefreshManagedObjectRelatedData();
         //Recreate overview window for new map object.
         InitializeOverviewMap();
         // PopulateMaps chooses the map kind from the node type and switches to it.
         PopulateMaps();

         // we should never be in the "checkboxes changed" state here
         this.mCustomLayoutButton.Enabled = false;
      }


      /// <summary>
      /// Create custom or vMotion map depending on what is passed in
      /// for this map view
      /// </summary>
      private void PopulateMaps()
      {
         // The tab path always uses Tab mode, so CreateCustomFromOptions reads this view's node
         // rather than the parent's checked objects.
         this.mMapMode = MapMode.Tab;

         // For a host outside a cluster this is the host's parent node, so such a host never takes
         // the VM branch below.
         InventoryTreeNode node = GetMyInventoryTreeNode();
         // A VM gets the vMotion map. Anything else, including a null node, gets the Virtual
         // preset on the custom map.
         if (( node != null ) && ( node.ManagedObject is Vmomi.VirtualMachine ))
         {
            // The vMotion graph is built before the switch so it is already populated when first
            // shown.
            mVMotionMap.CreateVMotionMapInventoryGraph( node );
            this.SwitchMaps( mVMotionMap, MapType.VMotion );

         }
         else 
         {
            // Removals from the menu are never undone anywhere in this class, so later refreshes
            // of the same view keep these items out.
            if (( node != null) && ( node.ManagedObject is Vmomi.ResourcePool ))
            {
               // Resource pools do not offer the physical map.
               this.mDropDownContextMenu.MenuItems.Remove( this.miPhysicalMap );

            }
            // The vMotion entry is offered only when the node is a VM.
            this.mDropDownContextMenu.MenuItems.Remove( this.miVMotionMap );
            // The same three steps as the Virtual menu handler, run with Tab mode already set so
            // the node is read.
            this.VirtualMapCheckboxPresets();
            this.CreateCustomFromOptions();
            this.SwitchMaps( mCustomMap, MapType.Virtual );
         }
         // Runs after either branch, so the refresh link and both name labels show whichever map
         // was chosen.
         this.mRefreshLinkLabel.Enabled = true;
         this.mRefreshLinkLabel.Visible = true;
         this.mMapNameLabel.Visible = true;
         this.mVMotionMapLabel.Visible = true;

         // Called on every population; the guard flag inside makes only the first call move
         // anything.
         HideHostVMAllCheckboxesButtons();
      }


      /// <summary>
      /// Hides the "all hosts" and "all VMs" boxes and closes the gap they leave in the relation
      /// panel by shifting the controls below them upward.
      /// </summary>
      private void HideHostVMAllCheckboxesButtons()
      {
         // The shift below moves controls by relative offsets, so it must run only once. A second
         // run would pull everything up again by the same heights.
         if ( this.mAllCheckedVMsHostsCheckboxHidden )
         {
            return;
         }
            
         // The box is only hidden; CreateCustomFromOptions still reads its Checked state, which
         // every preset sets to false.
         this.mAllHostsCheckbox.Visible = false;

         // Everything below the hidden "all hosts" box moves up by that box's height.
         this.mLine2Label.Location = new Point( this.mLine2Label.Location.X, 
                                                this.mLine2Label.Location.Y - this.mAllHostsCheckbox.Height );
         this.mVMLabel.Location = new Point( this.mVMLabel.Location.X, 
                                                this.mVMLabel.Location.Y - this.mAllHostsCheckbox.Height );
         this.mVMtoNetworkCheckbox.Location = new Point( this.mVMtoNetworkCheckbox.Location.X,
                                                         this.mVMtoNetworkCheckbox.Location.Y - this.mAllHostsCheckbox.Height );
         this.mVMToDSCheckbox.Location = new Point( this.mVMToDSCheckbox.Location.X, 
                                                    this.mVMToDSCheckbox.Location.Y - this.mAllHostsCheckbox.Height );

         this.mAllVMsCheckbox.Visible = false;

         // Controls below both hidden boxes move up by both heights, and the panel shrinks by the
         // same total. For example, with two 24-pixel boxes, Line3 and the Layout button rise by
         // 48 and the panel loses 48 pixels.
         this.mLine3Label.Location = new Point( this.mLine3Label.Location.X, 
                                                this.mLine3Label.Location.Y - this.mAllHostsCheckbox.Height - this.mAllVMsCheckbox.Height );
         this.mCustomLayoutButton.Location = new Point( this.mCustomLayoutButton.Location.X,
                                                        this.mCustomLayoutButton.Location.Y - this.mAllHostsCheckbox.Height - this.mAllVMsCheckbox.Height );
         // Shrinks the panel by the same total the lowest controls moved, so no empty band is left
         // at its bottom.
         this.mMapComponentsPanel.Height -= this.mAllHostsCheckbox.Height + this.mAllVMsCheckbox.Height;

         // Set only after all offsets are applied, so a repeat call returns before moving
         // anything.
         this.mAllCheckedVMsHostsCheckboxHidden = true;
      }


      /// <summary>
      /// Set up the view to map the objects checked in the parent's
      /// navigation view
      /// </summary>
      public void InitManager( ManagedObjectArray moArray )
      {
         // The custom map is sized here because this path may run before OnFirstActive has sized
         // it.
         mCustomMap.Size = base.Size;
         // Button mode must be set before CreateCustomFromOptions runs, so the rebuild reads the
         // parent's checked objects rather than this view's node.
         mMapMode = MapMode.Button;

         this.VirtualMapCheckboxPresets();
         this.CreateCustomFromOptions();
         // Only the vMotion item is removed on this path; the physical item stays, unlike the
         // resource-pool case in PopulateMaps.
         this.mDropDownContextMenu.MenuItems.Remove( this.miVMotionMap );
         this.SwitchMaps( mCustomMap, MapType.Virtual );
         this.mRefreshLinkLabel.Enabled = true;
         this.mRefreshLinkLabel.Visible = true;
         this.mMapNameLabel.Visible = true;
         this.mVMotionMapLabel.Visible = true;

         
         // This requires the parent to be a MapsPropView. The subscription made here is undone in
         // Dispose only while the mode is still Button.
         MapsPropView parent = (MapsPropView) this.Parent;
         // From here on, deletions in the navigation view are mirrored on the current map through
         // NavView_NodeDeletedChange.
         parent.NavView.NodeDeletedChange += new CheckboxNavView.NodeDeleted( NavView_NodeDeletedChange );
         
      }


      /// <summary>
      /// Makes the given map the visible one, records its type, resets the menu checks so only the
      /// matching item is checked, and updates the name labels and relation panel to match.
      /// </summary>
      private void SwitchMaps( InventoryMapView map, MapType currMapType )
      {
         // On the first call there is no previous map to hide or cancel.
         if ( mCurrentMap != null )
         {
            mCurrentMap.Visible = false;
            // Outstanding async work is cancelled only when leaving the vMotion map for a
            // different kind of map. Switching from vMotion to vMotion keeps it running.
            if ( ( mCurrentMap is VMotionMapView ) && ( map is VMotionMapView ) == false )
            {
               ( (VMotionMapView)mCurrentMap ).KillOutstandingAsyncFunctions();
            }
         }

         mCurrentMap = map;
         mCurrMapType = currMapType;
         mCurrentMap.Visible = true;

         // All four are cleared first so that at most one is checked once the switch below runs.
         miPhysicalMap.Checked = false;
         miVirtualMap.Checked = false;
         miCustomMap.Checked = false;
         miVMotionMap.Checked = false;

         // The panel is shown by default and hidden again only for the vMotion map.
         ShowHideCustomMapPanel( true );

         switch ( currMapType )
         {
            case MapType.Virtual:
               miVirtualMap.Checked = true;
               // The trailing spaces widen the clickable name label; mVMotionMapLabel gets the
               // bare name.
               this.mMapNameLabel.Text = VIRTUAL_MAP_NAME + "      ";
               this.mVMotionMapLabel.Text = VIRTUAL_MAP_NAME;
               break;
            // Host and Custom follow the Virtual pattern, each writing its own name to both
            // labels.
            case MapType.Host:
               miPhysicalMap.Checked = true;
               this.mMapNameLabel.Text = HOST_MAP_NAME + "      ";
               this.mVMotionMapLabel.Text = HOST_MAP_NAME;
               break;
            case MapType.Custom:
               miCustomMap.Checked = true;
               this.mMapNameLabel.Text = CUSTOM_MAP_NAME + "      ";
               this.mVMotionMapLabel.Text = CUSTOM_MAP_NAME;
               break;
            // The Visible call above ran before this one, so the vMotion map is shown while the
            // relation panel is hidden.
            case MapType.VMotion:
               miVMotionMap.Checked = true;
               this.mMapNameLabel.Text = VMOTION_MAP_NAME + "      ";
               // The vMotion case leaves mVMotionMapLabel unchanged and hides the relation panel,
               // because its checkboxes do not drive that map.
               this.ShowHideCustomMapPanel( false );
               break;
            default:
               // Only the four MapType values are expected here.
               VpxDebug.Assert(false, "No map type recognizable.");
               break;
         }

         // The map that was just made visible takes focus, so input goes to it rather than to the
         // hidden one.
         mCurrentMap.Focus();
      }


      /// <summary>
      /// Virtual preset: host-to-VM, VM-to-datastore and VM-to-network on, both host-side relations
      /// off. The Virtual test in OnCustomLayoutButtonClick compares against exactly these five
      /// values.
      /// </summary>
      private void VirtualMapCheckboxPresets()
      {
         this.mHostVMCheckBox.Checked = true;
         this.mVMToDSCheckbox.Checked = true;
         this.mVMtoNetworkCheckbox.Checked = true;
         this.mHostToDSCheckbox.Checked = false;
         this.mHostToNetworkCheckbox.Checked = false;

         // Each preset clears the two "all" boxes, and no other code in this class sets them
         // false.
         this.mAllHostsCheckbox.Checked = false;
         this.mAllVMsCheckbox.Checked = false;

         // Update repaints the panel at once so the new checkbox states show before the map
         // rebuild starts.
         this.mMapComponentsPanel.Update();
      }


      /// <summary>
      /// Host preset: the three host relations on and both VM relations off, matching the Host test
      /// in OnCustomLayoutButtonClick.
      /// </summary>
      private void HostMapCheckboxPresets()
      {
         this.mHostVMCheckBox.Checked = true ;
         this.mHostToDSCheckbox.Checked = true ;
         this.mHostToNetworkCheckbox.Checked = true;
         this.mVMToDSCheckbox.Checked = false;
         this.mVMtoNetworkCheckbox.Checked = false;

         this.mAllHostsCheckbox.Checked = false;
         this.mAllVMsCheckbox.Checked = false;

         this.mMapComponentsPanel.Update();
      }


      /// <summary>
      /// Custom preset turns every relation on; no preset test exists for it because a Custom map
      /// keeps its name whatever the boxes show.
      /// </summary>
      private void CustomMapsCheckboxPresets() 
      {
         this.mHostVMCheckBox.Checked = true;
         this.mHostToDSCheckbox.Checked = true;
         this.mHostToNetworkCheckbox.Checked = true;
         this.mVMToDSCheckbox.Checked = true;
         this.mVMtoNetworkCheckbox.Checked = true;

         this.mAllHostsCheckbox.Checked = false;
         this.mAllVMsCheckbox.Checked = false;
         
         this.mMapComponentsPanel.Update();
      }


      /// <summary>
      /// Visible and Enabled change together, so the hidden panel's checkboxes and Layout button
      /// cannot take input either.
      /// </summary>
      private void ShowHideCustomMapPanel(bool makeVisible)
      {
         this.mMapComponentsPanel.Visible = makeVisible;
         this.mMapComponentsPanel.Enabled = makeVisible;
      }


      /// <summary>
      /// Event handler for clicking on Virtual Resource Map
      /// </summary>
      private void OnVirtualMapClick(object sender, System.EventArgs e)
      {
         // Each menu handler keeps this order: apply the preset, rebuild from the boxes, then
         // switch so labels and checks match. Rebuilding first means the map is already populated
         // when it becomes visible.
         VirtualMapCheckboxPresets();
         CreateCustomFromOptions();
         SwitchMaps(mCustomMap, MapType.Virtual);
      }


      /// <summary>
      /// Event handler for clicking on Physical Resource Map
      /// </summary>
      private void OnPhysicalMapClick(object sender, System.EventArgs e)
      {
         HostMapCheckboxPresets();
         CreateCustomFromOptions();
         SwitchMaps(mCustomMap, MapType.Host);
      }


      /// <summary>
      /// Event handler for clicking on custom map
      /// </summary>
      private void OnCustomMapClick(object sender, System.EventArgs e)
      {
         CustomMapsCheckboxPresets();
         CreateCustomFromOptions();
         SwitchMaps(mCustomMap, MapType.Custom);
      }


      /// <summary>
      /// Event handler for clicking on VMotionMap
      /// </summary>
      private void OnVMotionMapClick(object sender, System.EventArgs e)
      {
         // The vMotion map ignores the checkboxes; it is built from this view's node alone.
         CreateVMotionMapFromOptions();
         SwitchMaps(mVMotionMap, MapType.VMotion);
      }


      /// <summary>
      /// Always uses this view's node, even in Button mode, and passes it on even when it is null.
      /// </summary>
      private void CreateVMotionMapFromOptions()
      {
         InventoryTreeNode node = GetMyInventoryTreeNode();
         mVMotionMap.CreateVMotionMapInventoryGraph( node );
      }


      /// <summary>
      /// Make the map right - this means if it is a managedobjectarray
      /// versus a single node
      /// </summary>
      private void CreateCustomFromOptions()
      {
         // The seven flags are passed in this order: host-to-VM, host-to-datastore,
         // host-to-network, VM-to-datastore, VM-to-network, all hosts, all VMs.
         MapView.ConnectionType option = new MapView.ConnectionType(mHostVMCheckBox.Checked, mHostToDSCheckbox.Checked,
                                                                    mHostToNetworkCheckbox.Checked, mVMToDSCheckbox.Checked,
                                                                    mVMtoNetworkCheckbox.Checked, mAllHostsCheckbox.Checked,
                                                                    mAllVMsCheckbox.Checked);
         
         // Button mode maps the objects checked in the parent's navigation view, which requires
         // the parent to be a MapsPropView. Tab mode maps this view's own inventory node.
         if ( this.mMapMode == MapMode.Button )
         {
            // A null parent casts to null and then fails at the NavView access.
            MapsPropView parent = (MapsPropView)this.Parent;
            // The checked set is read at every rebuild, so a refresh or Layout click picks up
            // objects checked since the last build.
            ManagedObjectArray moArray = parent.NavView.GetCheckedManagedObjects();
            mCustomMap.CreateInventoryGraph(moArray, option);
         }
         else if ( mMapMode == MapMode.Tab )
         {
            InventoryTreeNode node = GetMyInventoryTreeNode();
            mCustomMap.CreateInventoryGraph( node, option );
         }
      }


      /// <summary>
      /// Event handler for clicking on "Layout" button
      /// </summary>
      private void OnCustomLayoutButtonClick(object sender, System.EventArgs e)
      {
         // create a new custom map
         CreateCustomFromOptions();

         // test preset-map cases
         switch ( mCurrMapType )
         {
            case MapType.Virtual:
               // The checkboxes still match the Virtual preset, so the map keeps its Virtual name.
               // Any difference relabels it as Custom.
               if ( this.MatchesMyMapPresets( true, false, false,
                                              true, true ) )
               {
                  break;
               }
               // The custom map was already rebuilt above; this switch only relabels it as Custom
               // and moves the menu check.
               SwitchMaps( mCustomMap, MapType.Custom );
               break;

            case MapType.Host:
               // Same test against the Host preset of host-to-VM, host-to-datastore and
               // host-to-network.
               if ( ( MatchesMyMapPresets( true, true,
                                           true, false,
                                           false ) ) )
               {
                  break;
               }
               SwitchMaps( mCustomMap, MapType.Custom );
               break;

            // A Custom map stays Custom whatever the boxes show.
            case MapType.Custom:
               break;

            // VMotion is excluded here because its panel, and so the Layout button, is hidden
            // while that map is shown.
            default:
               VpxDebug.Assert( false, "Incorrect Current Map Type" );
               break;
         }

         // we should never be in the "manual checkboxes changed" state
         // after we re-create a custom map, so disable the re-create button
         this.mCustomLayoutButton.Enabled = false;
      }


      /// <summary>
      /// Returns true only when all five relation boxes equal the given values. For example, after
      /// the Virtual preset the boxes read true, false, false, true, true, which is the Virtual
      /// test's argument list, so the result is true; clicking host-to-datastore on makes the
      /// second value differ and the result is false.
      /// </summary>
      private bool MatchesMyMapPresets(bool hostToVM, bool hostToDS, bool hostToNW, bool vmToDS, bool vmToNW)
      {
         // Only the five relation boxes are compared; the "all hosts" and "all VMs" boxes are
         // ignored.
         if (this.mHostVMCheckBox.Checked == hostToVM && this.mHostToDSCheckbox.Checked == hostToDS && 
            this.mHostToNetworkCheckbox.Checked == hostToNW && this.mVMToDSCheckbox.Checked == vmToDS &&
            this.mVMtoNetworkCheckbox.Checked == vmToNW)
         {
            return true;
         }
         return false;
      }

      
      private void mRefreshLinkLabel_LinkClicked( object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e )
      {
         // The link and the public RefreshCurrentMap share one path, so a call from code behaves
         // like a click.
         RefreshCurrentMap();
      }


      public void RefreshCurrentMap()
      {
         // Refresh compares references. With no current map, or one that is neither view, nothing
         // is rebuilt.
         if ( this.mCurrentMap == this.mCustomMap )
         {
            this.CreateCustomFromOptions();

            // we should never be in the "manual checkboxes changed" state
            // after we re-create a custom map, so disable the re-create button
            this.mCustomLayoutButton.Enabled = false;
         }
         else if ( this.mCurrentMap == this.mVMotionMap )
         {
            // Only the graph is rebuilt here; the checkboxes and the Layout button are left alone.
            this.CreateVMotionMapFromOptions();
         }                  
      }


      /// <summary>
      /// Looks up this view's managed object in the inventory tree; for a host whose parent is not
      /// a cluster it returns the parent node instead. For example, a host under a cluster yields
      /// the host node itself, while a host under any other parent yields that parent.
      /// </summary>
      private InventoryTreeNode GetMyInventoryTreeNode()
      {
         InventoryTreeNode node = Globals.Vmomi.InventoryData.GetNodeFromObject( this.mManagedObject );
         
         // A managed object with no inventory node gives null, and callers pass that null straight
         // to the map builders.
         if ( node == null )
         {
            return null;
         }

         // The parent may be null; for a host node that gives a null result, because null is not a
         // ClusterNode and is assigned below.
         InventoryTreeNode parentNode = node.ParentNode;

         //If we are on a standalone host node, we will map on the standalone host insead of the root folder
         if (node is HostSystemNode && parentNode is ClusterNode == false)
         {
            node = parentNode; 
         }


         return node;
      }


      /// <summary>
      /// Capture the notion that a node has been deleted
      /// Create map options as necessary
      /// </summary>
      private void NavView_NodeDeletedChange( object sender, InventoryTreeNode node )
      {
         //We want to delete from the map when the if we deleted a standalone host 
         //or a cluster. This ensures that we first delete the hosts inside the cluster
         //before deleting the cluster from the map.
         if ( node.ManagedObject is Vmomi.HostSystem )
         {
            // A host is removed directly only when it has no parent node, sits in a cluster, or
            // its parent node carries no managed object. A host under any other parent falls out
            // of this handler with nothing removed.
            if ((node.ParentNode == null) || (node.ParentNode != null && (node.ParentNode.ManagedObject is Vmomi.ClusterComputeResource || node.ParentNode.ManagedObject == null)))
            {
               mCurrentMap.RemoveNode( node.ManagedObject, true );
               return;
            }
         }
         else if ( node.ManagedObject is Vmomi.ComputeResource && (node.ManagedObject is Vmomi.ClusterComputeResource == false))
         {
            // A compute resource that is not a cluster is removed through its host, looked up in
            // HostFor, rather than by its own object.
            mCurrentMap.RemoveNode( Globals.Vmomi.InventoryData.HostFor[ (Vmomi.ComputeResource) node.ManagedObject ], true);
            return;
         }
         else
         {
            // Clusters, VMs and every other kind of node are removed by their own managed object.
            mCurrentMap.RemoveNode( node.ManagedObject, true );
         }
      }


      /// <summary>
      /// These handlers are wired to Click, not CheckedChanged. Presets that set Checked in code
      /// therefore leave the Layout button disabled, and only a user click enables it.
      /// </summary>
      private void mHostToVMCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mHostToNetworkCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mHostToDSCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mAllHostsCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mVMtoNetworkCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mVMToDSCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      private void mAllVMsCheckbox_Click( object sender, System.EventArgs e )
      {
         this.mCustomLayoutButton.Enabled = true;
      }


      /// <summary>
      /// Forwards a show or hide request for the given objects to the current map only; the hidden
      /// map is not updated.
      /// </summary>
      public void ShowMapNodes( ManagedObjectArray managedObjects, bool bShow )
      {
         // There is no map before the first switch, so the request is dropped.
         if ( null != this.mCurrentMap )
         {
            this.mCurrentMap.ShowMapNodes( managedObjects, bShow );
         }
      }


      /// <summary>
      /// Opens the map-choice menu anchored to the name label.
      /// </summary>
      private void mMapNameLabel_Click(object sender, System.EventArgs e)
      {
         // The menu position is in the label's own coordinates; for example, a Bottom of 40 gives
         // Y = 18.
         int Y = this.mMapNameLabel.Bottom - 22;
         this.mDropDownContextMenu.Show( this.mMapNameLabel, new Point( 0, Y ) );
      }


      /// <summary>
      /// Handle the custom map's double click event
      /// </summary>
      private void mCustomMap_DoubleClickOnNodeEvent( GraphNode currNode )
      {
         JumpAfterDoubleClick( currNode );
      }


      /// <summary>
      /// Handle the vmotion map's double click event
      /// </summary>
      private void mVMotionMap_DoubleClickOnNodeEvent( GraphNode currNode )
      {
         JumpAfterDoubleClick( currNode );
      }


      /// <summary>
      /// Handle the Custom Map's RightMouseDownOnNode event
      /// </summary>
      private void mCustomMap_RightMouseDownOnNodeEvent( GraphNode currNode )
      {
         ContextMenuOnRightClick ( currNode );
      }


      /// <summary>
      /// Handle the VMotion Map's RightMouseDownOnNode event
      /// </summary>
      private void mVMotionMap_RightMouseDownOnNodeEvent( GraphNode currNode )
      {
         ContextMenuOnRightClick ( currNode );
      }


      /// <summary>
      /// Jump to appropriate node after a double-click event
      /// </summary>
      private void JumpAfterDoubleClick( GraphNode currNode )
      {
         // A double-click off any node arrives as null and is ignored.
         if ( currNode == null )
         {
            return;
         }

         // The clicked node's managed object decides whether navigation happens.
         VirtualInfrastructure.ManagedObject mo = currNode.mManagedObject;
         // Only VMs and hosts navigate; double-clicks on other node types do nothing.
         if ((mo is Vmomi.VirtualMachine) || (mo is Vmomi.HostSystem))
         {
            // Navigation opens the object's general properties view.
            Globals.TheApp.NavigateTo( mo, ViewID.GeneralProperty );
         }
      }


      /// <summary>
      /// Open the appropriate context menu for a node
      /// </summary>
      private void ContextMenuOnRightClick( GraphNode currNode )
      {
         // A right-click off any node arrives as null and shows no menu.
         if ( currNode == null )
         {
            return;
         }
         
         // The context menu works on a list, here holding the single clicked object.
         ArrayList       nodeList          = new ArrayList( 1 );
         nodeList.Add( currNode.mManagedObject );
         // The menu object is built for the single clicked object before its kind is known, and
         // the node's object type then picks which menu is shown.
         InventoryContextMenus contextMenu = new InventoryContextMenus( nodeList );

         GraphNode.ObjectType type = currNode.mObjectType;
         // The menu opens at the cursor's screen position, not at the node's position on the map.
         Point locationPt = new Point( Cursor.Position.X, Cursor.Position.Y );
         switch ( type )
         {
            case GraphNode.ObjectType.Host:
               contextMenu.ShowHostMenu( locationPt );
               break;
            case GraphNode.ObjectType.VM:
               contextMenu.ShowVmMenu( locationPt, false );
               break;
            case GraphNode.ObjectType.Network:
               // Network and datastore menus are given the datacenter that holds the clicked
               // object.
               contextMenu.ShowNetworkMenu( locationPt, Common.Inventory.GetDatacenter( currNode.mManagedObject ), null );
               break;
            case GraphNode.ObjectType.Datastore:
               contextMenu.ShowDatastoreMenu( locationPt, 
                                              Common.Inventory.GetDatacenter( currNode.mManagedObject ),
                                              null,
                                              true );
               break;
            // Node types without a menu are ignored silently.
            default:
               break;
         }
      }


#region IDispose

      protected override void Dispose( bool disposing )
      {
         // When called with disposing false, only the base disposal runs and no handlers are
         // detached.
         if ( disposing )
         {
            // Handlers are detached only when components exist; base disposal runs either way.
            if ( null != components )
            {
               // The nav-view subscription exists only on the Button path set up in InitManager.
               if ( (MapMode.Button == this.mMapMode) && ( null != base.Parent ) )
               {
                  // The cast repeats InitManager's requirement that the parent be a MapsPropView.
                  MapsPropView parent = (MapsPropView) this.Parent;

                  // Removing with a new delegate works because delegates compare equal when target
                  // and method match.
                  parent.NavView.NodeDeletedChange -= new CheckboxNavView.NodeDeleted( NavView_NodeDeletedChange );
               }

               this.mCustomMap.DoubleClickOnNodeEvent -= new MapView.EventHandlerDoubleClickOnNode( mCustomMap_DoubleClickOnNodeEvent );
               this.mVMotionMap.DoubleClickOnNodeEvent -=new MapView.EventHandlerDoubleClickOnNode( mVMotionMap_DoubleClickOnNodeEvent );

               this.mCustomMap.RightMouseDownOnNodeEvent -= new MapView.EventHandlerRightMouseDownOnNode( mCustomMap_RightMouseDownOnNodeEvent );
               this.mVMotionMap.RightMouseDownOnNodeEvent -= new MapView.EventHandlerRightMouseDownOnNode( mVMotionMap_RightMouseDownOnNodeEvent );

               // The two map views are not disposed here; as children in Controls they are handled
               // by the base disposal.
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

#endregion


#region Code generated by the WinForms designer

      /// <summary>
      /// Builds the designer controls and loads most of their properties from the localized
      /// resources. It also hooks the click handlers for the menu items, checkboxes, name label,
      /// Layout button and refresh link, and the view's Resize handler.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GraphManagerView));
         this.mOverviewWindow = new AxTomSawyer.AxTSUnicodeOverviewWindowControl();
         this.mMapNameLabel = new System.Windows.Forms.Label();
         this.mDropDownContextMenu = new System.Windows.Forms.ContextMenu();
         this.miVirtualMap = new System.Windows.Forms.MenuItem();
         this.miPhysicalMap = new System.Windows.Forms.MenuItem();
         this.miCustomMap = new System.Windows.Forms.MenuItem();
         this.miVMotionMap = new System.Windows.Forms.MenuItem();
         this.mDownArrowImageList = new System.Windows.Forms.ImageList(this.components);
         this.slidePanelOverview = new VpxClient.Common.Controls.SlidePanel();
         this.mMapComponentsPanel = new VpxClient.Common.Controls.SlidePanel();
         this.mHostToNetworkCheckbox = new System.Windows.Forms.CheckBox();
         this.mHostVMCheckBox = new System.Windows.Forms.CheckBox();
         this.mHostLabel = new System.Windows.Forms.Label();
         this.mCustomLayoutButton = new System.Windows.Forms.Button();
         this.mVMToDSCheckbox = new System.Windows.Forms.CheckBox();
         this.mVMtoNetworkCheckbox = new System.Windows.Forms.CheckBox();
         this.mAllHostsCheckbox = new System.Windows.Forms.CheckBox();
         this.mLine1Label = new System.Windows.Forms.Label();
         this.mHostToDSCheckbox = new System.Windows.Forms.CheckBox();
         this.mVMLabel = new System.Windows.Forms.Label();
         this.mLine2Label = new System.Windows.Forms.Label();
         this.mAllVMsCheckbox = new System.Windows.Forms.CheckBox();
         this.mLine3Label = new System.Windows.Forms.Label();
         this.mRefreshLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mVMotionMapLabel = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.mOverviewWindow)).BeginInit();
         this.slidePanelOverview.SuspendLayout();
         this.mMapComponentsPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // mOverviewWindow
         // 
         this.mOverviewWindow.AccessibleDescription = resources.GetString("mOverviewWindow.AccessibleDescription");
         this.mOverviewWindow.AccessibleName = resources.GetString("mOverviewWindow.AccessibleName");
         this.mOverviewWindow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOverviewWindow.Anchor")));
         this.mOverviewWindow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOverviewWindow.BackgroundImage")));
         this.mOverviewWindow.ContainingControl = this;
         this.mOverviewWindow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOverviewWindow.Dock")));
         this.mOverviewWindow.Enabled = ((bool)(resources.GetObject("mOverviewWindow.Enabled")));
         this.mOverviewWindow.Font = ((System.Drawing.Font)(resources.GetObject("mOverviewWindow.Font")));
         this.mOverviewWindow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOverviewWindow.ImeMode")));
         this.mOverviewWindow.Location = ((System.Drawing.Point)(resources.GetObject("mOverviewWindow.Location")));
         this.mOverviewWindow.Name = "mOverviewWindow";
         this.mOverviewWindow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("mOverviewWindow.OcxState")));
         this.mOverviewWindow.RightToLeft = ((bool)(resources.GetObject("mOverviewWindow.RightToLeft")));
         this.mOverviewWindow.Size = ((System.Drawing.Size)(resources.GetObject("mOverviewWindow.Size")));
         this.mOverviewWindow.TabIndex = ((int)(resources.GetObject("mOverviewWindow.TabIndex")));
         this.mOverviewWindow.Text = resources.GetString("mOverviewWindow.Text");
         this.mOverviewWindow.Visible = ((bool)(resources.GetObject("mOverviewWindow.Visible")));
         // 
         // mMapNameLabel
         // 
         this.mMapNameLabel.AccessibleDescription = resources.GetString("mMapNameLabel.AccessibleDescription");
         this.mMapNameLabel.AccessibleName = resources.GetString("mMapNameLabel.AccessibleName");
         this.mMapNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMapNameLabel.Anchor")));
         this.mMapNameLabel.AutoSize = ((bool)(resources.GetObject("mMapNameLabel.AutoSize")));
         this.mMapNameLabel.BackColor = System.Drawing.Color.White;
         this.mMapNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMapNameLabel.Dock")));
         this.mMapNameLabel.Enabled = ((bool)(resources.GetObject("mMapNameLabel.Enabled")));
         this.mMapNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("mMapNameLabel.Font")));
         this.mMapNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("mMapNameLabel.Image")));
         this.mMapNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMapNameLabel.ImageAlign")));
         this.mMapNameLabel.ImageIndex = ((int)(resources.GetObject("mMapNameLabel.ImageIndex")));
         this.mMapNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMapNameLabel.ImeMode")));
         this.mMapNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("mMapNameLabel.Location")));
         this.mMapNameLabel.Name = "mMapNameLabel";
         this.mMapNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMapNameLabel.RightToLeft")));
         this.mMapNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("mMapNameLabel.Size")));
         this.mMapNameLabel.TabIndex = ((int)(resources.GetObject("mMapNameLabel.TabIndex")));
         this.mMapNameLabel.Text = resources.GetString("mMapNameLabel.Text");
         this.mMapNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMapNameLabel.TextAlign")));
         this.mMapNameLabel.Visible = ((bool)(resources.GetObject("mMapNameLabel.Visible")));
         this.mMapNameLabel.Click += new System.EventHandler(this.mMapNameLabel_Click);
         // 
         // mDropDownContextMenu
         // 
         this.mDropDownContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                             this.miVirtualMap,
                                                                                             this.miPhysicalMap,
                                                                                             this.miCustomMap,
                                                                                             this.miVMotionMap});
         this.mDropDownContextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDropDownContextMenu.RightToLeft")));
         // 
         // miVirtualMap
         // 
         this.miVirtualMap.Enabled = ((bool)(resources.GetObject("miVirtualMap.Enabled")));
         this.miVirtualMap.Index = 0;
         this.miVirtualMap.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVirtualMap.Shortcut")));
         this.miVirtualMap.ShowShortcut = ((bool)(resources.GetObject("miVirtualMap.ShowShortcut")));
         this.miVirtualMap.Text = resources.GetString("miVirtualMap.Text");
         this.miVirtualMap.Visible = ((bool)(resources.GetObject("miVirtualMap.Visible")));
         this.miVirtualMap.Click += new System.EventHandler(this.OnVirtualMapClick);
         // 
         // miPhysicalMap
         // 
         this.miPhysicalMap.Enabled = ((bool)(resources.GetObject("miPhysicalMap.Enabled")));
         this.miPhysicalMap.Index = 1;
         this.miPhysicalMap.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miPhysicalMap.Shortcut")));
         this.miPhysicalMap.ShowShortcut = ((bool)(resources.GetObject("miPhysicalMap.ShowShortcut")));
         this.miPhysicalMap.Text = resources.GetString("miPhysicalMap.Text");
         this.miPhysicalMap.Visible = ((bool)(resources.GetObject("miPhysicalMap.Visible")));
         this.miPhysicalMap.Click += new System.EventHandler(this.OnPhysicalMapClick);
         // 
         // miCustomMap
         // 
         this.miCustomMap.Enabled = ((bool)(resources.GetObject("miCustomMap.Enabled")));
         this.miCustomMap.Index = 2;
         this.miCustomMap.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miCustomMap.Shortcut")));
         this.miCustomMap.ShowShortcut = ((bool)(resources.GetObject("miCustomMap.ShowShortcut")));
         this.miCustomMap.Text = resources.GetString("miCustomMap.Text");
         this.miCustomMap.Visible = ((bool)(resources.GetObject("miCustomMap.Visible")));
         this.miCustomMap.Click += new System.EventHandler(this.OnCustomMapClick);
         // 
         // miVMotionMap
         // 
         this.miVMotionMap.Enabled = ((bool)(resources.GetObject("miVMotionMap.Enabled")));
         this.miVMotionMap.Index = 3;
         this.miVMotionMap.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVMotionMap.Shortcut")));
         this.miVMotionMap.ShowShortcut = ((bool)(resources.GetObject("miVMotionMap.ShowShortcut")));
         this.miVMotionMap.Text = resources.GetString("miVMotionMap.Text");
         this.miVMotionMap.Visible = ((bool)(resources.GetObject("miVMotionMap.Visible")));
         this.miVMotionMap.Click += new System.EventHandler(this.OnVMotionMapClick);
         // 
         // mDownArrowImageList
         // 
         this.mDownArrowImageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("mDownArrowImageList.ImageSize")));
         this.mDownArrowImageList.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // slidePanelOverview
         // 
         this.slidePanelOverview.AccessibleDescription = resources.GetString("slidePanelOverview.AccessibleDescription");
         this.slidePanelOverview.AccessibleName = resources.GetString("slidePanelOverview.AccessibleName");
         this.slidePanelOverview.AllowDrop = true;
         this.slidePanelOverview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("slidePanelOverview.Anchor")));
         this.slidePanelOverview.AutoScroll = ((bool)(resources.GetObject("slidePanelOverview.AutoScroll")));
         this.slidePanelOverview.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("slidePanelOverview.AutoScrollMargin")));
         this.slidePanelOverview.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("slidePanelOverview.AutoScrollMinSize")));
         this.slidePanelOverview.BackColor = System.Drawing.Color.White;
         this.slidePanelOverview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slidePanelOverview.BackgroundImage")));
         this.slidePanelOverview.Controls.Add(this.mOverviewWindow);
         this.slidePanelOverview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("slidePanelOverview.Dock")));
         this.slidePanelOverview.DockPadding.Bottom = 2;
         this.slidePanelOverview.DockPadding.Left = 2;
         this.slidePanelOverview.DockPadding.Right = 2;
         this.slidePanelOverview.DockPadding.Top = 22;
         this.slidePanelOverview.Enabled = ((bool)(resources.GetObject("slidePanelOverview.Enabled")));
         this.slidePanelOverview.Font = ((System.Drawing.Font)(resources.GetObject("slidePanelOverview.Font")));
         this.slidePanelOverview.HeaderText = "Overview";
         this.slidePanelOverview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("slidePanelOverview.ImeMode")));
         this.slidePanelOverview.Location = ((System.Drawing.Point)(resources.GetObject("slidePanelOverview.Location")));
         this.slidePanelOverview.Name = "slidePanelOverview";
         this.slidePanelOverview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("slidePanelOverview.RightToLeft")));
         this.slidePanelOverview.Size = ((System.Drawing.Size)(resources.GetObject("slidePanelOverview.Size")));
         this.slidePanelOverview.SlideDownOnCollapse = false;
         this.slidePanelOverview.TabIndex = ((int)(resources.GetObject("slidePanelOverview.TabIndex")));
         this.slidePanelOverview.TabStop = true;
         this.slidePanelOverview.Text = resources.GetString("slidePanelOverview.Text");
         this.slidePanelOverview.Visible = ((bool)(resources.GetObject("slidePanelOverview.Visible")));
         // 
         // mMapComponentsPanel
         // 
         this.mMapComponentsPanel.AccessibleDescription = resources.GetString("mMapComponentsPanel.AccessibleDescription");
         this.mMapComponentsPanel.AccessibleName = resources.GetString("mMapComponentsPanel.AccessibleName");
         this.mMapComponentsPanel.AllowDrop = true;
         this.mMapComponentsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMapComponentsPanel.Anchor")));
         this.mMapComponentsPanel.AutoScroll = ((bool)(resources.GetObject("mMapComponentsPanel.AutoScroll")));
         this.mMapComponentsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mMapComponentsPanel.AutoScrollMargin")));
         this.mMapComponentsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mMapComponentsPanel.AutoScrollMinSize")));
         this.mMapComponentsPanel.BackColor = System.Drawing.Color.White;
         this.mMapComponentsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMapComponentsPanel.BackgroundImage")));
         this.mMapComponentsPanel.Controls.Add(this.mHostToNetworkCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mMapNameLabel);
         this.mMapComponentsPanel.Controls.Add(this.mHostVMCheckBox);
         this.mMapComponentsPanel.Controls.Add(this.mHostLabel);
         this.mMapComponentsPanel.Controls.Add(this.mCustomLayoutButton);
         this.mMapComponentsPanel.Controls.Add(this.mVMToDSCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mVMtoNetworkCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mAllHostsCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mLine1Label);
         this.mMapComponentsPanel.Controls.Add(this.mHostToDSCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mVMLabel);
         this.mMapComponentsPanel.Controls.Add(this.mLine2Label);
         this.mMapComponentsPanel.Controls.Add(this.mAllVMsCheckbox);
         this.mMapComponentsPanel.Controls.Add(this.mLine3Label);
         this.mMapComponentsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMapComponentsPanel.Dock")));
         this.mMapComponentsPanel.Enabled = ((bool)(resources.GetObject("mMapComponentsPanel.Enabled")));
         this.mMapComponentsPanel.Font = ((System.Drawing.Font)(resources.GetObject("mMapComponentsPanel.Font")));
         this.mMapComponentsPanel.HeaderText = "Map Relationships:";
         this.mMapComponentsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMapComponentsPanel.ImeMode")));
         this.mMapComponentsPanel.Location = ((System.Drawing.Point)(resources.GetObject("mMapComponentsPanel.Location")));
         this.mMapComponentsPanel.Name = "mMapComponentsPanel";
         this.mMapComponentsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMapComponentsPanel.RightToLeft")));
         this.mMapComponentsPanel.Size = ((System.Drawing.Size)(resources.GetObject("mMapComponentsPanel.Size")));
         this.mMapComponentsPanel.SlideDownOnCollapse = false;
         this.mMapComponentsPanel.TabIndex = ((int)(resources.GetObject("mMapComponentsPanel.TabIndex")));
         this.mMapComponentsPanel.TabStop = true;
         this.mMapComponentsPanel.Text = resources.GetString("mMapComponentsPanel.Text");
         this.mMapComponentsPanel.Visible = ((bool)(resources.GetObject("mMapComponentsPanel.Visible")));
         // 
         // mHostToNetworkCheckbox
         // 
         this.mHostToNetworkCheckbox.AccessibleDescription = resources.GetString("mHostToNetworkCheckbox.AccessibleDescription");
         this.mHostToNetworkCheckbox.AccessibleName = resources.GetString("mHostToNetworkCheckbox.AccessibleName");
         this.mHostToNetworkCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostToNetworkCheckbox.Anchor")));
         this.mHostToNetworkCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mHostToNetworkCheckbox.Appearance")));
         this.mHostToNetworkCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostToNetworkCheckbox.BackgroundImage")));
         this.mHostToNetworkCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToNetworkCheckbox.CheckAlign")));
         this.mHostToNetworkCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostToNetworkCheckbox.Dock")));
         this.mHostToNetworkCheckbox.Enabled = ((bool)(resources.GetObject("mHostToNetworkCheckbox.Enabled")));
         this.mHostToNetworkCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHostToNetworkCheckbox.FlatStyle")));
         this.mHostToNetworkCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mHostToNetworkCheckbox.Font")));
         this.mHostToNetworkCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mHostToNetworkCheckbox.Image")));
         this.mHostToNetworkCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToNetworkCheckbox.ImageAlign")));
         this.mHostToNetworkCheckbox.ImageIndex = ((int)(resources.GetObject("mHostToNetworkCheckbox.ImageIndex")));
         this.mHostToNetworkCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostToNetworkCheckbox.ImeMode")));
         this.mHostToNetworkCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mHostToNetworkCheckbox.Location")));
         this.mHostToNetworkCheckbox.Name = "mHostToNetworkCheckbox";
         this.mHostToNetworkCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostToNetworkCheckbox.RightToLeft")));
         this.mHostToNetworkCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mHostToNetworkCheckbox.Size")));
         this.mHostToNetworkCheckbox.TabIndex = ((int)(resources.GetObject("mHostToNetworkCheckbox.TabIndex")));
         this.mHostToNetworkCheckbox.Text = resources.GetString("mHostToNetworkCheckbox.Text");
         this.mHostToNetworkCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToNetworkCheckbox.TextAlign")));
         this.mHostToNetworkCheckbox.Visible = ((bool)(resources.GetObject("mHostToNetworkCheckbox.Visible")));
         this.mHostToNetworkCheckbox.Click += new System.EventHandler(this.mHostToNetworkCheckbox_Click);
         // 
         // mHostVMCheckBox
         // 
         this.mHostVMCheckBox.AccessibleDescription = resources.GetString("mHostVMCheckBox.AccessibleDescription");
         this.mHostVMCheckBox.AccessibleName = resources.GetString("mHostVMCheckBox.AccessibleName");
         this.mHostVMCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostVMCheckBox.Anchor")));
         this.mHostVMCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mHostVMCheckBox.Appearance")));
         this.mHostVMCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostVMCheckBox.BackgroundImage")));
         this.mHostVMCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostVMCheckBox.CheckAlign")));
         this.mHostVMCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostVMCheckBox.Dock")));
         this.mHostVMCheckBox.Enabled = ((bool)(resources.GetObject("mHostVMCheckBox.Enabled")));
         this.mHostVMCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHostVMCheckBox.FlatStyle")));
         this.mHostVMCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mHostVMCheckBox.Font")));
         this.mHostVMCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mHostVMCheckBox.Image")));
         this.mHostVMCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostVMCheckBox.ImageAlign")));
         this.mHostVMCheckBox.ImageIndex = ((int)(resources.GetObject("mHostVMCheckBox.ImageIndex")));
         this.mHostVMCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostVMCheckBox.ImeMode")));
         this.mHostVMCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mHostVMCheckBox.Location")));
         this.mHostVMCheckBox.Name = "mHostVMCheckBox";
         this.mHostVMCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostVMCheckBox.RightToLeft")));
         this.mHostVMCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mHostVMCheckBox.Size")));
         this.mHostVMCheckBox.TabIndex = ((int)(resources.GetObject("mHostVMCheckBox.TabIndex")));
         this.mHostVMCheckBox.Text = resources.GetString("mHostVMCheckBox.Text");
         this.mHostVMCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostVMCheckBox.TextAlign")));
         this.mHostVMCheckBox.Visible = ((bool)(resources.GetObject("mHostVMCheckBox.Visible")));
         this.mHostVMCheckBox.Click += new System.EventHandler(this.mHostToVMCheckbox_Click);
         // 
         // mHostLabel
         // 
         this.mHostLabel.AccessibleDescription = resources.GetString("mHostLabel.AccessibleDescription");
         this.mHostLabel.AccessibleName = resources.GetString("mHostLabel.AccessibleName");
         this.mHostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostLabel.Anchor")));
         this.mHostLabel.AutoSize = ((bool)(resources.GetObject("mHostLabel.AutoSize")));
         this.mHostLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostLabel.Dock")));
         this.mHostLabel.Enabled = ((bool)(resources.GetObject("mHostLabel.Enabled")));
         this.mHostLabel.Font = ((System.Drawing.Font)(resources.GetObject("mHostLabel.Font")));
         this.mHostLabel.Image = ((System.Drawing.Image)(resources.GetObject("mHostLabel.Image")));
         this.mHostLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLabel.ImageAlign")));
         this.mHostLabel.ImageIndex = ((int)(resources.GetObject("mHostLabel.ImageIndex")));
         this.mHostLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostLabel.ImeMode")));
         this.mHostLabel.Location = ((System.Drawing.Point)(resources.GetObject("mHostLabel.Location")));
         this.mHostLabel.Name = "mHostLabel";
         this.mHostLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostLabel.RightToLeft")));
         this.mHostLabel.Size = ((System.Drawing.Size)(resources.GetObject("mHostLabel.Size")));
         this.mHostLabel.TabIndex = ((int)(resources.GetObject("mHostLabel.TabIndex")));
         this.mHostLabel.Text = resources.GetString("mHostLabel.Text");
         this.mHostLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLabel.TextAlign")));
         this.mHostLabel.Visible = ((bool)(resources.GetObject("mHostLabel.Visible")));
         // 
         // mCustomLayoutButton
         // 
         this.mCustomLayoutButton.AccessibleDescription = resources.GetString("mCustomLayoutButton.AccessibleDescription");
         this.mCustomLayoutButton.AccessibleName = resources.GetString("mCustomLayoutButton.AccessibleName");
         this.mCustomLayoutButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCustomLayoutButton.Anchor")));
         this.mCustomLayoutButton.BackColor = System.Drawing.Color.LightGray;
         this.mCustomLayoutButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCustomLayoutButton.BackgroundImage")));
         this.mCustomLayoutButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCustomLayoutButton.Dock")));
         this.mCustomLayoutButton.Enabled = ((bool)(resources.GetObject("mCustomLayoutButton.Enabled")));
         this.mCustomLayoutButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCustomLayoutButton.FlatStyle")));
         this.mCustomLayoutButton.Font = ((System.Drawing.Font)(resources.GetObject("mCustomLayoutButton.Font")));
         this.mCustomLayoutButton.ForeColor = System.Drawing.SystemColors.ControlText;
         this.mCustomLayoutButton.Image = ((System.Drawing.Image)(resources.GetObject("mCustomLayoutButton.Image")));
         this.mCustomLayoutButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCustomLayoutButton.ImageAlign")));
         this.mCustomLayoutButton.ImageIndex = ((int)(resources.GetObject("mCustomLayoutButton.ImageIndex")));
         this.mCustomLayoutButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCustomLayoutButton.ImeMode")));
         this.mCustomLayoutButton.Location = ((System.Drawing.Point)(resources.GetObject("mCustomLayoutButton.Location")));
         this.mCustomLayoutButton.Name = "mCustomLayoutButton";
         this.mCustomLayoutButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCustomLayoutButton.RightToLeft")));
         this.mCustomLayoutButton.Size = ((System.Drawing.Size)(resources.GetObject("mCustomLayoutButton.Size")));
         this.mCustomLayoutButton.TabIndex = ((int)(resources.GetObject("mCustomLayoutButton.TabIndex")));
         this.mCustomLayoutButton.Text = resources.GetString("mCustomLayoutButton.Text");
         this.mCustomLayoutButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCustomLayoutButton.TextAlign")));
         this.mCustomLayoutButton.Visible = ((bool)(resources.GetObject("mCustomLayoutButton.Visible")));
         this.mCustomLayoutButton.Click += new System.EventHandler(this.OnCustomLayoutButtonClick);
         // 
         // mVMToDSCheckbox
         // 
         this.mVMToDSCheckbox.AccessibleDescription = resources.GetString("mVMToDSCheckbox.AccessibleDescription");
         this.mVMToDSCheckbox.AccessibleName = resources.GetString("mVMToDSCheckbox.AccessibleName");
         this.mVMToDSCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMToDSCheckbox.Anchor")));
         this.mVMToDSCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mVMToDSCheckbox.Appearance")));
         this.mVMToDSCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVMToDSCheckbox.BackgroundImage")));
         this.mVMToDSCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMToDSCheckbox.CheckAlign")));
         this.mVMToDSCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMToDSCheckbox.Dock")));
         this.mVMToDSCheckbox.Enabled = ((bool)(resources.GetObject("mVMToDSCheckbox.Enabled")));
         this.mVMToDSCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mVMToDSCheckbox.FlatStyle")));
         this.mVMToDSCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mVMToDSCheckbox.Font")));
         this.mVMToDSCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mVMToDSCheckbox.Image")));
         this.mVMToDSCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMToDSCheckbox.ImageAlign")));
         this.mVMToDSCheckbox.ImageIndex = ((int)(resources.GetObject("mVMToDSCheckbox.ImageIndex")));
         this.mVMToDSCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMToDSCheckbox.ImeMode")));
         this.mVMToDSCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mVMToDSCheckbox.Location")));
         this.mVMToDSCheckbox.Name = "mVMToDSCheckbox";
         this.mVMToDSCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMToDSCheckbox.RightToLeft")));
         this.mVMToDSCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mVMToDSCheckbox.Size")));
         this.mVMToDSCheckbox.TabIndex = ((int)(resources.GetObject("mVMToDSCheckbox.TabIndex")));
         this.mVMToDSCheckbox.Text = resources.GetString("mVMToDSCheckbox.Text");
         this.mVMToDSCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMToDSCheckbox.TextAlign")));
         this.mVMToDSCheckbox.Visible = ((bool)(resources.GetObject("mVMToDSCheckbox.Visible")));
         this.mVMToDSCheckbox.Click += new System.EventHandler(this.mVMToDSCheckbox_Click);
         // 
         // mVMtoNetworkCheckbox
         // 
         this.mVMtoNetworkCheckbox.AccessibleDescription = resources.GetString("mVMtoNetworkCheckbox.AccessibleDescription");
         this.mVMtoNetworkCheckbox.AccessibleName = resources.GetString("mVMtoNetworkCheckbox.AccessibleName");
         this.mVMtoNetworkCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMtoNetworkCheckbox.Anchor")));
         this.mVMtoNetworkCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mVMtoNetworkCheckbox.Appearance")));
         this.mVMtoNetworkCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVMtoNetworkCheckbox.BackgroundImage")));
         this.mVMtoNetworkCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMtoNetworkCheckbox.CheckAlign")));
         this.mVMtoNetworkCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMtoNetworkCheckbox.Dock")));
         this.mVMtoNetworkCheckbox.Enabled = ((bool)(resources.GetObject("mVMtoNetworkCheckbox.Enabled")));
         this.mVMtoNetworkCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mVMtoNetworkCheckbox.FlatStyle")));
         this.mVMtoNetworkCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mVMtoNetworkCheckbox.Font")));
         this.mVMtoNetworkCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mVMtoNetworkCheckbox.Image")));
         this.mVMtoNetworkCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMtoNetworkCheckbox.ImageAlign")));
         this.mVMtoNetworkCheckbox.ImageIndex = ((int)(resources.GetObject("mVMtoNetworkCheckbox.ImageIndex")));
         this.mVMtoNetworkCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMtoNetworkCheckbox.ImeMode")));
         this.mVMtoNetworkCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mVMtoNetworkCheckbox.Location")));
         this.mVMtoNetworkCheckbox.Name = "mVMtoNetworkCheckbox";
         this.mVMtoNetworkCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMtoNetworkCheckbox.RightToLeft")));
         this.mVMtoNetworkCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mVMtoNetworkCheckbox.Size")));
         this.mVMtoNetworkCheckbox.TabIndex = ((int)(resources.GetObject("mVMtoNetworkCheckbox.TabIndex")));
         this.mVMtoNetworkCheckbox.Text = resources.GetString("mVMtoNetworkCheckbox.Text");
         this.mVMtoNetworkCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMtoNetworkCheckbox.TextAlign")));
         this.mVMtoNetworkCheckbox.Visible = ((bool)(resources.GetObject("mVMtoNetworkCheckbox.Visible")));
         this.mVMtoNetworkCheckbox.Click += new System.EventHandler(this.mVMtoNetworkCheckbox_Click);
         // 
         // mAllHostsCheckbox
         // 
         this.mAllHostsCheckbox.AccessibleDescription = resources.GetString("mAllHostsCheckbox.AccessibleDescription");
         this.mAllHostsCheckbox.AccessibleName = resources.GetString("mAllHostsCheckbox.AccessibleName");
         this.mAllHostsCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAllHostsCheckbox.Anchor")));
         this.mAllHostsCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAllHostsCheckbox.Appearance")));
         this.mAllHostsCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAllHostsCheckbox.BackgroundImage")));
         this.mAllHostsCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllHostsCheckbox.CheckAlign")));
         this.mAllHostsCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAllHostsCheckbox.Dock")));
         this.mAllHostsCheckbox.Enabled = ((bool)(resources.GetObject("mAllHostsCheckbox.Enabled")));
         this.mAllHostsCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAllHostsCheckbox.FlatStyle")));
         this.mAllHostsCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mAllHostsCheckbox.Font")));
         this.mAllHostsCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mAllHostsCheckbox.Image")));
         this.mAllHostsCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllHostsCheckbox.ImageAlign")));
         this.mAllHostsCheckbox.ImageIndex = ((int)(resources.GetObject("mAllHostsCheckbox.ImageIndex")));
         this.mAllHostsCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAllHostsCheckbox.ImeMode")));
         this.mAllHostsCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mAllHostsCheckbox.Location")));
         this.mAllHostsCheckbox.Name = "mAllHostsCheckbox";
         this.mAllHostsCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAllHostsCheckbox.RightToLeft")));
         this.mAllHostsCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mAllHostsCheckbox.Size")));
         this.mAllHostsCheckbox.TabIndex = ((int)(resources.GetObject("mAllHostsCheckbox.TabIndex")));
         this.mAllHostsCheckbox.Text = resources.GetString("mAllHostsCheckbox.Text");
         this.mAllHostsCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllHostsCheckbox.TextAlign")));
         this.mAllHostsCheckbox.Visible = ((bool)(resources.GetObject("mAllHostsCheckbox.Visible")));
         this.mAllHostsCheckbox.Click += new System.EventHandler(this.mAllHostsCheckbox_Click);
         // 
         // mLine1Label
         // 
         this.mLine1Label.AccessibleDescription = resources.GetString("mLine1Label.AccessibleDescription");
         this.mLine1Label.AccessibleName = resources.GetString("mLine1Label.AccessibleName");
         this.mLine1Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLine1Label.Anchor")));
         this.mLine1Label.AutoSize = ((bool)(resources.GetObject("mLine1Label.AutoSize")));
         this.mLine1Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLine1Label.Dock")));
         this.mLine1Label.Enabled = ((bool)(resources.GetObject("mLine1Label.Enabled")));
         this.mLine1Label.Font = ((System.Drawing.Font)(resources.GetObject("mLine1Label.Font")));
         this.mLine1Label.ForeColor = System.Drawing.SystemColors.Control;
         this.mLine1Label.Image = ((System.Drawing.Image)(resources.GetObject("mLine1Label.Image")));
         this.mLine1Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine1Label.ImageAlign")));
         this.mLine1Label.ImageIndex = ((int)(resources.GetObject("mLine1Label.ImageIndex")));
         this.mLine1Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLine1Label.ImeMode")));
         this.mLine1Label.Location = ((System.Drawing.Point)(resources.GetObject("mLine1Label.Location")));
         this.mLine1Label.Name = "mLine1Label";
         this.mLine1Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLine1Label.RightToLeft")));
         this.mLine1Label.Size = ((System.Drawing.Size)(resources.GetObject("mLine1Label.Size")));
         this.mLine1Label.TabIndex = ((int)(resources.GetObject("mLine1Label.TabIndex")));
         this.mLine1Label.Text = resources.GetString("mLine1Label.Text");
         this.mLine1Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine1Label.TextAlign")));
         this.mLine1Label.Visible = ((bool)(resources.GetObject("mLine1Label.Visible")));
         // 
         // mHostToDSCheckbox
         // 
         this.mHostToDSCheckbox.AccessibleDescription = resources.GetString("mHostToDSCheckbox.AccessibleDescription");
         this.mHostToDSCheckbox.AccessibleName = resources.GetString("mHostToDSCheckbox.AccessibleName");
         this.mHostToDSCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostToDSCheckbox.Anchor")));
         this.mHostToDSCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mHostToDSCheckbox.Appearance")));
         this.mHostToDSCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostToDSCheckbox.BackgroundImage")));
         this.mHostToDSCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToDSCheckbox.CheckAlign")));
         this.mHostToDSCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostToDSCheckbox.Dock")));
         this.mHostToDSCheckbox.Enabled = ((bool)(resources.GetObject("mHostToDSCheckbox.Enabled")));
         this.mHostToDSCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHostToDSCheckbox.FlatStyle")));
         this.mHostToDSCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mHostToDSCheckbox.Font")));
         this.mHostToDSCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mHostToDSCheckbox.Image")));
         this.mHostToDSCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToDSCheckbox.ImageAlign")));
         this.mHostToDSCheckbox.ImageIndex = ((int)(resources.GetObject("mHostToDSCheckbox.ImageIndex")));
         this.mHostToDSCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostToDSCheckbox.ImeMode")));
         this.mHostToDSCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mHostToDSCheckbox.Location")));
         this.mHostToDSCheckbox.Name = "mHostToDSCheckbox";
         this.mHostToDSCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostToDSCheckbox.RightToLeft")));
         this.mHostToDSCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mHostToDSCheckbox.Size")));
         this.mHostToDSCheckbox.TabIndex = ((int)(resources.GetObject("mHostToDSCheckbox.TabIndex")));
         this.mHostToDSCheckbox.Text = resources.GetString("mHostToDSCheckbox.Text");
         this.mHostToDSCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostToDSCheckbox.TextAlign")));
         this.mHostToDSCheckbox.Visible = ((bool)(resources.GetObject("mHostToDSCheckbox.Visible")));
         this.mHostToDSCheckbox.Click += new System.EventHandler(this.mHostToDSCheckbox_Click);
         // 
         // mVMLabel
         // 
         this.mVMLabel.AccessibleDescription = resources.GetString("mVMLabel.AccessibleDescription");
         this.mVMLabel.AccessibleName = resources.GetString("mVMLabel.AccessibleName");
         this.mVMLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMLabel.Anchor")));
         this.mVMLabel.AutoSize = ((bool)(resources.GetObject("mVMLabel.AutoSize")));
         this.mVMLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMLabel.Dock")));
         this.mVMLabel.Enabled = ((bool)(resources.GetObject("mVMLabel.Enabled")));
         this.mVMLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVMLabel.Font")));
         this.mVMLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVMLabel.Image")));
         this.mVMLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMLabel.ImageAlign")));
         this.mVMLabel.ImageIndex = ((int)(resources.GetObject("mVMLabel.ImageIndex")));
         this.mVMLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMLabel.ImeMode")));
         this.mVMLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVMLabel.Location")));
         this.mVMLabel.Name = "mVMLabel";
         this.mVMLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMLabel.RightToLeft")));
         this.mVMLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVMLabel.Size")));
         this.mVMLabel.TabIndex = ((int)(resources.GetObject("mVMLabel.TabIndex")));
         this.mVMLabel.Text = resources.GetString("mVMLabel.Text");
         this.mVMLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMLabel.TextAlign")));
         this.mVMLabel.Visible = ((bool)(resources.GetObject("mVMLabel.Visible")));
         // 
         // mLine2Label
         // 
         this.mLine2Label.AccessibleDescription = resources.GetString("mLine2Label.AccessibleDescription");
         this.mLine2Label.AccessibleName = resources.GetString("mLine2Label.AccessibleName");
         this.mLine2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLine2Label.Anchor")));
         this.mLine2Label.AutoSize = ((bool)(resources.GetObject("mLine2Label.AutoSize")));
         this.mLine2Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLine2Label.Dock")));
         this.mLine2Label.Enabled = ((bool)(resources.GetObject("mLine2Label.Enabled")));
         this.mLine2Label.Font = ((System.Drawing.Font)(resources.GetObject("mLine2Label.Font")));
         this.mLine2Label.ForeColor = System.Drawing.SystemColors.Control;
         this.mLine2Label.Image = ((System.Drawing.Image)(resources.GetObject("mLine2Label.Image")));
         this.mLine2Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine2Label.ImageAlign")));
         this.mLine2Label.ImageIndex = ((int)(resources.GetObject("mLine2Label.ImageIndex")));
         this.mLine2Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLine2Label.ImeMode")));
         this.mLine2Label.Location = ((System.Drawing.Point)(resources.GetObject("mLine2Label.Location")));
         this.mLine2Label.Name = "mLine2Label";
         this.mLine2Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLine2Label.RightToLeft")));
         this.mLine2Label.Size = ((System.Drawing.Size)(resources.GetObject("mLine2Label.Size")));
         this.mLine2Label.TabIndex = ((int)(resources.GetObject("mLine2Label.TabIndex")));
         this.mLine2Label.Text = resources.GetString("mLine2Label.Text");
         this.mLine2Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine2Label.TextAlign")));
         this.mLine2Label.Visible = ((bool)(resources.GetObject("mLine2Label.Visible")));
         // 
         // mAllVMsCheckbox
         // 
         this.mAllVMsCheckbox.AccessibleDescription = resources.GetString("mAllVMsCheckbox.AccessibleDescription");
         this.mAllVMsCheckbox.AccessibleName = resources.GetString("mAllVMsCheckbox.AccessibleName");
         this.mAllVMsCheckbox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAllVMsCheckbox.Anchor")));
         this.mAllVMsCheckbox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAllVMsCheckbox.Appearance")));
         this.mAllVMsCheckbox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAllVMsCheckbox.BackgroundImage")));
         this.mAllVMsCheckbox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllVMsCheckbox.CheckAlign")));
         this.mAllVMsCheckbox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAllVMsCheckbox.Dock")));
         this.mAllVMsCheckbox.Enabled = ((bool)(resources.GetObject("mAllVMsCheckbox.Enabled")));
         this.mAllVMsCheckbox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAllVMsCheckbox.FlatStyle")));
         this.mAllVMsCheckbox.Font = ((System.Drawing.Font)(resources.GetObject("mAllVMsCheckbox.Font")));
         this.mAllVMsCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("mAllVMsCheckbox.Image")));
         this.mAllVMsCheckbox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllVMsCheckbox.ImageAlign")));
         this.mAllVMsCheckbox.ImageIndex = ((int)(resources.GetObject("mAllVMsCheckbox.ImageIndex")));
         this.mAllVMsCheckbox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAllVMsCheckbox.ImeMode")));
         this.mAllVMsCheckbox.Location = ((System.Drawing.Point)(resources.GetObject("mAllVMsCheckbox.Location")));
         this.mAllVMsCheckbox.Name = "mAllVMsCheckbox";
         this.mAllVMsCheckbox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAllVMsCheckbox.RightToLeft")));
         this.mAllVMsCheckbox.Size = ((System.Drawing.Size)(resources.GetObject("mAllVMsCheckbox.Size")));
         this.mAllVMsCheckbox.TabIndex = ((int)(resources.GetObject("mAllVMsCheckbox.TabIndex")));
         this.mAllVMsCheckbox.Text = resources.GetString("mAllVMsCheckbox.Text");
         this.mAllVMsCheckbox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAllVMsCheckbox.TextAlign")));
         this.mAllVMsCheckbox.Visible = ((bool)(resources.GetObject("mAllVMsCheckbox.Visible")));
         this.mAllVMsCheckbox.Click += new System.EventHandler(this.mAllVMsCheckbox_Click);
         // 
         // mLine3Label
         // 
         this.mLine3Label.AccessibleDescription = resources.GetString("mLine3Label.AccessibleDescription");
         this.mLine3Label.AccessibleName = resources.GetString("mLine3Label.AccessibleName");
         this.mLine3Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLine3Label.Anchor")));
         this.mLine3Label.AutoSize = ((bool)(resources.GetObject("mLine3Label.AutoSize")));
         this.mLine3Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLine3Label.Dock")));
         this.mLine3Label.Enabled = ((bool)(resources.GetObject("mLine3Label.Enabled")));
         this.mLine3Label.Font = ((System.Drawing.Font)(resources.GetObject("mLine3Label.Font")));
         this.mLine3Label.ForeColor = System.Drawing.SystemColors.Control;
         this.mLine3Label.Image = ((System.Drawing.Image)(resources.GetObject("mLine3Label.Image")));
         this.mLine3Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine3Label.ImageAlign")));
         this.mLine3Label.ImageIndex = ((int)(resources.GetObject("mLine3Label.ImageIndex")));
         this.mLine3Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLine3Label.ImeMode")));
         this.mLine3Label.Location = ((System.Drawing.Point)(resources.GetObject("mLine3Label.Location")));
         this.mLine3Label.Name = "mLine3Label";
         this.mLine3Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLine3Label.RightToLeft")));
         this.mLine3Label.Size = ((System.Drawing.Size)(resources.GetObject("mLine3Label.Size")));
         this.mLine3Label.TabIndex = ((int)(resources.GetObject("mLine3Label.TabIndex")));
         this.mLine3Label.Text = resources.GetString("mLine3Label.Text");
         this.mLine3Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLine3Label.TextAlign")));
         this.mLine3Label.Visible = ((bool)(resources.GetObject("mLine3Label.Visible")));
         // 
         // mRefreshLinkLabel
         // 
         this.mRefreshLinkLabel.AccessibleDescription = resources.GetString("mRefreshLinkLabel.AccessibleDescription");
         this.mRefreshLinkLabel.AccessibleName = resources.GetString("mRefreshLinkLabel.AccessibleName");
         this.mRefreshLinkLabel.ActiveLinkColor = System.Drawing.Color.CornflowerBlue;
         this.mRefreshLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRefreshLinkLabel.Anchor")));
         this.mRefreshLinkLabel.AutoSize = ((bool)(resources.GetObject("mRefreshLinkLabel.AutoSize")));
         this.mRefreshLinkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRefreshLinkLabel.Dock")));
         this.mRefreshLinkLabel.Enabled = ((bool)(resources.GetObject("mRefreshLinkLabel.Enabled")));
         this.mRefreshLinkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mRefreshLinkLabel.Font")));
         this.mRefreshLinkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mRefreshLinkLabel.Image")));
         this.mRefreshLinkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshLinkLabel.ImageAlign")));
         this.mRefreshLinkLabel.ImageIndex = ((int)(resources.GetObject("mRefreshLinkLabel.ImageIndex")));
         this.mRefreshLinkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRefreshLinkLabel.ImeMode")));
         this.mRefreshLinkLabel.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mRefreshLinkLabel.LinkArea")));
         this.mRefreshLinkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mRefreshLinkLabel.Location")));
         this.mRefreshLinkLabel.Name = "mRefreshLinkLabel";
         this.mRefreshLinkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRefreshLinkLabel.RightToLeft")));
         this.mRefreshLinkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mRefreshLinkLabel.Size")));
         this.mRefreshLinkLabel.TabIndex = ((int)(resources.GetObject("mRefreshLinkLabel.TabIndex")));
         this.mRefreshLinkLabel.TabStop = true;
         this.mRefreshLinkLabel.Text = resources.GetString("mRefreshLinkLabel.Text");
         this.mRefreshLinkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshLinkLabel.TextAlign")));
         this.mRefreshLinkLabel.Visible = ((bool)(resources.GetObject("mRefreshLinkLabel.Visible")));
         this.mRefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRefreshLinkLabel_LinkClicked);
         // 
         // mVMotionMapLabel
         // 
         this.mVMotionMapLabel.AccessibleDescription = resources.GetString("mVMotionMapLabel.AccessibleDescription");
         this.mVMotionMapLabel.AccessibleName = resources.GetString("mVMotionMapLabel.AccessibleName");
         this.mVMotionMapLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMotionMapLabel.Anchor")));
         this.mVMotionMapLabel.AutoSize = ((bool)(resources.GetObject("mVMotionMapLabel.AutoSize")));
         this.mVMotionMapLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMotionMapLabel.Dock")));
         this.mVMotionMapLabel.Enabled = ((bool)(resources.GetObject("mVMotionMapLabel.Enabled")));
         this.mVMotionMapLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVMotionMapLabel.Font")));
         this.mVMotionMapLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVMotionMapLabel.Image")));
         this.mVMotionMapLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionMapLabel.ImageAlign")));
         this.mVMotionMapLabel.ImageIndex = ((int)(resources.GetObject("mVMotionMapLabel.ImageIndex")));
         this.mVMotionMapLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMotionMapLabel.ImeMode")));
         this.mVMotionMapLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVMotionMapLabel.Location")));
         this.mVMotionMapLabel.Name = "mVMotionMapLabel";
         this.mVMotionMapLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMotionMapLabel.RightToLeft")));
         this.mVMotionMapLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVMotionMapLabel.Size")));
         this.mVMotionMapLabel.TabIndex = ((int)(resources.GetObject("mVMotionMapLabel.TabIndex")));
         this.mVMotionMapLabel.Text = resources.GetString("mVMotionMapLabel.Text");
         this.mVMotionMapLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionMapLabel.TextAlign")));
         this.mVMotionMapLabel.Visible = ((bool)(resources.GetObject("mVMotionMapLabel.Visible")));
         // 
         // GraphManagerView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoArrangeButtons = false;
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mVMotionMapLabel);
         this.Controls.Add(this.mRefreshLinkLabel);
         this.Controls.Add(this.mMapComponentsPanel);
         this.Controls.Add(this.slidePanelOverview);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "GraphManagerView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Resize += new System.EventHandler(this.GraphManagerView_Resize);
         ((System.ComponentModel.ISupportInitialize)(this.mOverviewWindow)).EndInit();
         this.slidePanelOverview.ResumeLayout(false);
         this.mMapComponentsPanel.ResumeLayout(false);
         this.ResumeLayout(false);

      }
#endregion


      private void GraphManagerView_Resize(object sender, System.EventArgs e)
      {
         // The zoom minimum depends on the control size, so both maps recalculate it, including
         // the hidden one.
         this.mCustomMap.CalculateZoomMinimum();
         this.mVMotionMap.CalculateZoomMinimum();
      }
   }
}
