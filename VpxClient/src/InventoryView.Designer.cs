using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common;
using EvteTo.CustomControls;

namespace VpxClient
{
   /// <summary>
   /// Inventory view combining the navigation tree, the property pane and the toolbar.
   /// </summary>
   public class InventoryView : ViewEx
   {
      #region Consts
      #endregion

      #region Class Data
            private VpxClient.Toolbars.InventoryToolbarContainer m_toolbarContainer;
      private NavView m_navView = null;
      private PropView m_propView = null;
      #endregion

      #region Constructors and Destructors

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InventoryView));
         this.m_toolbarContainer = new VpxClient.Toolbars.InventoryToolbarContainer();
         this.SuspendLayout();
         // 
         // m_toolbarContainer
         // 
         this.m_toolbarContainer.AccessibleDescription = resources.GetString("m_toolbarContainer.AccessibleDescription");
         this.m_toolbarContainer.AccessibleName = resources.GetString("m_toolbarContainer.AccessibleName");
         this.m_toolbarContainer.Active = false;
         this.m_toolbarContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_toolbarContainer.Anchor")));
         this.m_toolbarContainer.AutoArrangeButtons = true;
         this.m_toolbarContainer.AutoScroll = ((bool)(resources.GetObject("m_toolbarContainer.AutoScroll")));
         this.m_toolbarContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_toolbarContainer.AutoScrollMargin")));
         this.m_toolbarContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_toolbarContainer.AutoScrollMinSize")));
         this.m_toolbarContainer.BackColor = System.Drawing.SystemColors.Control;
         this.m_toolbarContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_toolbarContainer.BackgroundImage")));
         this.m_toolbarContainer.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_toolbarContainer.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_toolbarContainer.BottomSeparator = true;
         this.m_toolbarContainer.ButtonsStartPosition = new System.Drawing.Point(4, 2);
         this.m_toolbarContainer.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.DontShow;
         this.m_toolbarContainer.CanHideToolbar = true;
         this.m_toolbarContainer.CanShowButtonsTextOptions = true;
         this.m_toolbarContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_toolbarContainer.Dock")));
         this.m_toolbarContainer.Enabled = ((bool)(resources.GetObject("m_toolbarContainer.Enabled")));
         this.m_toolbarContainer.Font = ((System.Drawing.Font)(resources.GetObject("m_toolbarContainer.Font")));
         this.m_toolbarContainer.GapBetweenButtons = 2;
         this.m_toolbarContainer.HasBorder = false;
         this.m_toolbarContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_toolbarContainer.ImeMode")));
         this.m_toolbarContainer.LeftSeparator = false;
         this.m_toolbarContainer.Location = ((System.Drawing.Point)(resources.GetObject("m_toolbarContainer.Location")));
         this.m_toolbarContainer.Name = "m_toolbarContainer";
         this.m_toolbarContainer.RightSeparator = false;
         this.m_toolbarContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_toolbarContainer.RightToLeft")));
         this.m_toolbarContainer.Size = ((System.Drawing.Size)(resources.GetObject("m_toolbarContainer.Size")));
         this.m_toolbarContainer.SlidingBtnText = "";
         this.m_toolbarContainer.StyleEx = ((long)(0));
         this.m_toolbarContainer.TabIndex = ((int)(resources.GetObject("m_toolbarContainer.TabIndex")));
         this.m_toolbarContainer.TabStyleButtons = false;
         this.m_toolbarContainer.TopSeparator = false;
         this.m_toolbarContainer.ViewID = EvteTo.CustomControls.ViewID.Toolbar;
         this.m_toolbarContainer.ViewType = EvteTo.CustomControls.ViewType.Toolbar;
         this.m_toolbarContainer.Visible = ((bool)(resources.GetObject("m_toolbarContainer.Visible")));
         // 
         // InventoryView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.m_toolbarContainer);
         this.DockPadding.Top = 32;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "InventoryView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ViewID = EvteTo.CustomControls.ViewID.HostsAndClusters;
         this.Views.Add(this.m_toolbarContainer);
         this.ViewType = EvteTo.CustomControls.ViewType.SplitNClient;
         this.ResumeLayout(false);

      }
      #endregion

      public InventoryView()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }      
      #endregion

      #region Methods
      public override void Init(Form main, Control parent, long styleEx)
      {
         //Init ToolbarContainer
         m_toolbarContainer.Init(null, this, 0);

         //Init NavView
         m_navView = new NavView();
         m_navView.ViewID = ViewID.Nav;
         m_navView.ViewType = ViewType.SplitView;
         m_navView.HasBorder = true;
         m_navView.ShowDomainSelector(false);
         m_navView.Init(main, this, 6176);

         //Init PropView
         m_propView = new PropView();
         m_propView.ViewID = ViewID.MainView;
         m_propView.ViewType = ViewType.HorizontalView;
         m_propView.Init(main, this, 513);
         m_navView.PostInit();
         //Add NavView and PropView to the controls and views collections
         this.Controls.AddRange(new Control[] { m_propView, m_navView.m_splitter, m_navView});
         this.Views.Add(m_navView);
         this.Views.Add(m_propView);

         m_navView.SelectionChanged += new SelectionChangedEventHandler(m_propView.SelectionChanged);
         m_navView.SelectionChanged += new SelectionChangedEventHandler(this.SelectionChanged);
         m_navView.SelectionChanged += new SelectionChangedEventHandler(m_toolbarContainer.NavToolbar.OnSelectionChanged);
         //Add event handler to update view state
         m_propView.ContentChanged += new ContentChangedEventHandler(this.OnContentChanged);
         m_propView.ViewChanged += new ViewChangedEventHandler(this.OnViewChanged);
         Globals.TheNavView = m_navView;
         mHistory = new InventoryHistory();
      }

      public override void PostInit()
      {
         if (Globals.Vmomi.IsSingleHost)
            {
            m_navView.TreeStyle = NavView.TreeStyles.Physical;
            m_navView.ShowDomainSelector(false);
            }
         else
            {
                 ArrayList childType = new ArrayList();
                 childType.Add(typeof(Vmomi.HostSystem));
                 childType.Add(typeof(Vmomi.ClusterComputeResource));
                 childType.Add(typeof(Vmomi.ResourcePool));
                 if (!Common.Util.Helper.HasEntityOfTypes(Globals.Vmomi.InventoryData.Root, childType) &&
                      Common.Util.Helper.HasEntityOfType(Globals.Vmomi.InventoryData.Root, typeof(Vmomi.VirtualMachine)))
                 {
                     m_navView.TreeStyle = NavView.TreeStyles.Virtual;
                 }
                 else
                 {
                     m_navView.TreeStyle = NavView.TreeStyles.Physical;
                 }
            }
             if (Globals.Vmomi.InventoryData.Root == null)
                 return;
         m_navView.InitTree((Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.Root.ManagedObject, true);

         m_toolbarContainer.PostInit();
         
      }
 
     
      #region Event Handlers
      public void SelectionChanged(Object sender)
      {
          if (sender is NavView)
          {
              NavView navView = (NavView)sender;
              mHistory.AddToHistory(navView.TreeStyle, navView.SelectedObject);
          }
          //Update toolbar state
          m_toolbarContainer.SelectionChanged(sender);

      }
      private void OnContentChanged(Object sender, Object reason)
      {
         SelectionChanged(sender);
      }
      private void OnViewChanged(Object sender)
      {
         m_toolbarContainer.SelectionChanged(sender);
      }
      private InventoryHistory mHistory;
      public InventoryHistory History
      {
          get { return mHistory; }
      }
      #endregion

      /// <summary>
      /// Navigate to a target object
      /// </summary>
      public void NavigateTo(ManagedObject obj)
      {
         m_navView.SelectedObject = obj;
      }

      public Object GetCurrNavViewSelectionObject()
      {
         ArrayList selection = m_navView.GetCurrSelectionObject(false);
         if (selection != null)
            return selection[0];
         return null;
      }

      public Object GetCurrPropViewSelectionObject()
      {
         ArrayList selection = m_propView.GetCurrSelectionObject(true);
         if (selection != null)
            return selection[0];
         return null;
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         ArrayList objNav = m_navView.GetCurrSelectionObject(ignoreFocus);
         ArrayList objProp = m_propView.GetCurrSelectionObject(ignoreFocus);

         if (m_navView.Focused || objProp == null)
            return objNav;
         else
            return objProp;
      }
      #endregion

      public override void ViewActivated()
      {
         base.ViewActivated();
         m_navView.ViewActivated();
      }
      private void DoResetDockPadding()
      {
         if (m_toolbarContainer.Visible)
         {
            this.DockPadding.Top = this.m_toolbarContainer.Height;
         }
         else
         {
            this.DockPadding.Top = 0;
         }
      }
      public override bool ToolbarVisible()
      {
         return m_toolbarContainer.Visible;
      }

      public override void ShowToolbar()
      {
         m_toolbarContainer.Visible = (m_toolbarContainer.Visible == false);
         DoResetDockPadding();
      }

      public override bool FilteringVisible()
      {
         return (this.m_propView.FilteringVisible());
      }

      public override void ShowFiltering()
      {
         m_propView.ShowFiltering();
      }

      public override bool CanFilter()
      {
         return (this.m_propView.CanFilter());
      }

      public override void ResetDockPadding()
      {
         DoResetDockPadding();
      }

      public override bool DoRename()
      {
         bool bResult = (this.m_navView.DoRename());
         if (!bResult)
            bResult = this.m_propView.DoRename();
         return bResult;
      }
      public override bool DoRemove()
      {
         bool bResult = this.m_navView.DoRemove();
         if (!bResult)
            bResult = this.m_propView.DoRemove();
         return bResult;
      }
      public override bool CanRemove()
      {
         return (this.m_propView.CanRemove());
      }
      public string GetDisplayPath(Object path)
      {
         return m_navView.GetDisplayPath(path);
      }
      public PropView PropView
      {
         get { return m_propView; }
      }
      public NavView NavView
      {
         get { return m_navView; }
      }
      public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
      {
         m_propView.SetHitTestSizing(hitTest);
      }

      public override Control Selectable(bool ignoreCount)
      {
         return m_propView.Selectable(ignoreCount);
      }
   }
}
