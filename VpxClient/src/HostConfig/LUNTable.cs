/*
 * A WinForms user control that shows four column headers and, under them, one row of value labels
 * for each entry, with the row count given to the constructor. The constructor stores each
 * header's width as a fraction of the control width and then hooks Resize. Create must be called
 * once the control has a Parent: it matches the parent's width and adds the rows, growing the
 * inner panel, this control and the passed container whenever a row would not fit. On every resize
 * the headers are laid out left to right at their stored fractions, and each value label takes its
 * column's X and width while keeping its own Y.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig
{
    /// <summary>
    /// Summary description for LUNTable.
    /// </summary>
    public class LUNTable : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// nLUNCount is the number of rows Create will add; container is a control that Create
        /// makes taller along with this one.
        /// </summary>
        public LUNTable( int nLUNCount, UserControl container )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mLUNCount = nLUNCount;
            this.container = container;

            mMinSize = this.Size;
            // The Path header's designer position is kept so that Resize can put it back there
            // every time.
            mLocationFirst = mPathLabel.Location;

            // Set up auto anchoring so that we expand with the top, left and right edges.
            this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            mPrevSize = this.Size;

            // The cast to double stops integer division from giving 0. For example, a 150-pixel
            // header in a 600-pixel control gives 0.25, so at width 800 Resize makes that header
            // 200 wide.
            mPathWidthPercent = mPathLabel.Width / (double) this.Width;
            mCanonicalPathWidthPercent = mCanonicalPathLabel.Width / (double) this.Width;
            mCapacityWidthPercent = mCapacityLabel.Width / (double) this.Width;
            mLUNIDWidthPercent = mLUNIDLabel.Width / (double) this.Width;

            // The handler is attached only after the fractions exist, because the width change
            // made in Create raises Resize.
            this.Resize += new EventHandler( LUNTable_Resize );
        }

        /// <summary>
        /// Creates the LUN Table. The table includes 4 columns: Path,
        /// Canonical Path, Capacity and LUN ID.
        /// </summary>
        public void Create()
        {
            // Any exception, including one from a null Parent, goes to Dialogs.ShowException
            // instead of reaching the caller.
            try
            {
                // Setting Width raises Resize, so the headers are already rescaled before the rows
                // below read their X and width.
                this.Width = ( this.Parent.Width - 3 );

                // The first row starts at the bottom edge of the Path header.
                int top = mPathLabel.Location.Y + mPathLabel.Height;

                for ( int i = 0; i < mLUNCount; i++ )
                {
                    LabelEx miscLabel = new LabelEx();
                    mPathValueLabels.Add( miscLabel );
                    miscLabel.AntiAliasedText = false;
                    miscLabel.Location = new Point( mPathLabel.Location.X, top );
                    miscLabel.Size = new Size( mPathLabel.Width, mPathLabel.Height );
                    miscLabel.Text = "vmhba0:0:0";
                    // The bottom of the new row is checked against the panel height. For example,
                    // with top 100, row height 20 and panel height 110, 120 >= 110, so the panel,
                    // this control and the container each grow by 23.
                    int value = top + miscLabel.Height;
                    int viewHeight = mLUNTablePanel.Height;

                    // Incrementing the control height by one row height and 3 pixels
                    if ( value >= viewHeight )
                    {
                        mLUNTablePanel.Height += miscLabel.Height + 3;
                        this.Height += miscLabel.Height + 3;
                        container.Height += miscLabel.Height + 3;
                    }
                    mLUNTablePanel.Controls.Add( miscLabel );
                    // The Path label is kept because miscLabel is reused for the other columns,
                    // and its height drives the row step.
                    LabelEx rowLabel = miscLabel;

                    miscLabel = new LabelEx();
                    mCanonicalPathValueLabels.Add( miscLabel );
                    miscLabel.AntiAliasedText = false;
                    miscLabel.Location = new Point( mCanonicalPathLabel.Location.X, top );
                    miscLabel.Size = new Size( mCanonicalPathLabel.Width, mCanonicalPathLabel.Height );
                    miscLabel.Text = "vmhba0:0:0";
                    mLUNTablePanel.Controls.Add( miscLabel );

                    miscLabel = new LabelEx();
                    mCapacityValueLabels.Add( miscLabel );
                    miscLabel.AntiAliasedText = false;
                    miscLabel.Location = new Point( mCapacityLabel.Location.X, top );
                    // Capacity values are 5 pixels narrower than their header and right-aligned,
                    // and Resize keeps the same 5-pixel inset.
                    miscLabel.Size = new Size( mCapacityLabel.Width - 5, mCapacityLabel.Height );
                    miscLabel.TextAlign = ContentAlignment.TopRight;
                    miscLabel.Text = "32.00 GB";
                    mLUNTablePanel.Controls.Add( miscLabel );

                    miscLabel = new LabelEx();
                    mLUNIDValueLabels.Add( miscLabel );
                    miscLabel.AntiAliasedText = false;
                    miscLabel.Location = new Point( mLUNIDLabel.Location.X, top );
                    miscLabel.Size = new Size( mLUNIDLabel.Width, mLUNIDLabel.Height );
                    miscLabel.Text = "33:46:45:45:23:23:56";
                    mLUNTablePanel.Controls.Add( miscLabel );

                    // Rows are stacked with no gap, each one Path-label height below the previous
                    // row.
                    top += ( rowLabel.Height );
                }
            }
            catch ( Exception e )
            {
                Dialogs.ShowException( e );
            }
        }

        /// <summary>
        /// Repositions and resizes the column labels and their value labels.
        /// </summary>
        private void LUNTable_Resize( object sender, System.EventArgs e )
        {
            // The catch is empty, so an error during layout is dropped and the labels keep their
            // last positions.
            try
            {
                mPrevSize = this.Size;

                // First control stays still
                mPathLabel.Location = mLocationFirst;
                mPathLabel.Width = (int) ( mPathWidthPercent * this.Width );

                // Each header starts one pixel left of the previous header's right edge, so
                // neighbouring FixedSingle borders share a line. For example, Path at X 0 and
                // width 200 puts this header at X 199.
                mCanonicalPathLabel.Location = new Point( mPathLabel.Location.X + mPathLabel.Width - 1, mCanonicalPathLabel.Location.Y );
                mCanonicalPathLabel.Width = (int) ( mCanonicalPathWidthPercent * this.Width );

                mCapacityLabel.Location = new Point( mCanonicalPathLabel.Location.X + mCanonicalPathLabel.Width - 1, mCanonicalPathLabel.Location.Y );
                mCapacityLabel.Width = (int) ( mCapacityWidthPercent * this.Width );

                mLUNIDLabel.Location = new Point( mCapacityLabel.Location.X + mCapacityLabel.Width - 1, mCapacityLabel.Location.Y );
                mLUNIDLabel.Width = (int) ( mLUNIDWidthPercent * this.Width );

                // Only X and width follow the header; each row's Y stays as Create set it.
                foreach ( LabelEx pathValueLabel in mPathValueLabels )
                {
                    pathValueLabel.Location = new Point( mPathLabel.Location.X, pathValueLabel.Location.Y );
                    pathValueLabel.Width = mPathLabel.Width;
                }

                foreach ( LabelEx canonicalPathValueLabel in mCanonicalPathValueLabels )
                {
                    canonicalPathValueLabel.Location = new Point( mCanonicalPathLabel.Location.X, canonicalPathValueLabel.Location.Y );
                    canonicalPathValueLabel.Width = mCanonicalPathLabel.Width;
                }

                foreach ( LabelEx capacityValueLabel in mCapacityValueLabels )
                {
                    capacityValueLabel.Location = new Point( mCapacityLabel.Location.X, capacityValueLabel.Location.Y );
                    capacityValueLabel.Width = ( mCapacityLabel.Width - 5 );
                }

                foreach ( LabelEx lunIDValueLabel in mLUNIDValueLabels )
                {
                    lunIDValueLabel.Location = new Point( mLUNIDLabel.Location.X, lunIDValueLabel.Location.Y );
                    lunIDValueLabel.Width = mLUNIDLabel.Width;
                }
            }
            catch ( Exception )
            {
            }
        }

        /// <summary> Clean up any resources being used. </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer components container is released here; base.Dispose handles the
            // rest.
            if ( disposing )
            {
                if ( components != null )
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (LUNTable));
			this.mLUNTablePanel = new System.Windows.Forms.Panel();
			this.mLUNIDLabel = new EvteTo.CustomControls.LabelEx();
			this.mCapacityLabel = new EvteTo.CustomControls.LabelEx();
			this.mCanonicalPathLabel = new EvteTo.CustomControls.LabelEx();
			this.mPathLabel = new EvteTo.CustomControls.LabelEx();
			this.mLUNTablePanel.SuspendLayout();
			base.SuspendLayout();
			// 
			// mLUNTablePanel
			// 
			this.mLUNTablePanel.AccessibleDescription = resources.GetString("mLUNTablePanel.AccessibleDescription");
			this.mLUNTablePanel.AccessibleName = resources.GetString("mLUNTablePanel.AccessibleName");
			this.mLUNTablePanel.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("mLUNTablePanel.Anchor")));
			this.mLUNTablePanel.AutoScroll = ((bool) (resources.GetObject("mLUNTablePanel.AutoScroll")));
			this.mLUNTablePanel.AutoScrollMargin = ((System.Drawing.Size) (resources.GetObject("mLUNTablePanel.AutoScrollMargin")));
			this.mLUNTablePanel.AutoScrollMinSize = ((System.Drawing.Size) (resources.GetObject("mLUNTablePanel.AutoScrollMinSize")));
			this.mLUNTablePanel.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("mLUNTablePanel.BackgroundImage")));
			this.mLUNTablePanel.Controls.Add(this.mLUNIDLabel);
			this.mLUNTablePanel.Controls.Add(this.mCapacityLabel);
			this.mLUNTablePanel.Controls.Add(this.mCanonicalPathLabel);
			this.mLUNTablePanel.Controls.Add(this.mPathLabel);
			this.mLUNTablePanel.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("mLUNTablePanel.Dock")));
			this.mLUNTablePanel.Enabled = ((bool) (resources.GetObject("mLUNTablePanel.Enabled")));
			this.mLUNTablePanel.Font = ((System.Drawing.Font) (resources.GetObject("mLUNTablePanel.Font")));
			this.mLUNTablePanel.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("mLUNTablePanel.ImeMode")));
			this.mLUNTablePanel.Location = ((System.Drawing.Point) (resources.GetObject("mLUNTablePanel.Location")));
			this.mLUNTablePanel.Name = "mLUNTablePanel";
			this.mLUNTablePanel.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("mLUNTablePanel.RightToLeft")));
			this.mLUNTablePanel.Size = ((System.Drawing.Size) (resources.GetObject("mLUNTablePanel.Size")));
			this.mLUNTablePanel.TabIndex = ((int) (resources.GetObject("mLUNTablePanel.TabIndex")));
			this.mLUNTablePanel.Text = resources.GetString("mLUNTablePanel.Text");
			this.mLUNTablePanel.Visible = ((bool) (resources.GetObject("mLUNTablePanel.Visible")));
			// 
			// mLUNIDLabel
			// 
			this.mLUNIDLabel.AccessibleDescription = resources.GetString("mLUNIDLabel.AccessibleDescription");
			this.mLUNIDLabel.AccessibleName = resources.GetString("mLUNIDLabel.AccessibleName");
			this.mLUNIDLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("mLUNIDLabel.Anchor")));
			this.mLUNIDLabel.AutoSize = ((bool) (resources.GetObject("mLUNIDLabel.AutoSize")));
			this.mLUNIDLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (248)), ((System.Byte) (248)), ((System.Byte) (248)));
			this.mLUNIDLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mLUNIDLabel.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("mLUNIDLabel.Dock")));
			this.mLUNIDLabel.Enabled = ((bool) (resources.GetObject("mLUNIDLabel.Enabled")));
			this.mLUNIDLabel.Font = ((System.Drawing.Font) (resources.GetObject("mLUNIDLabel.Font")));
			this.mLUNIDLabel.Image = ((System.Drawing.Image) (resources.GetObject("mLUNIDLabel.Image")));
			this.mLUNIDLabel.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mLUNIDLabel.ImageAlign")));
			this.mLUNIDLabel.ImageIndex = ((int) (resources.GetObject("mLUNIDLabel.ImageIndex")));
			this.mLUNIDLabel.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("mLUNIDLabel.ImeMode")));
			this.mLUNIDLabel.Location = ((System.Drawing.Point) (resources.GetObject("mLUNIDLabel.Location")));
			this.mLUNIDLabel.Name = "mLUNIDLabel";
			this.mLUNIDLabel.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("mLUNIDLabel.RightToLeft")));
			this.mLUNIDLabel.Size = ((System.Drawing.Size) (resources.GetObject("mLUNIDLabel.Size")));
			this.mLUNIDLabel.TabIndex = ((int) (resources.GetObject("mLUNIDLabel.TabIndex")));
			this.mLUNIDLabel.Text = resources.GetString("mLUNIDLabel.Text");
			this.mLUNIDLabel.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mLUNIDLabel.TextAlign")));
			this.mLUNIDLabel.Visible = ((bool) (resources.GetObject("mLUNIDLabel.Visible")));
			this.mLUNIDLabel.AntiAliasedText = false;
			// 
			// mCapacityLabel
			// 
			this.mCapacityLabel.AccessibleDescription = resources.GetString("mCapacityLabel.AccessibleDescription");
			this.mCapacityLabel.AccessibleName = resources.GetString("mCapacityLabel.AccessibleName");
			this.mCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("mCapacityLabel.Anchor")));
			this.mCapacityLabel.AutoSize = ((bool) (resources.GetObject("mCapacityLabel.AutoSize")));
			this.mCapacityLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (248)), ((System.Byte) (248)), ((System.Byte) (248)));
			this.mCapacityLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mCapacityLabel.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("mCapacityLabel.Dock")));
			this.mCapacityLabel.Enabled = ((bool) (resources.GetObject("mCapacityLabel.Enabled")));
			this.mCapacityLabel.Font = ((System.Drawing.Font) (resources.GetObject("mCapacityLabel.Font")));
			this.mCapacityLabel.Image = ((System.Drawing.Image) (resources.GetObject("mCapacityLabel.Image")));
			this.mCapacityLabel.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mCapacityLabel.ImageAlign")));
			this.mCapacityLabel.ImageIndex = ((int) (resources.GetObject("mCapacityLabel.ImageIndex")));
			this.mCapacityLabel.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("mCapacityLabel.ImeMode")));
			this.mCapacityLabel.Location = ((System.Drawing.Point) (resources.GetObject("mCapacityLabel.Location")));
			this.mCapacityLabel.Name = "mCapacityLabel";
			this.mCapacityLabel.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("mCapacityLabel.RightToLeft")));
			this.mCapacityLabel.Size = ((System.Drawing.Size) (resources.GetObject("mCapacityLabel.Size")));
			this.mCapacityLabel.TabIndex = ((int) (resources.GetObject("mCapacityLabel.TabIndex")));
			this.mCapacityLabel.Text = resources.GetString("mCapacityLabel.Text");
			this.mCapacityLabel.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mCapacityLabel.TextAlign")));
			this.mCapacityLabel.Visible = ((bool) (resources.GetObject("mCapacityLabel.Visible")));
			this.mCapacityLabel.AntiAliasedText = false;
			// 
			// mCanonicalPathLabel
			// 
			this.mCanonicalPathLabel.AccessibleDescription = resources.GetString("mCanonicalPathLabel.AccessibleDescription");
			this.mCanonicalPathLabel.AccessibleName = resources.GetString("mCanonicalPathLabel.AccessibleName");
			this.mCanonicalPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("mCanonicalPathLabel.Anchor")));
			this.mCanonicalPathLabel.AutoSize = ((bool) (resources.GetObject("mCanonicalPathLabel.AutoSize")));
			this.mCanonicalPathLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (248)), ((System.Byte) (248)), ((System.Byte) (248)));
			this.mCanonicalPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mCanonicalPathLabel.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("mCanonicalPathLabel.Dock")));
			this.mCanonicalPathLabel.Enabled = ((bool) (resources.GetObject("mCanonicalPathLabel.Enabled")));
			this.mCanonicalPathLabel.Font = ((System.Drawing.Font) (resources.GetObject("mCanonicalPathLabel.Font")));
			this.mCanonicalPathLabel.Image = ((System.Drawing.Image) (resources.GetObject("mCanonicalPathLabel.Image")));
			this.mCanonicalPathLabel.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mCanonicalPathLabel.ImageAlign")));
			this.mCanonicalPathLabel.ImageIndex = ((int) (resources.GetObject("mCanonicalPathLabel.ImageIndex")));
			this.mCanonicalPathLabel.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("mCanonicalPathLabel.ImeMode")));
			this.mCanonicalPathLabel.Location = ((System.Drawing.Point) (resources.GetObject("mCanonicalPathLabel.Location")));
			this.mCanonicalPathLabel.Name = "mCanonicalPathLabel";
			this.mCanonicalPathLabel.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("mCanonicalPathLabel.RightToLeft")));
			this.mCanonicalPathLabel.Size = ((System.Drawing.Size) (resources.GetObject("mCanonicalPathLabel.Size")));
			this.mCanonicalPathLabel.TabIndex = ((int) (resources.GetObject("mCanonicalPathLabel.TabIndex")));
			this.mCanonicalPathLabel.Text = resources.GetString("mCanonicalPathLabel.Text");
			this.mCanonicalPathLabel.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mCanonicalPathLabel.TextAlign")));
			this.mCanonicalPathLabel.Visible = ((bool) (resources.GetObject("mCanonicalPathLabel.Visible")));
			this.mCanonicalPathLabel.AntiAliasedText = false;
			// 
			// mPathLabel
			// 
			this.mPathLabel.AccessibleDescription = resources.GetString("mPathLabel.AccessibleDescription");
			this.mPathLabel.AccessibleName = resources.GetString("mPathLabel.AccessibleName");
			this.mPathLabel.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject("mPathLabel.Anchor")));
			this.mPathLabel.AutoSize = ((bool) (resources.GetObject("mPathLabel.AutoSize")));
			this.mPathLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte) (248)), ((System.Byte) (248)), ((System.Byte) (248)));
			this.mPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mPathLabel.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject("mPathLabel.Dock")));
			this.mPathLabel.Enabled = ((bool) (resources.GetObject("mPathLabel.Enabled")));
			this.mPathLabel.Font = ((System.Drawing.Font) (resources.GetObject("mPathLabel.Font")));
			this.mPathLabel.Image = ((System.Drawing.Image) (resources.GetObject("mPathLabel.Image")));
			this.mPathLabel.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mPathLabel.ImageAlign")));
			this.mPathLabel.ImageIndex = ((int) (resources.GetObject("mPathLabel.ImageIndex")));
			this.mPathLabel.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("mPathLabel.ImeMode")));
			this.mPathLabel.Location = ((System.Drawing.Point) (resources.GetObject("mPathLabel.Location")));
			this.mPathLabel.Name = "mPathLabel";
			this.mPathLabel.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("mPathLabel.RightToLeft")));
			this.mPathLabel.Size = ((System.Drawing.Size) (resources.GetObject("mPathLabel.Size")));
			this.mPathLabel.TabIndex = ((int) (resources.GetObject("mPathLabel.TabIndex")));
			this.mPathLabel.Text = resources.GetString("mPathLabel.Text");
			this.mPathLabel.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject("mPathLabel.TextAlign")));
			this.mPathLabel.Visible = ((bool) (resources.GetObject("mPathLabel.Visible")));
			this.mPathLabel.AntiAliasedText = false;
			// 
			// LUNTable
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool) (resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size) (resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size) (resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image) (resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mLUNTablePanel);
			this.Enabled = ((bool) (resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font) (resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point) (resources.GetObject("$this.Location")));
			this.Name = "LUNTable";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size) (resources.GetObject("$this.Size")));
			this.mLUNTablePanel.ResumeLayout(false);
			base.ResumeLayout(false);

        }
        #endregion

        // UI components
        private Panel mLUNTablePanel;

        /// <summary>
        /// Column headers, built from resources in InitializeComponent; their positions and widths
        /// are the reference for every value label in the same column.
        /// </summary>
        private LabelEx mLUNIDLabel;
        private LabelEx mCapacityLabel;
        private LabelEx mCanonicalPathLabel;
        private LabelEx mPathLabel;

        /// <summary>
        /// One label per row in each list, added by Create in row order, so the same index is the
        /// same row in all four lists.
        /// </summary>
        private ArrayList mPathValueLabels = new ArrayList();
        private ArrayList mCanonicalPathValueLabels = new ArrayList();
        private ArrayList mCapacityValueLabels = new ArrayList();
        private ArrayList mLUNIDValueLabels = new ArrayList();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// This control is made taller by Create together with this one, so rows added beyond the
        /// panel stay visible.
        /// </summary>
        private UserControl container;
        private Size mPrevSize;
        private Size mMinSize;
        private Point mLocationFirst;
        /// <summary>
        /// Designer header widths as fractions of the control width, set once in the constructor
        /// and applied on every resize.
        /// </summary>
        private double mPathWidthPercent;
        private double mCanonicalPathWidthPercent;
        private double mCapacityWidthPercent;
        private double mLUNIDWidthPercent;
        private int mLUNCount;
    }
}
