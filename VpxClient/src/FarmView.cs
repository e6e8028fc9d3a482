/*
 * Wraps a FarmList in a view. The constructor builds the list through InitializeComponent, hooks
 * its double-click, makes the Name column the only default filter column and then creates the
 * filter control. The properties and the overridden view methods forward to the list, so renaming,
 * removing, selection and header state are all handled by FarmList.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vpx.Util;

namespace VpxClient
{
	/// <summary>
	/// Summary description for FarmView.
	/// </summary>
	public class FarmView : ViewData
	{
		private FarmList FarmList;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnDescription;
		private EvteTo.CustomControls.ColumnHeaderEx mColumnStatus;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnVMCount;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHostCount;

		public FarmView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			FarmList.DoubleClick += new EventHandler(FarmList_DoubleClick);

            // The filter columns are assigned before CreateFilterControl receives the list.
            EvteTo.CustomControls.ColumnHeaderCollection cols = new EvteTo.CustomControls.ColumnHeaderCollection();
			cols.Add(mColumnDescription);
			FarmList.DefaultFilterColumns = cols;

			CreateFilterControl(FarmList);
		}

		/// <summary>
		/// Empty: the arguments are ignored.
		/// </summary>
		public override void Init(Form main, Control parent, long styleEx)
		{
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FarmView));
            this.FarmList = new VpxClient.FarmList();
            this.mColumnDescription = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnStatus = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnVMCount = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnHostCount = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // FarmList
            // 
            this.FarmList.AllowColumnReorder = true;
            this.FarmList.AntiAliasedText = false;
            this.FarmList.AutoSize = false;
            this.FarmList.BackColor = System.Drawing.Color.White;
            this.FarmList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FarmList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColumnDescription,
            this.mColumnStatus,
            this.mColumnVMCount,
            this.mColumnHostCount});
            this.FarmList.ColumnsEx.Add(this.mColumnDescription);
            this.FarmList.ColumnsEx.Add(this.mColumnStatus);
            this.FarmList.ColumnsEx.Add(this.mColumnVMCount);
            this.FarmList.ColumnsEx.Add(this.mColumnHostCount);
            this.FarmList.DesignProp = false;
            this.FarmList.DisplayMessage = "";
            this.FarmList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FarmList.EnableDelete = false;
            this.FarmList.EnableSetRedraw = true;
            this.FarmList.EndDrag = false;
            this.FarmList.EndTrack = false;
            this.FarmList.EscapeEdit = false;
            this.FarmList.Filtered = false;
            this.FarmList.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FarmList.FullRowSelect = true;
            this.FarmList.HeaderColumnsWidthProp = "";
            this.FarmList.HeaderControlHeight = 17;
            this.FarmList.InsertItems = false;
            this.FarmList.Location = new System.Drawing.Point(4, 35);
            this.FarmList.Name = "FarmList";
            this.FarmList.Path = "";
            this.FarmList.SavePropWhenDestroyed = false;
            this.FarmList.SavePropWhenModified = true;
            this.FarmList.Size = new System.Drawing.Size(448, 225);
            this.FarmList.SortedColumnProp = "";
            this.FarmList.TabIndex = 1;
            this.FarmList.UseHeaderFont = true;
            this.FarmList.View = System.Windows.Forms.View.Details;
            // 
            // mColumnDescription
            // 
            this.mColumnDescription.AllowDuplicateText = true;
            this.mColumnDescription.AntiAliasedText = false;
            this.mColumnDescription.CanDrag = true;
            this.mColumnDescription.CanEdit = true;
            this.mColumnDescription.CanResize = true;
            this.mColumnDescription.CanSort = true;
            this.mColumnDescription.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mColumnDescription.ColumnImage")));
            this.mColumnDescription.ColumnImageCount = 1;
            this.mColumnDescription.ColumnStyle = EvteTo.CustomControls.ColumnStyle.EditableText;
            this.mColumnDescription.Custom = false;
            this.mColumnDescription.Disabled = false;
            this.mColumnDescription.HeaderImage = null;
            this.mColumnDescription.Hidden = false;
            this.mColumnDescription.ImageOffset = 4;
            this.mColumnDescription.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.mColumnDescription.Tag = null;
            this.mColumnDescription.Text = "Name";
            this.mColumnDescription.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
            this.mColumnDescription.TransparentColor = System.Drawing.Color.Aqua;
            this.mColumnDescription.ValidateValue = false;
            this.mColumnDescription.Width = 250;
            this.mColumnDescription.WidthEx = 250;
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
            this.mColumnStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
            this.mColumnStatus.Custom = false;
            this.mColumnStatus.Disabled = false;
            this.mColumnStatus.HeaderImage = null;
            this.mColumnStatus.Hidden = false;
            this.mColumnStatus.ImageOffset = 4;
            this.mColumnStatus.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnStatus.Tag = null;
            this.mColumnStatus.Text = "Status";
            this.mColumnStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
            this.mColumnStatus.TransparentColor = System.Drawing.Color.White;
            this.mColumnStatus.ValidateValue = false;
            this.mColumnStatus.Width = 65;
            this.mColumnStatus.WidthEx = 65;
            // 
            // mColumnVMCount
            // 
            this.mColumnVMCount.AllowDuplicateText = true;
            this.mColumnVMCount.AntiAliasedText = false;
            this.mColumnVMCount.CanDrag = true;
            this.mColumnVMCount.CanEdit = false;
            this.mColumnVMCount.CanResize = true;
            this.mColumnVMCount.CanSort = true;
            this.mColumnVMCount.ColumnImage = null;
            this.mColumnVMCount.ColumnImageCount = 1;
            this.mColumnVMCount.ColumnStyle = EvteTo.CustomControls.ColumnStyle.RightAlignedText;
            this.mColumnVMCount.Custom = false;
            this.mColumnVMCount.Disabled = false;
            this.mColumnVMCount.HeaderImage = null;
            this.mColumnVMCount.Hidden = false;
            this.mColumnVMCount.ImageOffset = 4;
            this.mColumnVMCount.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnVMCount.Tag = null;
            this.mColumnVMCount.Text = "Number of VMs";
            this.mColumnVMCount.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
            this.mColumnVMCount.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnVMCount.ValidateValue = false;
            this.mColumnVMCount.Width = 100;
            this.mColumnVMCount.WidthEx = 100;
            // 
            // mColumnHostCount
            // 
            this.mColumnHostCount.AllowDuplicateText = true;
            this.mColumnHostCount.AntiAliasedText = false;
            this.mColumnHostCount.CanDrag = true;
            this.mColumnHostCount.CanEdit = false;
            this.mColumnHostCount.CanResize = true;
            this.mColumnHostCount.CanSort = true;
            this.mColumnHostCount.ColumnImage = null;
            this.mColumnHostCount.ColumnImageCount = 1;
            this.mColumnHostCount.ColumnStyle = EvteTo.CustomControls.ColumnStyle.RightAlignedText;
            this.mColumnHostCount.Custom = false;
            this.mColumnHostCount.Disabled = false;
            this.mColumnHostCount.HeaderImage = null;
            this.mColumnHostCount.Hidden = false;
            this.mColumnHostCount.ImageOffset = 4;
            this.mColumnHostCount.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHostCount.Tag = null;
            this.mColumnHostCount.Text = "Number of Hosts";
            this.mColumnHostCount.TextBoxType = EvteTo.CustomControls.TextBoxType.String;
            this.mColumnHostCount.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHostCount.ValidateValue = false;
            this.mColumnHostCount.Width = 120;
            this.mColumnHostCount.WidthEx = 120;
            // 
            // FarmView
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.FarmList);
            this.DockPadding.All = 4;
            this.Name = "FarmView";
            this.Size = new System.Drawing.Size(456, 264);
            this.ViewID = EvteTo.CustomControls.ViewID.Farm;
            this.ViewType = EvteTo.CustomControls.ViewType.Table;
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Write-only; the context is passed straight to the list.
        /// </summary>
        public VMDBCOMLib.VmdbContext VmdbContext
		{
			set {FarmList.VmdbContext = value;}
		}

		public string Path
		{
			get {return FarmList.Path;}
			set {FarmList.Path = value;}
		}

		public FarmList List
		{
			get {return FarmList;}
		}
	
		#region Event Handlers
		private void FarmList_DoubleClick(object sender, EventArgs e)
		{
            var items = FarmList.SelectedItems;
            // Navigation happens only when exactly one item is selected; its Tag is cast to
            // ItemInfo, and that object's Tag is cast to the string path passed to NavigateTo.
            if (items.Count == 1)
            {
                ItemInfo itemInfo = (ItemInfo)items[0].Tag;
                Globals.TheApp.NavigateTo((string)itemInfo.Tag);
            }
		}
		#endregion

		#region Virtual Functions
		public override System.Collections.ArrayList GetCurrSelectionPath()
		{
			// Returns null when the list does not have focus, even if items are selected.
			if (FarmList.Focused)
			{
                return FarmList.GetSelection();
            }

			return null;
		}
        
		public override void ViewActivated()
		{
			FarmList.Select();
		}

		public override void ViewActivating()
		{
			// Header properties are loaded before the view is shown, and ViewActivated then gives
			// the list focus.
			FarmList.GetHeaderProp();
		}

		public override bool DoRename()
		{
			return FarmList.DoRename();
		}

		public override bool DoRemove()
		{
			// Removing maps to the list's DoDelete.
			return FarmList.DoDelete();
		}

		public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
		{
            FarmList.SetHitTestSizing(hitTest);
        }

		public override Control Selectable()
		{
            // An empty list is not offered as a focus target; null is returned instead.
            if (FarmList.Items.Count > 0)
            {
                return FarmList;
            }

			return null;
        }
        #endregion
    }
}
