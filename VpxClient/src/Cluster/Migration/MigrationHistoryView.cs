/*
 * Shows a cluster's DRS migration history as a details list with four columns: virtual machine,
 * time, source host and target host. AddItems replaces the list's contents with one row per
 * migration. The columns, their widths and texts come from resources in the designer code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using EvteTo.CustomControls;

namespace VpxClient.Cluster.Migration {
    public class MigrationHistoryList : EvteTo.CustomControls.ListViewEx {
        public MigrationHistoryList() {
        }
    }

    public class MigrationHistoryView : ViewData {
        private MigrationHistoryList mMigrationHistoryList;
        private EvteTo.CustomControls.ColumnHeaderEx columnVirtualMachine;
        private EvteTo.CustomControls.ColumnHeaderEx columnTime;
        private EvteTo.CustomControls.ColumnHeaderEx columnSourceHost;
        private EvteTo.CustomControls.ColumnHeaderEx columnTargetHost;

        private System.ComponentModel.Container components = null;

        public MigrationHistoryView() {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the list before adding rows, so each call shows only the given migrations, and an
        /// empty array leaves the list empty.
        /// </summary>
        public void AddItems( Vmomi.Cluster.DrsMigrationArray Migrations ) {
            mMigrationHistoryList.Items.Clear();
            foreach( Vmomi.Cluster.DrsMigration mig in Migrations ) {
                ListViewItem item;
                item = mMigrationHistoryList.AddItem( mig.Vm.GetName(), 0 );
                // Subitems are added in the same order as the columns, time, source, then
                // destination, so each value lands under its header.
                mMigrationHistoryList.AddSubItem( item, mig.Time.ToString(), 0 );
                mMigrationHistoryList.AddSubItem( item, mig.Source.GetName(), 0 );
                mMigrationHistoryList.AddSubItem( item, mig.Destination.GetName(), 0 );
                mMigrationHistoryList.Items.Add( item );
            }
        }
        /// <summary>
        /// Disposes the designer container only when called from Dispose, and not during
        /// finalization.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( MigrationHistoryView ) );
            this.mMigrationHistoryList = new VpxClient.Cluster.Migration.MigrationHistoryList();
            this.columnVirtualMachine = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnTime = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnSourceHost = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnTargetHost = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // mMigrationHistoryList
            // 
            this.mMigrationHistoryList.AccessibleDescription = resources.GetString( "mMigrationHistoryList.AccessibleDescription" );
            this.mMigrationHistoryList.AccessibleName = resources.GetString( "mMigrationHistoryList.AccessibleName" );
            this.mMigrationHistoryList.Alignment = ( (System.Windows.Forms.ListViewAlignment)( resources.GetObject( "mMigrationHistoryList.Alignment" ) ) );
            this.mMigrationHistoryList.Anchor = ( (System.Windows.Forms.AnchorStyles)( resources.GetObject( "mMigrationHistoryList.Anchor" ) ) );
            this.mMigrationHistoryList.AntiAliasedText = false;
            this.mMigrationHistoryList.AutoResizeVertical = false;
            this.mMigrationHistoryList.AutoSize = false;
            this.mMigrationHistoryList.BackColor = System.Drawing.Color.White;
            this.mMigrationHistoryList.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "mMigrationHistoryList.BackgroundImage" ) ) );
            this.mMigrationHistoryList.CacheFilteredItems = false;
            this.mMigrationHistoryList.CategoryFont = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.mMigrationHistoryList.CenterDraw = true;
            this.mMigrationHistoryList.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
                                                                                                     this.columnVirtualMachine,
                                                                                                     this.columnTime,
                                                                                                     this.columnSourceHost,
                                                                                                     this.columnTargetHost} );
            this.mMigrationHistoryList.ColumnsEx.Add( this.columnVirtualMachine );
            this.mMigrationHistoryList.ColumnsEx.Add( this.columnTime );
            this.mMigrationHistoryList.ColumnsEx.Add( this.columnSourceHost );
            this.mMigrationHistoryList.ColumnsEx.Add( this.columnTargetHost );
            this.mMigrationHistoryList.DefaultFilterColumns = null;
            this.mMigrationHistoryList.DefaultShowFiltering = false;
            this.mMigrationHistoryList.DesignProp = true;
            this.mMigrationHistoryList.DisplayMessage = "";
            this.mMigrationHistoryList.Dock = ( (System.Windows.Forms.DockStyle)( resources.GetObject( "mMigrationHistoryList.Dock" ) ) );
            this.mMigrationHistoryList.DoubleBuffer = true;
            this.mMigrationHistoryList.DrawGrid = false;
            this.mMigrationHistoryList.EnableContextMenu = true;
            this.mMigrationHistoryList.Enabled = ( (bool)( resources.GetObject( "mMigrationHistoryList.Enabled" ) ) );
            this.mMigrationHistoryList.EnableDelete = false;
            this.mMigrationHistoryList.EnableDrag = true;
            this.mMigrationHistoryList.EnableRename = true;
            this.mMigrationHistoryList.EnableSetRedraw = true;
            this.mMigrationHistoryList.EnableSubitemSelection = false;
            this.mMigrationHistoryList.EndDrag = false;
            this.mMigrationHistoryList.EndTrack = false;
            this.mMigrationHistoryList.EscapeEdit = false;
            this.mMigrationHistoryList.Font = ( (System.Drawing.Font)( resources.GetObject( "mMigrationHistoryList.Font" ) ) );
            this.mMigrationHistoryList.FullRowSelect = true;
            this.mMigrationHistoryList.HeaderColumnsWidthProp = "";
            this.mMigrationHistoryList.HeaderControlHeight = 17;
            this.mMigrationHistoryList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mMigrationHistoryList.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "mMigrationHistoryList.ImeMode" ) ) );
            this.mMigrationHistoryList.InsertItems = false;
            this.mMigrationHistoryList.IntegralHeight = false;
            this.mMigrationHistoryList.ItemHeight = 17;
            this.mMigrationHistoryList.LabelWrap = ( (bool)( resources.GetObject( "mMigrationHistoryList.LabelWrap" ) ) );
            this.mMigrationHistoryList.Loading = false;
            this.mMigrationHistoryList.Location = ( (System.Drawing.Point)( resources.GetObject( "mMigrationHistoryList.Location" ) ) );
            this.mMigrationHistoryList.Name = "mMigrationHistoryList";
            this.mMigrationHistoryList.OwnerDraw = false;
            this.mMigrationHistoryList.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "mMigrationHistoryList.RightToLeft" ) ) );
            this.mMigrationHistoryList.SavePropWhenDestroyed = false;
            this.mMigrationHistoryList.SavePropWhenModified = true;
            this.mMigrationHistoryList.Size = ( (System.Drawing.Size)( resources.GetObject( "mMigrationHistoryList.Size" ) ) );
            this.mMigrationHistoryList.SortedColumnProp = "";
            this.mMigrationHistoryList.SubitemSelectionIndex = -1;
            this.mMigrationHistoryList.TabIndex = ( (int)( resources.GetObject( "mMigrationHistoryList.TabIndex" ) ) );
            this.mMigrationHistoryList.Text = resources.GetString( "mMigrationHistoryList.Text" );
            this.mMigrationHistoryList.UseHeaderFont = true;
            this.mMigrationHistoryList.View = System.Windows.Forms.View.Details;
            this.mMigrationHistoryList.Visible = ( (bool)( resources.GetObject( "mMigrationHistoryList.Visible" ) ) );
            // 
            // columnVirtualMachine
            // 
            this.columnVirtualMachine.AllowDuplicateText = true;
            this.columnVirtualMachine.AntiAliasedText = false;
            this.columnVirtualMachine.CanDrag = true;
            this.columnVirtualMachine.CanEdit = false;
            this.columnVirtualMachine.CanResize = true;
            this.columnVirtualMachine.CanSort = true;
            this.columnVirtualMachine.ColumnImage = ( (System.Drawing.Bitmap)( resources.GetObject( "columnVirtualMachine.ColumnImage" ) ) );
            this.columnVirtualMachine.ColumnImageCount = 1;
            this.columnVirtualMachine.ColumnImageCountEx = 1;
            this.columnVirtualMachine.ColumnImageEx = null;
            this.columnVirtualMachine.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnVirtualMachine.Custom = false;
            this.columnVirtualMachine.Disabled = false;
            this.columnVirtualMachine.HeaderImage = null;
            this.columnVirtualMachine.Hidden = false;
            this.columnVirtualMachine.ImageOffset = 4;
            this.columnVirtualMachine.IntegralHeight = false;
            this.columnVirtualMachine.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
            this.columnVirtualMachine.LinkColor = System.Drawing.Color.Blue;
            this.columnVirtualMachine.LinkLabel = false;
            this.columnVirtualMachine.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnVirtualMachine.Tag = null;
            this.columnVirtualMachine.Text = resources.GetString( "columnVirtualMachine.Text" );
            this.columnVirtualMachine.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "columnVirtualMachine.TextAlign" ) ) );
            this.columnVirtualMachine.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnVirtualMachine.TransparentColor = System.Drawing.Color.Empty;
            this.columnVirtualMachine.ValidateValue = false;
            this.columnVirtualMachine.Width = ( (int)( resources.GetObject( "columnVirtualMachine.Width" ) ) );
            this.columnVirtualMachine.WidthEx = 150;
            // 
            // columnTime
            // 
            this.columnTime.AllowDuplicateText = true;
            this.columnTime.AntiAliasedText = false;
            this.columnTime.CanDrag = true;
            this.columnTime.CanEdit = false;
            this.columnTime.CanResize = true;
            this.columnTime.CanSort = true;
            this.columnTime.ColumnImage = null;
            this.columnTime.ColumnImageCount = 1;
            this.columnTime.ColumnImageCountEx = 1;
            this.columnTime.ColumnImageEx = null;
            this.columnTime.ColumnStyle = EvteTo.CustomControls.ColumnStyle.DateTime;
            this.columnTime.Custom = false;
            this.columnTime.Disabled = false;
            this.columnTime.HeaderImage = null;
            this.columnTime.Hidden = false;
            this.columnTime.ImageOffset = 4;
            this.columnTime.IntegralHeight = false;
            this.columnTime.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
            this.columnTime.LinkColor = System.Drawing.Color.Blue;
            this.columnTime.LinkLabel = false;
            this.columnTime.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnTime.Tag = null;
            this.columnTime.Text = resources.GetString( "columnTime.Text" );
            this.columnTime.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "columnTime.TextAlign" ) ) );
            this.columnTime.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnTime.TransparentColor = System.Drawing.Color.Empty;
            this.columnTime.ValidateValue = false;
            this.columnTime.Width = ( (int)( resources.GetObject( "columnTime.Width" ) ) );
            this.columnTime.WidthEx = 130;
            // 
            // columnSourceHost
            // 
            this.columnSourceHost.AllowDuplicateText = true;
            this.columnSourceHost.AntiAliasedText = false;
            this.columnSourceHost.CanDrag = true;
            this.columnSourceHost.CanEdit = false;
            this.columnSourceHost.CanResize = true;
            this.columnSourceHost.CanSort = true;
            this.columnSourceHost.ColumnImage = ( (System.Drawing.Bitmap)( resources.GetObject( "columnSourceHost.ColumnImage" ) ) );
            this.columnSourceHost.ColumnImageCount = 1;
            this.columnSourceHost.ColumnImageCountEx = 1;
            this.columnSourceHost.ColumnImageEx = null;
            this.columnSourceHost.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnSourceHost.Custom = false;
            this.columnSourceHost.Disabled = false;
            this.columnSourceHost.HeaderImage = null;
            this.columnSourceHost.Hidden = false;
            this.columnSourceHost.ImageOffset = 4;
            this.columnSourceHost.IntegralHeight = false;
            this.columnSourceHost.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
            this.columnSourceHost.LinkColor = System.Drawing.Color.Blue;
            this.columnSourceHost.LinkLabel = false;
            this.columnSourceHost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnSourceHost.Tag = null;
            this.columnSourceHost.Text = resources.GetString( "columnSourceHost.Text" );
            this.columnSourceHost.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "columnSourceHost.TextAlign" ) ) );
            this.columnSourceHost.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnSourceHost.TransparentColor = System.Drawing.Color.Empty;
            this.columnSourceHost.ValidateValue = false;
            this.columnSourceHost.Width = ( (int)( resources.GetObject( "columnSourceHost.Width" ) ) );
            this.columnSourceHost.WidthEx = 120;
            // 
            // columnTargetHost
            // 
            this.columnTargetHost.AllowDuplicateText = true;
            this.columnTargetHost.AntiAliasedText = false;
            this.columnTargetHost.CanDrag = true;
            this.columnTargetHost.CanEdit = false;
            this.columnTargetHost.CanResize = true;
            this.columnTargetHost.CanSort = true;
            this.columnTargetHost.ColumnImage = ( (System.Drawing.Bitmap)( resources.GetObject( "columnTargetHost.ColumnImage" ) ) );
            this.columnTargetHost.ColumnImageCount = 1;
            this.columnTargetHost.ColumnImageCountEx = 1;
            this.columnTargetHost.ColumnImageEx = null;
            this.columnTargetHost.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnTargetHost.Custom = false;
            this.columnTargetHost.Disabled = false;
            this.columnTargetHost.HeaderImage = null;
            this.columnTargetHost.Hidden = false;
            this.columnTargetHost.ImageOffset = 4;
            this.columnTargetHost.IntegralHeight = false;
            this.columnTargetHost.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
            this.columnTargetHost.LinkColor = System.Drawing.Color.Blue;
            this.columnTargetHost.LinkLabel = false;
            this.columnTargetHost.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnTargetHost.Tag = null;
            this.columnTargetHost.Text = resources.GetString( "columnTargetHost.Text" );
            this.columnTargetHost.TextAlign = ( (System.Windows.Forms.HorizontalAlignment)( resources.GetObject( "columnTargetHost.TextAlign" ) ) );
            this.columnTargetHost.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnTargetHost.TransparentColor = System.Drawing.Color.Empty;
            this.columnTargetHost.ValidateValue = false;
            this.columnTargetHost.Width = ( (int)( resources.GetObject( "columnTargetHost.Width" ) ) );
            this.columnTargetHost.WidthEx = 120;
            // 
            // MigrationHistoryView
            // 
            this.AccessibleDescription = resources.GetString( "$this.AccessibleDescription" );
            this.AccessibleName = resources.GetString( "$this.AccessibleName" );
            this.AutoScroll = ( (bool)( resources.GetObject( "$this.AutoScroll" ) ) );
            this.AutoScrollMargin = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMargin" ) ) );
            this.AutoScrollMinSize = ( (System.Drawing.Size)( resources.GetObject( "$this.AutoScrollMinSize" ) ) );
            this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ) );
            this.Controls.Add( this.mMigrationHistoryList );
            this.Enabled = ( (bool)( resources.GetObject( "$this.Enabled" ) ) );
            this.Font = ( (System.Drawing.Font)( resources.GetObject( "$this.Font" ) ) );
            this.ImeMode = ( (System.Windows.Forms.ImeMode)( resources.GetObject( "$this.ImeMode" ) ) );
            this.Location = ( (System.Drawing.Point)( resources.GetObject( "$this.Location" ) ) );
            this.Name = "MigrationHistoryView";
            this.RightToLeft = ( (System.Windows.Forms.RightToLeft)( resources.GetObject( "$this.RightToLeft" ) ) );
            this.Size = ( (System.Drawing.Size)( resources.GetObject( "$this.Size" ) ) );
            this.ResumeLayout( false );

        }
        #endregion
    }
}
