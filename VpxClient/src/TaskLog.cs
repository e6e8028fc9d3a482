/*
 * Lists scheduled tasks from a VMDB context rooted at "/vpx/task/schedule/", one row per task,
 * showing the task name and a status or progress text. Init must run first, because it creates the
 * context and the path-to-row dictionary that every other method uses. Each row's Tag is an
 * ItemInfo holding the task path, and mDictionary maps that path back to the row, so Callback can
 * find and update a row when a status node changes. The details labels below the list mirror the
 * selected row, and a right-click on empty space offers a Refresh that rebuilds every row.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Specialized;
using VMDBCOMLib;
using VMAPPSDKLib;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Controls;
using EvteTo.CustomControls.Util;
using Vpx.Util;


namespace VpxClient
{
	public class TaskLog : ViewEx
	{
      	/// <summary>
      	/// Created in Init; until then AddAllItems and SetItemParams would fail on a null context.
      	/// </summary>
      	private VmdbContext mCtx;
      	/// <summary>
      	/// Root whose children are the task paths; those child paths become the keys of
      	/// mDictionary.
      	/// </summary>
      	private string mPath;
	    private ListViewEx mListView;
	    private ColumnHeaderEx mColumnDesc;
	    private ColumnHeaderEx mColumnProgress;
	    private HeaderLabel headerLabel2;
	    private ViewEx viewEx1;
	    private Label label1;
	    private Label label10;
	    private Label mLabelProgress;
	    private Label mLabelDescription;
      	/// <summary>
      	/// Maps each task path to its ListViewItem. It stays null until Init, which is why Clear
      	/// checks it. Init creates it case-sensitive, with an initial size of 16.
      	/// </summary>
      	private System.Collections.Specialized.HybridDictionary mDictionary = null;
		public TaskLog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Unlike RemoveAllItems, this also works before Init, because the dictionary may still be
		/// null.
		/// </summary>
		public void Clear()
		{
			mListView.Items.Clear();
			if (mDictionary != null)
			{
				mDictionary.Clear();
			}
		}

		private void InitializeComponent()
		{
			this.mListView = new ListViewEx();
			this.mColumnDesc = new ColumnHeaderEx();
			this.mColumnProgress = new ColumnHeaderEx();
			this.headerLabel2 = new HeaderLabel();
			this.viewEx1 = new ViewEx();
			this.mLabelDescription = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.mLabelProgress = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mListView
			// 
			this.mListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.mListView.AntiAliasedText = false;
			this.mListView.AutoSize = false;
			this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.mColumnDesc,
																						this.mColumnProgress});
			this.mListView.ColumnsEx.Add(this.mColumnDesc);
			this.mListView.ColumnsEx.Add(this.mColumnProgress);
			this.mListView.DesignProp = true;
			this.mListView.EnableDelete = false;
			this.mListView.EndDrag = false;
			this.mListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mListView.FullRowSelect = true;
			this.mListView.HeaderColumnsWidthProp = "";
			this.mListView.HeaderControlHeight = 17;
			this.mListView.InsertItems = false;
			this.mListView.Location = new System.Drawing.Point(4, 4);
			this.mListView.Name = "mListView";
			this.mListView.SavePropWhenDestroyed = false;
			this.mListView.SavePropWhenModified = true;
			this.mListView.Size = new System.Drawing.Size(620, 296);
			this.mListView.SortedColumnProp = "";
			this.mListView.TabIndex = 0;
			this.mListView.UseHeaderFont = true;
			this.mListView.View = System.Windows.Forms.View.Details;
			this.mListView.SelectedIndexChanged += new System.EventHandler(this.mListView_SelectedIndexChanged);
			// 
			// mColumnDesc
			// 
			this.mColumnDesc.AllowDuplicateText = true;
			this.mColumnDesc.AntiAliasedText = false;
			this.mColumnDesc.CanDrag = true;
			this.mColumnDesc.CanEdit = false;
			this.mColumnDesc.CanResize = true;
			this.mColumnDesc.CanSort = true;
			this.mColumnDesc.ColumnImage = null;
			this.mColumnDesc.ColumnImageCount = 1;
			this.mColumnDesc.ColumnStyle = EvteTo.CustomControls.ColumnStyle.UpperAndLower;
			this.mColumnDesc.Custom = false;
			this.mColumnDesc.Disabled = false;
			this.mColumnDesc.HeaderImage = null;
			this.mColumnDesc.Hidden = false;
			this.mColumnDesc.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnDesc.Tag = null;
			this.mColumnDesc.Text = "Description";
			this.mColumnDesc.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mColumnDesc.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnDesc.ValidateValue = false;
			this.mColumnDesc.Width = 300;
			this.mColumnDesc.WidthEx = 300;
			// 
			// mColumnProgress
			// 
			this.mColumnProgress.AllowDuplicateText = true;
			this.mColumnProgress.AntiAliasedText = false;
			this.mColumnProgress.CanDrag = true;
			this.mColumnProgress.CanEdit = false;
			this.mColumnProgress.CanResize = true;
			this.mColumnProgress.CanSort = true;
			this.mColumnProgress.ColumnImage = null;
			this.mColumnProgress.ColumnImageCount = 1;
			this.mColumnProgress.ColumnStyle = EvteTo.CustomControls.ColumnStyle.UpperAndLower;
			this.mColumnProgress.Custom = false;
			this.mColumnProgress.Disabled = false;
			this.mColumnProgress.HeaderImage = null;
			this.mColumnProgress.Hidden = false;
			this.mColumnProgress.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnProgress.Tag = null;
			this.mColumnProgress.Text = "Progress";
			this.mColumnProgress.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
			this.mColumnProgress.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnProgress.ValidateValue = false;
			this.mColumnProgress.Width = 300;
			this.mColumnProgress.WidthEx = 300;
			// 
			// headerLabel2
			// 
			this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.headerLabel2.Caption = "Task Details";
			this.headerLabel2.Location = new System.Drawing.Point(5, 312);
			this.headerLabel2.Name = "headerLabel2";
			this.headerLabel2.Size = new System.Drawing.Size(618, 20);
			this.headerLabel2.TabIndex = 8;
			// 
			// viewEx1
			// 
			this.viewEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.viewEx1.AutoArrangeButtons = true;
			this.viewEx1.BackColor = System.Drawing.Color.White;
			this.viewEx1.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.viewEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.viewEx1.BottomSeparator = false;
			this.viewEx1.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.viewEx1.ButtonTextOptions = ButtonTextOptions.TextBeneathIcon;
			this.viewEx1.GapBetweenButtons = 4;
			this.viewEx1.HasBorder = false;
			this.viewEx1.Location = new System.Drawing.Point(4, 320);
			this.viewEx1.Name = "viewEx1";
			this.viewEx1.Size = new System.Drawing.Size(620, 120);
			this.viewEx1.TabIndex = 7;
			this.viewEx1.TabStyleButtons = false;
			this.viewEx1.TopSeparator = false;
			this.viewEx1.ViewID = 0;
			this.viewEx1.ViewType = EvteTo.CustomControls.ViewType.RightPanel;
			// 
			// mLabelDescription
			// 
			this.mLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mLabelDescription.Location = new System.Drawing.Point(104, 344);
			this.mLabelDescription.Name = "mLabelDescription";
			this.mLabelDescription.Size = new System.Drawing.Size(504, 16);
			this.mLabelDescription.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.label1.Location = new System.Drawing.Point(16, 344);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "Description:";
			// 
			// label10
			// 
			this.label10.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom);
			this.label10.Location = new System.Drawing.Point(16, 368);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 12;
			this.label10.Text = "Progress:";
			// 
			// mLabelProgress
			// 
			this.mLabelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mLabelProgress.Location = new System.Drawing.Point(104, 368);
			this.mLabelProgress.Name = "mLabelProgress";
			this.mLabelProgress.Size = new System.Drawing.Size(504, 64);
			this.mLabelProgress.TabIndex = 11;
			// 
			// TaskLog
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(mListView);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.mLabelProgress);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mLabelDescription);
			this.Controls.Add(headerLabel2);
			this.Controls.Add(viewEx1);
			this.DockPadding.All = 4;
			this.Name = "TaskLog";
			this.Size = new System.Drawing.Size(632, 448);
			this.ViewID = ViewID.TaskLog;
			this.Views.Add(this.viewEx1);
			this.ResumeLayout(false);

		}

      	/// <summary>
      	/// The arguments are not used. Each call creates a new context and dictionary, so entries
      	/// mapped earlier are dropped while existing rows stay in the list.
      	/// </summary>
      	public override void Init(Form main, Control parent, long styleEx)
      	{
	        mCtx = Globals.CreateContext();
	        mPath = "/vpx/task/schedule/";
            mDictionary = new HybridDictionary(16, false);
      	}

      	/// <summary>
      	/// Rebuilds the list by removing every row and then walking the children of mPath in
      	/// sibling order. A failing context call stops the walk and shows a dialog, keeping the
      	/// rows added up to that point.
      	/// </summary>
      	public void AddAllItems()
      	{
	        try
	        {
	          RemoveAllItems();
	          string sPath = mCtx.get_FirstChild(mPath);
	          // The loop ends only when the sibling lookup yields an empty string, so that is
	          // taken as the end-of-children marker.
	          while (sPath != "")
	          {
	            // Paths ending in "#/" are skipped, and so are tasks whose prevRunTime is "-1", so
	            // only tasks that have run at least once become rows.
	            if (!sPath.EndsWith("#/") &&
	              (string) mCtx.get_Value(sPath + "info/prevRunTime") != "-1")
	            {
	              AddItem(sPath);
	            }
	            sPath = mCtx.get_NextSibling(sPath);
	          }
	        }
	        catch (Exception e)
	        {
	          Dialogs.ShowException(e);
	        }            
      	}

      	/// <summary>
      	/// The path stored in the ItemInfo tag is what SetItemParams reads and what RemoveItem uses
      	/// as the dictionary key.
      	/// </summary>
      	private void AddItem(string path)
      	{
			ListViewItem item = new ListViewItem();
			item.Tag = new ItemInfo(path);
    		// HybridDictionary.Add throws on a duplicate key, so each task path may be added only
    		// once; Callback checks Contains before calling this.
    		mDictionary.Add(path, item);
			// The second subitem must exist before SetItemParams, which reads and writes
			// SubItems[1].
			item.SubItems.Add("");
			SetItemParams(item);
			mListView.Items.Add(item);
      	}

      	/// <summary>
      	/// Reads the task's name and status from the context and turns the status into the Progress
      	/// column text. For example, "done" becomes "Finished", and "error" with an errMsg of "disk
      	/// full" becomes "Error: disk full".
      	/// </summary>
      	private void SetItemParams(ListViewItem item)
      	{
	        try
	        {
	          // The path given to AddItem, read back from the row's tag.
	          string sPath = (string) ((ItemInfo) item.Tag).Tag;
	          string sVal = "";

	          string str = (string) mCtx.get_Value(sPath + "conf/name");
	          // Text is assigned only when it differs, so repeated status callbacks do not touch
	          // unchanged rows.
	          if (str != item.Text)
	          {
	            item.Text = str;
	          }
	          switch ((string) mCtx.get_Value(sPath + "status"))
	          {
	          case "done":
	            sVal = "Finished";
	            break;
	          case "error":
	            string sError = (string) mCtx.get_Value(sPath + "status/error/errMsg");
	            if (sError == "")
	            {
	              sError = "Unknown";
	            }
	            sVal = "Error: " + sError;
	            break;
	          case "inProgress":
	            sVal = (string) mCtx.get_Value(sPath + "status/inProgress/percentDone");
	            // Convert.ToInt32 throws on a non-numeric percentDone; the catch below shows that
	            // as an exception dialog. A negative value such as -1 shows "Starting...", while
	            // 42 shows "42%".
	            if (Convert.ToInt32(sVal) < 0)
	            {
	              sVal = "Starting...";
	            }
	            else
	            {
	              sVal += "%";
	            }
	            break;
	          // Any other status leaves sVal empty, so the Progress column is cleared.
	          default:
	            break;
	          }
	          // As with Text, the subitem is written only when its value changes.
	          if (item.SubItems[1].Text != sVal)
	          {
	            item.SubItems[1].Text = sVal;
	          }
	        }
	        catch (Exception e)
	        {
	          Dialogs.ShowException(e);
	        }               
      	}

      	/// <summary>
      	/// Expects a row created by AddItem, because the ItemInfo cast fails on any other tag.
      	/// </summary>
      	private void RemoveItem(ListViewItem item)
      	{
			String path = (String) ((ItemInfo)(item.Tag)).Tag;
    		// The dictionary entry and the list row are removed together so that path lookups in
    		// Callback stay in step with the visible rows.
    		mDictionary.Remove(path);
			mListView.Items.Remove(item);
      	}

      	private void RemoveAllItems()
      	{
			foreach (ListViewItem item in mListView.Items)
			{
				RemoveItem(item);
			}
		}

      	/// <summary>
      	/// Registration errors are shown in a dialog and not passed to the caller.
      	/// </summary>
      	private void AddCallback(string path)
      	{
	        try
	        {
	          mCtx.RegisterCallback(path, 3, 0);
	        }
	        catch (Exception e)
	        {
	          Dialogs.ShowException(e);
	        }                     
	      }

      	/// <summary>
      	/// Like AddCallback, errors end in a dialog and are not rethrown.
      	/// </summary>
      	private void RemoveCallback(string path)
      	{
	        try
	        {
	          mCtx.UnregisterCallback(path, 0);
	        }
	        catch (Exception e)
	        {
	          Dialogs.ShowException(e);
	        }                     
      	}

	    /// <summary>
	    /// The data argument is not used. Only VMDBACTION_MODIFY updates are handled; every other
	    /// action is ignored.
	    /// </summary>
	    private void Callback(int data, VmdbUpdates updates)
      	{
	        try
	        {
	          foreach (VmdbUpdate update in updates)
	          {
	            if (update.Action == VmdbActionConstants.VMDBACTION_MODIFY)
	            {
	              string sPath = update.Path;
	              // Only modifications under a task's "status/" node are handled; the task path is
	              // the parent of that node.
	              if (sPath.EndsWith("status/"))
	              {
	                // The parent of the "status/" node is the task, turned into an absolute path
	                // before it is looked up in the dictionary.
	                string sTask = mCtx.get_AbsPath(mCtx.get_Parent(sPath));
	                if (mDictionary.Contains(sTask))
	                {
	                  SetItemParams((ListViewItem) mDictionary[sTask]);
	                }
	                else
	                {
	                  // A task not seen before, for example one that ran after the last refresh,
	                  // is added as a new row.
	                  AddItem(sTask);
	                }                        
	                // The details labels are refreshed so they follow status changes of the
	                // selected row, as in mListView_SelectedIndexChanged.
	                if (mListView.SelectedItems.Count > 0)
	                {
			        	mLabelDescription.Text = mListView.SelectedItems[0].Text;
						mLabelProgress.Text = mListView.SelectedItems[0].SubItems[1].Text;
	                }
	              }
	            }
	          }
	        }
	        catch (Exception e)
	        {
	          Dialogs.ShowException(e);
	        }                     
      	}
        /// <summary>
        /// Runs on every show and hide, so the parent's buttons follow each change; the base
        /// handler runs before Visible is read.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
          base.OnVisibleChanged(e);
          ViewEx parentView = ViewA.GetParent(this);
          if (parentView != null)
          {
            // The parent's scheduling buttons are enabled only while this panel is hidden.
            bool bEnable = !this.Visible;
            parentView.EnableButton("New", bEnable);
            // Reschedule and Remove also require the parent's own check to pass; otherwise they
            // stay disabled.
            if (bEnable && parentView.CanEnableButton(""))
            {
              parentView.EnableButton("Reschedule", bEnable);
              parentView.EnableButton("Remove", bEnable);
            }
            else
            {
              parentView.EnableButton("Reschedule", false);
              parentView.EnableButton("Remove", false);
            }
          }
        }

        /// <summary>
        /// Gives the list keyboard focus whenever this view becomes active.
        /// </summary>
        public override void ViewActivated()
        {
          mListView.Select();
        }		
		/// <summary>
		/// Only the first selected row is shown. With no selection, both labels are emptied.
		/// </summary>
		private void mListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (mListView.SelectedItems.Count > 0)
			{
				mLabelDescription.Text = mListView.SelectedItems[0].Text;
				mLabelProgress.Text = mListView.SelectedItems[0].SubItems[1].Text;
			}
			else
			{
				mLabelDescription.Text = "";
				mLabelProgress.Text = "";
			}
		}
        /// <summary>
        /// Builds a menu with Refresh at index 0, adds a separator, lets the list view add its own
        /// column entries, and then opens the menu at the cursor's position.
        /// </summary>
        protected void DoDefaultContextMenu()
        {
          ContextMenuEx contextMenu = new ContextMenuEx();
          EventHandler eventHandler = new System.EventHandler(MenuOnClick);
          MenuItemEx mi;

		  mi = new MenuItemEx("Refresh",
							  eventHandler, 
							  0);
		  // With no rows, Refresh is shown but disabled.
		  if (mListView.Items.Count == 0)
		  {
			mi.Enabled = false;
		  }
		  contextMenu.MenuItems.Add(mi);
          contextMenu.AddSeparator();
		  foreach (MenuItemEx menuItem in contextMenu.MenuItems)
		  {
			// PostInit runs after every item has been added to the menu.
			menuItem.PostInit();
		  }
		  this.mListView.AddColumnContextMenu(contextMenu);
		  contextMenu.Show(this, this.PointToClient(Cursor.Position));	
        }

        /// <summary>
        /// Any index other than 0 does nothing.
        /// </summary>
        public void MenuOnClick(object sender, System.EventArgs e)
        {
          MenuItemEx mi = (MenuItemEx)sender;
          // The switch relies on Refresh being the first menu item, at index 0.
          switch (mi.Index)
          {
            // Refresh
            case 0:
              AddAllItems();
              break;
          }
        }

	    	/// <summary>
	    	/// The base handler processes every message first. Only WM_CONTEXTMENU gets extra
	    	/// handling here.
	    	/// </summary>
	    	protected override void WndProc(ref Message m)
		{
			base.WndProc (ref m);
			Point p;
			switch (m.Msg)
			{
				case EvteTo.CustomControls.Win32.WinUserCall.WM_CONTEXTMENU:
					p = Point.Empty;
					// WM_CONTEXTMENU carries screen coordinates in LParam, with X in the low word
					// and Y in the high word, so they are converted to client coordinates before
					// hit-testing.
					p.X = EvteTo.CustomControls.Win32.WinUserCall.LOWORDER(m.LParam.ToInt32());
					p.Y = EvteTo.CustomControls.Win32.WinUserCall.HIGHORDER(m.LParam.ToInt32());
					p = this.PointToClient(p);
			
					// A null result means the point is not on any row.
					ItemInfo itemInfo = mListView.DoGetItemAt(p.X, p.Y);
					// The default menu is shown only when the click is not on an item.
					if (itemInfo == null)
						DoDefaultContextMenu();
					break;
			}
		}

	}
}
