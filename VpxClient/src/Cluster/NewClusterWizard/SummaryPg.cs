/*
 * Shows the final page of the new-cluster wizard, a two-column list of the options chosen. When
 * the page is activated, the parent wizard fills the list, the columns are resized, and focus
 * moves on to the next control. The rest is designer layout loaded from localized resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VirtualInfrastructure.Utils;

namespace VpxClient.Cluster.NewClusterWizard
{
	public class SummaryPg : TocWzPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label staticSummary;
		private System.Windows.Forms.ListView mSummaryList;
        private System.Windows.Forms.ColumnHeader mOptionsColumn;
        private System.Windows.Forms.ColumnHeader mValueColumn;
        /// <summary>
        /// Only the constructor that takes a wizard sets this field, so OnActivate needs that
        /// constructor to have been used.
        /// </summary>
        private NewClusterWizard mParent;

		public SummaryPg()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public SummaryPg( TocWizard.TocWizard parent ) : base( parent )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Throws if the wizard passed in is not a NewClusterWizard.
			mParent = ( NewClusterWizard )parent;
			mGroupDepth = 0;
			mTitle		=	Resource.GetString( "NewClusterWizard.Summary.Title"    );
			mSubtitle	=	Resource.GetString( "NewClusterWizard.Summary.SubTitle" );
			mTocEntry	=	Resource.GetString( "NewClusterWizard.Summary.TOCentry" );

            mSummaryOption = string.Empty;
		}

        public override void OnActivate()
        {
            // The wizard writes each summary row into the list; this page keeps no option values
            // of its own.
            mParent.AccumulateSummary( mSummaryList );

            // Dynamically size the summaryList for display based on longest entry
            foreach ( ColumnHeader column in mSummaryList.Columns )
            {
                // -2 is the ListView auto-size setting, not a width in pixels; it is applied to
                // both columns after the rows exist.
                column.Width = -2;
            }

            // go to next page
            mParent.FocusNext();
        }
        		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SummaryPg));
			this.staticSummary = new System.Windows.Forms.Label();
			this.mSummaryList = new System.Windows.Forms.ListView();
			this.mOptionsColumn = new System.Windows.Forms.ColumnHeader();
			this.mValueColumn = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// staticSummary
			// 
			this.staticSummary.AccessibleDescription = resources.GetString("staticSummary.AccessibleDescription");
			this.staticSummary.AccessibleName = resources.GetString("staticSummary.AccessibleName");
			this.staticSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSummary.Anchor")));
			this.staticSummary.AutoSize = ((bool)(resources.GetObject("staticSummary.AutoSize")));
			this.staticSummary.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSummary.Dock")));
			this.staticSummary.Enabled = ((bool)(resources.GetObject("staticSummary.Enabled")));
			this.staticSummary.Font = ((System.Drawing.Font)(resources.GetObject("staticSummary.Font")));
			this.staticSummary.Image = ((System.Drawing.Image)(resources.GetObject("staticSummary.Image")));
			this.staticSummary.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSummary.ImageAlign")));
			this.staticSummary.ImageIndex = ((int)(resources.GetObject("staticSummary.ImageIndex")));
			this.staticSummary.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSummary.ImeMode")));
			this.staticSummary.Location = ((System.Drawing.Point)(resources.GetObject("staticSummary.Location")));
			this.staticSummary.Name = "staticSummary";
			this.staticSummary.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSummary.RightToLeft")));
			this.staticSummary.Size = ((System.Drawing.Size)(resources.GetObject("staticSummary.Size")));
			this.staticSummary.TabIndex = ((int)(resources.GetObject("staticSummary.TabIndex")));
			this.staticSummary.Text = resources.GetString("staticSummary.Text");
			this.staticSummary.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSummary.TextAlign")));
			this.staticSummary.Visible = ((bool)(resources.GetObject("staticSummary.Visible")));
			// 
			// mSummaryList
			// 
			this.mSummaryList.AccessibleDescription = resources.GetString("mSummaryList.AccessibleDescription");
			this.mSummaryList.AccessibleName = resources.GetString("mSummaryList.AccessibleName");
			this.mSummaryList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mSummaryList.Alignment")));
			this.mSummaryList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSummaryList.Anchor")));
			this.mSummaryList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSummaryList.BackgroundImage")));
			this.mSummaryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.mOptionsColumn,
																							this.mValueColumn});
			this.mSummaryList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSummaryList.Dock")));
			this.mSummaryList.Enabled = ((bool)(resources.GetObject("mSummaryList.Enabled")));
			this.mSummaryList.Font = ((System.Drawing.Font)(resources.GetObject("mSummaryList.Font")));
			this.mSummaryList.FullRowSelect = true;
			this.mSummaryList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.mSummaryList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSummaryList.ImeMode")));
			this.mSummaryList.LabelWrap = ((bool)(resources.GetObject("mSummaryList.LabelWrap")));
			this.mSummaryList.Location = ((System.Drawing.Point)(resources.GetObject("mSummaryList.Location")));
			this.mSummaryList.Name = "mSummaryList";
			this.mSummaryList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSummaryList.RightToLeft")));
			this.mSummaryList.Size = ((System.Drawing.Size)(resources.GetObject("mSummaryList.Size")));
			this.mSummaryList.TabIndex = ((int)(resources.GetObject("mSummaryList.TabIndex")));
			this.mSummaryList.Text = resources.GetString("mSummaryList.Text");
			this.mSummaryList.View = System.Windows.Forms.View.Details;
			this.mSummaryList.Visible = ((bool)(resources.GetObject("mSummaryList.Visible")));
			// 
			// mOptionsColumn
			// 
			this.mOptionsColumn.Text = resources.GetString("mOptionsColumn.Text");
			this.mOptionsColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mOptionsColumn.TextAlign")));
			this.mOptionsColumn.Width = ((int)(resources.GetObject("mOptionsColumn.Width")));
			// 
			// mValueColumn
			// 
			this.mValueColumn.Text = resources.GetString("mValueColumn.Text");
			this.mValueColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mValueColumn.TextAlign")));
			this.mValueColumn.Width = ((int)(resources.GetObject("mValueColumn.Width")));
			// 
			// SummaryPg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mSummaryList);
			this.Controls.Add(this.staticSummary);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SummaryPg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
	}
}
