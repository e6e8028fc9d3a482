/*
 * Hosts a single-column, detail-mode network list inside a padded view and, when vertical
 * auto-resize is on, keeps the view's height fitted to the list's rows. InitializeComponent builds
 * the list and its name column from designer resources. Init then switches on filtering for that
 * column, and AutoResizeVertical wires the list's scroll-bar event. NetworksList calls OnItemAdded
 * and OnItemRemoved as rows come and go, and both, like the scroll-bar handler, lead to SetHeight.
 * The list casts its Parent back to this type, so adding or removing rows assumes it is hosted
 * here.
 */
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;
using VirtualInfrastructure;
using vjpc = Vmomi.Core.PropertyCollector;
using VmomiSupport;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient
{
   public class NetworkView : ViewData
   {
      public NetworkView ()
      {
         // InitializeComponent must run first because it creates m_nameColumn, which the next two
         // lines give the network icon; the image count of 1 repeats what the designer code
         // already set.
         InitializeComponent ();
         m_nameColumn.ColumnImage = (Bitmap)Resource.GetImage ("icons/network");
         m_nameColumn.ColumnImageCount = 1;
      }

      public bool AutoResizeVertical
      {
         get
         {
            return mResizeVertical;
         }
         set
         {
            // Only the true case wires anything: the list is told to auto-resize and the
            // scroll-bar handler is attached. Assigning false clears just the flag that
            // OnItemAdded and OnItemRemoved check and leaves the list setting and handler as they
            // were.
            mResizeVertical = value;
            if (mResizeVertical)
            {
               m_networksList.AutoResizeVertical = true;
               m_networksList.HScrollBarVisibleChanged += new HScrollBarVisibleChangedEventHandler (OnListHScrollBarVisibleChanged);
            }
         }
      }

      public NetworksList List
      {
         get
         {
            return m_networksList;
         }
      }

      private void SetHeight ()
      {
         // Height is the header plus the horizontal scroll bar plus one ItemHeight per row, plus
         // 10 pixels of slack. With the designer's 17-pixel header and rows, three rows and a
         // scroll-bar height of 0 give 17 + 0 + 51 + 10 = 78.
         Height = List.HeaderControlHeight + List.HScrollBarHeight + List.ItemHeight * List.Items.Count + 10;
      }

      public void OnItemAdded ()
      {
         // NetworksList.AddItem calls this after the base add, so Items.Count already includes the
         // new row; without auto-resize the height is left alone.
         if (mResizeVertical)
         {
            SetHeight ();
         }
      }
    
      public void OnItemRemoved ()
      {
         // NetworksList.RemoveItem calls this before the base removal, so the count used by
         // SetHeight still includes the row being removed.
         if (mResizeVertical)
         {
            SetHeight ();
         }
      }

      private void InitializeComponent ()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (NetworkView));
         this.m_networksList = new NetworksList ();
         this.m_nameColumn = new EvteTo.CustomControls.ColumnHeaderEx ();
         // Layout is suspended while the list and column are configured, and it is resumed at the
         // end without forcing a layout pass.
         this.SuspendLayout ();
         // 
         // m_networksList
         // 
         this.m_networksList.AccessibleDescription = resources.GetString ("m_networksList.AccessibleDescription");
         this.m_networksList.AccessibleName = resources.GetString ("m_networksList.AccessibleName");
         this.m_networksList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject ("m_networksList.Alignment")));
         this.m_networksList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject ("m_networksList.Anchor")));
         this.m_networksList.AntiAliasedText = false;
         // Off here; setting the view's AutoResizeVertical property to true is what turns it on
         // later.
         this.m_networksList.AutoResizeVertical = false;
         this.m_networksList.AutoSize = false;
         this.m_networksList.BackColor = System.Drawing.Color.White;
         this.m_networksList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("m_networksList.BackgroundImage")));
         this.m_networksList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         // Caching, filter columns and filtering display start off here and are replaced in Init
         // once the view is initialised.
         this.m_networksList.CacheFilteredItems = false;
         this.m_networksList.CategoryFont = new System.Drawing.Font ("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.m_networksList.CenterDraw = true;
         // The name column is registered in both the standard Columns collection and the extended
         // ColumnsEx collection.
         this.m_networksList.Columns.AddRange (new System.Windows.Forms.ColumnHeader[] {
                                                                             this.m_nameColumn});
         this.m_networksList.ColumnsEx.Add (this.m_nameColumn);
         this.m_networksList.DefaultFilterColumns = null;
         this.m_networksList.DefaultShowFiltering = false;
         this.m_networksList.DesignProp = true;
         this.m_networksList.DisplayMessage = "";
         this.m_networksList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject ("m_networksList.Dock")));
         this.m_networksList.DoubleBuffer = true;
         this.m_networksList.DrawGrid = false;
         this.m_networksList.EnableContextMenu = true;
         this.m_networksList.Enabled = ((bool)(resources.GetObject ("m_networksList.Enabled")));
         this.m_networksList.EnableDelete = false;
         this.m_networksList.EnableDrag = true;
         this.m_networksList.EnableRename = true;
         this.m_networksList.EnableSetRedraw = true;
         this.m_networksList.EnableSubitemSelection = false;
         this.m_networksList.EndDrag = false;
         this.m_networksList.EndTrack = false;
         this.m_networksList.EscapeEdit = false;
         this.m_networksList.Filtered = false;
         this.m_networksList.Font = ((System.Drawing.Font)(resources.GetObject ("m_networksList.Font")));
         this.m_networksList.FullRowSelect = true;
         this.m_networksList.HeaderColumnsWidthProp = "";
         // Header and row heights of 17 are the figures SetHeight adds and multiplies when
         // auto-resize is on.
         this.m_networksList.HeaderControlHeight = 17;
         this.m_networksList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.ContextMenuItem;
         this.m_networksList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject ("m_networksList.ImeMode")));
         this.m_networksList.InsertItems = false;
         this.m_networksList.IntegralHeight = false;
         this.m_networksList.ItemHeight = 17;
         this.m_networksList.LabelWrap = ((bool)(resources.GetObject ("m_networksList.LabelWrap")));
         this.m_networksList.Loading = false;
         this.m_networksList.Location = ((System.Drawing.Point)(resources.GetObject ("m_networksList.Location")));
         this.m_networksList.Name = "m_networksList";
         this.m_networksList.OwnerDraw = false;
         this.m_networksList.Path = "";
         this.m_networksList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject ("m_networksList.RightToLeft")));
         this.m_networksList.SavePropWhenDestroyed = false;
         this.m_networksList.SavePropWhenModified = true;
         this.m_networksList.Size = ((System.Drawing.Size)(resources.GetObject ("m_networksList.Size")));
         this.m_networksList.SortedColumnProp = "";
         this.m_networksList.SubitemSelectionIndex = -1;
         this.m_networksList.TabIndex = ((int)(resources.GetObject ("m_networksList.TabIndex")));
         this.m_networksList.Text = resources.GetString ("m_networksList.Text");
         this.m_networksList.UseHeaderFont = true;
         // Details view shows the column header and one row per network.
         this.m_networksList.View = System.Windows.Forms.View.Details;
         this.m_networksList.Visible = ((bool)(resources.GetObject ("m_networksList.Visible")));
         // 
         // m_nameColumn
         // 
         this.m_nameColumn.AllowDuplicateText = true;
         this.m_nameColumn.AntiAliasedText = false;
         this.m_nameColumn.CanDrag = true;
         this.m_nameColumn.CanEdit = false;
         this.m_nameColumn.CanResize = true;
         this.m_nameColumn.CanSort = true;
         this.m_nameColumn.ColumnImageCount = 1;
         this.m_nameColumn.ColumnImageCountEx = 1;
         this.m_nameColumn.ColumnImageEx = null;
         this.m_nameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bold;
         this.m_nameColumn.Custom = false;
         this.m_nameColumn.Disabled = false;
         this.m_nameColumn.HeaderImage = null;
         this.m_nameColumn.Hidden = false;
         this.m_nameColumn.ImageOffset = 4;
         this.m_nameColumn.IntegralHeight = false;
         this.m_nameColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.NeverUnderline;
         this.m_nameColumn.LinkColor = System.Drawing.Color.Blue;
         this.m_nameColumn.LinkLabel = false;
         this.m_nameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_nameColumn.Tag = null;
         this.m_nameColumn.Text = resources.GetString ("m_nameColumn.Text");
         this.m_nameColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject ("m_nameColumn.TextAlign")));
         this.m_nameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
         this.m_nameColumn.TransparentColor = System.Drawing.Color.White;
         this.m_nameColumn.ValidateValue = false;
         this.m_nameColumn.Width = ((int)(resources.GetObject ("m_nameColumn.Width")));
         // Width comes from resources, while WidthEx is fixed at 150 for the extended column.
         this.m_nameColumn.WidthEx = 150;
         // 
         // NetworkView
         // 
         this.AccessibleDescription = resources.GetString ("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString ("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject ("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject ("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject ("$this.BackgroundImage")));
         // The list joins the view's controls only after it is fully configured; the 4-pixel dock
         // padding below insets it on every side.
         this.Controls.Add (this.m_networksList);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject ("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject ("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject ("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject ("$this.Location")));
         this.Name = "NetworkView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject ("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject ("$this.Size")));
         this.ResumeLayout (false);

      }

      public override void Init (System.Windows.Forms.Form main, System.Windows.Forms.Control parent, long styleEx)
      {
         // Base initialisation runs first, then filtering is set up on the name column alone.
         base.Init (main, parent, styleEx);

         ColumnHeaderCollection cols = new ColumnHeaderCollection ();
         cols.Add (m_nameColumn);
         // List returns m_networksList, so this line and the next assign the same collection to
         // the same property.
         List.DefaultFilterColumns = cols;
         m_networksList.DefaultFilterColumns = cols;
         m_networksList.DefaultShowFiltering = true;
         m_networksList.CacheFilteredItems = true;

         // Called last, after filter columns, filtering display and caching are already set on the
         // list it receives.
         CreateFilterControl (m_networksList);
      }

      void OnListHScrollBarVisibleChanged ()
      {
         // Recomputes the height when the list's horizontal scroll bar appears or disappears,
         // since its height is part of the SetHeight sum; this handler is attached only when
         // auto-resize is switched on.
         SetHeight ();
      }

      private EvteTo.CustomControls.ColumnHeaderEx m_nameColumn;
      /// <summary>
      /// Backs the AutoResizeVertical property and gates SetHeight in the item callbacks.
      /// </summary>
      private bool mResizeVertical = false;
      private NetworksList m_networksList;
   }
}
