/*
 * Shows the alarms for an inventory path by wrapping an AlarmList control and forwarding
 * VmdbContext and Path to it. The class also answers the view host through ViewData overrides for
 * selection, activation, removal and focus. Properties and double-click both pass the selected
 * row's key and this view's path to the alarm wizard's EditAlarm, then rebuild the list with
 * AddItems. The Remove menu item and DoRemove both call the list's DoDelete, while the menu popup
 * enables Remove just for local triggers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using static Vpx.Util.Wizards;


namespace VpxClient
{
	/// <summary>
	/// View that lists the alarms defined for an inventory path.
	/// </summary>
	public class AlarmView : VpxClient.ViewData
	{
		#region Private core variables
		//
		//the context menu of the alarm list
		//
		private System.Windows.Forms.MenuItem miProperties;
		/// <summary>
		/// Its Enabled state is recomputed on every popup of mContextMenuItem.
		/// </summary>
		private System.Windows.Forms.MenuItem miRemove;
		//
		//the context menu on the list item
		//
		private System.Windows.Forms.ContextMenu mContextMenuItem;   
		#endregion

		/// <summary>
		/// Path and VmdbContext are kept on this control rather than on the view, so the view's
		/// properties are pass-throughs.
		/// </summary>
		private VpxClient.AlarmList mAlarmList;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnDesc;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnStatus;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnDefinedIn;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnType;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnTriggered;
		private System.Windows.Forms.MenuItem menuItem1;

		public AlarmView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Double-click opens the editor only when exactly one row is selected.
			mAlarmList.DoubleClick += new EventHandler( mAlarmList_DoubleClick );

			// Set Default Filter
			ColumnHeaderCollection dcol = new ColumnHeaderCollection();
			// Name is the single default filter column; it is assigned before CreateFilterControl
			// is given the list.
			dcol.Add(mColumnDesc);
			mAlarmList.DefaultFilterColumns = dcol;
			CreateFilterControl(mAlarmList);
		}

		/// <summary>
		/// Write-only; the context is handed straight to the list.
		/// </summary>
		public VMDBCOMLib.VmdbContext VmdbContext
		{
			set
			{
				mAlarmList.VmdbContext = value;
			}
		}

		public string Path
		{
			get
			{ 
				// Until a caller sets it, this returns the designer default "/vpx/task/".
				return mAlarmList.Path;
			}
			set
			{
				mAlarmList.Path = value;
			}

		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmView));
			this.mContextMenuItem = new System.Windows.Forms.ContextMenu();
			this.miProperties = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.miRemove = new System.Windows.Forms.MenuItem();
			this.mAlarmList = new VpxClient.AlarmList();
			this.mColumnDesc = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnStatus = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnDefinedIn = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnType = new EvteTo.CustomControls.ColumnHeaderEx();
			this.mColumnTriggered = new EvteTo.CustomControls.ColumnHeaderEx();
			this.SuspendLayout();
			// 
			// mContextMenuItem
			// 
			this.mContextMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.miProperties,
																							 this.menuItem1,
																							 this.miRemove});
			this.mContextMenuItem.Popup += new System.EventHandler(this.mContextMenuItem_Popup);
			// 
			// miProperties
			// 
			this.miProperties.Index = 0;
			this.miProperties.Text = "Properties...";
			this.miProperties.Click += new System.EventHandler(this.miProperties_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// miRemove
			// 
			this.miRemove.Index = 2;
			this.miRemove.Text = "Remove";
			this.miRemove.Click += new System.EventHandler(this.miRemove_Click);
			// 
			// mAlarmList
			// 
			this.mAlarmList.AllowColumnReorder = true;
			this.mAlarmList.AntiAliasedText = false;
			this.mAlarmList.AutoSize = false;
			this.mAlarmList.BackColor = System.Drawing.Color.White;
			this.mAlarmList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mAlarmList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						 this.mColumnDesc,
																						 this.mColumnStatus,
																						 this.mColumnDefinedIn,
																						 this.mColumnType,
																						 this.mColumnTriggered});
			this.mAlarmList.ColumnsEx.Add(this.mColumnDesc);
			this.mAlarmList.ColumnsEx.Add(this.mColumnStatus);
			this.mAlarmList.ColumnsEx.Add(this.mColumnDefinedIn);
			this.mAlarmList.ColumnsEx.Add(this.mColumnType);
			this.mAlarmList.ColumnsEx.Add(this.mColumnTriggered);
			this.mAlarmList.DefaultFilterColumns = null;
			this.mAlarmList.DefaultShowFiltering = false;
			this.mAlarmList.DesignProp = false;
			this.mAlarmList.DisplayMessage = "";
			this.mAlarmList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mAlarmList.EnableContextMenu = true;
			this.mAlarmList.EnableDelete = false;
			this.mAlarmList.EnableDrag = true;
			this.mAlarmList.EnableRename = true;
			this.mAlarmList.EnableSetRedraw = true;
			this.mAlarmList.EndDrag = false;
			this.mAlarmList.EndTrack = false;
			this.mAlarmList.EscapeEdit = false;
			this.mAlarmList.Filtered = false;
			this.mAlarmList.Font = new System.Drawing.Font("Tahoma", 9F);
			this.mAlarmList.FullRowSelect = true;
			this.mAlarmList.HeaderColumnsWidthProp = "";
			this.mAlarmList.HeaderControlHeight = 17;
			this.mAlarmList.InsertItems = false;
			this.mAlarmList.IntegralHeight = false;
			this.mAlarmList.Loading = false;
			this.mAlarmList.Location = new System.Drawing.Point(4, 4);
			this.mAlarmList.Name = "mAlarmList";
			this.mAlarmList.Path = "/vpx/task/";
			this.mAlarmList.SavePropWhenDestroyed = false;
			this.mAlarmList.SavePropWhenModified = true;
			this.mAlarmList.Size = new System.Drawing.Size(504, 368);
			this.mAlarmList.SortedColumnProp = "";
			this.mAlarmList.TabIndex = 1;
			this.mAlarmList.UseHeaderFont = true;
			this.mAlarmList.View = System.Windows.Forms.View.Details;
			// 
			// mColumnDesc
			// 
			this.mColumnDesc.AllowDuplicateText = true;
			this.mColumnDesc.AntiAliasedText = false;
			this.mColumnDesc.CanDrag = true;
			this.mColumnDesc.CanEdit = false;
			this.mColumnDesc.CanResize = true;
			this.mColumnDesc.CanSort = true;
			this.mColumnDesc.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnDesc.ColumnImage")));
			this.mColumnDesc.ColumnImageCount = 2;
			this.mColumnDesc.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Hierarchy;
			this.mColumnDesc.Custom = false;
			this.mColumnDesc.Disabled = false;
			this.mColumnDesc.HeaderImage = null;
			this.mColumnDesc.Hidden = false;
			this.mColumnDesc.ImageOffset = 4;
			this.mColumnDesc.IntegralHeight = false;
			this.mColumnDesc.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mColumnDesc.LinkColor = System.Drawing.Color.Blue;
			this.mColumnDesc.LinkLabel = false;
			this.mColumnDesc.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnDesc.Tag = null;
			this.mColumnDesc.Text = "Name";
			this.mColumnDesc.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mColumnDesc.TransparentColor = System.Drawing.Color.Aqua;
			this.mColumnDesc.ValidateValue = false;
			this.mColumnDesc.Width = 200;
			this.mColumnDesc.WidthEx = 200;
			// 
			// mColumnStatus
			// 
			this.mColumnStatus.AllowDuplicateText = true;
			this.mColumnStatus.AntiAliasedText = false;
			this.mColumnStatus.CanDrag = true;
			this.mColumnStatus.CanEdit = false;
			this.mColumnStatus.CanResize = true;
			this.mColumnStatus.CanSort = true;
			this.mColumnStatus.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnStatus.ColumnImage")));
			this.mColumnStatus.ColumnImageCount = 4;
			this.mColumnStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Hierarchy;
			this.mColumnStatus.Custom = false;
			this.mColumnStatus.Disabled = false;
			this.mColumnStatus.HeaderImage = null;
			this.mColumnStatus.Hidden = false;
			this.mColumnStatus.ImageOffset = 4;
			this.mColumnStatus.IntegralHeight = false;
			this.mColumnStatus.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mColumnStatus.LinkColor = System.Drawing.Color.Blue;
			this.mColumnStatus.LinkLabel = false;
			this.mColumnStatus.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnStatus.Tag = null;
			this.mColumnStatus.Text = "Status";
			this.mColumnStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mColumnStatus.TransparentColor = System.Drawing.Color.White;
			this.mColumnStatus.ValidateValue = false;
			this.mColumnStatus.Width = 80;
			this.mColumnStatus.WidthEx = 80;
			// 
			// mColumnDefinedIn
			// 
			this.mColumnDefinedIn.AllowDuplicateText = true;
			this.mColumnDefinedIn.AntiAliasedText = false;
			this.mColumnDefinedIn.CanDrag = true;
			this.mColumnDefinedIn.CanEdit = false;
			this.mColumnDefinedIn.CanResize = true;
			this.mColumnDefinedIn.CanSort = true;
			this.mColumnDefinedIn.ColumnImage = null;
			this.mColumnDefinedIn.ColumnImageCount = 1;
			this.mColumnDefinedIn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateTime;
			this.mColumnDefinedIn.Custom = false;
			this.mColumnDefinedIn.Disabled = false;
			this.mColumnDefinedIn.HeaderImage = null;
			this.mColumnDefinedIn.Hidden = false;
			this.mColumnDefinedIn.ImageOffset = 4;
			this.mColumnDefinedIn.IntegralHeight = false;
			this.mColumnDefinedIn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mColumnDefinedIn.LinkColor = System.Drawing.Color.Blue;
			this.mColumnDefinedIn.LinkLabel = false;
			this.mColumnDefinedIn.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnDefinedIn.Tag = null;
			this.mColumnDefinedIn.Text = "Defined in";
			this.mColumnDefinedIn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mColumnDefinedIn.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnDefinedIn.ValidateValue = false;
			this.mColumnDefinedIn.Width = 120;
			this.mColumnDefinedIn.WidthEx = 120;
			// 
			// mColumnType
			// 
			this.mColumnType.AllowDuplicateText = true;
			this.mColumnType.AntiAliasedText = false;
			this.mColumnType.CanDrag = true;
			this.mColumnType.CanEdit = false;
			this.mColumnType.CanResize = true;
			this.mColumnType.CanSort = true;
			this.mColumnType.ColumnImage = null;
			this.mColumnType.ColumnImageCount = 1;
			this.mColumnType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Hierarchy;
			this.mColumnType.Custom = false;
			this.mColumnType.Disabled = false;
			this.mColumnType.HeaderImage = null;
			this.mColumnType.Hidden = false;
			this.mColumnType.ImageOffset = 4;
			this.mColumnType.IntegralHeight = false;
			this.mColumnType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mColumnType.LinkColor = System.Drawing.Color.Blue;
			this.mColumnType.LinkLabel = false;
			this.mColumnType.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnType.Tag = null;
			this.mColumnType.Text = "Defined for";
			this.mColumnType.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mColumnType.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnType.ValidateValue = false;
			this.mColumnType.Width = 100;
			this.mColumnType.WidthEx = 100;
			// 
			// mColumnTriggered
			// 
			this.mColumnTriggered.AllowDuplicateText = true;
			this.mColumnTriggered.AntiAliasedText = false;
			this.mColumnTriggered.CanDrag = true;
			this.mColumnTriggered.CanEdit = false;
			this.mColumnTriggered.CanResize = true;
			this.mColumnTriggered.CanSort = true;
			this.mColumnTriggered.ColumnImage = null;
			this.mColumnTriggered.ColumnImageCount = 1;
			this.mColumnTriggered.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Date;
			this.mColumnTriggered.Custom = false;
			this.mColumnTriggered.Disabled = false;
			this.mColumnTriggered.HeaderImage = null;
			this.mColumnTriggered.Hidden = false;
			this.mColumnTriggered.ImageOffset = 4;
			this.mColumnTriggered.IntegralHeight = false;
			this.mColumnTriggered.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.mColumnTriggered.LinkColor = System.Drawing.Color.Blue;
			this.mColumnTriggered.LinkLabel = false;
			this.mColumnTriggered.SortOrder = System.Windows.Forms.SortOrder.None;
			this.mColumnTriggered.Tag = null;
			this.mColumnTriggered.Text = "Last triggered";
			this.mColumnTriggered.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
			this.mColumnTriggered.TransparentColor = System.Drawing.Color.Empty;
			this.mColumnTriggered.ValidateValue = false;
			this.mColumnTriggered.Width = 150;
			this.mColumnTriggered.WidthEx = 150;
			// 
			// AlarmView
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.mAlarmList);
			this.DockPadding.All = 4;
			this.Name = "AlarmView";
			this.Size = new System.Drawing.Size(512, 376);
			this.ViewID = EvteTo.CustomControls.ViewID.AlarmView;
			this.ViewType = EvteTo.CustomControls.ViewType.DockedHorizontal;
			this.ResumeLayout(false);

		}
		#endregion

		public void AddAlarm()
		{
			// Adding is delegated entirely to the list control.
			mAlarmList.AddAlarm();
		}

		private void EditAlarm()
		{
			// Assumes at least one selected row; the row's ItemInfo.Tag holds the alarm key as a
			// string, passed on together with this view's path.
			ItemInfo ii = (ItemInfo) mAlarmList.SelectedItems[0].Tag;
			Vpx.Util.Wizards.Alarm.EditAlarm(this, (string) ii.Tag, this.Path);
			
		}

		private void miProperties_Click(object sender, EventArgs e)
		{
			if (mAlarmList.SelectedItems.Count == 0)
				return;
			EditAlarm();
			// The list is rebuilt after editing so that changes made in the editor show up in the
			// rows.
			mAlarmList.AddItems();
		}

		#region ContextMenu on the AlarmView Area
		public void ShowContextMenu( Point pt )
		{
			// pt is converted with DoPointToClient before the menu is shown relative to this view.
			mContextMenuItem.Show( this, DoPointToClient( pt ) );
		}
		#endregion

		private void miRemove_Click(object sender, EventArgs e)
		{
			// The bool from DoDelete is ignored here, unlike DoRemove, which returns it to the
			// caller.
			mAlarmList.DoDelete();
		}

		private void miAdd_Click(object sender, EventArgs e)
		{
			AddAlarm();
		}

		/// <summary>
		/// The result holds at most one element: the selected alarm's key string.
		/// </summary>
		public override System.Collections.ArrayList GetCurrSelectionPath()
		{
			if (mAlarmList.Focused)
			{
					
				// A path is returned only when the list has focus and the first selected alarm is
				// a local trigger; otherwise null means there is nothing here to act on.
				if (mAlarmList.SelectedItems.Count > 0 && mAlarmList.IsLocalTrigger((string) ((ItemInfo) mAlarmList.SelectedItems[0].Tag).Tag))
				{
					ArrayList ar = new ArrayList(1);
					ar.Add(((ItemInfo) mAlarmList.SelectedItems[0].Tag).Tag );
					return ar;
				}
			}
			return null;
		}

		public override void ViewActivated()
		{
			// Activation moves focus to the list.
			mAlarmList.Select();
		}

		public override void ViewActivating()
		{
			// Called before ViewActivated, so the list's header properties are loaded before it
			// gets focus.
			mAlarmList.GetHeaderProp();
		}

		public override bool DoRemove()
		{
			// Returns the list's own success flag, with no local-trigger check here.
			return mAlarmList.DoDelete();
		}

		#region Context Menu on the List
		private void mContextMenuItem_Popup(object sender, System.EventArgs e)
		{
			// Remove is offered only for a local trigger, which is the same test
			// GetCurrSelectionPath uses, so the menu and the shared remove command agree.
			if (mAlarmList.SelectedItems.Count > 0 && mAlarmList.IsLocalTrigger((string) ((ItemInfo) mAlarmList.SelectedItems[0].Tag).Tag))
				miRemove.Enabled = true;
			else
				miRemove.Enabled = false;
		}
		#endregion

		private void mAlarmList_DoubleClick(object sender, EventArgs e)
		{
			// Editing happens only with exactly one row selected, because EditAlarm reads the
			// first selected row.
			if (mAlarmList.SelectedItems.Count==1)
			{
				EditAlarm();
				mAlarmList.AddItems();
			}
		}

		public override void SelectPath(string selectionPath)
		{
			// The path is matched and selected by the list itself.
			mAlarmList.SelectItem(selectionPath);
		}

		public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
		{
			// Resize hit-testing is forwarded because the list fills the whole view.
			mAlarmList.SetHitTestSizing(hitTest);
		}

		public override Control Selectable()
		{
			// An empty list returns null, so focus is not handed to a control that has no rows.
			if(mAlarmList.Items.Count > 0)
			{
				return mAlarmList;
			}
			else
			{
				return null;
			}
		}
	}
}
