/*
 * Hosts the maps screen, made of a toolbar, a checkbox navigation tree and a graph manager view.
 * The designer code creates the three children. Init then sets them up, adds them to Controls and
 * registers the tree and the graph as child views. On first activation the tree is loaded and the
 * graph manager starts with the objects checked in it. After that, check changes add or remove map
 * nodes, and tree refreshes redraw the current map.
 */
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure; 
using VpxClient.Common;
using VpxClient.Toolbars;
using VpxClient.Common.Localization;

namespace VpxClient.Maps
{
   public class MapsPropView : ViewEx
   {
      private MapsToolbar  mToolbar;   // default for left 
      private GraphManagerView mGraphManager;

      private CheckboxNavView m_navView = null;

      #region Constructor
      private System.ComponentModel.Container components = null;
      public MapsPropView()
      {
         InitializeComponent();
         // Must run before any toolbar click, because the toolbar asserts its parent and reaches
         // CurrentMap through it.
         mToolbar.SetParent(this);
         m_navView.ShowDomainSelector(false);
         m_navView.NodeCheckStateChanged += new CheckboxNavView.CheckStateChanged(m_navView_NodeCheckStateChanged);
         m_navView.RefreshTreeEvent += new CheckboxNavView.RefreshTreeEv(m_navView_RefreshTreeEvent);
      }

      #endregion

      #region Properties
      public CheckboxNavView NavView
      {
         get
         {
            return m_navView;
         }
      }

      public InventoryMapView CurrentMap
      {
         get
         {
            return mGraphManager.CurrentMap;
         }
      }
      #endregion

      #region Control overrides.

      public override void Init(Form main, Control parent, long styleEx)
      {
         // default toolbar already loaded
         base.Init(main, parent, styleEx);

         mToolbar.Init(null, this, 0);

         m_navView.HasBorder = true;
         m_navView.ViewType = ViewType.Large;
         m_navView.Init (main, this, 6176L);
         m_navView.PostInit();
         m_navView.m_splitter.BackColor = SystemColors.Control;

         mToolbar.Dock = DockStyle.Top;

         mGraphManager.ViewType = ViewType.Large;
         mGraphManager.Init(main, this, 513L);
         mGraphManager.PostInit();

         // The order matters for docking: WinForms lays out docked controls starting from the end
         // of the collection. The toolbar therefore claims its edge first, and mGraphManager, at
         // index 0, is laid out last.
         Controls.AddRange(new System.Windows.Forms.Control[] {
            this.mGraphManager,
            this.m_navView.m_splitter,
            this.m_navView,
            this.mToolbar});
         
         Views.Add(m_navView);
         Views.Add(mGraphManager);
      }

