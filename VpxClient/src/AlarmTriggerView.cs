/*
 * Hosts the alarm trigger list inside a data view. InitializeComponent builds the list and its
 * five columns from the view's resources, the constructor hides the defined-in column, and Init
 * then sets the filter columns, creates a filter control and loads the object icons. Selectable
 * and GetCurrSelectionObject hand the list to callers that ask for focus or selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using VpxClient.Common;
using Vmomi = VirtualInfrastructure ;
using VirtualInfrastructure;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;

namespace VpxClient {
   public class AlarmTriggerView : ViewData {
      #region Private columns
      /// <summary>
      /// These columns are added to both Columns and ColumnsEx in this order, and the list's
      /// subitems 0 to 4 follow that order.
      /// </summary>
      ColumnHeaderEx mObjectColumn;
      ColumnHeaderEx mStatusColumn;
      ColumnHeaderEx mNameColumn;
      ColumnHeaderEx mDefinedInColumn;
      ColumnHeaderEx mTriggerColumn;
      #endregion

      #region Controls
      private AlarmTriggerList mAlarmTriggerList; // The data list
      #endregion

      /// <summary>
      /// InitializeComponent /// must be called after ClientMain is constructed to have correct resource
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( VpxClient.AlarmTriggerView ) );
         this.mAlarmTriggerList = new VpxClient.AlarmTriggerList();
         this.mObjectColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mStatusColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mDefinedInColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mTriggerColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mAlarmTriggerList
         // 
         this.mAlarmTriggerList.AccessibleDescription = resources.GetString( "mAlarmTriggerList.AccessibleDescription" );
         this.mAlarmTriggerList.AccessibleName = resources.GetString( "mAlarmTriggerList.AccessibleName" );
         this.mAlarmTriggerList.Alignment = ( ( System.Windows.Forms.ListViewAlignment )( resources.GetObject( "mAlarmTriggerList.Alignment" ) ) );
         this.mAlarmTriggerList.AllowColumnReorder = true;
         this.mAlarmTriggerList.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "mAlarmTriggerList.Anchor" ) ) );
         this.mAlarmTriggerList.AntiAliasedText = false;
         this.mAlarmTriggerList.AutoSize = false;
         this.mAlarmTriggerList.BackColor = System.Drawing.Color.White;
         this.mAlarmTriggerList.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "mAlarmTriggerList.BackgroundImage" ) ) );
         this.mAlarmTriggerList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mAlarmTriggerList.CacheFilteredItems = false;
         this.mAlarmTriggerList.CategoryFont = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( System.Byte )( 0 ) ) );
         this.mAlarmTriggerList.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.mObjectColumn,
            this.mStatusColumn,
            this.mNameColumn,
            this.mDefinedInColumn,
            this.mTriggerColumn} );
         this.mAlarmTriggerList.ColumnsEx.Add( this.mObjectColumn );
         this.mAlarmTriggerList.ColumnsEx.Add( this.mStatusColumn );
         this.mAlarmTriggerList.ColumnsEx.Add( this.mNameColumn );
         this.mAlarmTriggerList.ColumnsEx.Add( this.mDefinedInColumn );
         this.mAlarmTriggerList.ColumnsEx.Add( this.mTriggerColumn );
         this.mAlarmTriggerList.DefaultFilterColumns = null;
         this.mAlarmTriggerList.DefaultShowFiltering = false;
         this.mAlarmTriggerList.DesignProp = true;
         this.mAlarmTriggerList.DisplayMessage = "";
         this.mAlarmTriggerList.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "mAlarmTriggerList.Dock" ) ) );
         this.mAlarmTriggerList.EnableContextMenu = true;
         this.mAlarmTriggerList.Enabled = ( ( bool )( resources.GetObject( "mAlarmTriggerList.Enabled" ) ) );
         this.mAlarmTriggerList.EnableDelete = true;
         this.mAlarmTriggerList.EnableDrag = true;
         this.mAlarmTriggerList.EnableRename = true;
         this.mAlarmTriggerList.EnableSetRedraw = true;
         this.mAlarmTriggerList.EnableSubitemSelection = false;
         this.mAlarmTriggerList.EndDrag = false;
         this.mAlarmTriggerList.EndTrack = false;
         this.mAlarmTriggerList.EscapeEdit = false;
         this.mAlarmTriggerList.Filtered = false;
         this.mAlarmTriggerList.Font = ( ( System.Drawing.Font )( resources.GetObject( "mAlarmTriggerList.Font" ) ) );
         this.mAlarmTriggerList.FullRowSelect = true;
         this.mAlarmTriggerList.HeaderColumnsWidthProp = "";
         this.mAlarmTriggerList.HeaderControlHeight = 17;
         this.mAlarmTriggerList.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "mAlarmTriggerList.ImeMode" ) ) );
         this.mAlarmTriggerList.InsertItems = false;
         this.mAlarmTriggerList.IntegralHeight = false;
         this.mAlarmTriggerList.LabelWrap = ( ( bool )( resources.GetObject( "mAlarmTriggerList.LabelWrap" ) ) );
         this.mAlarmTriggerList.Loading = false;
         this.mAlarmTriggerList.Location = ( ( System.Drawing.Point )( resources.GetObject( "mAlarmTriggerList.Location" ) ) );
         this.mAlarmTriggerList.Name = "mAlarmTriggerList";
         this.mAlarmTriggerList.Path = "";
         this.mAlarmTriggerList.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "mAlarmTriggerList.RightToLeft" ) ) );
         this.mAlarmTriggerList.SavePropWhenDestroyed = false;
         this.mAlarmTriggerList.SavePropWhenModified = true;
         this.mAlarmTriggerList.Size = ( ( System.Drawing.Size )( resources.GetObject( "mAlarmTriggerList.Size" ) ) );
         this.mAlarmTriggerList.SortedColumnProp = "";
         this.mAlarmTriggerList.TabIndex = ( ( int )( resources.GetObject( "mAlarmTriggerList.TabIndex" ) ) );
         this.mAlarmTriggerList.Text = resources.GetString( "mAlarmTriggerList.Text" );
         this.mAlarmTriggerList.UseHeaderFont = true;
         this.mAlarmTriggerList.View = System.Windows.Forms.View.Details;
         this.mAlarmTriggerList.Visible = ( ( bool )( resources.GetObject( "mAlarmTriggerList.Visible" ) ) );
         // 
         // mObjectColumn
         // 
         this.mObjectColumn.AllowDuplicateText = true;
         this.mObjectColumn.AntiAliasedText = false;
         this.mObjectColumn.CanDrag = true;
         this.mObjectColumn.CanEdit = false;
         this.mObjectColumn.CanResize = true;
         this.mObjectColumn.CanSort = true;
         this.mObjectColumn.ColumnImage = null;
         this.mObjectColumn.ColumnImageCount = 1;
         this.mObjectColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mObjectColumn.Custom = false;
         this.mObjectColumn.Disabled = false;
         this.mObjectColumn.HeaderImage = null;
         this.mObjectColumn.Hidden = false;
         this.mObjectColumn.ImageOffset = 4;
         this.mObjectColumn.IntegralHeight = false;
         this.mObjectColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mObjectColumn.LinkColor = System.Drawing.Color.Blue;
         this.mObjectColumn.LinkLabel = false;
         this.mObjectColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mObjectColumn.Tag = null;
         this.mObjectColumn.Text = resources.GetString( "mObjectColumn.Text" );
         this.mObjectColumn.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "mObjectColumn.TextAlign" ) ) );
         this.mObjectColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mObjectColumn.TransparentColor = System.Drawing.Color.Aqua;
         this.mObjectColumn.ValidateValue = false;
         this.mObjectColumn.Width = ( ( int )( resources.GetObject( "mObjectColumn.Width" ) ) );
         this.mObjectColumn.WidthEx = 150;
         // 
         // mStatusColumn
         // 
         this.mStatusColumn.AllowDuplicateText = true;
         this.mStatusColumn.AntiAliasedText = false;
         this.mStatusColumn.CanDrag = true;
         this.mStatusColumn.CanEdit = false;
         this.mStatusColumn.CanResize = false;
         this.mStatusColumn.CanSort = true;
         this.mStatusColumn.ColumnImage = ( ( System.Drawing.Bitmap )( resources.GetObject( "mStatusColumn.ColumnImage" ) ) );
         this.mStatusColumn.ColumnImageCount = 4;
         this.mStatusColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mStatusColumn.Custom = false;
         this.mStatusColumn.Disabled = false;
         this.mStatusColumn.HeaderImage = null;
         this.mStatusColumn.Hidden = false;
         this.mStatusColumn.ImageOffset = 4;
         this.mStatusColumn.IntegralHeight = false;
         this.mStatusColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mStatusColumn.LinkColor = System.Drawing.Color.Blue;
         this.mStatusColumn.LinkLabel = false;
         this.mStatusColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mStatusColumn.Tag = null;
         this.mStatusColumn.Text = resources.GetString( "mStatusColumn.Text" );
         this.mStatusColumn.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "mStatusColumn.TextAlign" ) ) );
         this.mStatusColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mStatusColumn.TransparentColor = System.Drawing.Color.White;
         this.mStatusColumn.ValidateValue = false;
         this.mStatusColumn.Width = ( ( int )( resources.GetObject( "mStatusColumn.Width" ) ) );
         this.mStatusColumn.WidthEx = 65;
         // 
         // mNameColumn
         // 
         this.mNameColumn.AllowDuplicateText = true;
         this.mNameColumn.AntiAliasedText = false;
         this.mNameColumn.CanDrag = true;
         this.mNameColumn.CanEdit = false;
         this.mNameColumn.CanResize = true;
         this.mNameColumn.CanSort = true;
         this.mNameColumn.ColumnImage = ( ( System.Drawing.Bitmap )( resources.GetObject( "mNameColumn.ColumnImage" ) ) );
         this.mNameColumn.ColumnImageCount = 2;
         this.mNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mNameColumn.Custom = false;
         this.mNameColumn.Disabled = false;
         this.mNameColumn.HeaderImage = null;
         this.mNameColumn.Hidden = false;
         this.mNameColumn.ImageOffset = 4;
         this.mNameColumn.IntegralHeight = false;
         this.mNameColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mNameColumn.LinkColor = System.Drawing.Color.Blue;
         this.mNameColumn.LinkLabel = false;
         this.mNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mNameColumn.Tag = null;
         this.mNameColumn.Text = resources.GetString( "mNameColumn.Text" );
         this.mNameColumn.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "mNameColumn.TextAlign" ) ) );
         this.mNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mNameColumn.TransparentColor = System.Drawing.Color.Aqua;
         this.mNameColumn.ValidateValue = false;
         this.mNameColumn.Width = ( ( int )( resources.GetObject( "mNameColumn.Width" ) ) );
         this.mNameColumn.WidthEx = 150;
         // 
         // mDefinedInColumn
         // 
         this.mDefinedInColumn.AllowDuplicateText = true;
         this.mDefinedInColumn.AntiAliasedText = false;
         this.mDefinedInColumn.CanDrag = true;
         this.mDefinedInColumn.CanEdit = false;
         this.mDefinedInColumn.CanResize = true;
         this.mDefinedInColumn.CanSort = true;
         this.mDefinedInColumn.ColumnImage = null;
         this.mDefinedInColumn.ColumnImageCount = 1;
         this.mDefinedInColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextBox;
         this.mDefinedInColumn.Custom = false;
         this.mDefinedInColumn.Disabled = false;
         this.mDefinedInColumn.HeaderImage = null;
         this.mDefinedInColumn.Hidden = false;
         this.mDefinedInColumn.ImageOffset = 4;
         this.mDefinedInColumn.IntegralHeight = false;
         this.mDefinedInColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mDefinedInColumn.LinkColor = System.Drawing.Color.Blue;
         this.mDefinedInColumn.LinkLabel = false;
         this.mDefinedInColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mDefinedInColumn.Tag = null;
         this.mDefinedInColumn.Text = resources.GetString( "mDefinedInColumn.Text" );
         this.mDefinedInColumn.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "mDefinedInColumn.TextAlign" ) ) );
         this.mDefinedInColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mDefinedInColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mDefinedInColumn.ValidateValue = false;
         this.mDefinedInColumn.Width = ( ( int )( resources.GetObject( "mDefinedInColumn.Width" ) ) );
         this.mDefinedInColumn.WidthEx = 100;
         // 
         // mTriggerColumn
         // 
         this.mTriggerColumn.AllowDuplicateText = true;
         this.mTriggerColumn.AntiAliasedText = false;
         this.mTriggerColumn.CanDrag = true;
         this.mTriggerColumn.CanEdit = false;
         this.mTriggerColumn.CanResize = true;
         this.mTriggerColumn.CanSort = true;
         this.mTriggerColumn.ColumnImage = null;
         this.mTriggerColumn.ColumnImageCount = 1;
         this.mTriggerColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.mTriggerColumn.Custom = false;
         this.mTriggerColumn.Disabled = false;
         this.mTriggerColumn.HeaderImage = null;
         this.mTriggerColumn.Hidden = false;
         this.mTriggerColumn.ImageOffset = 4;
         this.mTriggerColumn.IntegralHeight = false;
         this.mTriggerColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mTriggerColumn.LinkColor = System.Drawing.Color.Blue;
         this.mTriggerColumn.LinkLabel = false;
         this.mTriggerColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mTriggerColumn.Tag = null;
         this.mTriggerColumn.Text = resources.GetString( "mTriggerColumn.Text" );
         this.mTriggerColumn.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "mTriggerColumn.TextAlign" ) ) );
         this.mTriggerColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mTriggerColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mTriggerColumn.ValidateValue = false;
         this.mTriggerColumn.Width = ( ( int )( resources.GetObject( "mTriggerColumn.Width" ) ) );
         this.mTriggerColumn.WidthEx = 150;
         // 
         // AlarmTriggerView
         // 
         this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
         this.AccessibleName = resources.GetString( "$this.AccessibleName" );
         this.AutoScroll = ( ( bool )( resources.GetObject( "$this.AutoScroll" ) ) );
         this.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "$this.AutoScrollMargin" ) ) );
         this.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "$this.BackgroundImage" ) ) );
         this.Controls.Add( this.mAlarmTriggerList );
         this.Enabled = ( ( bool )( resources.GetObject( "$this.Enabled" ) ) );
         this.Font = ( ( System.Drawing.Font )( resources.GetObject( "$this.Font" ) ) );
         this.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "$this.ImeMode" ) ) );
         this.Location = ( ( System.Drawing.Point )( resources.GetObject( "$this.Location" ) ) );
         this.Name = "AlarmTriggerView";
         this.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "$this.RightToLeft" ) ) );
         this.Size = ( ( System.Drawing.Size )( resources.GetObject( "$this.Size" ) ) );
         this.ViewID = EvteTo.CustomControls.ViewID.AlarmDefinition;
         this.ViewType = EvteTo.CustomControls.ViewType.Data;

         this.ResumeLayout( false );
      }

      public AlarmTriggerView() {
         // InitializeComponent must run first, because HideColumn addresses a column that it adds.
         InitializeComponent();
         // Column 3, the defined-in column, is hidden by default.
         mAlarmTriggerList.HideColumn(3, true);
      }

      public override void Init( Form main, Control parent, long styleEx ) {
         base.Init( main, parent, styleEx );
         // Only the object and alarm name columns are offered for filtering.
         ColumnHeaderCollection ch = new ColumnHeaderCollection();
         ch.Add( mObjectColumn );
         ch.Add( mNameColumn );
         mAlarmTriggerList.DefaultFilterColumns = ch;
         
         // The filter control is created only after DefaultFilterColumns is set.
         CreateFilterControl( mAlarmTriggerList );
         // The filter control is created but stays hidden until shown elsewhere.
         FilterControl.Visible = false;

         // The object column starts with ColumnImageCount set to 1 by InitializeComponent, and
         // AddColumnImage raises it to 7.
         AddColumnImage();
      }


      /// <summary>
      /// The images must be added in the same order as the HostVMImageIndex values returned by
      /// GetImageIndex: host, disconnected host, maintenance mode, VM, powered-on VM, stuck VM,
      /// template. The count of 7 must match the number added.
      /// </summary>
      public void AddColumnImage() {
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/host" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/host-x" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/host-maintenance-mode" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/virtualMachine" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/virtualMachine-poweredOn" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/virtualMachine-stuck" ) );
         mObjectColumn.AddColumnImage( Resource.GetImage( "icons/virtualMachine-template" ) );
         mObjectColumn.ColumnImageCount = 7;
      }

      public AlarmTriggerList AlarmTriggerList {
         get { return mAlarmTriggerList; }
      }

      /// <summary>
      /// With ignoreCount false, an empty list is not offered as a focus target.
      /// </summary>
      public override Control Selectable( bool ignoreCount ) {
         // With ignoreCount true, the list is returned even when it has no rows.
         if ( ignoreCount || mAlarmTriggerList.Items.Count > 0 )
            return mAlarmTriggerList;
         return null;
      }

      /// <summary>
      /// Returns selected alarm info only while the list has focus, unless ignoreFocus is set.
      /// </summary>
      public override ArrayList GetCurrSelectionObject( bool ignoreFocus ) {
         // The selection comes from the list's GetSelectedItemAlarmInfo, which is read only when
         // focus allows it.
         if ( ignoreFocus || mAlarmTriggerList.Focused )
            return mAlarmTriggerList.GetSelectedItemAlarmInfo();
         else
            return null;
      }


   }
}
