/*
 * Shows the hosts of a container in a details list (HostList) with nine columns, a filter bar over
 * name and state, and double-click navigation to a host. The constructor builds the columns and
 * list, then loads the name column's status icons, then hooks double-click; Init adds the filter
 * bar after the base view is set up. The remaining overrides pass the view's rename, delete,
 * selection and hit-test requests on to the list.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;
using ColumnStyle = EvteTo.CustomControls.ColumnStyle;
using VirtualInfrastructure;
using VpxClient.Common.Localization;

namespace VpxClient
{
   /// <summary>
   /// The Hosts tab of the property views: the hosts in the selected container (HostList), with
   /// a filter bar. Double-clicking a host selects it in the inventory.
   /// </summary>
   public class HostView : ViewData
   {
      /// <summary>
      /// The columns in the order HostList fills them.
      /// </summary>
      public enum ColumnId
      {
         /// <summary>
         /// Each value's position equals the index of its column in the array InitializeComponent
         /// adds, Description 0 through UpTime 8.
         /// </summary>
         Description,
         State,
         Status,
         CPU,
         Memory,
         MemorySize,
         CpuCount,
         NicCount,
         UpTime,
         // Columns of the host list in the license view (HostLicenseView hides them); this
         // list has none of them, so hiding them does nothing.
         VMs,
         Version,
         BuildNumber,
         CurrUsuage,
         cltrLbl,
         hostModel
      }

      private HostList mHostList;
      private ColumnHeaderEx mColumnDescription;
      private ColumnHeaderEx mColumnState;
      private ColumnHeaderEx mColumnStatus;
      private ColumnHeaderEx mColumnCpuUsage;
      private ColumnHeaderEx mColumnMemoryUsage;
      private ColumnHeaderEx mColumnMemorySize;
      private ColumnHeaderEx mColumnCpuCount;
      private ColumnHeaderEx mColumnNicCount;
      private ColumnHeaderEx mColumnUpTime;

      public HostView()
      {
         // InitImages must run after InitializeComponent, since it adds images to the name column
         // created there.
         InitializeComponent();
         InitImages();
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

      public ColumnHeaderEx ColumnDescription
      {
         get { return mColumnDescription; }
      }

      public ColumnHeaderEx ColumnState
      {
         get { return mColumnState; }
      }

      #region Layout
      /// <summary>
      /// Creates the nine columns, adds each both to the list's standard Columns and to ColumnsEx
      /// in the same order, then sets the list to details view with reorderable columns, context
      /// menu, rename and delete, docked to fill the view inside 4 pixels of padding.
      /// </summary>
      private void InitializeComponent()
      {
         this.mHostList = new VpxClient.HostList();
         this.mColumnDescription = NewColumn("Name", 200, ColumnStyle.WithImageAndText);
         this.mColumnState = NewColumn("State", 100, ColumnStyle.Text);
         this.mColumnStatus = NewColumn("Status", 65, ColumnStyle.WithImageOnly);
         this.mColumnCpuUsage = NewColumn("% CPU", 85, ColumnStyle.WithImageAndBarGraph);
         this.mColumnMemoryUsage = NewColumn("% Memory", 85, ColumnStyle.WithImageAndBarGraph);
         this.mColumnMemorySize = NewColumn("Memory Size - MB", 110, ColumnStyle.WithNumber);
         this.mColumnCpuCount = NewColumn("CPU Count", 75, ColumnStyle.WithNumber);
         this.mColumnNicCount = NewColumn("NIC Count", 75, ColumnStyle.WithNumber);
         this.mColumnUpTime = NewColumn("Uptime", 100, ColumnStyle.Text);
         this.SuspendLayout();
         //
         // mHostList
         //
         ColumnHeaderEx[] columns = new ColumnHeaderEx[] {
            this.mColumnDescription,
            this.mColumnState,
            this.mColumnStatus,
            this.mColumnCpuUsage,
            this.mColumnMemoryUsage,
            this.mColumnMemorySize,
            this.mColumnCpuCount,
            this.mColumnNicCount,
            this.mColumnUpTime};
         this.mHostList.Columns.AddRange(columns);
         foreach (ColumnHeaderEx column in columns)
         {
            this.mHostList.ColumnsEx.Add(column);
         }
         this.mHostList.AllowColumnReorder = true;
         this.mHostList.BackColor = System.Drawing.Color.White;
         this.mHostList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mHostList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mHostList.EnableContextMenu = true;
         this.mHostList.EnableDelete = true;
         this.mHostList.EnableRename = true;
         this.mHostList.FullRowSelect = true;
         this.mHostList.HeaderControlHeight = 17;
         this.mHostList.ItemHeight = 17;
         this.mHostList.Name = "mHostList";
         this.mHostList.SavePropWhenModified = true;
         this.mHostList.View = System.Windows.Forms.View.Details;
         //
         // HostView
         //
         this.BackColor = System.Drawing.Color.White;
         this.Controls.Add(this.mHostList);
         this.DockPadding.All = 4;
         this.Name = "HostView";
         this.ViewID = EvteTo.CustomControls.ViewID.Hosts;
         this.ResumeLayout(false);
      }

      /// <summary>
      /// Width and WidthEx always get the same value.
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

      private void InitImages()
      {
         // In HostImageIndex order.
         this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host"));
         this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host-x"));
         this.mColumnDescription.AddColumnImage(Resource.GetImage("icons/host-maintenance-mode"));
         // Matches the three images added above.
         this.mColumnDescription.ColumnImageCount = 3;
      }
      #endregion

      #region overridden methods
      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init(main, parent, styleEx);
         MakeFilterControl();
      }

      /// <summary>
      /// Adds the filter bar over the name and state columns, once.
      /// </summary>
      public void MakeFilterControl()
      {
         // A second call, from Init or elsewhere, returns here and so never creates a second
         // filter bar.
         if (FilterControl != null)
         {
            return;
         }

         // Default filter columns already set on the list are kept; only when none exist are name
         // and state made the defaults, with filtering shown.
         if (mHostList.DefaultFilterColumns == null)
         {
            EvteTo.CustomControls.ColumnHeaderCollection cols = new EvteTo.CustomControls.ColumnHeaderCollection();
            cols.Add(mColumnDescription);
            cols.Add(mColumnState);
            mHostList.DefaultFilterColumns = cols;
            mHostList.DefaultShowFiltering = true;
         }
         mHostList.CacheFilteredItems = true;
         CreateFilterControl(mHostList);
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         // Unless ignoreFocus is set, a view whose list lacks focus reports no selection (null)
         // rather than an empty list.
         if (ignoreFocus || mHostList.Focused)
            return mHostList.GetSelection();
         return null;
      }

      public override void ViewActivated()
      {
         base.ViewActivated();
         mHostList.Select();
      }

      public override bool DoRename()
      {
         return mHostList.DoRename();
      }

      public override bool DoRemove()
      {
         return mHostList.DoDelete();
      }

      public override void SetHitTestSizing(HitTestSizing hitTest)
      {
         mHostList.SetHitTestSizing(hitTest);
      }

      public override Control Selectable(bool ignoreCount)
      {
         // An empty list is not offered for selection unless ignoreCount is set.
         if (ignoreCount || mHostList.Items.Count > 0)
            return mHostList;

         return null;
      }
      #endregion

      private void mHostList_DoubleClick(object sender, EventArgs e)
      {
         // With zero or several hosts selected a double-click does nothing; otherwise the item's
         // Tag holds an ItemInfo whose own Tag is the host's ManagedObject, which the application
         // navigates to.
         if (mHostList.SelectedItems.Count == 1)
            Common.Globals.TheApp.NavigateTo(
               (ManagedObject)((ItemInfo)mHostList.SelectedItems[0].Tag).Tag);
      }
   }
}