      public override void OnFirstActive()
      {
         base.OnFirstActive();
         // The tree is initialized before GetCheckedManagedObjects is read, so the graph starts
         // from whatever the loaded tree has checked.
         m_navView.Initialize();
         mGraphManager.InitManager(m_navView.GetCheckedManagedObjects());
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if ( components != null )
               components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MapsPropView));
         this.m_navView = new CheckboxNavView();
         this.mGraphManager = new GraphManagerView();
         this.mToolbar = new MapsToolbar();
         //
         // m_navView
         //
         this.m_navView.AccessibleDescription = resources.GetString("m_navView.AccessibleDescription");
         this.m_navView.AccessibleName = resources.GetString("m_navView.AccessibleName");
         this.m_navView.Active = false;
         this.m_navView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_navView.Anchor")));
         this.m_navView.AutoArrangeButtons = false;
         this.m_navView.AutoScroll = ((bool)(resources.GetObject("m_navView.AutoScroll")));
         this.m_navView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_navView.AutoScrollMargin")));
         this.m_navView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_navView.AutoScrollMinSize")));
         this.m_navView.BackColor = System.Drawing.SystemColors.Control;
         this.m_navView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_navView.BackgroundImage")));
         this.m_navView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_navView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_navView.BottomSeparator = false;
         this.m_navView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.m_navView.ButtonTextOptions = ButtonTextOptions.TextBottom;
         this.m_navView.CanHideToolbar = true;
         this.m_navView.CanShowButtonsTextOptions = true;
         this.m_navView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_navView.Dock")));
         this.m_navView.Enabled = ((bool)(resources.GetObject("m_navView.Enabled")));
         this.m_navView.Font = ((System.Drawing.Font)(resources.GetObject("m_navView.Font")));
         this.m_navView.GapBetweenButtons = 4;
         this.m_navView.HasBorder = true;
         this.m_navView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_navView.ImeMode")));
         this.m_navView.LeftSeparator = false;
         this.m_navView.Location = ((System.Drawing.Point)(resources.GetObject("m_navView.Location")));
         this.m_navView.Name = "m_navView";
         this.m_navView.RightSeparator = false;
         this.m_navView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_navView.RightToLeft")));
         this.m_navView.SelectedObject = null;
         this.m_navView.SelectionOnlyMode = false;
         this.m_navView.Size = ((System.Drawing.Size)(resources.GetObject("m_navView.Size")));
         this.m_navView.SlidingBtnText = "";
         this.m_navView.StyleEx = ((long)(0));
         this.m_navView.TabIndex = ((int)(resources.GetObject("m_navView.TabIndex")));
         this.m_navView.TabStyleButtons = false;
         this.m_navView.TopSeparator = false;
         this.m_navView.TreeFilter = VpxClient.NavView.TreeFilters.ComputeResourceFolders |
            VpxClient.NavView.TreeFilters.HostSystems |
            VpxClient.NavView.TreeFilters.VirtualMachines |
            VpxClient.NavView.TreeFilters.ComputeResources |
            VpxClient.NavView.TreeFilters.ResourcePools;
         this.m_navView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.m_navView.ViewID = ViewID.None;
         this.m_navView.ViewType = ViewType.Large;
         this.m_navView.Visible = ((bool)(resources.GetObject("m_navView.Visible")));
         //
         // mGraphManager
         //
         this.mGraphManager.AccessibleDescription = resources.GetString("mGraphManager.AccessibleDescription");
         this.mGraphManager.AccessibleName = resources.GetString("mGraphManager.AccessibleName");
         this.mGraphManager.Active = false;
         this.mGraphManager.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGraphManager.Anchor")));
         this.mGraphManager.AutoArrangeButtons = true;
         this.mGraphManager.AutoScroll = false;
         this.mGraphManager.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mGraphManager.AutoScrollMargin")));
         this.mGraphManager.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mGraphManager.AutoScrollMinSize")));
         this.mGraphManager.BackColor = System.Drawing.Color.White;
         this.mGraphManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGraphManager.BackgroundImage")));
         this.mGraphManager.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mGraphManager.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mGraphManager.BottomSeparator = false;
         this.mGraphManager.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mGraphManager.ButtonTextOptions = ButtonTextOptions.TextBottom;
         this.mGraphManager.CanHideToolbar = true;
         this.mGraphManager.CanShowButtonsTextOptions = true;
         this.mGraphManager.CurrentMap = null;
         this.mGraphManager.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGraphManager.Dock")));
         this.mGraphManager.Enabled = ((bool)(resources.GetObject("mGraphManager.Enabled")));
         this.mGraphManager.Font = ((System.Drawing.Font)(resources.GetObject("mGraphManager.Font")));
         this.mGraphManager.GapBetweenButtons = 4;
         this.mGraphManager.HasBorder = false;
         this.mGraphManager.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGraphManager.ImeMode")));
         this.mGraphManager.LeftSeparator = false;
         this.mGraphManager.Location = ((System.Drawing.Point)(resources.GetObject("mGraphManager.Location")));
         this.mGraphManager.Name = "mGraphManager";
         this.mGraphManager.RightSeparator = false;
         this.mGraphManager.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGraphManager.RightToLeft")));
         this.mGraphManager.Size = ((System.Drawing.Size)(resources.GetObject("mGraphManager.Size")));
         this.mGraphManager.SlidingBtnText = "";
         this.mGraphManager.StyleEx = ((long)(0));
         this.mGraphManager.TabIndex = ((int)(resources.GetObject("mGraphManager.TabIndex")));
         this.mGraphManager.TabStyleButtons = false;
         this.mGraphManager.TopSeparator = false;
         this.mGraphManager.ViewID = ViewID.None;
         this.mGraphManager.ViewType = ViewType.Small;
         this.mGraphManager.Visible = ((bool)(resources.GetObject("mGraphManager.Visible")));
         //
         // mToolbar
         //
         this.mToolbar.AccessibleDescription = resources.GetString("mToolbar.AccessibleDescription");
         this.mToolbar.AccessibleName = resources.GetString("mToolbar.AccessibleName");
         this.mToolbar.Active = false;
         this.mToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mToolbar.Anchor")));
         this.mToolbar.AutoArrangeButtons = true;
         this.mToolbar.AutoScroll = ((bool)(resources.GetObject("mToolbar.AutoScroll")));
         this.mToolbar.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mToolbar.AutoScrollMargin")));
         this.mToolbar.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mToolbar.AutoScrollMinSize")));
         this.mToolbar.AutoSizeToFitWidth = true;
         this.mToolbar.BackColor = System.Drawing.SystemColors.Control;
         this.mToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mToolbar.BackgroundImage")));
         this.mToolbar.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mToolbar.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mToolbar.BottomSeparator = false;
         this.mToolbar.ButtonsStartPosition = new System.Drawing.Point(4, 0);
         this.mToolbar.ButtonTextOptions = ButtonTextOptions.NoText;
         this.mToolbar.CanHideToolbar = true;
         this.mToolbar.CanShowButtonsTextOptions = true;
         this.mToolbar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mToolbar.Dock")));
         this.mToolbar.Enabled = ((bool)(resources.GetObject("mToolbar.Enabled")));
         this.mToolbar.Font = ((System.Drawing.Font)(resources.GetObject("mToolbar.Font")));
         this.mToolbar.GapBetweenButtons = 6;
         this.mToolbar.HasBorder = false;
         this.mToolbar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mToolbar.ImeMode")));
         this.mToolbar.LeftSeparator = false;
         this.mToolbar.Location = ((System.Drawing.Point)(resources.GetObject("mToolbar.Location")));
         this.mToolbar.Name = "mToolbar";
         this.mToolbar.RightSeparator = false;
         this.mToolbar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mToolbar.RightToLeft")));
         this.mToolbar.Size = ((System.Drawing.Size)(resources.GetObject("mToolbar.Size")));
         this.mToolbar.SlidingBtnText = "";
         this.mToolbar.StyleEx = ((long)(0));
         this.mToolbar.TabIndex = ((int)(resources.GetObject("mToolbar.TabIndex")));
         this.mToolbar.TabStyleButtons = false;
         this.mToolbar.TopSeparator = false;
         this.mToolbar.ViewID = ViewID.None;
         this.mToolbar.ViewType = ViewType.Fixed;
         this.mToolbar.Visible = ((bool)(resources.GetObject("mToolbar.Visible")));
         //
         // MapsPropView
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MapsPropView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      }
      #endregion

      #region Management selection
      /// <summary>
      /// Ignores tree nodes whose tag carries no ManagedObject. Otherwise it collects the checked
      /// objects touched by this node's change and adds them to the map, or removes them when the
      /// new state is Unchecked. Any other state counts as adding.
      /// </summary>
      void m_navView_NodeCheckStateChanged (object sender, TreeNode node,TreeViewEx.CheckBoxStateEx checkState)
      {
         // The cast expects every tree node's Tag to be a NodeInfo.
         if (((NodeInfo)node.Tag).node.ManagedObject == null)
            return;

         ManagedObjectArray objList = new ManagedObjectArray();
         objList=m_navView.GetCheckedManagedObjects(checkState,node);
         bool addNode = true;
         if (checkState == TreeViewEx.CheckBoxStateEx.Unchecked)
            addNode = false;
         mGraphManager.ShowMapNodes(objList,addNode);
      }
      #endregion
      /// <summary>
      /// Rearranges buttons only when a toolbar exists.
      /// </summary>
      private void DoResetDockPadding() 
      {
         if (mToolbar != null)
         {
            DoAutoArrangeButtons();
         }
      }

      public override bool ToolbarVisible()
      {
         if (mToolbar != null)
            return mToolbar.Visible;
         else
            return base.ToolbarVisible();
      }

      /// <summary>
      /// Flips the toolbar's visibility instead of only showing it, so two calls bring back the
      /// first state.
      /// </summary>
      public override void ShowToolbar()
      {
         if (mToolbar != null)
         {
            mToolbar.Visible = !mToolbar.Visible;
            DoResetDockPadding ();
         }
      }

      /// <summary>
      /// A tree refresh redraws the map that is shown now and leaves the others alone.
      /// </summary>
      private void m_navView_RefreshTreeEvent()
      {
         mGraphManager.RefreshCurrentMap();
      }
}
}
