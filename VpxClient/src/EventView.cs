/*
 * Shows events in a filterable list with a details pane docked below it, and fills that pane from
 * whichever single row is selected. Init must run after construction: it turns on filtering over
 * three columns, adds the filter control, then builds the details pane and splitter that the
 * selection handler relies on. The selection handler reads the row's columns and the event held in
 * its Tag, and closing the pane's header reruns that handler. Activation writes hierarchy info to
 * a status bar slot, and hiding the view clears it.
 */
namespace VpxClient
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using System.Data;
   using EvteTo.CustomControls;
   using EvteTo.CustomControls.Win32;

   /// <summary>
   /// Owns mEventList, which is the control handed out for focus, selection and hit-test sizing.
   /// </summary>
   public class EventView : ViewData
   {
      private EvteTo.CustomControls.ColumnHeaderEx mColumnDescription;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnType;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnTime;
      private EventList mEventList;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnTask;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnTarget;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnUser;

      // Detail window variables
      private DetailsTaskView m_detailsView = null;
      private Splitter mSplitter = null;

      public EventView()
      {
         // Builds only the list and its columns; the details pane is added later by Init.
         InitializeComponent();
      }

      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);

         // Add columns for event filtering
         EvteTo.CustomControls.ColumnHeaderCollection filterColumns = new EvteTo.CustomControls.ColumnHeaderCollection();
         filterColumns.Add(mColumnDescription);
         filterColumns.Add(mColumnType);
         filterColumns.Add(mColumnTarget);
         // Only the Description, Type and Target columns take part in filtering.
         mEventList.DefaultFilterColumns = filterColumns;
         // These override the off values written in InitializeComponent, so filtering and caching
         // take effect only once Init has run.
         mEventList.DefaultShowFiltering = true;
         mEventList.CacheFilteredItems = true;

         // create client side filter control
         CreateFilterControl(mEventList);

         // Runs last in Init, after the filter control exists.
         CreateDetailsEventView();
      }

      public EventList EventList
      {
         get { return mEventList; }
      }

      /// <summary>
      /// Reads most layout values from the EventView resource set by key. The six columns go into
      /// both Columns and ColumnsEx in the same order, and that order fixes the subitem indexes the
      /// selection handler reads. The Time column starts sorted descending.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EventView));
         this.mEventList = new EventList();
         this.mColumnDescription = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnType = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnTime = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnTask = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnTarget = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnUser = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mEventList
         // 
         this.mEventList.AccessibleDescription = resources.GetString("mEventList.AccessibleDescription");
         this.mEventList.AccessibleName = resources.GetString("mEventList.AccessibleName");
         this.mEventList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mEventList.Alignment")));
         this.mEventList.AllowColumnReorder = true;
         this.mEventList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEventList.Anchor")));
         this.mEventList.AntiAliasedText = false;
         this.mEventList.AutoResizeVertical = false;
         this.mEventList.AutoSize = false;
         this.mEventList.BackColor = System.Drawing.Color.White;
         this.mEventList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEventList.BackgroundImage")));
         this.mEventList.BorderStyle = ((System.Windows.Forms.BorderStyle)(resources.GetObject("mEventList.BorderStyle")));
         this.mEventList.CacheFilteredItems = false;
         this.mEventList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mEventList.CenterDraw = true;
         this.mEventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                      this.mColumnDescription,
                                                                                      this.mColumnType,
                                                                                      this.mColumnTime,
                                                                                      this.mColumnTask,
                                                                                      this.mColumnTarget,
                                                                                      this.mColumnUser});
         this.mEventList.ColumnsEx.Add(this.mColumnDescription);
         this.mEventList.ColumnsEx.Add(this.mColumnType);
         this.mEventList.ColumnsEx.Add(this.mColumnTime);
         this.mEventList.ColumnsEx.Add(this.mColumnTask);
         this.mEventList.ColumnsEx.Add(this.mColumnTarget);
         this.mEventList.ColumnsEx.Add(this.mColumnUser);
         this.mEventList.DefaultFilterColumns = null;
         this.mEventList.DefaultShowFiltering = false;
         this.mEventList.DesignProp = false;
         this.mEventList.DisplayMessage = "";
         this.mEventList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEventList.Dock")));
         this.mEventList.DoubleBuffer = true;
         this.mEventList.DrawGrid = false;
         this.mEventList.EnableContextMenu = true;
         this.mEventList.Enabled = ((bool)(resources.GetObject("mEventList.Enabled")));
         this.mEventList.EnableDelete = false;
         this.mEventList.EnableDrag = true;
         this.mEventList.EnableRename = true;
         this.mEventList.EnableSetRedraw = true;
         this.mEventList.EnableSubitemSelection = false;
         this.mEventList.EndDrag = false;
         this.mEventList.EndTrack = false;
         this.mEventList.EscapeEdit = false;
         this.mEventList.Filtered = false;
         this.mEventList.Font = ((System.Drawing.Font)(resources.GetObject("mEventList.Font")));
         this.mEventList.FullRowSelect = true;
         this.mEventList.HeaderColumnsWidthProp = "";
         this.mEventList.HeaderControlHeight = 17;
         this.mEventList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Standard;
         this.mEventList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEventList.ImeMode")));
         this.mEventList.InsertItems = false;
         this.mEventList.IntegralHeight = false;
         this.mEventList.ItemHeight = 17;
         this.mEventList.LabelWrap = ((bool)(resources.GetObject("mEventList.LabelWrap")));
         this.mEventList.Loading = false;
         this.mEventList.Location = ((System.Drawing.Point)(resources.GetObject("mEventList.Location")));
         this.mEventList.Name = "mEventList";
         this.mEventList.OwnerDraw = false;
         this.mEventList.Path = "";
         this.mEventList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEventList.RightToLeft")));
         this.mEventList.SavePropWhenDestroyed = false;
         this.mEventList.SavePropWhenModified = true;
         this.mEventList.Size = ((System.Drawing.Size)(resources.GetObject("mEventList.Size")));
         this.mEventList.SortedColumnProp = "";
         this.mEventList.SubitemSelectionIndex = -1;
         this.mEventList.TabIndex = ((int)(resources.GetObject("mEventList.TabIndex")));
         this.mEventList.Text = resources.GetString("mEventList.Text");
         this.mEventList.UseHeaderFont = true;
         this.mEventList.View = System.Windows.Forms.View.Details;
         this.mEventList.Visible = ((bool)(resources.GetObject("mEventList.Visible")));
         this.mEventList.SelectedIndexChanged += new System.EventHandler(this.mEventList_SelectedIndexChanged);
         // 
         // mColumnDescription
         // 
         this.mColumnDescription.AllowDuplicateText = true;
         this.mColumnDescription.AntiAliasedText = false;
         this.mColumnDescription.CanDrag = true;
         this.mColumnDescription.CanEdit = false;
         this.mColumnDescription.CanResize = true;
         this.mColumnDescription.CanSort = true;
         this.mColumnDescription.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnDescription.ColumnImage")));
         this.mColumnDescription.ColumnImageCount = 1;
         this.mColumnDescription.ColumnImageCountEx = 1;
         this.mColumnDescription.ColumnImageEx = null;
         this.mColumnDescription.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnDescription.Custom = false;
         this.mColumnDescription.Disabled = false;
         this.mColumnDescription.HeaderImage = null;
         this.mColumnDescription.Hidden = false;
         this.mColumnDescription.ImageOffset = 4;
         this.mColumnDescription.IntegralHeight = false;
         this.mColumnDescription.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnDescription.LinkColor = System.Drawing.Color.Blue;
         this.mColumnDescription.LinkLabel = false;
         this.mColumnDescription.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnDescription.Tag = null;
         this.mColumnDescription.Text = resources.GetString("mColumnDescription.Text");
         this.mColumnDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnDescription.TextAlign")));
         this.mColumnDescription.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnDescription.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnDescription.ValidateValue = false;
         this.mColumnDescription.Width = ((int)(resources.GetObject("mColumnDescription.Width")));
         this.mColumnDescription.WidthEx = 290;
         // 
         // mColumnType
         // 
         this.mColumnType.AllowDuplicateText = true;
         this.mColumnType.AntiAliasedText = false;
         this.mColumnType.CanDrag = true;
         this.mColumnType.CanEdit = false;
         this.mColumnType.CanResize = true;
         this.mColumnType.CanSort = true;
         this.mColumnType.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnType.ColumnImage")));
         this.mColumnType.ColumnImageCount = 3;
         this.mColumnType.ColumnImageCountEx = 1;
         this.mColumnType.ColumnImageEx = null;
         this.mColumnType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnType.Custom = false;
         this.mColumnType.Disabled = false;
         this.mColumnType.HeaderImage = null;
         this.mColumnType.Hidden = false;
         this.mColumnType.ImageOffset = 4;
         this.mColumnType.IntegralHeight = false;
         this.mColumnType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnType.LinkColor = System.Drawing.Color.Blue;
         this.mColumnType.LinkLabel = false;
         this.mColumnType.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnType.Tag = null;
         this.mColumnType.Text = resources.GetString("mColumnType.Text");
         this.mColumnType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnType.TextAlign")));
         this.mColumnType.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnType.TransparentColor = System.Drawing.Color.Aqua;
         this.mColumnType.ValidateValue = false;
         this.mColumnType.Width = ((int)(resources.GetObject("mColumnType.Width")));
         this.mColumnType.WidthEx = 100;
         // 
         // mColumnTime
         // 
         this.mColumnTime.AllowDuplicateText = true;
         this.mColumnTime.AntiAliasedText = false;
         this.mColumnTime.CanDrag = true;
         this.mColumnTime.CanEdit = false;
         this.mColumnTime.CanResize = true;
         this.mColumnTime.CanSort = true;
         this.mColumnTime.ColumnImage = null;
         this.mColumnTime.ColumnImageCount = 1;
         this.mColumnTime.ColumnImageCountEx = 1;
         this.mColumnTime.ColumnImageEx = null;
         this.mColumnTime.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateTime;
         this.mColumnTime.Custom = false;
         this.mColumnTime.Disabled = false;
         this.mColumnTime.HeaderImage = null;
         this.mColumnTime.Hidden = false;
         this.mColumnTime.ImageOffset = 4;
         this.mColumnTime.IntegralHeight = false;
         this.mColumnTime.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnTime.LinkColor = System.Drawing.Color.Blue;
         this.mColumnTime.LinkLabel = false;
         this.mColumnTime.SortOrder = System.Windows.Forms.SortOrder.Descending;
         this.mColumnTime.Tag = null;
         this.mColumnTime.Text = resources.GetString("mColumnTime.Text");
         this.mColumnTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnTime.TextAlign")));
         this.mColumnTime.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnTime.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnTime.ValidateValue = false;
         this.mColumnTime.Width = ((int)(resources.GetObject("mColumnTime.Width")));
         this.mColumnTime.WidthEx = 160;
         // 
         // mColumnTask
         // 
         this.mColumnTask.AllowDuplicateText = true;
         this.mColumnTask.AntiAliasedText = false;
         this.mColumnTask.CanDrag = true;
         this.mColumnTask.CanEdit = false;
         this.mColumnTask.CanResize = true;
         this.mColumnTask.CanSort = true;
         this.mColumnTask.ColumnImage = null;
         this.mColumnTask.ColumnImageCount = 1;
         this.mColumnTask.ColumnImageCountEx = 1;
         this.mColumnTask.ColumnImageEx = null;
         this.mColumnTask.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnTask.Custom = false;
         this.mColumnTask.Disabled = false;
         this.mColumnTask.HeaderImage = null;
         this.mColumnTask.Hidden = false;
         this.mColumnTask.ImageOffset = 4;
         this.mColumnTask.IntegralHeight = false;
         this.mColumnTask.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnTask.LinkColor = System.Drawing.Color.Blue;
         this.mColumnTask.LinkLabel = false;
         this.mColumnTask.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnTask.Tag = null;
         this.mColumnTask.Text = resources.GetString("mColumnTask.Text");
         this.mColumnTask.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnTask.TextAlign")));
         this.mColumnTask.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnTask.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnTask.ValidateValue = false;
         this.mColumnTask.Width = ((int)(resources.GetObject("mColumnTask.Width")));
         this.mColumnTask.WidthEx = 100;
         // 
         // mColumnTarget
         // 
         this.mColumnTarget.AllowDuplicateText = true;
         this.mColumnTarget.AntiAliasedText = false;
         this.mColumnTarget.CanDrag = true;
         this.mColumnTarget.CanEdit = false;
         this.mColumnTarget.CanResize = true;
         this.mColumnTarget.CanSort = true;
         this.mColumnTarget.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnTarget.ColumnImage")));
         this.mColumnTarget.ColumnImageCount = 3;
         this.mColumnTarget.ColumnImageCountEx = 1;
         this.mColumnTarget.ColumnImageEx = null;
         this.mColumnTarget.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnTarget.Custom = false;
         this.mColumnTarget.Disabled = false;
         this.mColumnTarget.HeaderImage = null;
         this.mColumnTarget.Hidden = false;
         this.mColumnTarget.ImageOffset = 4;
         this.mColumnTarget.IntegralHeight = false;
         this.mColumnTarget.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnTarget.LinkColor = System.Drawing.Color.Blue;
         this.mColumnTarget.LinkLabel = false;
         this.mColumnTarget.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnTarget.Tag = null;
         this.mColumnTarget.Text = resources.GetString("mColumnTarget.Text");
         this.mColumnTarget.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnTarget.TextAlign")));
         this.mColumnTarget.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnTarget.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnTarget.ValidateValue = false;
         this.mColumnTarget.Width = ((int)(resources.GetObject("mColumnTarget.Width")));
         this.mColumnTarget.WidthEx = 100;
         // 
         // mColumnUser
         // 
         this.mColumnUser.AllowDuplicateText = true;
         this.mColumnUser.AntiAliasedText = false;
         this.mColumnUser.CanDrag = true;
         this.mColumnUser.CanEdit = false;
         this.mColumnUser.CanResize = true;
         this.mColumnUser.CanSort = true;
         this.mColumnUser.ColumnImage = null;
         this.mColumnUser.ColumnImageCount = 1;
         this.mColumnUser.ColumnImageCountEx = 1;
         this.mColumnUser.ColumnImageEx = null;
         this.mColumnUser.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.mColumnUser.Custom = false;
         this.mColumnUser.Disabled = false;
         this.mColumnUser.HeaderImage = null;
         this.mColumnUser.Hidden = false;
         this.mColumnUser.ImageOffset = 4;
         this.mColumnUser.IntegralHeight = false;
         this.mColumnUser.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
         this.mColumnUser.LinkColor = System.Drawing.Color.Blue;
         this.mColumnUser.LinkLabel = false;
         this.mColumnUser.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnUser.Tag = null;
         this.mColumnUser.Text = resources.GetString("mColumnUser.Text");
         this.mColumnUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnUser.TextAlign")));
         this.mColumnUser.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.mColumnUser.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnUser.ValidateValue = false;
         this.mColumnUser.Width = ((int)(resources.GetObject("mColumnUser.Width")));
         this.mColumnUser.WidthEx = 120;
         // 
         // EventView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mEventList);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "EventView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ViewID = EvteTo.CustomControls.ViewID.Events;
         this.ViewType = EvteTo.CustomControls.ViewType.List;
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Called once from Init; the details pane starts with a localized caption.
      /// </summary>
      private void CreateDetailsEventView()
      {
         m_detailsView                     = new DetailsTaskView();
         m_detailsView.HeaderLabel.Caption = Common.Localization.Resource.GetString("DetailsEventView.EventDetails");
         m_detailsView.Dock                = DockStyle.Bottom;

         mSplitter         = new Splitter();
         mSplitter.Dock    = DockStyle.Bottom;
         // The splitter cannot shrink the details pane below the height of its header.
         mSplitter.MinSize = m_detailsView.HeaderLabel.Height;
         // Each drag of the splitter resizes the pane, so the header label is told its parent's
         // size changed.
         mSplitter.SplitterMoved += new SplitterEventHandler(OnSplitterMoved);

         m_detailsView.HeaderLabel.HeaderLabelClosed += new HeaderLabelClosedEventHandler(OnHeaderLabelClosed);

         // WinForms docks the last-added control first, so the details view takes the bottom edge
         // and the splitter sits just above it.
         Controls.Add(mSplitter);
         Controls.Add(m_detailsView);
      }

      private void mEventList_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         try
         {
            // Both steps run on every selection change, so stale details are cleared even when
            // zero or several rows are selected or the pane is closed.
            m_detailsView.UpdateView = false;
            m_detailsView.RemoveDetails();

            // Details are filled only for a single selection while the details pane is open.
            if (mEventList.SelectedItems.Count == 1 && !m_detailsView.HeaderLabel.Closed)
            {
               ListViewItem item = mEventList.SelectedItems[0];
               // Subitem indexes follow the column order built in InitializeComponent: 1 Type, 2
               // Time, 3 Task, 4 Target.
               string      time  = item.SubItems[2].Text;
               // Stays empty unless the inventory check below passes.
               string      computeResource = string.Empty;
               // Column 4 supplies the path through its link label text, while GetColumnText below
               // gives the target's display name.
               string computeResourcePath = mEventList.GetColumnLinkLabelText(item, 4);
               // The target is linked only when its path is non-empty and found in the inventory;
               // otherwise both name and path are passed as empty strings.
               if (computeResourcePath != null && 
                  computeResourcePath.Length > 0 &&  
                  Common.Globals.Vmomi.mData.InInventory(computeResourcePath) )
               {
                  computeResource = mEventList.GetColumnText(item, 4);
               }
               else
                  computeResourcePath = string.Empty;

               // Arguments go in the order type from column 1, time, task from column 3, target
               // name, target path.
               m_detailsView.ShowEventHeaderInfo(mEventList.GetColumnText(item, 1), time, mEventList.GetColumnText(item, 3), computeResource, computeResourcePath);

               // This cast assumes every row's Tag is an ItemInfo wrapping an event; a failed cast
               // is caught below and shown to the user.
               Vmomi.Event.Event eventToDisplay = (Vmomi.Event.Event)((ItemInfo)mEventList.SelectedItems[0].Tag).Tag;
               // The event's ChainId and the list's ManagedObject go along with the event itself.
               m_detailsView.ShowEvents(eventToDisplay, eventToDisplay.ChainId,
                                        mEventList.ManagedObject);
            }
         }
         catch (Exception ex)
         {
            // Any failure while filling the pane is reported in a dialog rather than thrown to the
            // list.
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      public override void ViewActivated()
      {
         base.ViewActivated();
         // Gives keyboard focus to the list each time the view is activated.
         mEventList.Select();
      }

      public override void AfterViewActivated()
      {
         base.AfterViewActivated();
         // The enum value cast to int picks the status bar slot.
         Common.Globals.TheApp.SetStatusBarText(mEventList.GetListHierarchyStatusInfo(), (int)StatusBarIndex.SBI_VIEWINFO);
      }

      public override void OnFirstActive()
      {
         // The show-entries button is added only when the list can filter by hierarchy, and before
         // the base class handles first activation.
         if (mEventList.CanFilterHierarchy())
         {
            // diable redraw, add controls, enable redraw and invalidate in order to avoid flickering
            FilterControl.SetRedraw(0);
            FilterControl.DoCreateShowEntriesBtn();
            FilterControl.SetRedraw(1);
            FilterControl.Invalidate(true);
            FilterControl.Update();
         }
         base.OnFirstActive();
      }

      protected override void OnVisibleChanged(EventArgs e)
      {
         base.OnVisibleChanged (e);
         // Clears status bar slot 1, which AfterViewActivated fills with hierarchy info.
         if (!Visible) // remove hierarchy info in status bar
            Common.Globals.TheApp.SetStatusBarText("", (int)StatusBarIndex.SBI_VIEWINFO);
      }

      public override void SetHitTestSizing(HitTestSizing hitTest)
      {
         // Hit-test sizing is forwarded to the list, not to this container.
         mEventList.SetHitTestSizing(hitTest);
      }

      public override Control Selectable(bool ignoreCount)
      {
         // Returns null for an empty list unless ignoreCount is set.
         if (ignoreCount || mEventList.Items.Count > 0)
            return mEventList;
         // Null tells the caller there is nothing worth focusing.
         return null;
      }

      private void OnSplitterMoved(object sender, SplitterEventArgs e)
      {
         // Keeps the header label laid out for the pane's new height.
         m_detailsView.HeaderLabel.ParentSizeChanged();
      }

      private void OnHeaderLabelClosed()
      {
         // Reruns the selection handler so the closed header clears the details pane through the
         // Closed check.
         mEventList_SelectedIndexChanged(this, EventArgs.Empty);
      }
   }
}
