/*
 * Builds the client's main window: the menu bar, the main view with five top-level views, the
 * bottom tasks and alarms pane, and a two-panel status bar, and then initializes the views. The
 * constructor publishes the form through both global TheApp references before anything is created,
 * so views built and initialized afterwards can call back into it. Views and dialogs use the
 * public members to move into the inventory tree and its property tabs, to switch top-level views,
 * and to read or write status text. The members for the old vmdb views hold paths and selections
 * that other code reads and writes. Most menu handlers forward to whichever top-level view is
 * shown, and Popup handlers refresh check and enable states just before a menu opens.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VirtualInfrastructure;
using VpxClient.Common;

namespace VpxClient
{
   /// <summary>
   /// The main window, made by VpxMain once the inventory has loaded. Its client area is the
   /// MainView with the top-level views (inventory, scheduled tasks, events, administration,
   /// maps); below it are the recent tasks and alarms pane (StatusView) and the status bar.
   /// Views reach it through Globals.TheApp to navigate, switch views and show status text.
   /// </summary>
   public class Form1 : System.Windows.Forms.Form
   {
      #region Class Data
      /// <summary>
      /// The object that created the window. Only its ConnectionSpec is read here, for the host
      /// name in the title and for the client settings dialog.
      /// </summary>
      private VpxMain mApp;

      /// <summary>
      /// The database connection of the old vmdb views (Vpx.Util.Globals.CreateContext). This
      /// version never opens one, so it stays null.
      /// </summary>
      public Vmdb m_vmdb = null;

      /// <summary>
      /// The client area; MainView is the same object.
      /// </summary>
      public MainView mainView;

      /// <summary>
      /// These views are registered with mainView under their ViewIDs. The fields are kept so
      /// NavigateTo and the admin handlers can reach their property views directly.
      /// </summary>
      private InventoryView mInventoryView;
      private TasksView mTasksView;
      private EventPropView mEventPropView;
      private VpxClient.Admin.AdminView mAdminView;
      private VpxClient.Maps.MapsPropView mMapsPropView;
      /// <summary>
      /// The bottom pane. It docks on the form with its own m_splitter, not inside mainView.
      /// </summary>
      private StatusView mStatusView;
      private System.Windows.Forms.StatusBar mStatusBar;
      /// <summary>
      /// Panel 0 of the status bar. SetStatusBarText(text, 0), the StatusBarMsgType overload and
      /// StatusBarText all use it.
      /// </summary>
      private System.Windows.Forms.StatusBarPanel mStatusPanel;
      /// <summary>
      /// Panel 1. It is sized to its text but is never narrower than 150 pixels.
      /// </summary>
      private System.Windows.Forms.StatusBarPanel mListInfoPanel;

      /// <summary>
      /// Each item's Index gives its place in its parent menu. The View and Administration items
      /// carry a ViewID in Tag, which the click handlers cast back.
      /// </summary>
      private System.Windows.Forms.MainMenu mMainMenu;
      private System.Windows.Forms.MenuItem mMenuFile;
      private System.Windows.Forms.MenuItem mMenuExport;
      private System.Windows.Forms.MenuItem mMenuExportEvents;
      private System.Windows.Forms.MenuItem mMenuExportList;
      private System.Windows.Forms.MenuItem mMenuFileSep;
      private System.Windows.Forms.MenuItem mMenuExit;
      private System.Windows.Forms.MenuItem mMenuEdit;
      private System.Windows.Forms.MenuItem mMenuRename;
      private System.Windows.Forms.MenuItem mMenuRemove;
      private System.Windows.Forms.MenuItem mMenuEditSep;
      private System.Windows.Forms.MenuItem mMenuClientSettings;
      private System.Windows.Forms.MenuItem mMenuView;
      private System.Windows.Forms.MenuItem mMenuViewInventory;
      private System.Windows.Forms.MenuItem mMenuViewTasks;
      private System.Windows.Forms.MenuItem mMenuViewEvents;
      private System.Windows.Forms.MenuItem mMenuViewAdmin;
      private System.Windows.Forms.MenuItem mMenuViewMaps;
      private System.Windows.Forms.MenuItem mMenuViewSep;
      private System.Windows.Forms.MenuItem mMenuToolbar;
      private System.Windows.Forms.MenuItem mMenuFiltering;
      private System.Windows.Forms.MenuItem mMenuInventory;
      private System.Windows.Forms.MenuItem mMenuAdmin;
      private System.Windows.Forms.MenuItem mMenuRoles;
      private System.Windows.Forms.MenuItem mMenuSessions;
      private System.Windows.Forms.MenuItem mMenuLicenses;
      private System.Windows.Forms.MenuItem mMenuSystemLogs;
      private System.Windows.Forms.MenuItem mMenuAdminSep;
      private System.Windows.Forms.MenuItem mMenuCustomAttributes;
      private System.Windows.Forms.MenuItem mMenuServerSettings;
      private System.Windows.Forms.MenuItem mMenuDiagnostics;
      private System.Windows.Forms.MenuItem mMenuHelp;
      private System.Windows.Forms.MenuItem mMenuHelpTopics;

      /// <summary>
      /// Set by SetCurrSelectionPath from mainView.GetCurrSelectionPath, and null until that is
      /// first called.
      /// </summary>
      private ArrayList mCurrSelectionPath = null;
      private ArrayList mCurrSelectionObject = null;
      /// <summary>
      /// Starts as "" so readers of CmdResultPath get an empty string rather than null before any
      /// wizard sets it.
      /// </summary>
      private string mCmdResultPath = "";
      private bool mUpdatingPerfViewLegend = false;
      #endregion

      #region Constructors and Destructors
      public Form1(VpxMain app)
      {
         mApp = app;
         // The views reach the main window through the globals while they are set up.
         VpxClient.Common.Globals.TheApp = this;
         Vpx.Util.Globals.TheApp = this;

         // The controls must exist before InitViews runs, because InitViews walks mainView.Views
         // and the status pane.
         InitializeComponent();
         // If the server name is "host1", the title reads "host1 - " followed by the product name.
         Text = Host + " - " + EvteTo.Version.ProductName;
         InitViews();
      }

      /// <summary>
      /// Creates every control and menu item first, then configures and wires them with layout
      /// suspended. BeginInit and EndInit bracket the two status panels so their settings apply
      /// together.
      /// </summary>
      private void InitializeComponent()
      {
         this.mainView = new VpxClient.MainView();
         this.mInventoryView = new VpxClient.InventoryView();
         this.mTasksView = new VpxClient.TasksView();
         this.mEventPropView = new VpxClient.EventPropView();
         this.mAdminView = new VpxClient.Admin.AdminView();
         this.mMapsPropView = new VpxClient.Maps.MapsPropView();
         this.mStatusView = new VpxClient.StatusView();
         this.mStatusBar = new System.Windows.Forms.StatusBar();
         this.mStatusPanel = new System.Windows.Forms.StatusBarPanel();
         this.mListInfoPanel = new System.Windows.Forms.StatusBarPanel();
         this.mMainMenu = new System.Windows.Forms.MainMenu();
         this.mMenuFile = new System.Windows.Forms.MenuItem();
         this.mMenuExport = new System.Windows.Forms.MenuItem();
         this.mMenuExportEvents = new System.Windows.Forms.MenuItem();
         this.mMenuExportList = new System.Windows.Forms.MenuItem();
         this.mMenuFileSep = new System.Windows.Forms.MenuItem();
         this.mMenuExit = new System.Windows.Forms.MenuItem();
         this.mMenuEdit = new System.Windows.Forms.MenuItem();
         this.mMenuRename = new System.Windows.Forms.MenuItem();
         this.mMenuRemove = new System.Windows.Forms.MenuItem();
         this.mMenuEditSep = new System.Windows.Forms.MenuItem();
         this.mMenuClientSettings = new System.Windows.Forms.MenuItem();
         this.mMenuView = new System.Windows.Forms.MenuItem();
         this.mMenuViewInventory = new System.Windows.Forms.MenuItem();
         this.mMenuViewTasks = new System.Windows.Forms.MenuItem();
         this.mMenuViewEvents = new System.Windows.Forms.MenuItem();
         this.mMenuViewAdmin = new System.Windows.Forms.MenuItem();
         this.mMenuViewMaps = new System.Windows.Forms.MenuItem();
         this.mMenuViewSep = new System.Windows.Forms.MenuItem();
         this.mMenuToolbar = new System.Windows.Forms.MenuItem();
         this.mMenuFiltering = new System.Windows.Forms.MenuItem();
         this.mMenuInventory = new System.Windows.Forms.MenuItem();
         this.mMenuAdmin = new System.Windows.Forms.MenuItem();
         this.mMenuRoles = new System.Windows.Forms.MenuItem();
         this.mMenuSessions = new System.Windows.Forms.MenuItem();
         this.mMenuLicenses = new System.Windows.Forms.MenuItem();
         this.mMenuSystemLogs = new System.Windows.Forms.MenuItem();
         this.mMenuAdminSep = new System.Windows.Forms.MenuItem();
         this.mMenuCustomAttributes = new System.Windows.Forms.MenuItem();
         this.mMenuServerSettings = new System.Windows.Forms.MenuItem();
         this.mMenuDiagnostics = new System.Windows.Forms.MenuItem();
         this.mMenuHelp = new System.Windows.Forms.MenuItem();
         this.mMenuHelpTopics = new System.Windows.Forms.MenuItem();
         ((System.ComponentModel.ISupportInitialize)(this.mStatusPanel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.mListInfoPanel)).BeginInit();
         this.SuspendLayout();
         // 
         // mMainMenu
         // 
         this.mMainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.mMenuFile,
                                                                                  this.mMenuEdit,
                                                                                  this.mMenuView,
                                                                                  this.mMenuInventory,
                                                                                  this.mMenuAdmin,
                                                                                  this.mMenuHelp});
         // 
         // mMenuFile
         // 
         this.mMenuFile.Index = 0;
         this.mMenuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.mMenuExport,
                                                                                  this.mMenuFileSep,
                                                                                  this.mMenuExit});
         this.mMenuFile.Text = "&File";
         // 
         // mMenuExport
         // 
         this.mMenuExport.Index = 0;
         this.mMenuExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                    this.mMenuExportEvents,
                                                                                    this.mMenuExportList});
         this.mMenuExport.Text = "&Export";
         this.mMenuExport.Popup += new System.EventHandler(this.mMenuExport_Popup);
         // 
         // mMenuExportEvents
         // 
         this.mMenuExportEvents.Index = 0;
         this.mMenuExportEvents.Text = "Export &Events...";
         this.mMenuExportEvents.Click += new System.EventHandler(this.mMenuExportEvents_Click);
         // 
         // mMenuExportList
         // 
         this.mMenuExportList.Index = 1;
         this.mMenuExportList.Text = "Export &List...";
         this.mMenuExportList.Click += new System.EventHandler(this.mMenuExportList_Click);
         // 
         // mMenuFileSep
         // 
         this.mMenuFileSep.Index = 1;
         this.mMenuFileSep.Text = "-";
         // 
         // mMenuExit
         // 
         this.mMenuExit.Index = 2;
         this.mMenuExit.Text = "E&xit";
         this.mMenuExit.Click += new System.EventHandler(this.mMenuExit_Click);
         // 
         // mMenuEdit
         // 
         this.mMenuEdit.Index = 1;
         this.mMenuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.mMenuRename,
                                                                                  this.mMenuRemove,
                                                                                  this.mMenuEditSep,
                                                                                  this.mMenuClientSettings});
         this.mMenuEdit.Text = "&Edit";
         // 
         // mMenuRename
         // 
         this.mMenuRename.Index = 0;
         this.mMenuRename.Text = "Re&name";
         this.mMenuRename.Click += new System.EventHandler(this.mMenuRename_Click);
         // 
         // mMenuRemove
         // 
         this.mMenuRemove.Index = 1;
         this.mMenuRemove.Text = "&Remove";
         this.mMenuRemove.Click += new System.EventHandler(this.mMenuRemove_Click);
         // 
         // mMenuEditSep
         // 
         this.mMenuEditSep.Index = 2;
         this.mMenuEditSep.Text = "-";
         // 
         // mMenuClientSettings
         // 
         this.mMenuClientSettings.Index = 3;
         this.mMenuClientSettings.Text = "Client &Settings...";
         this.mMenuClientSettings.Click += new System.EventHandler(this.mMenuClientSettings_Click);
         // 
         // mMenuView
         // 
         this.mMenuView.Index = 2;
         this.mMenuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.mMenuViewInventory,
                                                                                  this.mMenuViewTasks,
                                                                                  this.mMenuViewEvents,
                                                                                  this.mMenuViewAdmin,
                                                                                  this.mMenuViewMaps,
                                                                                  this.mMenuViewSep,
                                                                                  this.mMenuToolbar,
                                                                                  this.mMenuFiltering});
         this.mMenuView.Text = "&View";
         this.mMenuView.Popup += new System.EventHandler(this.mMenuView_Popup);
         // 
         // mMenuViewInventory
         // 
         this.mMenuViewInventory.Index = 0;
         this.mMenuViewInventory.RadioCheck = true;
         this.mMenuViewInventory.Tag = EvteTo.CustomControls.ViewID.Navigation;
         this.mMenuViewInventory.Text = "&Inventory";
         this.mMenuViewInventory.Click += new System.EventHandler(this.mMenuViewItem_Click);
         // 
         // mMenuViewTasks
         // 
         this.mMenuViewTasks.Index = 1;
         this.mMenuViewTasks.RadioCheck = true;
         this.mMenuViewTasks.Tag = EvteTo.CustomControls.ViewID.Tasks;
         this.mMenuViewTasks.Text = "&Scheduled Tasks";
         this.mMenuViewTasks.Click += new System.EventHandler(this.mMenuViewItem_Click);
         // 
         // mMenuViewEvents
         // 
         this.mMenuViewEvents.Index = 2;
         this.mMenuViewEvents.RadioCheck = true;
         this.mMenuViewEvents.Tag = EvteTo.CustomControls.ViewID.Events;
         this.mMenuViewEvents.Text = "&Events";
         this.mMenuViewEvents.Click += new System.EventHandler(this.mMenuViewItem_Click);
         // 
         // mMenuViewAdmin
         // 
         this.mMenuViewAdmin.Index = 3;
         this.mMenuViewAdmin.RadioCheck = true;
         this.mMenuViewAdmin.Tag = EvteTo.CustomControls.ViewID.Admin;
         this.mMenuViewAdmin.Text = "&Administration";
         this.mMenuViewAdmin.Click += new System.EventHandler(this.mMenuViewItem_Click);
         // 
         // mMenuViewMaps
         // 
         this.mMenuViewMaps.Index = 4;
         this.mMenuViewMaps.RadioCheck = true;
         this.mMenuViewMaps.Tag = EvteTo.CustomControls.ViewID.Maps;
         this.mMenuViewMaps.Text = "&Maps";
         this.mMenuViewMaps.Click += new System.EventHandler(this.mMenuViewItem_Click);
         // 
         // mMenuViewSep
         // 
         this.mMenuViewSep.Index = 5;
         this.mMenuViewSep.Text = "-";
         // 
         // mMenuToolbar
         // 
         this.mMenuToolbar.Index = 6;
         this.mMenuToolbar.Text = "&Toolbar";
         this.mMenuToolbar.Click += new System.EventHandler(this.mMenuToolbar_Click);
         // 
         // mMenuFiltering
         // 
         this.mMenuFiltering.Index = 7;
         this.mMenuFiltering.Text = "&Filtering";
         this.mMenuFiltering.Click += new System.EventHandler(this.mMenuFiltering_Click);
         // 
         // mMenuInventory
         // 
         this.mMenuInventory.Index = 3;
         this.mMenuInventory.Text = "&Inventory";
         this.mMenuInventory.Popup += new System.EventHandler(this.mMenuInventory_Popup);
         // 
         // mMenuAdmin
         // 
         this.mMenuAdmin.Index = 4;
         this.mMenuAdmin.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                   this.mMenuRoles,
                                                                                   this.mMenuSessions,
                                                                                   this.mMenuLicenses,
                                                                                   this.mMenuSystemLogs,
                                                                                   this.mMenuAdminSep,
                                                                                   this.mMenuCustomAttributes,
                                                                                   this.mMenuServerSettings,
                                                                                   this.mMenuDiagnostics});
         this.mMenuAdmin.Text = "&Administration";
         // 
         // mMenuRoles
         // 
         this.mMenuRoles.Index = 0;
         this.mMenuRoles.Tag = EvteTo.CustomControls.ViewID.Roles;
         this.mMenuRoles.Text = "&Roles";
         this.mMenuRoles.Click += new System.EventHandler(this.mMenuAdminItem_Click);
         // 
         // mMenuSessions
         // 
         this.mMenuSessions.Index = 1;
         this.mMenuSessions.Tag = EvteTo.CustomControls.ViewID.Sessions;
         this.mMenuSessions.Text = "&Sessions";
         this.mMenuSessions.Click += new System.EventHandler(this.mMenuAdminItem_Click);
         // 
         // mMenuLicenses
         // 
         this.mMenuLicenses.Index = 2;
         this.mMenuLicenses.Tag = EvteTo.CustomControls.ViewID.Licenses;
         this.mMenuLicenses.Text = "&Licenses";
         this.mMenuLicenses.Click += new System.EventHandler(this.mMenuAdminItem_Click);
         // 
         // mMenuSystemLogs
         // 
         this.mMenuSystemLogs.Index = 3;
         this.mMenuSystemLogs.Tag = EvteTo.CustomControls.ViewID.SystemLogs;
         this.mMenuSystemLogs.Text = "System &Logs";
         this.mMenuSystemLogs.Click += new System.EventHandler(this.mMenuAdminItem_Click);
         // 
         // mMenuAdminSep
         // 
         this.mMenuAdminSep.Index = 4;
         this.mMenuAdminSep.Text = "-";
         // 
         // mMenuCustomAttributes
         // 
         this.mMenuCustomAttributes.Index = 5;
         this.mMenuCustomAttributes.Text = "&Custom Attributes...";
         this.mMenuCustomAttributes.Click += new System.EventHandler(this.mMenuCustomAttributes_Click);
         // 
         // mMenuServerSettings
         // 
         this.mMenuServerSettings.Index = 6;
         this.mMenuServerSettings.Text = "Server Se&ttings...";
         this.mMenuServerSettings.Click += new System.EventHandler(this.mMenuServerSettings_Click);
         // 
         // mMenuDiagnostics
         // 
         this.mMenuDiagnostics.Index = 7;
         this.mMenuDiagnostics.Text = "Export &Diagnostic Data...";
         this.mMenuDiagnostics.Click += new System.EventHandler(this.mMenuDiagnostics_Click);
         // 
         // mMenuHelp
         // 
         this.mMenuHelp.Index = 5;
         this.mMenuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                  this.mMenuHelpTopics});
         this.mMenuHelp.Text = "&Help";
         // 
         // mMenuHelpTopics
         // 
         this.mMenuHelpTopics.Index = 0;
         this.mMenuHelpTopics.Shortcut = System.Windows.Forms.Shortcut.F1;
         this.mMenuHelpTopics.Text = "&Help Topics";
         this.mMenuHelpTopics.Click += new System.EventHandler(this.mMenuHelpTopics_Click);
         // 
         // mainView
         // 
         this.mainView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mainView.Name = "mainView";
         this.mainView.AddView("Inventory", this.mInventoryView, EvteTo.CustomControls.ViewID.Navigation);
         this.mainView.AddView("Scheduled Tasks", this.mTasksView, EvteTo.CustomControls.ViewID.Tasks);
         this.mainView.AddView("Events", this.mEventPropView, EvteTo.CustomControls.ViewID.Events);
         this.mainView.AddView("Administration", this.mAdminView, EvteTo.CustomControls.ViewID.Admin);
         this.mainView.AddView("Maps", this.mMapsPropView, EvteTo.CustomControls.ViewID.Maps);
         // 
         // mStatusView
         // 
         this.mStatusView.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mStatusView.Name = "mStatusView";
         this.mStatusView.Size = new System.Drawing.Size(1000, 160);
         this.mStatusView.ViewType = EvteTo.CustomControls.ViewType.Slider;
         this.mStatusView.m_splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
         // 
         // mStatusPanel
         // 
         this.mStatusPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
         this.mStatusPanel.Text = "";
         // 
         // mListInfoPanel
         // 
         this.mListInfoPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
         this.mListInfoPanel.MinWidth = 150;
         this.mListInfoPanel.Text = "";
         // 
         // mStatusBar
         // 
         this.mStatusBar.Name = "mStatusBar";
         this.mStatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
                                                                                      this.mStatusPanel,
                                                                                      this.mListInfoPanel});
         this.mStatusBar.ShowPanels = true;
         this.mStatusBar.Size = new System.Drawing.Size(1000, 22);
         // 
         // Form1
         // 
         this.ClientSize = new System.Drawing.Size(1240, 900);
         // The last control docks first: the status bar at the bottom, the tasks pane and its
         // splitter above it, and the main view in what is left.
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.mainView,
                                                                      this.mStatusView.m_splitter,
                                                                      this.mStatusView,
                                                                      this.mStatusBar});
         this.Menu = this.mMainMenu;
         this.Name = "Form1";
         ((System.ComponentModel.ISupportInitialize)(this.mStatusPanel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.mListInfoPanel)).EndInit();
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Sets up the views in the order their Init and PostInit expect, then shows the inventory.
      /// </summary>
      private void InitViews()
      {
         foreach (ViewEx view in mainView.Views.ToArray())
         {
            // Every view gets Init before any view gets PostInit, so a PostInit can rely on all
            // sibling views having been initialized.
            view.Init(this, mainView, 0);
         }
         // The status pane gets this form as its container, because it is docked on the form
         // rather than held by mainView.
         mStatusView.Init(this, this, 0);

         foreach (ViewEx view in mainView.Views.ToArray())
         {
            view.PostInit();
         }
         mStatusView.PostInit();
         // mainView's own PostInit comes last, after every view it holds has finished its
         // PostInit.
         mainView.PostInit();

         // The inventory menu is filled now so its shortcuts work before it is first opened.
         FillInventoryMenu();
      }
      #endregion

      #region Members the views call
      public MainView MainView
      {
         get { return mainView; }
      }

      /// <summary>
      /// The server this client is logged in to.
      /// </summary>
      public string Host
      {
         // Read from the connection spec on each access.
         get { return mApp.ConnectionSpec.ServerName; }
      }

      /// <summary>
      /// Shows the inventory, selects obj in the tree and then, in turn, the tab of each viewID
      /// that the object's property view has. Returns the last tab shown, or null.
      /// </summary>
      public ViewEx NavigateTo(ManagedObject obj, params ViewID[] viewIDs)
      {
         // The inventory is shown first, so the tree and its property view are the ones the
         // selection and the tab switches act on.
         mainView.SetActiveView(ViewID.Navigation);
         mInventoryView.NavigateTo(obj);
         ViewEx view = null;
         foreach (ViewID viewID in viewIDs)
         {
            // Each viewID is tried in turn on the property view of the object just selected. IDs
            // it lacks return null and are skipped, so for viewIDs {A, B} where only A exists, A
            // is shown and returned.
            ViewEx found = mInventoryView.PropView.SetActiveView(viewID);
            if (found != null)
            {
               view = found;
            }
         }
         return view;
      }

      /// <summary>
      /// As NavigateTo(obj, viewIDs), then selects the item keyed selection in the innermost
      /// view shown, e.g. the task a link in an event list names.
      /// </summary>
      public ViewEx NavigateTo(ManagedObject obj, string selection, params ViewID[] viewIDs)
      {
         ViewEx view = NavigateTo(obj, viewIDs);
         ViewEx target = view;
         // Descends through nested active views until one has no active child, so the selection
         // lands in the innermost view, e.g. a list on a tab within a tab.
         while (target != null && target.GetActiveView() != null)
         {
            target = target.GetActiveView();
         }
         // When no viewID matched, view is null and nothing is selected.
         if (target != null)
         {
            target.SelectObject(selection);
         }
         return view;
      }

      /// <summary>
      /// As NavigateTo(obj, viewIDs) for the inventory object with id suid; nothing is done when
      /// the inventory has no such object.
      /// </summary>
      public ViewEx NavigateTo(string suid, params ViewID[] viewIDs)
      {
         // Looks the id up in the client's inventory data held by Globals.Vmomi.
         ManagedObject obj = VpxClient.Common.Globals.Vmomi.mData.GetObjectFromSuid(suid);
         if (obj == null)
         {
            return null;
         }
         return NavigateTo(obj, viewIDs);
      }

      /// <summary>
      /// Shows the view with viewID wherever it sits below the main view, and returns it.
      /// </summary>
      public ViewEx SetActiveView(ViewID viewID)
      {
         return mainView.SetActiveView(viewID);
      }

      /// <summary>
      /// Shows the view with viewID and selects obj in it.
      /// </summary>
      public ViewEx SetActiveView(ManagedObject obj, ViewID viewID)
      {
         ViewEx view = SetActiveView(viewID);
         // An unknown viewID gives null, and then nothing is selected.
         if (view != null)
         {
            view.SelectObject(obj);
         }
         return view;
      }

      /// <summary>
      /// The top-level view shown.
      /// </summary>
      public ViewEx GetActiveView()
      {
         return mainView.GetActiveView();
      }

      /// <summary>
      /// The tab shown in the inventory's property view, e.g. a VM's console; null when none.
      /// </summary>
      public ViewEx GetActivePropView()
      {
         ViewEx propView = mInventoryView.PropView.ContainedView;
         // ContainedView is null until an object has been selected in the tree.
         return propView == null ? null : propView.GetActiveView();
      }

      /// <summary>
      /// The tab shown in the Administration view, e.g. the roles.
      /// </summary>
      public ViewEx GetActiveAdminView()
      {
         return mAdminView.PropView.GetActiveView();
      }

      /// <summary>
      /// Text in a panel of the status bar: 0 for messages, 1 for the list information.
      /// </summary>
      public void SetStatusBarText(string text, int panel)
      {
         // panel indexes Panels directly, so only 0 and 1 are valid here; any other value lies
         // outside the collection and throws.
         mStatusBar.Panels[panel].Text = text;
      }

      public void SetStatusBarText(string text, StatusBarMsgType type)
      {
         mStatusPanel.Text = text;
      }

      public string StatusBarText
      {
         get { return mStatusPanel.Text; }
      }

      /// <summary>
      /// Opens the alarm editor for a new alarm on the first of entities.
      /// </summary>
      public void DoNewAlarm(ArrayList entities)
      {
         // Only the first entity is used, and only when it is a ManagedObject. An empty list or
         // another type opens nothing.
         ManagedObject obj = entities.Count > 0 ? entities[0] as ManagedObject : null;
         if (obj != null)
         {
            VpxClient.Common.Util.Helper.EditAlarm(obj, null, null);
         }
      }

      /// <summary>
      /// Opens the permission dialog for entities.
      /// </summary>
      public void DoNewAddPermission(ArrayList entities)
      {
         VpxClient.Common.Util.Wizards.Authorization.AddAclMulti(this, entities);
      }

      public void DoExportEvents()
      {
         // The dialog is modal to this window and is disposed once ShowDialog returns.
         using (ExportEventsDlg dialog = new ExportEventsDlg())
         {
            dialog.ShowDialog(this);
         }
      }

      /// <summary>
      /// Set while a performance view rebuilds its legend.
      /// </summary>
      public bool UpdatingPerfViewLegend
      {
         // Only stored here; the performance views set it and read it.
         get { return mUpdatingPerfViewLegend; }
         set { mUpdatingPerfViewLegend = value; }
      }

      /// <summary>
      /// The selection a list last had when it lost the focus.
      /// </summary>
      public ArrayList CurrSelectionObject
      {
         get { return mCurrSelectionObject; }
         set { mCurrSelectionObject = value; }
      }
      #endregion

      #region Members the old vmdb views call
      /// <summary>
      /// The path of what the last command of an old wizard made.
      /// </summary>
      public string CmdResultPath
      {
         get { return mCmdResultPath; }
         set { mCmdResultPath = value; }
      }

      /// <summary>
      /// The paths taken by the last SetCurrSelectionPath; callers may empty the list.
      /// </summary>
      public ArrayList CurrSelectionPath
      {
         get { return mCurrSelectionPath; }
      }

      public void SetCurrSelectionPath()
      {
         // A snapshot: later selection changes do not reach CurrSelectionPath until the next call.
         mCurrSelectionPath = mainView.GetCurrSelectionPath();
      }

      /// <summary>
      /// The first selected path of the view shown, "" when there is none.
      /// </summary>
      public string SelectionPath
      {
         get
         {
            ArrayList paths = mainView.GetCurrSelectionPath();
            // A null list, an empty list and a null first entry all give "".
            if (paths == null || paths.Count == 0 || paths[0] == null)
            {
               return "";
            }
            return paths[0].ToString();
         }
      }

      /// <summary>
      /// SelectionPath when it names a virtual machine, "" otherwise.
      /// </summary>
      public string VmSelectionPath
      {
         get
         {
            string path = SelectionPath;
            // Only paths that PathToType classifies as "vm" pass, so the path of any other object
            // gives "".
            return Vpx.Util.Inventory.PathToType(path) == "vm" ? path : "";
         }
      }
      #endregion

      #region Menu handlers
      /// <summary>
      /// The list with the focus in the view shown, or null.
      /// </summary>
      private ListViewEx ActiveList
      {
         get
         {
            ViewEx view = GetActiveView();
            // Selectable(true) gives the control with the focus; anything that is not a ListViewEx
            // becomes null through the as cast.
            return view == null ? null : view.Selectable(true) as ListViewEx;
         }
      }

      private void mMenuExport_Popup(object sender, System.EventArgs e)
      {
         // Evaluated each time the Export menu opens, so Export List is enabled only while a list
         // in the view shown has the focus.
         mMenuExportList.Enabled = ActiveList != null;
      }

      private void mMenuExportEvents_Click(object sender, System.EventArgs e)
      {
         DoExportEvents();
      }

      private void mMenuExportList_Click(object sender, System.EventArgs e)
      {
         // Read again at click time, because the focus may have moved since the menu opened.
         ListViewEx list = ActiveList;
         if (list != null)
         {
            list.OnExportList();
         }
      }

      private void mMenuExit_Click(object sender, System.EventArgs e)
      {
         // Closing the main window goes through the form's normal closing events.
         Close();
      }

      private void mMenuRename_Click(object sender, System.EventArgs e)
      {
         GetActiveView().DoRename();
      }

      private void mMenuRemove_Click(object sender, System.EventArgs e)
      {
         GetActiveView().DoRemove();
      }

      private void mMenuClientSettings_Click(object sender, System.EventArgs e)
      {
         // The dialog gets the connection spec of this session.
         using (VpxClient.ClientSettings.Form dialog = new VpxClient.ClientSettings.Form(mApp.ConnectionSpec))
         {
            dialog.ShowDialog(this);
         }
      }

      private void mMenuView_Popup(object sender, System.EventArgs e)
      {
         ViewEx view = GetActiveView();
         // Tag holds the ViewID set in InitializeComponent, and only the item matching the shown
         // view gets the radio check.
         foreach (MenuItem item in new MenuItem[] { mMenuViewInventory, mMenuViewTasks, mMenuViewEvents, mMenuViewAdmin, mMenuViewMaps })
         {
            item.Checked = view != null && view.ViewID == (ViewID)item.Tag;
         }
         mMenuToolbar.Checked = view != null && view.ToolbarVisible();
         // Enabled and Checked are worked out separately; with no view shown, both are false.
         mMenuFiltering.Enabled = view != null && view.CanFilter();
         mMenuFiltering.Checked = view != null && view.FilteringVisible();
      }

      private void mMenuViewItem_Click(object sender, System.EventArgs e)
      {
         // The sender is one of the five View items, and its Tag names the view to show.
         mainView.SetActiveView((ViewID)((MenuItem)sender).Tag);
      }

      private void mMenuToolbar_Click(object sender, System.EventArgs e)
      {
         GetActiveView().ShowToolbar();
      }

      private void mMenuFiltering_Click(object sender, System.EventArgs e)
      {
         GetActiveView().ShowFiltering();
      }

      /// <summary>
      /// Rebuilt each time from Helper.GetInventoryMenuEntries, so the checks follow the tree.
      /// </summary>
      private void mMenuInventory_Popup(object sender, System.EventArgs e)
      {
         FillInventoryMenu();
      }

      private void FillInventoryMenu()
      {
         ContextMenuEx entries = VpxClient.Common.Util.Helper.GetInventoryMenuEntries();
         // Clearing first drops the entries left from the previous fill, so entries are never
         // listed twice.
         mMenuInventory.MenuItems.Clear();
         // The items keep their order, as InventoryMenuOnClick tells them apart by Index.
         while (entries.MenuItems.Count > 0)
         {
            // Always taking the head item moves the entries across in the helper's order.
            MenuItem item = entries.MenuItems[0];
            entries.MenuItems.RemoveAt(0);
            mMenuInventory.MenuItems.Add(item);
         }
      }

      private void mMenuAdminItem_Click(object sender, System.EventArgs e)
      {
         // The Administration view is shown first, and then its property view switches to the tab
         // named in Tag, e.g. Roles or Sessions.
         mainView.SetActiveView(ViewID.Admin);
         mAdminView.PropView.SetActiveView((ViewID)((MenuItem)sender).Tag);
      }

      private void mMenuCustomAttributes_Click(object sender, System.EventArgs e)
      {
         using (CustomAttributesDlg dialog = new CustomAttributesDlg())
         {
            dialog.ShowDialog(this);
         }
      }

      private void mMenuServerSettings_Click(object sender, System.EventArgs e)
      {
         using (VpxClient.VCConfig.FormServerSettings dialog = new VpxClient.VCConfig.FormServerSettings())
         {
            dialog.ShowDialog(this);
         }
      }

      private void mMenuDiagnostics_Click(object sender, System.EventArgs e)
      {
         // The export starts straight from the menu, with no dialog from this form.
         VpxClient.Common.UiCommands.Admin.GenerateDiagnosticsLogs();
      }

      private void mMenuHelpTopics_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp(-1);
      }
      #endregion
   }
}
