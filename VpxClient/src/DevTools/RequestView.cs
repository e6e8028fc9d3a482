/*
 * Shows a live list of server requests, taken from a static request event, in a developer tools
 * panel. Each begin event adds a row holding the description, an icon, the status and the start
 * time. The matching end event fills in the end time and the duration. A RequestInfo stored on
 * each row keeps the request id, used to match the end event, and the trimmed stack trace, which
 * is shown when the row is selected. The clear button empties the list.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.DevTools
{
	/// <summary>
	/// Lists server requests with their status, timing and the stack trace
	/// of the selected request.
	/// </summary>

	public class RequestView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each row's first sub-item object carries a RequestInfo in its Tag. OnServerRequest and
		/// RefreshDetails both read it back from there.
		/// </summary>
		private EvteTo.CustomControls.ListViewEx mList;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx3;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx4;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx5;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.TextBox mTextStack;
		private System.Windows.Forms.Button mButtonClear;
		private System.Windows.Forms.ImageList mImages;

		/// <summary>
		/// Per-row data. The id is a DateTime that pairs a begin event with its end event and also
		/// serves as the start time when the duration is computed.
		/// </summary>
		private class RequestInfo
		{
			public DateTime id;
			public string stackTrace;
		}


		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Subscribing to the static ServerRequest event makes this view receive every request
		/// start and end from the moment it is constructed.
		/// </summary>
		public RequestView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			mImages = new System.Windows.Forms.ImageList();
			columnHeaderEx1.ColumnImage = new System.Drawing.Bitmap(global::VpxClient.Common.Localization.Resource.GetImage("icons/dev/vmomi-method"));
			// The column image strip holds three icons, matching image indexes 0 to 2 chosen in
			// AddItem.
			columnHeaderEx1.ColumnImageCount = 3;

			VirtualInfrastructure.Events.ServerRequest.Handlers +=
				new VirtualInfrastructure.Events.ServerRequest.NotificationHandler(this.OnServerRequest);

		}

		/// <summary>
		/// A pre event adds a row. Any other event completes every row whose stored id equals the
		/// request id. The scan runs from the newest row, where a just-finished request usually
		/// sits.
		/// </summary>
		private void OnServerRequest(VirtualInfrastructure.Events.ServerRequest.Request r)
		{
			if (r.activity == VirtualInfrastructure.Events.ServerRequest.Activity.Begin) {
				AddItem(r);
			} else {
				// The loop does not stop at the first match, so if several rows share an id, all
				// of them are marked done.
				for (int i = mList.Items.Count - 1; i >=0; i--) {
					ListViewItem item = mList.Items[i];
					if (((RequestInfo)mList.GetObject(item, item.SubItems[0]).Tag).id == r.id) {
						UpdateItem(mList.Items[i], r);
					}
				}
			}
		}

		private void AddItem(VirtualInfrastructure.Events.ServerRequest.Request r)
		{
			try
			{
				// The description is "text|stack trace". Without a '|', items[1] throws, the catch
				// swallows it, and no row is added.
				string trace = r.description;
				// Only the first two parts are used, so any text after a second '|' is dropped.
				string[] items = trace.Split('|');
				string descr = items[0];

				// The match is case-sensitive: a description beginning with "Property" gets icon
				// 1, one beginning with "wait" gets icon 2, and any other gets icon 0.
				int image = 0;
				if (descr.StartsWith("Property")) {
					image = 1;
				} else if (descr.StartsWith("wait")) {
					image = 2;
				}

				ListViewItem item = mList.AddItem(descr, image);
				RequestInfo requestInfo = new RequestInfo();
				requestInfo.id = r.id;
				requestInfo.stackTrace = FormatStackTrace(items[1]);

				// Sub-item order is status, start, end, duration. UpdateItem writes to indexes 3
				// and 4 by position.
				item.SubItems.Add(VpxClient.Common.Localization.Resource.GetString("DevTools.RequestView.InProgress"));
				// "T" is the long time pattern of the current culture.
				item.SubItems.Add(r.timestamp.ToString("T"));
				item.SubItems.Add("");
				item.SubItems.Add("");
				mList.GetObject(item, item.SubItems[0]).Tag = requestInfo;
				mList.Items.Add(item);
			}
			catch (Exception)
			{
			}
		}

		private void UpdateItem(ListViewItem item, VirtualInfrastructure.Events.ServerRequest.Request r)
		{
			item.SubItems[1].Text = VpxClient.Common.Localization.Resource.GetString("DevTools.RequestView.Done");
			item.SubItems[3].Text = r.timestamp.ToString("T");
			// The id is the start timestamp, so a request that starts at 10:00:00 and ends at
			// 10:00:02.5 shows 2.5 seconds.
			TimeSpan elapsed = r.timestamp - r.id;
			// The localized format string receives the elapsed time as a double number of seconds.
			item.SubItems[4].Text = String.Format
				(VpxClient.Common.Localization.Resource.GetString("DevTools.RequestView.ParamsSec"),
				 elapsed.TotalSeconds);
		}

		private string FormatStackTrace(string trace)
		{
			// Skips the first eight lines of the stack trace.
			int idx = 0;
			// Each pass moves idx past one more newline. For a trace with lines L1 to L10, idx
			// ends at the start of L9, which is where the result begins.
			for (int i = 0; i < 8; i++) {
				idx = trace.IndexOf(Environment.NewLine, idx) + Environment.NewLine.Length;
			}
			return trace.Substring(idx);
		}


		private void RefreshDetails()
		{
			// With nothing selected the stack box is emptied. Otherwise only the first selected
			// row is shown.
			if (mList.SelectedItems.Count == 0) {
				mTextStack.Text = "";
				return;
			}

			// The Tag was set in AddItem, so the cast assumes every row came from there.
			string trace = ((RequestInfo)mList.GetObject(mList.SelectedItems[0], mList.SelectedItems[0].SubItems[0]).Tag).stackTrace;
			mTextStack.Text = trace;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The static event holds a reference to this control, so removing the handler
				// stops calls to a disposed view. When disposing is false, this step is skipped.
				VirtualInfrastructure.Events.ServerRequest.Handlers -=
					new VirtualInfrastructure.Events.ServerRequest.NotificationHandler(this.OnServerRequest);
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RequestView));
            this.mList = new EvteTo.CustomControls.ListViewEx();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx3 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx4 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx5 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.mTextStack = new System.Windows.Forms.TextBox();
            this.mButtonClear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mList
            // 
            this.mList.AccessibleDescription = resources.GetString("mList.AccessibleDescription");
            this.mList.AccessibleName = resources.GetString("mList.AccessibleName");
            this.mList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mList.Alignment")));
            this.mList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mList.Anchor")));
            this.mList.AntiAliasedText = false;
            this.mList.AutoResizeVertical = false;
            this.mList.AutoSize = false;
            this.mList.BackColor = System.Drawing.Color.White;
            this.mList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mList.BackgroundImage")));
            this.mList.CacheFilteredItems = false;
            this.mList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mList.CenterDraw = true;
            this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEx1,
            this.columnHeaderEx2,
            this.columnHeaderEx3,
            this.columnHeaderEx4,
            this.columnHeaderEx5});
            this.mList.ColumnsEx.Add(this.columnHeaderEx1);
            this.mList.ColumnsEx.Add(this.columnHeaderEx2);
            this.mList.ColumnsEx.Add(this.columnHeaderEx3);
            this.mList.ColumnsEx.Add(this.columnHeaderEx4);
            this.mList.ColumnsEx.Add(this.columnHeaderEx5);
            this.mList.DefaultFilterColumns = null;
            this.mList.DefaultShowFiltering = false;
            this.mList.DesignProp = false;
            this.mList.DisplayMessage = "";
            this.mList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mList.Dock")));
            this.mList.DoubleBuffer = true;
            this.mList.DrawGrid = false;
            this.mList.EnableContextMenu = true;
            this.mList.Enabled = ((bool)(resources.GetObject("mList.Enabled")));
            this.mList.EnableDelete = false;
            this.mList.EnableDrag = true;
            this.mList.EnableRename = true;
            this.mList.EnableSetRedraw = true;
            this.mList.EnableSubitemSelection = false;
            this.mList.EndDrag = false;
            this.mList.EndTrack = false;
            this.mList.EscapeEdit = false;
            this.mList.Font = ((System.Drawing.Font)(resources.GetObject("mList.Font")));
            this.mList.FullRowSelect = true;
            this.mList.HeaderColumnsWidthProp = "";
            this.mList.HeaderControlHeight = 17;
            this.mList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mList.ImeMode")));
            this.mList.InsertItems = false;
            this.mList.IntegralHeight = false;
            this.mList.ItemHeight = 17;
            this.mList.LabelWrap = ((bool)(resources.GetObject("mList.LabelWrap")));
            this.mList.Loading = false;
            this.mList.Location = ((System.Drawing.Point)(resources.GetObject("mList.Location")));
            this.mList.Name = "mList";
            this.mList.OwnerDraw = false;
            this.mList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mList.RightToLeft")));
            this.mList.SavePropWhenDestroyed = false;
            this.mList.SavePropWhenModified = true;
            this.mList.Size = ((System.Drawing.Size)(resources.GetObject("mList.Size")));
            this.mList.SortedColumnProp = "";
            this.mList.SubitemSelectionIndex = -1;
            this.mList.TabIndex = ((int)(resources.GetObject("mList.TabIndex")));
            this.mList.Text = resources.GetString("mList.Text");
            this.mList.UseHeaderFont = true;
            this.mList.View = System.Windows.Forms.View.Details;
            this.mList.Visible = ((bool)(resources.GetObject("mList.Visible")));
            this.mList.SelectedIndexChanged += new System.EventHandler(this.mList_SelectedIndexChanged);
            // 
            // columnHeaderEx1
            // 
            this.columnHeaderEx1.AllowDuplicateText = true;
            this.columnHeaderEx1.AntiAliasedText = false;
            this.columnHeaderEx1.CanDrag = true;
            this.columnHeaderEx1.CanEdit = false;
            this.columnHeaderEx1.CanResize = true;
            this.columnHeaderEx1.CanSort = true;
            this.columnHeaderEx1.ColumnImage = null;
            this.columnHeaderEx1.ColumnImageCount = 1;
            this.columnHeaderEx1.ColumnImageCountEx = 1;
            this.columnHeaderEx1.ColumnImageEx = null;
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.columnHeaderEx1.Custom = false;
            this.columnHeaderEx1.Disabled = false;
            this.columnHeaderEx1.HeaderImage = null;
            this.columnHeaderEx1.Hidden = false;
            this.columnHeaderEx1.ImageOffset = 4;
            this.columnHeaderEx1.IntegralHeight = false;
            this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx1.LinkLabel = false;
            this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx1.Tag = null;
            this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
            this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
            this.columnHeaderEx1.WidthEx = 60;
            // 
            // columnHeaderEx2
            // 
            this.columnHeaderEx2.AllowDuplicateText = true;
            this.columnHeaderEx2.AntiAliasedText = false;
            this.columnHeaderEx2.CanDrag = true;
            this.columnHeaderEx2.CanEdit = false;
            this.columnHeaderEx2.CanResize = true;
            this.columnHeaderEx2.CanSort = true;
            this.columnHeaderEx2.ColumnImage = null;
            this.columnHeaderEx2.ColumnImageCount = 1;
            this.columnHeaderEx2.ColumnImageCountEx = 1;
            this.columnHeaderEx2.ColumnImageEx = null;
            this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx2.Custom = false;
            this.columnHeaderEx2.Disabled = false;
            this.columnHeaderEx2.HeaderImage = null;
            this.columnHeaderEx2.Hidden = false;
            this.columnHeaderEx2.ImageOffset = 4;
            this.columnHeaderEx2.IntegralHeight = false;
            this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx2.LinkLabel = false;
            this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx2.Tag = null;
            this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
            this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
            this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx2.ValidateValue = false;
            this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
            this.columnHeaderEx2.WidthEx = 60;
            // 
            // columnHeaderEx3
            // 
            this.columnHeaderEx3.AllowDuplicateText = true;
            this.columnHeaderEx3.AntiAliasedText = false;
            this.columnHeaderEx3.CanDrag = true;
            this.columnHeaderEx3.CanEdit = false;
            this.columnHeaderEx3.CanResize = true;
            this.columnHeaderEx3.CanSort = true;
            this.columnHeaderEx3.ColumnImage = null;
            this.columnHeaderEx3.ColumnImageCount = 1;
            this.columnHeaderEx3.ColumnImageCountEx = 1;
            this.columnHeaderEx3.ColumnImageEx = null;
            this.columnHeaderEx3.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx3.Custom = false;
            this.columnHeaderEx3.Disabled = false;
            this.columnHeaderEx3.HeaderImage = null;
            this.columnHeaderEx3.Hidden = false;
            this.columnHeaderEx3.ImageOffset = 4;
            this.columnHeaderEx3.IntegralHeight = false;
            this.columnHeaderEx3.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx3.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx3.LinkLabel = false;
            this.columnHeaderEx3.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx3.Tag = null;
            this.columnHeaderEx3.Text = resources.GetString("columnHeaderEx3.Text");
            this.columnHeaderEx3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx3.TextAlign")));
            this.columnHeaderEx3.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx3.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx3.ValidateValue = false;
            this.columnHeaderEx3.Width = ((int)(resources.GetObject("columnHeaderEx3.Width")));
            this.columnHeaderEx3.WidthEx = 60;
            // 
            // columnHeaderEx4
            // 
            this.columnHeaderEx4.AllowDuplicateText = true;
            this.columnHeaderEx4.AntiAliasedText = false;
            this.columnHeaderEx4.CanDrag = true;
            this.columnHeaderEx4.CanEdit = false;
            this.columnHeaderEx4.CanResize = true;
            this.columnHeaderEx4.CanSort = true;
            this.columnHeaderEx4.ColumnImage = null;
            this.columnHeaderEx4.ColumnImageCount = 1;
            this.columnHeaderEx4.ColumnImageCountEx = 1;
            this.columnHeaderEx4.ColumnImageEx = null;
            this.columnHeaderEx4.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx4.Custom = false;
            this.columnHeaderEx4.Disabled = false;
            this.columnHeaderEx4.HeaderImage = null;
            this.columnHeaderEx4.Hidden = false;
            this.columnHeaderEx4.ImageOffset = 4;
            this.columnHeaderEx4.IntegralHeight = false;
            this.columnHeaderEx4.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx4.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx4.LinkLabel = false;
            this.columnHeaderEx4.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx4.Tag = null;
            this.columnHeaderEx4.Text = resources.GetString("columnHeaderEx4.Text");
            this.columnHeaderEx4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx4.TextAlign")));
            this.columnHeaderEx4.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx4.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx4.ValidateValue = false;
            this.columnHeaderEx4.Width = ((int)(resources.GetObject("columnHeaderEx4.Width")));
            this.columnHeaderEx4.WidthEx = 60;
            // 
            // columnHeaderEx5
            // 
            this.columnHeaderEx5.AllowDuplicateText = true;
            this.columnHeaderEx5.AntiAliasedText = false;
            this.columnHeaderEx5.CanDrag = true;
            this.columnHeaderEx5.CanEdit = false;
            this.columnHeaderEx5.CanResize = true;
            this.columnHeaderEx5.CanSort = true;
            this.columnHeaderEx5.ColumnImage = null;
            this.columnHeaderEx5.ColumnImageCount = 1;
            this.columnHeaderEx5.ColumnImageCountEx = 1;
            this.columnHeaderEx5.ColumnImageEx = null;
            this.columnHeaderEx5.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx5.Custom = false;
            this.columnHeaderEx5.Disabled = false;
            this.columnHeaderEx5.HeaderImage = null;
            this.columnHeaderEx5.Hidden = false;
            this.columnHeaderEx5.ImageOffset = 4;
            this.columnHeaderEx5.IntegralHeight = false;
            this.columnHeaderEx5.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx5.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx5.LinkLabel = false;
            this.columnHeaderEx5.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx5.Tag = null;
            this.columnHeaderEx5.Text = resources.GetString("columnHeaderEx5.Text");
            this.columnHeaderEx5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx5.TextAlign")));
            this.columnHeaderEx5.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx5.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx5.ValidateValue = false;
            this.columnHeaderEx5.Width = ((int)(resources.GetObject("columnHeaderEx5.Width")));
            this.columnHeaderEx5.WidthEx = 60;
            // 
            // splitter1
            // 
            this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
            this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
            this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
            this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
            this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
            this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
            this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
            this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
            this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
            this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
            this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
            this.splitter1.Name = "splitter1";
            this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
            this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
            this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
            this.splitter1.TabStop = false;
            this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
            // 
            // mTextStack
            // 
            this.mTextStack.AccessibleDescription = resources.GetString("mTextStack.AccessibleDescription");
            this.mTextStack.AccessibleName = resources.GetString("mTextStack.AccessibleName");
            this.mTextStack.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextStack.Anchor")));
            this.mTextStack.AutoSize = ((bool)(resources.GetObject("mTextStack.AutoSize")));
            this.mTextStack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextStack.BackgroundImage")));
            this.mTextStack.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextStack.Dock")));
            this.mTextStack.Enabled = ((bool)(resources.GetObject("mTextStack.Enabled")));
            this.mTextStack.Font = ((System.Drawing.Font)(resources.GetObject("mTextStack.Font")));
            this.mTextStack.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextStack.ImeMode")));
            this.mTextStack.Location = ((System.Drawing.Point)(resources.GetObject("mTextStack.Location")));
            this.mTextStack.MaxLength = ((int)(resources.GetObject("mTextStack.MaxLength")));
            this.mTextStack.Multiline = ((bool)(resources.GetObject("mTextStack.Multiline")));
            this.mTextStack.Name = "mTextStack";
            this.mTextStack.PasswordChar = ((char)(resources.GetObject("mTextStack.PasswordChar")));
            this.mTextStack.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextStack.RightToLeft")));
            this.mTextStack.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextStack.ScrollBars")));
            this.mTextStack.Size = ((System.Drawing.Size)(resources.GetObject("mTextStack.Size")));
            this.mTextStack.TabIndex = ((int)(resources.GetObject("mTextStack.TabIndex")));
            this.mTextStack.Text = resources.GetString("mTextStack.Text");
            this.mTextStack.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextStack.TextAlign")));
            this.mTextStack.Visible = ((bool)(resources.GetObject("mTextStack.Visible")));
            this.mTextStack.WordWrap = ((bool)(resources.GetObject("mTextStack.WordWrap")));
            // 
            // mButtonClear
            // 
            this.mButtonClear.AccessibleDescription = resources.GetString("mButtonClear.AccessibleDescription");
            this.mButtonClear.AccessibleName = resources.GetString("mButtonClear.AccessibleName");
            this.mButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonClear.Anchor")));
            this.mButtonClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonClear.BackgroundImage")));
            this.mButtonClear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonClear.Dock")));
            this.mButtonClear.Enabled = ((bool)(resources.GetObject("mButtonClear.Enabled")));
            this.mButtonClear.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonClear.FlatStyle")));
            this.mButtonClear.Font = ((System.Drawing.Font)(resources.GetObject("mButtonClear.Font")));
            this.mButtonClear.Image = ((System.Drawing.Image)(resources.GetObject("mButtonClear.Image")));
            this.mButtonClear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClear.ImageAlign")));
            this.mButtonClear.ImageIndex = ((int)(resources.GetObject("mButtonClear.ImageIndex")));
            this.mButtonClear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonClear.ImeMode")));
            this.mButtonClear.Location = ((System.Drawing.Point)(resources.GetObject("mButtonClear.Location")));
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonClear.RightToLeft")));
            this.mButtonClear.Size = ((System.Drawing.Size)(resources.GetObject("mButtonClear.Size")));
            this.mButtonClear.TabIndex = ((int)(resources.GetObject("mButtonClear.TabIndex")));
            this.mButtonClear.Text = resources.GetString("mButtonClear.Text");
            this.mButtonClear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonClear.TextAlign")));
            this.mButtonClear.Visible = ((bool)(resources.GetObject("mButtonClear.Visible")));
            this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // RequestView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mButtonClear);
            this.Controls.Add(this.mTextStack);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.mList);
            this.DockPadding.Bottom = 37;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "RequestView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

		}
		#endregion

		private void mList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RefreshDetails();
		}

		private void mButtonClear_Click(object sender, EventArgs e)
		{
			// Requests still running when the list is cleared no longer match any row, so their
			// end events change nothing.
			this.mList.RemoveItems(false);
		}


	}
}
