/*
 * Shows user sessions in a sortable four-column list. Each row keeps its session data in the
 * item's Tag and works out an active or idle status from the clock. Callers run Init first to
 * capture the current session, then fill the list with FillSessionList and keep it up to date
 * through AddSession, UpdateSession, RemoveSession and UpdateAll. These paths suspend redraw
 * around each change and re-sort when a sorter is set. Selection changes are passed on as
 * SelectedSessionsChanged, and the context menu sends the selected session keys to
 * SessionManagement.TerminateSessions unless the user's own session is among them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using VirtualInfrastructure;
using EvteTo.CustomControls;

using VpxClient.Common.Util.Formatting;
using VpxClient.Common.Localization;
using VpxClient.Common.UICommands;
using static VpxClient.Common.Globals;

namespace VpxClient.Admin
{
   /// <summary>
   /// Summary description for SessionsListControl.
   /// </summary>
   public class SessionsListControl : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// One formatter is shared by every instance of the control, and the static constructor sets
      /// it up once before any status text is built.
      /// </summary>
      private static TimeSpanFormatter gTimeSpanFormatter = new TimeSpanFormatter();

      /// <summary>
      /// Raised from listViewEx_SelectedIndexChanged with this control as sender and the list's own
      /// EventArgs passed through unchanged.
      /// </summary>
      public event EventHandler SelectedSessionsChanged;

      #region UI Fields
      /// <summary>
      /// Every item in this list carries a SessionItemInfo in its Tag. SessionCount,
      /// FindListViewItem, UpdateAll and the menu handlers cast the Tag back, so any item added by
      /// other means would break those casts.
      /// </summary>
      private SessionsListView listViewEx;
      private EvteTo.CustomControls.ColumnHeaderEx userNameColumnHeaderEx;
      private EvteTo.CustomControls.ColumnHeaderEx fullNameColumnHeaderEx;
      private EvteTo.CustomControls.ColumnHeaderEx onlineTimeColumnHeaderEx;
      private EvteTo.CustomControls.ColumnHeaderEx statusColumnHeaderEx;
      private System.Windows.Forms.ContextMenu contextMenu;
      private System.Windows.Forms.MenuItem terminateSessionMenuItem;
      #endregion

      public SessionCount SessionCount
      {
         // Activity is worked out from the clock at call time, so the counts can change without
         // the list changing. Example: 10 items with 3 active gives Total 10, Active 3 and Idle 7.
         get
         {
            SessionCount sessionCount = new SessionCount();
            int active = 0;
            foreach (ListViewItem item in this.listViewEx.Items)
            {
               SessionItemInfo itemInfo = (SessionItemInfo)item.Tag;
               if (itemInfo.IsActive)
               {
                  active++;
               }
            }

            sessionCount.Total = this.listViewEx.Items.Count;
            sessionCount.Active = active;
            // Idle is taken as the remainder rather than counted, so Active plus Idle always
            // equals Total.
            sessionCount.Idle = sessionCount.Total - sessionCount.Active;

            return sessionCount;
         }
      }

      public SessionsListControl()
      {
         InitializeComponent();
         // Whenever the list's size changes, the last column is stretched to fill the remaining
         // width.
         this.listViewEx.SizeChanged += new EventHandler(this.listViewEx_SizeChanged);
      }

      /// <summary>
      /// Call this before filling the list, since every item compares itself with the session
      /// stored here.
      /// </summary>
      public void Init()
      {
         // The session is captured only once, so a later change to
         // SessionManagement.CurrentSession is not seen until Init is called again.
         this.mCurrentSession = SessionManagement.CurrentSession;
      }


      public void FillSessionList(Vmomi.UserSessionArray sessions)
      {
         // All existing rows are dropped before the new array is added.
         this.listViewEx.Items.Clear();

         // Each session goes through AddSession, which suspends drawing and re-sorts after every
         // single add. Filling n sessions under an active sort therefore sorts n times.
         foreach (Vmomi.UserSession session in sessions)
         {
            AddSession(session);
         }

         // Selecting the first row raises SelectedIndexChanged, and with it
         // SelectedSessionsChanged.
         if (this.listViewEx.Items.Count > 0)
         {
            this.listViewEx.Items[0].Selected = true;
         }
      }

      public void AddSession(Vmomi.UserSession session)
      {
         try
         {
            // Drawing is suspended while the item is added and re-sorted. ResumeDraw runs in
            // finally so that an exception cannot leave the list frozen.
            this.listViewEx.StopDraw();
            ListViewItem item = ItemFromSession(session);
            this.listViewEx.Items.Add(item);
            // A new item is appended at the end, so the list is re-sorted to put it in place under
            // the active sort.
            if (this.listViewEx.ListViewItemSorter != null)
            {
               this.listViewEx.Sort();
            }
         }
         finally
         {
            this.listViewEx.ResumeDraw();
         }
      }

      private ListViewItem ItemFromSession(Vmomi.UserSession session)
      {
         // Init must have run first, because the current session's key is read here.
         SessionItemInfo itemInfo = new SessionItemInfo(session, this.mCurrentSession);
         // Columns are appended in header order: user name, full name, login time and status.
         // UpdateItemData relies on these subitem positions.
         ListViewItem item = this.listViewEx.AddItem(itemInfo.Session.UserName, 0);
         this.listViewEx.AddSubItem(item, session.FullName, 0);
         this.listViewEx.AddSubItem(item, session.LoginTime.ToString(), 0);
         // The status subitem stores the idle time as its sort value, so the status column sorts
         // by idle duration and not by its text.
         this.listViewEx.AddSubItemEx(item, itemInfo.SessionStatus, itemInfo.IdleTime, 0);
         // The Tag is what every later lookup reads, so it must be set before the item is used
         // anywhere else.
         item.Tag = itemInfo;
         return item;
      }

      /// <summary>
      /// Rewrites an existing row in place by fixed subitem index instead of replacing it. This
      /// keeps the row's selection and its position in the list until the next sort.
      /// </summary>
      private void UpdateItemData(ListViewItem item, SessionItemInfo itemInfo)
      {
         Vmomi.UserSession session = itemInfo.Session;
         item.Text = itemInfo.Session.UserName;
         // Subitem 0 mirrors the item text and has to be kept in step with it.
         item.SubItems[0].Text = itemInfo.Session.UserName;
         item.SubItems[1].Text = session.FullName;
         item.SubItems[2].Text = session.LoginTime.ToString();
         // The fourth subitem was created by AddSubItemEx, so this cast holds only for items built
         // by ItemFromSession.
         ListViewSubItemEx subitem = (ListViewSubItemEx)(object)item.SubItems[3];
         subitem.Text = itemInfo.SessionStatus;
         // The status column sorts by idle duration rather than by its displayed text.
         subitem.SortValue = itemInfo.IdleTime;
         // Replacing the Tag means later lookups and status checks see the new session data.
         item.Tag = itemInfo;
      }

      /// <summary>
      /// This is a linear search that returns the first item whose key matches, or null when none
      /// does.
      /// </summary>
      private ListViewItem FindListViewItem(string sessionKey)
      {
         foreach (ListViewItem item in this.listViewEx.Items)
         {
            SessionItemInfo itemInfo = (SessionItemInfo)item.Tag;
            if (itemInfo.Session.Key == sessionKey)
            {
               return item;
            }
         }
         return null;
      }

      public void UpdateSession(Vmomi.UserSession session)
      {
         // A key that is not yet listed is added as a new row instead of updated.
         ListViewItem item = FindListViewItem(session.Key);
         if (item != null)
         {
            try
            {
               this.listViewEx.StopDraw();
               // A fresh SessionItemInfo is built against the stored current session, so the
               // current-session flag is worked out again for the updated data.
               UpdateItemData(item, new SessionItemInfo(session, this.mCurrentSession));
               // Changed values can move the row under the active sort, so the list is re-sorted
               // after the update.
               if (this.listViewEx.ListViewItemSorter != null)
               {
                  this.listViewEx.Sort();
               }
            }
            finally
            {
               this.listViewEx.ResumeDraw();
            }
         }
         else
         {
            AddSession(session);
         }
      }

      /// <summary>
      /// Each item is rebuilt from its existing session data, so only the idle time and status
      /// move, along with the clock.
      /// </summary>
      public void UpdateAll()
      {
         try
         {
            this.listViewEx.StopDraw();
            foreach (ListViewItem item in this.listViewEx.Items)
            {
               SessionItemInfo itemInfo = (SessionItemInfo)item.Tag;
               // The existing info object is passed back unchanged. Only IdleTime and
               // SessionStatus differ, because both read DateTime.Now when the texts and the sort
               // value are rewritten.
               UpdateItemData(item, itemInfo);
            }
            // Sorting happens once after all rows are rewritten rather than once per row.
            if (this.listViewEx.ListViewItemSorter != null)
            {
               this.listViewEx.Sort();
            }
         }
         finally
         {
            this.listViewEx.ResumeDraw();
         }
      }

      /// <summary>
      /// The argument is compared against each row's Session.Key, so it must be a session key.
      /// </summary>
      public void RemoveSession(string sessionId)
      {
         try
         {
            this.listViewEx.StopDraw();
            // The search runs while drawing is suspended, and ResumeDraw in finally runs whether
            // or not a row was found.
            ListViewItem item = FindListViewItem(sessionId);
            // An unknown key leaves the list unchanged.
            if (item != null)
            {
               this.listViewEx.RemoveItem(item, false);
            }
            if (this.listViewEx.ListViewItemSorter != null)
            {
               this.listViewEx.Sort();
            }
         }
         finally
         {
            this.listViewEx.ResumeDraw();
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SessionsListControl));
         this.listViewEx = new SessionsListView();
         this.userNameColumnHeaderEx = new EvteTo.CustomControls.ColumnHeaderEx();
         this.fullNameColumnHeaderEx = new EvteTo.CustomControls.ColumnHeaderEx();
         this.onlineTimeColumnHeaderEx = new EvteTo.CustomControls.ColumnHeaderEx();
         this.statusColumnHeaderEx = new EvteTo.CustomControls.ColumnHeaderEx();
         this.contextMenu = new System.Windows.Forms.ContextMenu();
         this.terminateSessionMenuItem = new System.Windows.Forms.MenuItem();
         this.SuspendLayout();
         //
         // listViewEx
         //
         this.listViewEx.AccessibleDescription = resources.GetString("listViewEx.AccessibleDescription");
         this.listViewEx.AccessibleName = resources.GetString("listViewEx.AccessibleName");
         this.listViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewEx.Alignment")));
         this.listViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewEx.Anchor")));
         this.listViewEx.AntiAliasedText = false;
         this.listViewEx.AutoResizeVertical = false;
         this.listViewEx.AutoSize = false;
         this.listViewEx.BackColor = System.Drawing.Color.White;
         this.listViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewEx.BackgroundImage")));
         this.listViewEx.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.listViewEx.CacheFilteredItems = false;
         this.listViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.listViewEx.CenterDraw = true;
         this.listViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
         this.userNameColumnHeaderEx,
         this.fullNameColumnHeaderEx,
         this.onlineTimeColumnHeaderEx,
         this.statusColumnHeaderEx});
         this.listViewEx.ColumnsEx.Add(this.userNameColumnHeaderEx);
         this.listViewEx.ColumnsEx.Add(this.fullNameColumnHeaderEx);
         this.listViewEx.ColumnsEx.Add(this.onlineTimeColumnHeaderEx);
         this.listViewEx.ColumnsEx.Add(this.statusColumnHeaderEx);
         this.listViewEx.ContextMenu = this.contextMenu;
         this.listViewEx.DefaultFilterColumns = null;
         this.listViewEx.DefaultShowFiltering = false;
         this.listViewEx.DesignProp = true;
         this.listViewEx.DisplayMessage = "";
         this.listViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewEx.Dock")));
         this.listViewEx.DoubleBuffer = true;
         this.listViewEx.DrawGrid = false;
         this.listViewEx.EnableContextMenu = true;
         this.listViewEx.Enabled = ((bool)(resources.GetObject("listViewEx.Enabled")));
         this.listViewEx.EnableDelete = false;
         this.listViewEx.EnableDrag = true;
         this.listViewEx.EnableRename = true;
         this.listViewEx.EnableSetRedraw = true;
         this.listViewEx.EnableSubitemSelection = false;
         this.listViewEx.EndDrag = false;
         this.listViewEx.EndTrack = false;
         this.listViewEx.EscapeEdit = false;
         this.listViewEx.Font = ((System.Drawing.Font)(resources.GetObject("listViewEx.Font")));
         this.listViewEx.FullRowSelect = true;
         this.listViewEx.HeaderColumnsWidthProp = "";
         this.listViewEx.HeaderControlHeight = 17;
         this.listViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.listViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewEx.ImeMode")));
         this.listViewEx.InsertItems = false;
         this.listViewEx.IntegralHeight = false;
         this.listViewEx.ItemHeight = 17;
         this.listViewEx.LabelWrap = ((bool)(resources.GetObject("listViewEx.LabelWrap")));
         this.listViewEx.Loading = false;
         this.listViewEx.Location = ((System.Drawing.Point)(resources.GetObject("listViewEx.Location")));
         this.listViewEx.Name = "listViewEx";
         this.listViewEx.OwnerDraw = false;
         this.listViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewEx.RightToLeft")));
         this.listViewEx.SavePropWhenDestroyed = false;
         this.listViewEx.SavePropWhenModified = true;
         this.listViewEx.Size = ((System.Drawing.Size)(resources.GetObject("listViewEx.Size")));
         this.listViewEx.SortedColumnProp = "";
         this.listViewEx.SubitemSelectionIndex = -1;
         this.listViewEx.TabIndex = ((int)(resources.GetObject("listViewEx.TabIndex")));
         this.listViewEx.Text = resources.GetString("listViewEx.Text");
         this.listViewEx.UseHeaderFont = false;
         this.listViewEx.View = System.Windows.Forms.View.Details;
         this.listViewEx.Visible = ((bool)(resources.GetObject("listViewEx.Visible")));
         this.listViewEx.SelectedIndexChanged += new System.EventHandler(this.listViewEx_SelectedIndexChanged);
         //
         // userNameColumnHeaderEx
         //
         this.userNameColumnHeaderEx.AllowDuplicateText = true;
         this.userNameColumnHeaderEx.AntiAliasedText = false;
         this.userNameColumnHeaderEx.CanDrag = true;
         this.userNameColumnHeaderEx.CanEdit = false;
         this.userNameColumnHeaderEx.CanResize = true;
         this.userNameColumnHeaderEx.CanSort = true;
         this.userNameColumnHeaderEx.ColumnImage = null;
         this.userNameColumnHeaderEx.ColumnImageCount = 1;
         this.userNameColumnHeaderEx.ColumnImageCountEx = 1;
         this.userNameColumnHeaderEx.ColumnImageEx = null;
         this.userNameColumnHeaderEx.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.userNameColumnHeaderEx.Custom = false;
         this.userNameColumnHeaderEx.Disabled = false;
         this.userNameColumnHeaderEx.HeaderImage = null;
         this.userNameColumnHeaderEx.Hidden = false;
         this.userNameColumnHeaderEx.ImageOffset = 4;
         this.userNameColumnHeaderEx.IntegralHeight = false;
         this.userNameColumnHeaderEx.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.userNameColumnHeaderEx.LinkColor = System.Drawing.Color.Blue;
         this.userNameColumnHeaderEx.LinkLabel = false;
         this.userNameColumnHeaderEx.SortOrder = System.Windows.Forms.SortOrder.None;
         this.userNameColumnHeaderEx.Tag = null;
         this.userNameColumnHeaderEx.Text = resources.GetString("userNameColumnHeaderEx.Text");
         this.userNameColumnHeaderEx.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("userNameColumnHeaderEx.TextAlign")));
         this.userNameColumnHeaderEx.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.userNameColumnHeaderEx.TransparentColor = System.Drawing.Color.Empty;
         this.userNameColumnHeaderEx.ValidateValue = false;
         this.userNameColumnHeaderEx.Width = ((int)(resources.GetObject("userNameColumnHeaderEx.Width")));
         this.userNameColumnHeaderEx.WidthEx = 170;
         //
         // fullNameColumnHeaderEx
         //
         this.fullNameColumnHeaderEx.AllowDuplicateText = true;
         this.fullNameColumnHeaderEx.AntiAliasedText = false;
         this.fullNameColumnHeaderEx.CanDrag = true;
         this.fullNameColumnHeaderEx.CanEdit = false;
         this.fullNameColumnHeaderEx.CanResize = true;
         this.fullNameColumnHeaderEx.CanSort = true;
         this.fullNameColumnHeaderEx.ColumnImage = null;
         this.fullNameColumnHeaderEx.ColumnImageCount = 1;
         this.fullNameColumnHeaderEx.ColumnImageCountEx = 1;
         this.fullNameColumnHeaderEx.ColumnImageEx = null;
         this.fullNameColumnHeaderEx.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.fullNameColumnHeaderEx.Custom = false;
         this.fullNameColumnHeaderEx.Disabled = false;
         this.fullNameColumnHeaderEx.HeaderImage = null;
         this.fullNameColumnHeaderEx.Hidden = false;
         this.fullNameColumnHeaderEx.ImageOffset = 4;
         this.fullNameColumnHeaderEx.IntegralHeight = false;
         this.fullNameColumnHeaderEx.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.fullNameColumnHeaderEx.LinkColor = System.Drawing.Color.Blue;
         this.fullNameColumnHeaderEx.LinkLabel = false;
         this.fullNameColumnHeaderEx.SortOrder = System.Windows.Forms.SortOrder.None;
         this.fullNameColumnHeaderEx.Tag = null;
         this.fullNameColumnHeaderEx.Text = resources.GetString("fullNameColumnHeaderEx.Text");
         this.fullNameColumnHeaderEx.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("fullNameColumnHeaderEx.TextAlign")));
         this.fullNameColumnHeaderEx.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.fullNameColumnHeaderEx.TransparentColor = System.Drawing.Color.Empty;
         this.fullNameColumnHeaderEx.ValidateValue = false;
         this.fullNameColumnHeaderEx.Width = ((int)(resources.GetObject("fullNameColumnHeaderEx.Width")));
         this.fullNameColumnHeaderEx.WidthEx = 150;
         //
         // onlineTimeColumnHeaderEx
         //
         this.onlineTimeColumnHeaderEx.AllowDuplicateText = true;
         this.onlineTimeColumnHeaderEx.AntiAliasedText = false;
         this.onlineTimeColumnHeaderEx.CanDrag = true;
         this.onlineTimeColumnHeaderEx.CanEdit = false;
         this.onlineTimeColumnHeaderEx.CanResize = true;
         this.onlineTimeColumnHeaderEx.CanSort = true;
         this.onlineTimeColumnHeaderEx.ColumnImage = null;
         this.onlineTimeColumnHeaderEx.ColumnImageCount = 1;
         this.onlineTimeColumnHeaderEx.ColumnImageCountEx = 1;
         this.onlineTimeColumnHeaderEx.ColumnImageEx = null;
         this.onlineTimeColumnHeaderEx.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateComprehensive;
         this.onlineTimeColumnHeaderEx.Custom = false;
         this.onlineTimeColumnHeaderEx.Disabled = false;
         this.onlineTimeColumnHeaderEx.HeaderImage = null;
         this.onlineTimeColumnHeaderEx.Hidden = false;
         this.onlineTimeColumnHeaderEx.ImageOffset = 4;
         this.onlineTimeColumnHeaderEx.IntegralHeight = false;
         this.onlineTimeColumnHeaderEx.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.onlineTimeColumnHeaderEx.LinkColor = System.Drawing.Color.Blue;
         this.onlineTimeColumnHeaderEx.LinkLabel = false;
         this.onlineTimeColumnHeaderEx.SortOrder = System.Windows.Forms.SortOrder.None;
         this.onlineTimeColumnHeaderEx.Tag = null;
         this.onlineTimeColumnHeaderEx.Text = resources.GetString("onlineTimeColumnHeaderEx.Text");
         this.onlineTimeColumnHeaderEx.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("onlineTimeColumnHeaderEx.TextAlign")));
         this.onlineTimeColumnHeaderEx.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.onlineTimeColumnHeaderEx.TransparentColor = System.Drawing.Color.Empty;
         this.onlineTimeColumnHeaderEx.ValidateValue = false;
         this.onlineTimeColumnHeaderEx.Width = ((int)(resources.GetObject("onlineTimeColumnHeaderEx.Width")));
         this.onlineTimeColumnHeaderEx.WidthEx = 120;
         //
         // statusColumnHeaderEx
         //
         this.statusColumnHeaderEx.AllowDuplicateText = true;
         this.statusColumnHeaderEx.AntiAliasedText = false;
         this.statusColumnHeaderEx.CanDrag = true;
         this.statusColumnHeaderEx.CanEdit = false;
         this.statusColumnHeaderEx.CanResize = true;
         this.statusColumnHeaderEx.CanSort = true;
         this.statusColumnHeaderEx.ColumnImage = null;
         this.statusColumnHeaderEx.ColumnImageCount = 1;
         this.statusColumnHeaderEx.ColumnImageCountEx = 1;
         this.statusColumnHeaderEx.ColumnImageEx = null;
         this.statusColumnHeaderEx.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.statusColumnHeaderEx.Custom = false;
         this.statusColumnHeaderEx.Disabled = false;
         this.statusColumnHeaderEx.HeaderImage = null;
         this.statusColumnHeaderEx.Hidden = false;
         this.statusColumnHeaderEx.ImageOffset = 4;
         this.statusColumnHeaderEx.IntegralHeight = false;
         this.statusColumnHeaderEx.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.statusColumnHeaderEx.LinkColor = System.Drawing.Color.Blue;
         this.statusColumnHeaderEx.LinkLabel = false;
         this.statusColumnHeaderEx.SortOrder = System.Windows.Forms.SortOrder.None;
         this.statusColumnHeaderEx.Tag = null;
         this.statusColumnHeaderEx.Text = resources.GetString("statusColumnHeaderEx.Text");
         this.statusColumnHeaderEx.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusColumnHeaderEx.TextAlign")));
         this.statusColumnHeaderEx.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
         this.statusColumnHeaderEx.TransparentColor = System.Drawing.Color.Empty;
         this.statusColumnHeaderEx.ValidateValue = false;
         this.statusColumnHeaderEx.Width = ((int)(resources.GetObject("statusColumnHeaderEx.Width")));
         this.statusColumnHeaderEx.WidthEx = 110;
         //
         // contextMenu
         //
         this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.terminateSessionMenuItem});
         this.contextMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenu.RightToLeft")));
         this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
         //
         // terminateSessionMenuItem
         //
         this.terminateSessionMenuItem.Enabled = ((bool)(resources.GetObject("terminateSessionMenuItem.Enabled")));
         this.terminateSessionMenuItem.Index = 0;
         this.terminateSessionMenuItem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("terminateSessionMenuItem.Shortcut")));
         this.terminateSessionMenuItem.ShowShortcut = ((bool)(resources.GetObject("terminateSessionMenuItem.ShowShortcut")));
         this.terminateSessionMenuItem.Text = resources.GetString("terminateSessionMenuItem.Text");
         this.terminateSessionMenuItem.Visible = ((bool)(resources.GetObject("terminateSessionMenuItem.Visible")));
         this.terminateSessionMenuItem.Click += new System.EventHandler(this.terminateSessionMenuItem_Click);
         //
         // SessionsListControl
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.listViewEx);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SessionsListControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      #region UI Handlers
      private void listViewEx_SizeChanged(object sender, System.EventArgs e)
      {
         // The four columns added in InitializeComponent are counted here. The handler needs at
         // least one column, because it indexes the last one.
         int columnCount = this.listViewEx.ColumnsEx.Count;
         // The last column takes the width left over after the other columns, less a 4-pixel
         // margin. Example: a width of 600 and columns of 170, 150 and 120 leave 156.
         int lastWidth = Width - 4;
         for (int i = 0; i < columnCount - 1; i++)
         {
            // Width here is the user control's own width, not the list's. Only the columns before
            // the last are subtracted.
            lastWidth -= ((ColumnHeaderEx)this.listViewEx.ColumnsEx[i]).Width;
         }
         // The last column never shrinks below 10 pixels, even when the other columns overflow the
         // control.
         if (lastWidth < 10) lastWidth = 10;
         ((ColumnHeaderEx)this.listViewEx.ColumnsEx[columnCount - 1]).Width = lastWidth;
      }

      private void listViewEx_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // With no subscribers the event is null and nothing is raised.
         if (this.SelectedSessionsChanged != null)
            this.SelectedSessionsChanged(this, e);
      }

      private void terminateSessionMenuItem_Click(object sender, System.EventArgs e)
      {
         // The keys gathered here are sent in the order of the list's selected items.
         StringArray sessionList = new StringArray(); ;
         // Rows without session data are skipped, so only the keys of the readable selected
         // sessions are sent.
         foreach (ListViewItem item in this.listViewEx.SelectedItems)
         {
            // Using "as" gives null for a Tag that is not a SessionItemInfo instead of throwing,
            // unlike the direct casts used elsewhere in the control.
            SessionItemInfo itemInfo = item.Tag as SessionItemInfo;
            VpxDebug.Assert(itemInfo != null);
            if (itemInfo != null)
            {
               Vmomi.UserSession session = itemInfo.Session;
               VpxDebug.Assert(session != null);
               if (session != null)
               {
                  sessionList.Append(session.Key);
               }
            }
         }
         // An empty selection still passes an empty array here.
         SessionManagement.TerminateSessions(sessionList);
      }

      private void contextMenu_Popup(object sender, System.EventArgs e)
      {
         // The item is re-enabled on every popup and then disabled if any selected row is the
         // user's own session.
         this.terminateSessionMenuItem.Enabled = true;
         foreach (ListViewItem item in this.listViewEx.SelectedItems)
         {
            // A direct cast, so a row whose Tag is not a SessionItemInfo throws here when the menu
            // opens.
            SessionItemInfo info = (SessionItemInfo)item.Tag;
            // We can't terminate the current session, so disable the item.
            if (info.IsCurrentSession)
            {
               this.terminateSessionMenuItem.Enabled = false;
            }
         }
      }
      #endregion

      // A helper class used to define an implementation of EvteTo.CustomControls.ItemInfo
      class SessionItemInfo : ItemInfo
      {
         /// <summary>
         /// Returned as the idle time of the current session, so that session always falls inside
         /// the active bound.
         /// </summary>
         readonly static TimeSpan ZERO_TS = new TimeSpan(0);
         Vmomi.UserSession mSession;
         /// <summary>
         /// Fixed at construction, so it can change only when a new SessionItemInfo is built, as
         /// UpdateSession does.
         /// </summary>
         bool mIsCurrent;

         /// <summary>
         /// A session counts as current when its key equals the key of currentSession, which must
         /// not be null.
         /// </summary>
         public SessionItemInfo(Vmomi.UserSession s, Vmomi.UserSession currentSession)
            : base()
         {
            VpxDebug.Assert(s != null);
            this.mSession = s;
            // Keys are strings compared by value, so two separate session objects with the same
            // key count as the same session.
            this.mIsCurrent = (s.Key == currentSession.Key);
         }

         public Vmomi.UserSession Session
         {
            get
            {
               // Reading Session is how every caller reaches the underlying session data for keys,
               // names and times.
               VpxDebug.Assert(this.mSession != null);
               return this.mSession;
            }
         }

         public TimeSpan IdleTime
         {
            get
            {
               // The current session always reports zero idle time, so it always counts as active.
               if (this.mIsCurrent)
               {
                  return ZERO_TS;
               }
               else
               {
                  // The server's LastActiveTime is compared in server time, so the local clock is
                  // shifted by the known skew first.
                  DateTime now = DateTime.Now - VpxClient.Common.Globals.Vmomi.ServerTimeSkew;
                  // Example: local time 10:10, skew 0:02 and LastActiveTime 10:03 give a shifted
                  // now of 10:08 and 5 idle minutes, which counts as active. A LastActiveTime
                  // later than the shifted now gives a negative span, which also counts as active.
                  return now.Subtract(this.mSession.LastActiveTime);
               }
            }

         }

         /// <summary>
         /// Shared by IsActive and SessionStatus so both apply the same IDLETIME bound.
         /// </summary>
         static public bool TimeSpanToActive(TimeSpan idleTime)
         {
            // The bound is inclusive: 5.0 idle minutes is still active, 5.01 is idle.
            return (idleTime.TotalMinutes <= IDLETIME);
         }

         /// <summary>
         /// Works out the result again from the clock on each read, so the same item can change
         /// from active to idle without being updated.
         /// </summary>
         public bool IsActive
         {
            get
            {
               return TimeSpanToActive(this.IdleTime);
            }
         }

         public bool IsCurrentSession
         {
            get { return this.mIsCurrent; }
         }

         /// <summary>
         /// The idle time is read once into a local variable, so the active check and the displayed
         /// duration use the same value.
         /// </summary>
         public string SessionStatus
         {
            get
            {
               if (IsCurrentSession)
               {
                  // The current session shows a fixed label instead of an active or idle status.
                  return Resource.GetString("Admin.SessionListControl.Session");
               }
               // Compute our own idle time since we do add the server side skew
               // and we use localtime to display sessions.
               TimeSpan idletime = this.IdleTime;
               if (TimeSpanToActive(idletime))
               {
                  return Resource.GetString("Admin.SessionListControl.Active");
               }
               else
               {
                  // The localized format string receives the idle duration formatted without
                  // seconds.
                  return String.Format(Resource.GetString("Admin.SessionsListControl.Idle"), gTimeSpanFormatter.Format(idletime));
               }
            }
         }
      }

      // This external property will return a list containing all the selected
      // sessions.
      public ArrayList SelectedSessions
      {
         get
         {
            // A new list is built on each read and holds UserSession objects. It is empty when
            // nothing is selected.
            ArrayList selected = new ArrayList();
            // The result follows the order of the list's selected items.
            foreach (ListViewItem item in this.listViewEx.SelectedItems)
            {
               SessionItemInfo itemInfo = item.Tag as SessionItemInfo;
               VpxDebug.Assert(itemInfo != null);
               if (itemInfo != null)
               {
                  Vmomi.UserSession session = itemInfo.Session;
                  VpxDebug.Assert(session != null);
                  selected.Add(session);
               }
            }
            return selected;
         }
      }

      /// <summary>
      /// Runs once before the class is first used, and so before any instance can format an idle
      /// time.
      /// </summary>
      static SessionsListControl()
      {
         // Idle durations in the status column are shown without seconds.
         gTimeSpanFormatter.ShowSeconds = false;
      }

      /// <summary>
      /// Stays null until Init runs. Building an item before then throws a NullReferenceException
      /// when the SessionItemInfo constructor reads currentSession.Key.
      /// </summary>
      Vmomi.UserSession mCurrentSession = null;

      /// <summary>
      /// Sessions idle for longer than this many minutes are shown as idle.
      /// </summary>
      static int IDLETIME = 5; // In minutes.

      /// <summary>
      /// Disposed in Dispose when it is not null.
      /// </summary>
      private System.ComponentModel.Container components = null;
   }

   /// <summary>
   /// The list type used by SessionsListControl. It adds the selection-gated context menu and the
   /// StopDraw and ResumeDraw pair around SetRedraw.
   /// </summary>
   public class SessionsListView : ListViewEx
   {
      public SessionsListView()
      {
      }

      public override void DoContextMenu(System.Windows.Forms.ListViewItem item, System.Drawing.Point pt)
      {
         // The menu opens only when something is selected, and it appears at the cursor position
         // rather than at pt.
         if (this.SelectedItems.Count > 0)
         {
            // The cursor position is in screen coordinates, so it is converted to list client
            // coordinates before Show.
            ContextMenu.Show(this, PointToClient(Cursor.Position));
         }
      }

      public void StopDraw()
      {
         // Redraw is toggled only while the list is visible. A hidden list is never suspended, and
         // so never needs resuming.
         if (this.Visible)
         {
            // StopDraw passes 0 and ResumeDraw passes 1. If Visible changes between the two calls,
            // only one of them takes effect.
            this.SetRedraw(0);
         }
      }

      public void ResumeDraw()
      {
         // Checks Visible again at resume time rather than remembering whether StopDraw acted.
         if (this.Visible)
         {
            this.SetRedraw(1);
         }
      }
   }
}
