/*
 * Hosts a HostList inside a ViewData panel and reports which host the user double-clicks.
 * InitializeComponent builds nine columns and fixes the list's behaviour: details view, full-row
 * selection, and no drag, rename, delete or context menu. The owner fills the rows and listens for
 * HostSelected.
 */
using System;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;

namespace VpxClient.Cluster.AddHostToClusterWizard
{
	/// <summary>
	/// The host list of AddHostToClusterDlg. Its columns are those HostList fills, in that order
	/// (name, state, status, CPU, memory, memory size, CPU count, NIC count, uptime); the owner adds
	/// its rows and hides the columns it does not want. Double-clicking a row raises HostSelected
	/// with that row's host.
	/// </summary>
	public class RecommendationHostView : ViewData
	{
		public event HostSelectedDelegate HostSelected;

		/// <summary>
		/// Fills the whole view (DockStyle.Fill) and is exposed through List.
		/// </summary>
		private HostList mHostList;
		private ColumnHeaderEx mColumnDescription;

		public RecommendationHostView()
		{
			InitializeComponent();
			// Double-click is wired here rather than in InitializeComponent, after the list
			// exists.
			this.mHostList.DoubleClick += new EventHandler(mHostList_DoubleClick);
		}

		public HostList List
		{
			get { return mHostList; }
		}

		/// <summary>
		/// The list's path (ListViewData.Path).
		/// </summary>
		public string Path
		{
			get { return mHostList.Path; }
			set { mHostList.Path = value; }
		}

		private void InitializeComponent()
		{
			this.mHostList = new VpxClient.HostList();
			this.mColumnDescription = NewColumn("Name", 200, ColumnStyle.WithImageAndText);
			ColumnHeaderEx[] columns = new ColumnHeaderEx[] {
				this.mColumnDescription,
				NewColumn("State", 100, ColumnStyle.Text),
				NewColumn("Status", 65, ColumnStyle.WithImageOnly),
				NewColumn("% CPU", 85, ColumnStyle.WithImageAndBarGraph),
				NewColumn("% Memory", 85, ColumnStyle.WithImageAndBarGraph),
				NewColumn("Memory Size - MB", 110, ColumnStyle.WithNumber),
				NewColumn("CPU Count", 75, ColumnStyle.WithNumber),
				NewColumn("NIC Count", 75, ColumnStyle.WithNumber),
				NewColumn("Uptime", 100, ColumnStyle.Text)};
			this.SuspendLayout();
			//
			// mHostList
			//
			this.mHostList.Columns.AddRange(columns);
			foreach (ColumnHeaderEx column in columns)
			{
				this.mHostList.ColumnsEx.Add(column);
			}
			this.mHostList.BackColor = System.Drawing.Color.White;
			this.mHostList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mHostList.EnableContextMenu = false;
			this.mHostList.EnableDelete = false;
			this.mHostList.EnableDrag = false;
			this.mHostList.EnableRename = false;
			this.mHostList.FullRowSelect = true;
			this.mHostList.HeaderControlHeight = 17;
			this.mHostList.HideSelection = false;
			this.mHostList.ItemHeight = 17;
			this.mHostList.Name = "mHostList";
			this.mHostList.View = System.Windows.Forms.View.Details;
			//
			// RecommendationHostView
			//
			this.Controls.Add(this.mHostList);
			this.Name = "RecommendationHostView";
			this.ResumeLayout(false);

			// In HostImageIndex order.
			this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host"));
			this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host-x"));
			this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host-maintenance-mode"));
			this.mColumnDescription.ColumnImageCount = 3;
		}

		/// <summary>
		/// Every column gets the same image offset, and Width and WidthEx are set to the same
		/// value.
		/// </summary>
		private static ColumnHeaderEx NewColumn(string text, int width, ColumnStyle style)
		{
			ColumnHeaderEx column = new ColumnHeaderEx();
			column.Text = text;
			column.Width = width;
			column.WidthEx = width;
			column.ColumnStyle = style;
			column.ImageOffset = 4;
			return column;
		}

		private void mHostList_DoubleClick(object sender, EventArgs e)
		{
			// A double-click with no row or several rows selected, or with no subscriber, does
			// nothing.
			if (mHostList.SelectedItems.Count == 1 && HostSelected != null)
			{
				HostSelected(mHostList.GetItemTag(mHostList.SelectedItems[0]));
			}
		}
	}
}
