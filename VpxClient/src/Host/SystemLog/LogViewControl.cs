/*
 * Hosts a LogList in details view with a single text column and makes that column the only one the
 * filter searches. PopulateLogList starts a fresh load from a log browser or empties the list, and
 * GetNextChapter pages in further lines through the same list. The list keeps the paging position
 * between these calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VirtualInfrastructure;
using Vmomi;
using EvteTo.CustomControls;


namespace VpxClient.Host.SystemLog
{
	/// <summary>
	/// Shows the lines of a system log in a filterable list.
	/// </summary>
	internal class LogViewControl : ViewData 
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private ColumnHeaderEx columnHeaderEx1;
        /// <summary>
        /// Holds the paging state, so every load goes through this one list.
        /// </summary>
        private LogList mListViewEx;

		public LogViewControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Filtering is limited to the single text column. CacheFilteredItems is set here,
            // after the filter control is created, overriding the designer value.
            ColumnHeaderCollection columns = new ColumnHeaderCollection();
            columns.Add(columnHeaderEx1);
            mListViewEx.DefaultFilterColumns = columns;
            this.CreateFilterControl(mListViewEx);
            mListViewEx.DefaultShowFiltering = true;
            mListViewEx.CacheFilteredItems = true;
            
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
        /// <summary>
        /// A null browser clears the list instead of loading.
        /// </summary>
        public void PopulateLogList(SystemLogBrowser systemLogBrowser)
        {
            if (null != systemLogBrowser)
            {
                mListViewEx.Populate(systemLogBrowser);
            }
            else
            {
                mListViewEx.RemoveItems(true);
            }            
        }

        /// <summary>
        /// Activation reloads nothing; the list keeps what was last loaded.
        /// </summary>
        public override void ViewActivated()
        {
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LogViewControl));
            this.mListViewEx = new VpxClient.Host.SystemLog.LogList();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // mListViewEx
            // 
            this.mListViewEx.AccessibleDescription = resources.GetString("mListViewEx.AccessibleDescription");
            this.mListViewEx.AccessibleName = resources.GetString("mListViewEx.AccessibleName");
            this.mListViewEx.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
            this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
            this.mListViewEx.AntiAliasedText = false;
            this.mListViewEx.AutoResizeVertical = false;
            this.mListViewEx.AutoSize = false;
            this.mListViewEx.BackColor = System.Drawing.Color.White;
            this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
            this.mListViewEx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mListViewEx.CacheFilteredItems = false;
            this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListViewEx.CenterDraw = true;
            this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEx1});
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderEx1);
            this.mListViewEx.DefaultFilterColumns = null;
            this.mListViewEx.DefaultShowFiltering = true;
            this.mListViewEx.DesignProp = true;
            this.mListViewEx.DisplayMessage = "";
            this.mListViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewEx.Dock")));
            this.mListViewEx.DoubleBuffer = true;
            this.mListViewEx.DrawGrid = false;
            this.mListViewEx.EnableContextMenu = true;
            this.mListViewEx.Enabled = ((bool)(resources.GetObject("mListViewEx.Enabled")));
            this.mListViewEx.EnableDelete = false;
            this.mListViewEx.EnableDrag = true;
            this.mListViewEx.EnableRename = true;
            this.mListViewEx.EnableSetRedraw = true;
            this.mListViewEx.EnableSubitemSelection = false;
            this.mListViewEx.EndDrag = false;
            this.mListViewEx.EndTrack = false;
            this.mListViewEx.EscapeEdit = false;
            this.mListViewEx.Filtered = true;
            this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
            this.mListViewEx.FullRowSelect = true;
            this.mListViewEx.HeaderColumnsWidthProp = "";
            this.mListViewEx.HeaderControlHeight = 17;
            this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Text;
            this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
            this.mListViewEx.InsertItems = false;
            this.mListViewEx.IntegralHeight = false;
            this.mListViewEx.ItemHeight = 17;
            this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
            this.mListViewEx.Loading = false;
            this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
            this.mListViewEx.MaxLengthInlineEditing = 80;
            this.mListViewEx.MultiSelect = false;
            this.mListViewEx.Name = "mListViewEx";
            this.mListViewEx.OwnerDraw = false;
            this.mListViewEx.Path = "";
            this.mListViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewEx.RightToLeft")));
            this.mListViewEx.SavePropWhenDestroyed = false;
            this.mListViewEx.SavePropWhenModified = true;
            this.mListViewEx.Size = ((System.Drawing.Size)(resources.GetObject("mListViewEx.Size")));
            this.mListViewEx.SortedColumnProp = "";
            this.mListViewEx.SubitemSelectionIndex = -1;
            this.mListViewEx.TabIndex = ((int)(resources.GetObject("mListViewEx.TabIndex")));
            this.mListViewEx.Text = resources.GetString("mListViewEx.Text");
            this.mListViewEx.UseHeaderFont = true;
            this.mListViewEx.View = System.Windows.Forms.View.Details;
            this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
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
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx1.Custom = false;
            this.columnHeaderEx1.Disabled = false;
            this.columnHeaderEx1.HeaderImage = null;
            this.columnHeaderEx1.Hidden = false;
            this.columnHeaderEx1.ImageOffset = 4;
            this.columnHeaderEx1.IntegralHeight = false;
            this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.OnMouseOver;
            this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx1.LinkLabel = false;
            this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx1.Tag = null;
            this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
            this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
            this.columnHeaderEx1.WidthEx = 633;
            // 
            // LogViewControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mListViewEx);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "LogViewControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
		}
		#endregion
               
        /// <summary>
        /// Loads one more chapter and selects its last line. Returns true once an empty page has
        /// been reached.
        /// </summary>
        public bool GetNextChapter()
        {
            // Raises the line threshold by one chapter of 2048 and keeps fetching from where the
            // last page ended.
            mListViewEx.GetMoreLines();
            // EndOfLog stays true until a new PopulateLogList with a browser resets it.
            return mListViewEx.EndOfLog;
        }
	}
}
