using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using Vmomi.Core;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient.Common.Controls
{
   /// <summary>
   /// Tab container for the property views (one per kind of inventory object) and for the views
   /// that group list views behind tabs (tasks and events, alarms, resource allocation, users and
   /// groups). A row of tab buttons sits at the top, below an optional header with the object's
   /// name and its triggered alarm counts; the tab views fill the rest.
   ///
   /// Tabs come two ways. AddTab takes a view that already exists. AddTabButton takes only the
   /// view's type: the view is built the first time its tab is shown, so a property view costs
   /// nothing for tabs the user never opens. RemoveTab and PutTabBack hide and restore a tab by
   /// its label, for tabs that depend on the object shown.
   /// </summary>
   public class PropViewBase : VpxClient.ViewData
   {
      /// <summary>
      /// One tab: its button, the view (null until built) and the type to build it from.
      /// </summary>
      private class Tab
      {
         public string Name;
         public ViewID ViewID;
         public Type ViewType;
         public ViewEx View;
         public ButtonEx Button;
         public TabState State = TabState.Shown;
      }

      private const int HEADER_HEIGHT = 32;
      private const int TAB_GAP = 4;
      private static readonly Color HEADER_COLOR = Color.FromArgb(57, 81, 107);

      private ArrayList mTabs = new ArrayList();
      private Form mMain;
      private bool mTabStyleButtons;
      private bool mHasAlarmCounter;
      private bool mAutoUpdateHeaderText = true;
      private string mHeaderText = String.Empty;
      private Panel mHeader;
      private Label mHeaderLabel;
      private AlarmCounter mAlarmCounter;
      private InventoryTreeNode mHeaderNode;

      #region Constructors
      /// <summary>
      /// A property view: with a header, tab-style buttons and an alarm counter.
      /// </summary>
      public PropViewBase()
         : this(true, true, true)
      {
      }

      public PropViewBase(bool hasHeaderLabel, bool tabStyleButtons, bool hasAlarmCounter)
      {
         mTabStyleButtons = tabStyleButtons;
         mHasAlarmCounter = hasAlarmCounter;
         this.TabStyleButtons = tabStyleButtons;

         if (hasHeaderLabel)
         {
            CreateHeader();
         }

         // The tabs follow the inventory tree's filter; subclasses decide which tabs show.
         if (Globals.TheNavView != null)
         {
            Globals.TheNavView.TreeStyleChanged += new EventHandler(OnTreeStyleChanged);
         }
      }

      private void CreateHeader()
      {
         mHeader = new Panel();
         mHeader.BackColor = HEADER_COLOR;
         mHeader.Location = new Point(0, 0);
         mHeader.Size = new Size(this.ClientSize.Width, HEADER_HEIGHT);
         mHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

         mHeaderLabel = new Label();
         mHeaderLabel.AutoEllipsis = true;
         mHeaderLabel.Dock = DockStyle.Fill;
         mHeaderLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
         mHeaderLabel.ForeColor = Color.White;
         mHeaderLabel.Padding = new Padding(6, 0, 0, 0);
         mHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;

         mAlarmCounter = new AlarmCounter();
         mAlarmCounter.Dock = DockStyle.Right;
         mAlarmCounter.Width = 96;
         mAlarmCounter.Visible = mHasAlarmCounter;

         mHeader.Controls.Add(mHeaderLabel);
         mHeader.Controls.Add(mAlarmCounter);
         this.Controls.Add(mHeader);

         // The tab buttons (and whatever a subclass places at ButtonsStartPosition) go below it.
         this.ButtonsStartPosition = new Point(this.ButtonsStartPosition.X, HEADER_HEIGHT + TAB_GAP);
         LayoutTabs();
      }
      #endregion

      #region Header
      /// <summary>
      /// The text of the header. With AutoUpdateHeaderText it follows the object's name.
      /// </summary>
      public string HeaderText
      {
         get
         {
            return mHeaderText;
         }
         set
         {
            mHeaderText = (value == null) ? String.Empty : value;
            if (mHeaderLabel != null)
            {
               mHeaderLabel.Text = mHeaderText;
            }
         }
      }

      /// <summary>
      /// True (the default) to show the object's inventory name in the header and keep it current;
      /// false when the subclass sets HeaderText itself.
      /// </summary>
      public bool AutoUpdateHeaderText
      {
         get
         {
            return mAutoUpdateHeaderText;
         }
         set
         {
            mAutoUpdateHeaderText = value;
         }
      }

      /// <summary>
      /// Whether the header shows the red and yellow counts of the object's triggered alarms.
      /// </summary>
      public bool HasAlarmCounter
      {
         get
         {
            return mHasAlarmCounter;
         }
         set
         {
            mHasAlarmCounter = value;
            if (mAlarmCounter != null)
            {
               mAlarmCounter.Visible = value;
            }
         }
      }

      private void UpdateHeaderName()
      {
         if (mAutoUpdateHeaderText && mManagedObject != null)
         {
            HeaderText = Globals.Vmomi.InventoryData.GetObjectName(mManagedObject);
         }
      }

      private void OnHeaderNodeChanged(InventoryTreeNode node)
      {
         UpdateHeaderName();
      }

      private void UndoHeaderHandlers()
      {
         if (mHeaderNode != null)
         {
            mHeaderNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler(OnHeaderNodeChanged);
            mHeaderNode = null;
         }
         if (mAlarmCounter != null && mManagedObject != null)
         {
            mUpdateManager.RemoveAssociatedFiltersAsync(new UpdatesHandler(OnAlarmUpdates));
            mAlarmCounter.UpdateValues(0, 0);
         }
      }

      /// <summary>
      /// Watches the object's triggered alarms for the counter.
      /// </summary>
      private void CreateAlarmFilter()
      {
         PropertyPath path = VmomiSupport.MetaTypes.Vmomi.ManagedEntity.PropertyPath.TriggeredAlarmState;

         PropertyCollector.FilterSpec filterSpec = PropertyCollector.FilterSpec.NewInstance();
         PropertyCollector.ObjectSpec objSpec = PropertyCollector.ObjectSpec.NewInstance();
         objSpec.Obj = mManagedObject;
         filterSpec.ObjectSet.Append(objSpec);

         PropertyCollector.PropertySpec propSpec = PropertyCollector.PropertySpec.NewInstance();
         propSpec.Type = mManagedObject.GetType();
         propSpec.PathSet.Append(path);
         filterSpec.PropSet.Append(propSpec);

         mUpdateManager.CreateFilter(AsyncError.FilterCreationHandler, Globals.Vmomi.ServiceInstance,
                                     filterSpec, false, new UpdatesHandler(OnAlarmUpdates));
      }

      private void OnAlarmUpdates(PropertyCollector.FilterUpdateArray fUpdates)
      {
         foreach (PropertyCollector.FilterUpdate update in fUpdates)
         {
            foreach (PropertyCollector.ObjectUpdate objUpdate in update.ObjectSet)
            {
               foreach (PropertyCollector.Change change in objUpdate.ChangeSet)
               {
                  // Each change carries the whole list of triggered alarms; no list means none.
                  int numRed = 0;
                  int numYellow = 0;
                  global::Vmomi.Alarm.AlarmStateArray states = change.Val as global::Vmomi.Alarm.AlarmStateArray;
                  if (states != null)
                  {
                     AlarmCounterInfo.GetNumAlarmsOfType(states, ref numRed, ref numYellow);
                  }
                  mAlarmCounter.UpdateValues(numRed, numYellow);
               }
            }
         }
      }
      #endregion

      #region ViewData overrides
      public override void Init(Form main, Control parent, long styleEx)
      {
         mMain = main;
         base.Init(main, parent, styleEx);

         // Views given to AddTab are set up with their container.
         foreach (Tab tab in mTabs)
         {
            if (tab.View != null)
            {
               tab.View.Init(main, this, styleEx);
               tab.View.PostInit();
            }
         }
         LayoutTabs();
      }

      public override void PostInit()
      {
         PostInitEx();
         LayoutTabs();
         if (GetActiveView() == null)
         {
            ActivateFirstTab();
         }
      }

      public override void SetObject(ManagedObject obj)
      {
         if (obj == mManagedObject)
         {
            return;
         }

         base.SetObject(obj);

         if (obj == null)
         {
            return;
         }

         if (mAutoUpdateHeaderText)
         {
            // The header follows renames through the object's inventory node.
            mHeaderNode = Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
            if (mHeaderNode != null)
            {
               mHeaderNode.InventoryTreeNodeChanged += new InventoryNodeDataChangeHandler(OnHeaderNodeChanged);
            }
            UpdateHeaderName();
         }
      }

      protected override void CleanupManagedObjectRelatedData()
      {
         UndoHeaderHandlers();
         base.CleanupManagedObjectRelatedData();
      }

      protected override void RefreshManagedObjectRelatedData()
      {
         base.RefreshManagedObjectRelatedData();

         if (mAlarmCounter != null && mHasAlarmCounter && mManagedObject is global::Vmomi.ManagedEntity)
         {
            CreateAlarmFilter();
         }
      }

      /// <summary>
      /// Shows the tab for viewID, building its view on first use. For an id this view has no shown
      /// tab for (such as the view remembered for another kind of object) the first tab is shown
      /// when nothing is shown yet.
      /// </summary>
      public override ViewEx SetActiveView(ViewID viewID)
      {
         ViewEx view = null;
         Tab tab = FindTab(viewID);

         if (tab == null || tab.State == TabState.Shown)
         {
            if (tab != null)
            {
               CreateTabView(tab);
            }
            view = base.SetActiveView(viewID);
         }

         if (view == null && GetActiveView() == null)
         {
            ViewID first = GetViewID(0, 0);
            if (first != ViewID.None && first != viewID)
            {
               view = SetActiveView(first);
            }
         }
         return view;
      }

      /// <summary>
      /// The id of the shown tab at tabIndex (counting shown tabs from 0), else of the one at
      /// fallbackTabIndex; ViewID.None when there is neither.
      /// </summary>
      public ViewID GetViewID(int tabIndex, int fallbackTabIndex)
      {
         ViewID fallback = ViewID.None;
         int shown = 0;

         foreach (Tab tab in mTabs)
         {
            if (tab.State != TabState.Shown)
            {
               continue;
            }
            if (shown == tabIndex)
            {
               return tab.ViewID;
            }
            if (shown == fallbackTabIndex)
            {
               fallback = tab.ViewID;
            }
            shown++;
         }
         return fallback;
      }

      /// <summary>
      /// Filtering belongs to the list in the shown tab.
      /// </summary>
      public override void ShowFiltering()
      {
         ViewEx view = GetActiveView();
         if (view != null)
         {
            view.ShowFiltering();
         }
      }

      public override bool FilteringVisible()
      {
         ViewEx view = GetActiveView();
         return (view != null) && view.FilteringVisible();
      }

      public override bool CanFilter()
      {
         ViewEx view = GetActiveView();
         return (view != null) && view.CanFilter();
      }

      public override void ResetDockPadding()
      {
         LayoutTabs();
      }

      /// <summary>
      /// The tab rows follow the view's width.
      /// </summary>
      protected override void OnSizeChanged(EventArgs e)
      {
         base.OnSizeChanged(e);
         LayoutTabs();
      }

      /// <summary>
      /// Tabs put back or removed while the view was hidden (the tree switched its style while another
      /// object's view was shown) are placed when it shows again: hidden, its buttons were skipped.
      /// </summary>
      protected override void OnVisibleChanged(EventArgs e)
      {
         base.OnVisibleChanged(e);
         if (this.Visible)
         {
            LayoutTabs();
         }
      }

      /// <summary>
      /// Called when the inventory tree switches its style or filter. Subclasses adjust their tabs
      /// first; the base makes sure a shown tab is active afterwards.
      /// </summary>
      protected virtual void OnNavViewTreeStyleChanged()
      {
         ViewEx active = GetActiveView();
         Tab tab = (active == null) ? null : FindTab(active.ViewID);
         if (active == null || (tab != null && tab.State == TabState.Hidden))
         {
            ActivateFirstTab();
         }
      }

      private void OnTreeStyleChanged(object sender, EventArgs e)
      {
         OnNavViewTreeStyleChanged();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (Globals.TheNavView != null)
            {
               Globals.TheNavView.TreeStyleChanged -= new EventHandler(OnTreeStyleChanged);
            }
            UndoHeaderHandlers();

            // Buttons of removed tabs are not among the controls, so they are disposed here.
            foreach (Tab tab in mTabs)
            {
               if (tab.State == TabState.Hidden)
               {
                  tab.Button.Dispose();
               }
            }
         }
         base.Dispose(disposing);
      }
      #endregion

      #region Tabs
      /// <summary>
      /// Adds a tab whose view, of type viewType, is built when the tab is first shown. A type
      /// without a constructor taking no arguments is a tab container itself and gets one without
      /// header, tab-style buttons or alarm counter.
      /// </summary>
      protected void AddTabButton(string text, ViewID viewID, Type viewType)
      {
         Tab tab = new Tab();
         tab.Name = text;
         tab.ViewID = viewID;
         tab.ViewType = viewType;
         tab.Button = CreateTabButton(text, viewID);
         mTabs.Add(tab);

         this.Controls.Add(tab.Button);
         LayoutTabs();
      }

      /// <summary>
      /// Adds a tab showing view.
      /// </summary>
      protected void AddTab(string text, ViewEx view, ViewID viewID)
      {
         Tab tab = new Tab();
         tab.Name = text;
         tab.ViewID = viewID;
         tab.ViewType = view.GetType();
         tab.View = view;
         tab.Button = CreateTabButton(text, viewID);
         mTabs.Add(tab);

         view.ViewID = viewID;
         view.Dock = DockStyle.Fill;
         view.Visible = false;
         this.Controls.Add(tab.Button);
         this.Controls.Add(view);
         LayoutTabs();
      }

      /// <summary>
      /// Hides the tab labelled name; a label with no tab is ignored. When its view was shown, the
      /// first remaining tab is shown instead.
      /// </summary>
      protected void RemoveTab(string name)
      {
         Tab tab = FindTab(name);
         if (tab == null || tab.State == TabState.Hidden)
         {
            return;
         }

         tab.State = TabState.Hidden;
         bool wasActive = (tab.View != null) && (GetActiveView() == tab.View);
         this.Controls.Remove(tab.Button);
         if (tab.View != null)
         {
            tab.View.Visible = false;
            tab.View.Active = false;
         }
         LayoutTabs();

         if (wasActive)
         {
            ActivateFirstTab();
         }
      }

      /// <summary>
      /// Shows again, in its place, the tab labelled name that RemoveTab hid.
      /// </summary>
      protected void PutTabBack(string name)
      {
         Tab tab = FindTab(name);
         if (tab == null || tab.State == TabState.Shown)
         {
            return;
         }

         int index = 0;
         foreach (Tab other in mTabs)
         {
            if (other == tab)
            {
               break;
            }
            if (other.State == TabState.Shown)
            {
               index++;
            }
         }

         tab.State = TabState.Shown;
         this.InsertControl = true;
         this.ControlIndex = index;
         this.Controls.Add(tab.Button);
         this.InsertControl = false;
         LayoutTabs();
      }

      private ButtonEx CreateTabButton(string text, ViewID viewID)
      {
         ButtonEx button = new ButtonEx();
         button.Text = text;
         button.ID = text;
         button.Tooltip = text;
         button.TabStyleButton = mTabStyleButtons;
         ViewIDObject id = new ViewIDObject();
         id.ViewID = viewID;
         button.ViewIDs.Add(id);
         button.ButtonTextOptions = ButtonTextOptions;
         button.SetTextOptions();
         return button;
      }

      private void CreateTabView(Tab tab)
      {
         if (tab.View != null)
         {
            return;
         }

         ViewEx view;
         ConstructorInfo ci = tab.ViewType.GetConstructor(System.Type.EmptyTypes);
         if (ci != null)
         {
            view = (ViewEx)ci.Invoke(null);
         }
         else
         {
            view = (ViewEx)Activator.CreateInstance(tab.ViewType, new object[] { false, false, false });
         }

         view.Dock = DockStyle.Fill;
         view.Init(mMain, this, 0);
         // A view whose Init does not place it (AclView) is placed here.
         if (view.Parent == null)
         {
            this.Controls.Add(view);
         }
         view.PostInit();
         view.ViewID = tab.ViewID;
         tab.View = view;

         ViewData data = view as ViewData;
         if (data != null && mManagedObject != null)
         {
            data.SetObject(mManagedObject);
         }
         // Hidden only once it has its object (views such as ResourceSummary start or stop their
         // polling on VisibleChanged), and only while another tab is shown.
         if (GetActiveView() != view)
         {
            view.Visible = false;
         }
      }

      private ViewEx ActivateFirstTab()
      {
         ViewID first = GetViewID(0, 0);
         if (first == ViewID.None)
         {
            return null;
         }
         return SetActiveView(first);
      }

      private Tab FindTab(string name)
      {
         foreach (Tab tab in mTabs)
         {
            if (tab.Name == name)
            {
               return tab;
            }
         }
         return null;
      }

      private Tab FindTab(ViewID viewID)
      {
         foreach (Tab tab in mTabs)
         {
            if (tab.ViewID == viewID)
            {
               return tab;
            }
         }
         return null;
      }

      /// <summary>
      /// Places the shown tab buttons in rows from ButtonsStartPosition (a tab that would run past
      /// the right edge starts the next row) and starts the tab views below the lowest of them (or
      /// below the header when there are no tabs).
      /// </summary>
      private void LayoutTabs()
      {
         int x = this.ButtonsStartPosition.X;
         int y = this.ButtonsStartPosition.Y;
         int rowBottom = y;
         foreach (ButtonEx button in this.Buttons)
         {
            if (!button.Visible && button.IsHandleCreated)
            {
               continue;
            }
            if (x > this.ButtonsStartPosition.X && x + button.Width > this.ClientSize.Width)
            {
               x = this.ButtonsStartPosition.X;
               y = rowBottom + TAB_GAP;
            }
            button.Location = new Point(x, y);
            x += button.Width + this.GapBetweenButtons;
            rowBottom = Math.Max(rowBottom, button.Bottom);
         }

         int top = (mHeader != null) ? mHeader.Bottom : 0;
         foreach (ButtonEx button in this.Buttons)
         {
            top = Math.Max(top, button.Bottom);
         }
         this.DockPadding.Top = top + TAB_GAP;
      }
      #endregion
   }
}
