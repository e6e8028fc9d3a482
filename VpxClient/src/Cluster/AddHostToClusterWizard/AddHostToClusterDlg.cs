/*
 * Shows a virtual machine's host recommendations, each with a star rating, and returns the host
 * the user picks. The constructor sets up the RecommendationHostView list, appends the rating
 * column, adds one row per recommendation and selects the first row. A host is picked in one of
 * two ways: a double-click raises HostSelected into OnHostSelected, or the OK button runs OnOk.
 * Both paths set mHost, set DialogResult to OK and close the dialog. The OK button is enabled only
 * while a row is selected. The caller reads Host after the dialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VpxClient.Common;
using static VpxClient.Common.Globals;
using VpxClient.Common.Localization;
using Vmomi;
using Vmomi.Cluster;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;

namespace VpxClient.Cluster.AddHostToClusterWizard
{
	public class AddHostToClusterDlg : Form
	{
        Button mButtonCancel;
        Button mButtonOK;
        RecommendationHostView mHostView;
        Label mTextInfo;

		/// <summary>
		/// Stays null until a host is picked, so Host returns null after Cancel.
		/// </summary>
		Vmomi.HostSystem mHost = null;
		/// <summary>
		/// Builds only the designer layout; the list stays empty and no handlers are attached.
		/// </summary>
		public AddHostToClusterDlg()
		{
            InitializeComponent();
            
		}

        /// <summary>
        /// Each row of hostList becomes one list row, in the order given.
        /// </summary>
        public AddHostToClusterDlg(HostRecommendationArray hostList, VirtualMachine vm)
            : this()
		{
            Dialogs.SetDialogDisplayParams(this);
            Text = string.Format(Resource.GetString("AddHostToClusterWizard.AddHostToClusterDlg.HostRecommendationsFor"), Globals.Vmomi.InventoryData.GetObjectName(vm));
            mHostView.List.BorderStyle = BorderStyle.Fixed3D;
            // Hidden indexes follow RecommendationHostView's column order: 1 is State, 6 CPU
            // Count, 7 NIC Count and 8 Uptime, which leaves name, status, CPU, memory and memory
            // size beside the rating.
            mHostView.List.HideColumn(1, true);
            mHostView.List.HideColumn(6, true);
            mHostView.List.HideColumn(7, true);
            mHostView.List.HideColumn(8, true);
            // Single selection matches OnOk and the double-click handler, which act only when
            // exactly one row is selected.
            mHostView.List.MultiSelect = false;
            mHostView.List.BorderStyle = BorderStyle.Fixed3D;
            mHostView.List.EnableContextMenu = false;
            mHostView.List.EnableDelete = false;
            mHostView.List.SavePropWhenModified = false;
            mHostView.HostSelected += new HostSelectedDelegate(OnHostSelected);
            // Keeps the OK button's enabled state in step with the selection.
            mHostView.List.SelectedIndexChanged += new System.EventHandler(OnSelectedIndexChanged);
            InsertRatingColumn();
            foreach (HostRecommendation host in hostList)
            {
                Vmomi.HostSystem hsys = host.Host;
                Vmomi.Host.Summary hostSummary = hsys.GetSummary();
                ListViewItem item = mHostView.List.AddItem(hsys, hostSummary);
                // Ratings run 1 to 5 and map to image indexes 0 to 4, so a rating of 3 shows the
                // "3-star" image at index 2. The last column is the rating column, which is why
                // InsertRatingColumn must run before this loop.
                mHostView.List.AddImageSubItem(item, "", mHostView.List.Columns.Count - 1, host.Rating - 1);
            }
            // hostList must hold at least one host, or indexing Items[0] throws.
            mHostView.List.Items[0].Selected = true;
        }
        /// <summary>
        /// Adds the column to both Columns and ColumnsEx, the same way RecommendationHostView
        /// registers its columns, so it becomes the last column (index 9, after the nine host
        /// columns).
        /// </summary>
        void InsertRatingColumn()
        {
            ColumnHeaderEx column = new ColumnHeaderEx();
            mHostView.List.Columns.Add(column);
            mHostView.List.ColumnsEx.Add(column);
            // Images are added from 1 star to 5 stars, so an image's index is the rating minus
            // one.
            column.AddColumnImage(Resource.GetImage("icons/1-star"));
            column.AddColumnImage(Resource.GetImage("icons/2-star"));
            column.AddColumnImage(Resource.GetImage("icons/3-star"));
            column.AddColumnImage(Resource.GetImage("icons/4-star"));
            column.AddColumnImage(Resource.GetImage("icons/5-star"));
            // Five images cover the whole rating range used in the constructor.
            column.ColumnImageCount = 5;
            column.ColumnStyle = ColumnStyle.Image;
            column.Text = Resource.GetString("AddHostToClusterWizard.AddHostToClusterDlg.Rating");
            // Width and WidthEx are given the same value, as NewColumn does for the other columns.
            column.Width = 80;
            column.WidthEx = 80;
        }

        /// <summary>
        /// The host chosen through OK or a double-click; null otherwise.
        /// </summary>
        public Vmomi.HostSystem Host { get { return mHost; } }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddHostToClusterDlg));
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mButtonOK = new System.Windows.Forms.Button();
            this.mHostView = new VpxClient.Cluster.AddHostToClusterWizard.RecommendationHostView();
            this.mTextInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.OnOk);
            // 
            // mHostView
            // 
            resources.ApplyResources(this.mHostView, "mHostView");
            this.mHostView.Active = false;
            this.mHostView.AutoArrangeButtons = true;
            this.mHostView.BackColor = System.Drawing.SystemColors.Control;
            this.mHostView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mHostView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mHostView.BottomSeparator = false;
            this.mHostView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mHostView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.None;
            this.mHostView.CanHideToolbar = true;
            this.mHostView.CanShowButtonsTextOptions = true;
            this.mHostView.ControlIndex = 0;
            this.mHostView.DockPadding.All = 4;
            this.mHostView.DockPaddingExtend = 6;
            this.mHostView.GapBetweenButtons = 4;
            this.mHostView.HasBorder = false;
            this.mHostView.InsertControl = false;
            this.mHostView.LeftSeparator = false;
            this.mHostView.Name = "mHostView";
            this.mHostView.Path = "";
            this.mHostView.RightSeparator = false;
            this.mHostView.SlidingBtnText = "";
            this.mHostView.StyleEx = ((long)(0));
            this.mHostView.TabStyleButtons = false;
            this.mHostView.TopSeparator = false;
            this.mHostView.ViewID = EvteTo.CustomControls.ViewID.Hosts;
            this.mHostView.ViewType = EvteTo.CustomControls.ViewType.List;
            // 
            // mTextInfo
            // 
            resources.ApplyResources(this.mTextInfo, "mTextInfo");
            this.mTextInfo.Name = "mTextInfo";
            // 
            // AddHostToClusterDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.mButtonOK;
            this.CancelButton = this.mButtonCancel;
            this.Controls.Add(this.mTextInfo);
            this.Controls.Add(this.mHostView);
            this.Controls.Add(this.mButtonOK);
            this.Controls.Add(this.mButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddHostToClusterDlg";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A double-clicked host is returned and closes the dialog without going through OnOk.
        /// </summary>
        private void OnHostSelected(object selection)
        {
            // Takes the selection as the view passes it and casts it directly to HostSystem.
            mHost = (HostSystem)selection;
            DialogResult = DialogResult.OK;
            this.Close();
            
        }
        private void OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // With no row selected, OK is disabled and Enter has nothing to accept.
            mButtonOK.Enabled = mHostView.List.SelectedItems.Count > 0;
        }

        private void OnOk(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so this is false only when nothing is selected.
            if (mHostView.List.SelectedItems.Count == 1)
            {
                DialogResult = DialogResult.OK;

                // The item's Tag is an ItemInfo whose own Tag holds the host.
                mHost = (HostSystem)((ItemInfo)mHostView.List.SelectedItems[0].Tag).Tag;
                this.Close();
            }
            else
            {
                // The OK button's own DialogResult would close the form, so None keeps the dialog
                // open when no single host is selected.
                DialogResult = DialogResult.None;
            }
        }
    }
}
