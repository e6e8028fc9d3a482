/*
 * Shows performance summaries for the hosts of a domain or the virtual machines of a VM group,
 * five per page, with First/Prev/Next/Last links and a history-interval picker. InitCharts fetches
 * the entity paths, keeps only the current page's slice in mEntityList, and builds one PerfSummary
 * per path, stored in mChartTable under that path. UpdateCharts then sends one stats query per
 * entity. OnQueryDone passes each result to its summary and writes the status label once the
 * shared mQueryPending count reaches zero. The VmdbContext and Path setters must run first,
 * because both methods return early without a context and a path. The timer, VMDB change callbacks
 * and the interval picker all re-run this query cycle.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using EvteTo.CustomControls;

using Vpx.Util;


namespace VpxClient
{
   /// <summary>
   /// PerfViewCollection displays a collection of summary graphs on one page.
   /// </summary>
   public class PerfViewCollection : ViewData
   { 
      /// <summary>
      /// The different types of collections that can be displayed.
      /// </summary>
      private enum ChartType { Domain, VmGroup };
      
      /// <summary>
      /// Number of summaries shown per page; it drives the page count, the slice offsets and the
      /// range label.
      /// </summary>
      private const int mPageSize = 5;

      private System.Windows.Forms.ComboBox mIntervalSelect;
      private System.Windows.Forms.Panel mPanelSummaries;
      private System.Windows.Forms.Panel mPanelHeader;
      private System.Windows.Forms.Label mLastUpdate;

      private ChartType mChartType;
      /// <summary>
      /// Holds the full entity list only briefly inside InitCharts; afterwards it holds just the
      /// current page's paths, which are the ones UpdateCharts queries.
      /// </summary>
      private ArrayList mEntityList;
      /// <summary>
      /// Maps an entity path to its PerfSummary on the current page, so OnQueryDone can route a
      /// result by the entity path stored in the command parameters.
      /// </summary>
      private Hashtable mChartTable;
      /// <summary>
      /// Static, so every instance shares the last chosen interval name; InitIntervals reselects it
      /// when it is still offered.
      /// </summary>
      private static string mHistName = "";
      /// <summary>
      /// Summaries alternate between these two colors, picked by how many summaries the panel
      /// already holds.
      /// </summary>
      private Color[] mBackColors = {Color.FromArgb(216, 222, 226), Color.FromArgb(235, 239, 241)};

      private System.Windows.Forms.Timer mTimer;
      private int mPageNumber = 0;
      private int mPageCount = 0;
      /// <summary>
      /// Count of stats queries sent but not yet completed. It is increased per round rather than
      /// reset, so overlapping rounds from the timer and the user share one count.
      /// </summary>
      private int mQueryPending;
      private string mQueryErrors;
      private string mHistPath;
      /// <summary>
      /// Sample count of the selected history interval, passed to each summary with its data.
      /// </summary>
      private int mSampleCount;
      private System.Windows.Forms.Label mLabelRange;
      private System.Windows.Forms.Label mLblRange;
      private System.Windows.Forms.LinkLabel mLinkFirst;
      private System.Windows.Forms.LinkLabel mLinkPrev;
      private System.Windows.Forms.LinkLabel mLinkLast;
      private System.Windows.Forms.LinkLabel mLinkNext;
      private System.Windows.Forms.Panel mPanelNav;
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Constructor 
      /// </summary>
      public PerfViewCollection()
      {
         InitializeComponent();
         
         mEntityList = new ArrayList();
         mChartTable = new Hashtable();
         mQueryPending = 0;
         mQueryErrors = null;

         mTimer = new Timer();
         mTimer.Enabled = false;
         mTimer.Tick += new System.EventHandler(OnTickEvent);
         // Wired after InitializeComponent, so selections made while the designer builds the form
         // raise no query.
         mIntervalSelect.SelectedIndexChanged += new System.EventHandler(this.OnSelectInterval);      
      }
  
      /// <summary>
      /// Set the VMDB context for this viewer.
      /// </summary>
      public VMDBCOMLib.VmdbContext VmdbContext
      {
         set
         {
            m_ctx = value;
            if (value != null)
            {
               // Filling the picker selects an item, which raises SelectedIndexChanged and runs
               // OnSelectInterval; that sets mHistPath and the timer before any query is sent.
               InitIntervals();
               CallbackFlags = CallbackFlags.Objects | CallbackFlags.Datas;
               RegisterCallback("/vpx/vmgroup/#/vm/#/");
               RegisterCallback("/vpx/vmgroup/#/vmgroup/#/");
               RegisterCallback("/vpx/domain/#/host/#/");
               // The history configuration entries also request SelfFields, so OnVmdbContext sees
               // changes to the entries themselves and can rebuild the picker.
               RegisterCallback("/vpx/stats/conf/hist/#/", CallbackFlags | CallbackFlags.SelfFields);
            }
         }
      }

      /// <summary>
      /// Sets the collection to be viewed
      /// </summary>
      public string Path
      {
         get
         {
            return m_path;
         }
         set
         {
            // A null or empty value is ignored and the previous path is kept. A path matching
            // neither prefix updates m_path but keeps the previous chart type, which defaults to
            // Domain.
            if (value != null && value != "")
            {
               m_path = value;
               if (m_path.StartsWith("/vpx/domain/#"))
               {
                  mChartType = ChartType.Domain;
               }
               else if (m_path.StartsWith("/vpx/vmgroup/#"))
               {
                  mChartType = ChartType.VmGroup;
               }
            }
         }
      }

      /// <summary>
      /// Setting of history collection interval
      /// </summary>
      public static string HistName
      {
         get
         {
            return mHistName;
         }
         set
         {
            mHistName = value;
         }
      }

      /// <summary>
      /// Get the VMs and folders in a VM group
      /// </summary>
      private ArrayList GetVmGroupChildren(string path)
      {
         try
         {
            // Recursion flattens nested groups: only VM paths are collected, and each subgroup
            // contributes its own VMs rather than its own path.
            ArrayList vmList = VmdbPath.ArrayValues(m_ctx, path + "vm/#/");
            foreach (string groupPath in VmdbPath.ArrayValues(m_ctx, path + "vmgroup/#/"))
            {
               vmList.AddRange(GetVmGroupChildren(groupPath));
            }
            return vmList;
         }
         catch (Exception ex)
         {
            // On failure the user sees the exception and the caller receives null instead of a
            // list.
            Dialogs.ShowException(ex);
            return null;
         }
      }          

      /// <summary>
      /// Initialize charts
      /// </summary>
      private void InitCharts()
      {
         mPanelSummaries.Visible = false;   // Turn off drawing while we update the page

         // Destroy any children
         for (int i = mPanelSummaries.Controls.Count - 1; i >= 0; i--)
         {
            // Iterating from the end keeps the remaining indexes valid, because disposing a child
            // removes it from its parent's Controls collection.
            mPanelSummaries.Controls[i].Dispose();
         }
         mPanelSummaries.Controls.Clear();

         // See if anything to display
         if (m_ctx == null || m_path == null)
         {
            return;
         }            
         mEntityList.Clear();
         mChartTable.Clear();
 
         // Create the chart list
         if (this.mChartType == ChartType.Domain)
         {
            mEntityList = VmdbPath.ArrayValues(m_ctx, m_path + "host/#/");
         }
         else if (this.mChartType == ChartType.VmGroup)
         {
            mEntityList = GetVmGroupChildren(m_path); 
         }
         else
         {
            return;
         }
         // For example, 12 hosts give Ceiling(12 / 5.0) = 3 pages; 10 hosts give exactly 2.
         this.mPageCount = (int) Math.Ceiling(this.mEntityList.Count / (double) mPageSize);
         // Clamping to the last page first and to zero second matters for an empty list: the page
         // count is 0, Min yields -1, and Max lifts it back to 0.
         this.mPageNumber = Math.Min(this.mPageNumber, this.mPageCount - 1);
         this.mPageNumber = Math.Max(this.mPageNumber, 0);

         int index = this.mPageNumber * mPageSize;
         // On page 2 of 12 entities, index is 10 and count is Min(5, 2) = 2, so the label reads
         // "Hosts 11-12 of 12". For an empty list, index and count are both 0 and the "No hosts"
         // text is used.
         int count = Math.Min(mPageSize, this.mEntityList.Count - index);

         // Update the header
         if (count == 0)
         {
            mLblRange.Text = (this.mChartType == ChartType.Domain) ? "No hosts" : "No virtual machines";
         }
         else
         {
            mLblRange.Text = ((this.mChartType == ChartType.Domain) ? "Hosts " : "Virtual machines ") + 
               (index + 1).ToString() + '-' + (index + count).ToString() + " of " + mEntityList.Count.ToString();
         }
         // The list is narrowed to the visible slice here, so later UpdateCharts calls query only
         // the summaries on screen. The next InitCharts refetches the full list.
         mEntityList = mEntityList.GetRange(index, count);
         foreach (string path in mEntityList)
         {
            mChartTable[path] = CreateSummary(path);
         }
         
         // Update the navigation links

         mLinkFirst.Enabled = this.mPageNumber > 0;
         mLinkPrev.Enabled = this.mPageNumber > 0;
         // With zero pages, 0 < -1 is false, so Next and Last stay disabled just as First and Prev
         // do.
         mLinkNext.Enabled = this.mPageNumber < this.mPageCount - 1;
         mLinkLast.Enabled = this.mPageNumber < this.mPageCount - 1;

         mPanelSummaries.Visible = true;
      }

      /// <summary>
      /// Update data in charts
      /// </summary>
      private void UpdateCharts()
      {
         if (m_ctx == null || m_path == null || !Active)
         {
            return;  // Can't update now...
         }            

         mLastUpdate.Text = "Updating...";
         Cursor.Current = Cursors.WaitCursor;   // May take a second..
         
         mQueryErrors = null;
         // If the loop throws partway, the unsent remainder is subtracted again below, so only
         // queries actually sent stay counted.
         mQueryPending += this.mEntityList.Count;
         CommandExecuteHandler doneHandler = new CommandExecuteHandler(this.OnQueryDone);
         int sent = 0;
         try
         {
            foreach (string path in this.mEntityList)
            {
               Commands.Stats.Query(m_ctx, path, mHistPath, doneHandler);
               sent++;
            }
         }
         catch (Exception ex)
         {
            mQueryPending -= this.mEntityList.Count - sent;
            mQueryErrors = ex.Message;
         }
         // Reaching zero here means nothing is outstanding, for example an empty page or failed
         // sends, so no completion callback will ever set the label.
         if (mQueryPending == 0)
         {
            DateTime d = DateTime.UtcNow.ToLocalTime();
            mLastUpdate.Text = (mQueryErrors != null) ? mQueryErrors : ("Last updated: " + d.ToShortDateString() + " " + d.ToShortTimeString());
         }
         Cursor.Current = Cursors.Arrow;
      }

      private void OnQueryDone(Command cmd)
      {
         try
         {
            if (m_ctx != null)
            {
               // Each completed command carries its own parameters, so the entity and interval are
               // read back from the context rather than from this view's current state.
               string status = (string) m_ctx.get_Value(cmd.StatusPath);
               string interval = (string) m_ctx.get_Value(cmd.ParameterPath + "hist/");
               // A result for an interval other than the one now selected is dropped, but it still
               // counts down mQueryPending below, so the round can finish.
               if (interval == mHistPath)
               {
                  if (status == "done")
                  {
                     byte[] data = (byte[]) m_ctx.get_BinaryValue(cmd.ResultPath + "data/");
                     string path = (string) m_ctx.get_Value(cmd.ParameterPath + "entity/");
                     // Returns null when the entity is no longer on the current page, because
                     // InitCharts cleared the table; such late results are discarded.
                     PerfSummary ps = (PerfSummary) this.mChartTable[path];
                     if (ps != null)
                     {
                        ps.UpdateCharts(data, mSampleCount);
                     }
                  }
                  else if (status == "error")
                  {
                     // Only the last error message of a round is kept; it replaces the timestamp
                     // when the round ends.
                     mQueryErrors = (string) m_ctx.get_Value(cmd.StatusPath + "error/errMsg");
                  }
               }
               // Decrementing for every completion, whatever its status or interval, keeps the
               // count aligned with the queries that UpdateCharts sent.
               if (--mQueryPending == 0)
               {
                  if (mQueryErrors == null)
                  {
                     DateTime d = DateTime.UtcNow.ToLocalTime();
                     mLastUpdate.Text = ("Last updated: " + d.ToShortDateString() + " " + d.ToShortTimeString());
                  }
                  else
                  {
                     mLastUpdate.Text = mQueryErrors;
                  }
               }
            }
         }
         catch 
         {}
      }

      /// <summary>
      /// Create a summary for a given entity
      /// </summary>
      private PerfSummary CreateSummary(string path)
      {
         try
         {
            PerfSummary ps = new PerfSummary();
            ps.VmdbContext = m_ctx;
            ps.Caption = "     " + (string) m_ctx.get_Value(path + "conf/name/");
            ps.Path = path;
            // The color is chosen before the summary is added, so the first summary on a page gets
            // the first color, the second gets the second, and so on.
            ps.BackColor = mBackColors[mPanelSummaries.Controls.Count % mBackColors.Length];
            ps.Dock = DockStyle.Top;
            mPanelSummaries.Controls.Add(ps);
            // Moving each new summary to the front of the z-order makes Top docking stack it below
            // the earlier ones, so summaries appear in entity-list order.
            mPanelSummaries.Controls.SetChildIndex(ps, 0);

            ps.PerfSummarySelect += new PerfSummarySelectHandler(this.OnSelectSummary);
            return ps;
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
            return null;
         }
      }

      /// <summary>
      /// Application user selected a summary - navigate to corresponding view
      /// </summary>
      private void SelectSummary(PerfSummary ps)
      {
         Globals.TheApp.NavigateTo(ps.Path, VpxConst.ViewIdDetail);
      }

      /// <summary>
      /// This is the ViewData entry point for telling the control that it is
      /// now being shown to the user.  This method turns the timer on and
      /// updates the charts.
      /// </summary>
      public override void ViewActivated()
      {
         // Enabling the timer here resumes periodic refresh each time the view is shown. The
         // charts themselves are built only once, in OnVisibleChanged.
         mTimer.Enabled = true;
         UpdateCharts();  // On select (onShow) update new graph.
      }

      /// <summary>
      /// Visible Change
      /// </summary>
      protected override void OnVisibleChanged(EventArgs e)
      {
         base.OnVisibleChanged (e);
         // The first time the view is shown it builds the page before querying, because
         // UpdateCharts needs mEntityList and mChartTable filled.
         if (FirstActive)
         {
            Cursor.Current = Cursors.WaitCursor;
            InitCharts();
            Cursor.Current = Cursors.Arrow;
            UpdateCharts();
         }
      }

      /// <summary>
      /// Query possible collection intervals
      /// </summary>
      private void InitIntervals()
      {
         mIntervalSelect.Items.Clear();
         
         string path = "/vpx/stats/conf/hist/#/";
         // Walks the history configuration entries in sibling order until an empty path signals
         // the end; OnSelectInterval relies on this same order.
         while ((path = m_ctx.get_NextSibling(path)) != "")
         {
            mIntervalSelect.Items.Add((string) m_ctx.get_Value(path + "name"));
         }

         if (mIntervalSelect.Items.Contains(mHistName))
         {
            mIntervalSelect.SelectedItem = mHistName;
         }
         else
         {
            // Falls back to the first interval when the saved name is no longer offered.
            mIntervalSelect.SelectedIndex = 0;
         }
      }

      /// <summary>
      /// Event handler for selecting a collection time
      /// </summary>
      protected void OnSelectInterval(object sender, EventArgs e)
      {
         try
         {
            // Display the history info for the selected collection interval
            mHistName = (string) mIntervalSelect.SelectedItem;
            PerfViewBase.HistName = mHistName;
            string path = "/vpx/stats/conf/hist/#/";
            // Steps SelectedIndex + 1 times from the array root, so index 0 lands on the first
            // entry, matching the order in which InitIntervals added the items.
            for (int i = 0; i <= this.mIntervalSelect.SelectedIndex; ++i)
            {
               path = m_ctx.get_NextSibling(path);
            }
            mHistPath = m_ctx.get_AbsPath(path);
            mSampleCount = Convert.ToInt32(m_ctx.get_Value(mHistPath + "numSamples"));
            // The configured interval is treated as seconds and converted to the timer's
            // milliseconds; for example, 300 becomes 300000.
            mTimer.Interval = 1000 * Convert.ToInt32(m_ctx.get_Value(mHistPath + "interval"));
            mTimer.Enabled = true;
            UpdateCharts();
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Event handler for chart select
      /// </summary>
      protected void OnSelectSummary(object source)
      {
         PerfSummary ps = (PerfSummary) source;
         SelectSummary(ps);
      }

		/// <summary>
		/// Event handler for the timer.
		/// </summary>
		private void OnTickEvent(object source, EventArgs e)
		{
         if (Active)
         {
            UpdateCharts();
         }
		}

      /// <summary>
      /// Event handler for VMDB updates
      /// </summary>
      /// <param name="data"></param>
      /// <param name="updates"></param>
      protected override void OnVmdbContext(int data, VMDBCOMLib.VmdbUpdates updates)
      {
         // While hidden, changes are ignored. The first showing rebuilds everything anyway through
         // OnVisibleChanged.
         if (!Visible)
         {
            return; // Not shown; skip updates
         }
         else
         {
            try
            {
               bool needInit = false;
               bool needHist = false;
               VMDBCOMLib.VmdbUtil util = new VMDBCOMLib.VmdbUtilClass();
                  
               // Callbacks stay suppressed while the batch is processed, and the finally block
               // re-enables them even if processing throws.
               m_ctx.SuppressCallbacks(true);
               foreach (VMDBCOMLib.VmdbUpdate update in updates)
               {
                  if (!needInit)
                  {
                     if (this.mChartType == ChartType.Domain)
                     {
                        // For a domain, only changes under this domain's host array trigger a
                        // rebuild.
                        if (update.Path.StartsWith(m_path + "host"))
                        {
                           needInit = true;
                        }
                     }
                     else
                     {
                        // The schema path replaces indexes with placeholders, so membership
                        // changes in any VM group, not only the one shown, trigger a rebuild.
                        string schemaPath = util.GetSchemaPath(update.Path);
                        if (schemaPath.StartsWith("/vpx/vmgroup/#/vm/") || schemaPath.StartsWith("/vpx/vmgroup/#/vmgroup/"))
                        {
                           needInit = true;
                        }
                     }
                  }
                  if (!needHist)
                  {
                     if (update.Path.StartsWith("/vpx/stats/conf/hist/"))
                     {
                        needHist = true;
                     }
                  }
               }
               // Several matching updates in one batch still cause a single rebuild and query
               // round.
               if (needInit)
               {
                  InitCharts();
                  UpdateCharts();
               }
               if (needHist)
               {
                  InitIntervals();
               }
            }
            catch
            {
            }
            finally
            {
               m_ctx.SuppressCallbacks(false);   
            }
         }
      }
      

      #region Windows Form Designer generated code
      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if (disposing)
         {
            // Detaches the handlers wired in the constructor before the base class releases the
            // control.
            mTimer.Tick -= new System.EventHandler(this.OnTickEvent);
            mIntervalSelect.SelectedIndexChanged -= new System.EventHandler(this.OnSelectInterval);
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.mPanelSummaries = new System.Windows.Forms.Panel();
         this.mPanelHeader = new System.Windows.Forms.Panel();
         this.mIntervalSelect = new System.Windows.Forms.ComboBox();
         this.mLabelRange = new System.Windows.Forms.Label();
         this.mLastUpdate = new System.Windows.Forms.Label();
         this.mLblRange = new System.Windows.Forms.Label();
         this.mLinkFirst = new System.Windows.Forms.LinkLabel();
         this.mLinkPrev = new System.Windows.Forms.LinkLabel();
         this.mLinkLast = new System.Windows.Forms.LinkLabel();
         this.mLinkNext = new System.Windows.Forms.LinkLabel();
         this.mPanelNav = new System.Windows.Forms.Panel();
         this.mPanelHeader.SuspendLayout();
         this.mPanelNav.SuspendLayout();
         this.SuspendLayout();
         // 
         // mPanelSummaries
         // 
         this.mPanelSummaries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mPanelSummaries.AutoScroll = true;
         this.mPanelSummaries.AutoScrollMinSize = new System.Drawing.Size(604, 0);
         this.mPanelSummaries.Location = new System.Drawing.Point(3, 50);
         this.mPanelSummaries.Name = "mPanelSummaries";
         this.mPanelSummaries.Size = new System.Drawing.Size(604, 286);
         this.mPanelSummaries.TabIndex = 0;
         // 
         // mPanelHeader
         // 
         this.mPanelHeader.Controls.Add(this.mIntervalSelect);
         this.mPanelHeader.Controls.Add(this.mLabelRange);
         this.mPanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.mPanelHeader.Location = new System.Drawing.Point(0, 0);
         this.mPanelHeader.Name = "mPanelHeader";
         this.mPanelHeader.Size = new System.Drawing.Size(610, 32);
         this.mPanelHeader.TabIndex = 3;
         // 
         // mIntervalSelect
         // 
         this.mIntervalSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.mIntervalSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mIntervalSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mIntervalSelect.Location = new System.Drawing.Point(507, 4);
         this.mIntervalSelect.Name = "mIntervalSelect";
         this.mIntervalSelect.Size = new System.Drawing.Size(100, 21);
         this.mIntervalSelect.TabIndex = 2;
         // 
         // mLabelRange
         // 
         this.mLabelRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.mLabelRange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLabelRange.Location = new System.Drawing.Point(437, 4);
         this.mLabelRange.Name = "mLabelRange";
         this.mLabelRange.Size = new System.Drawing.Size(70, 25);
         this.mLabelRange.TabIndex = 15;
         this.mLabelRange.Text = "Range:";
         this.mLabelRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // mLastUpdate
         // 
         this.mLastUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.mLastUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLastUpdate.Location = new System.Drawing.Point(280, 34);
         this.mLastUpdate.Name = "mLastUpdate";
         this.mLastUpdate.Size = new System.Drawing.Size(328, 16);
         this.mLastUpdate.TabIndex = 9;
         this.mLastUpdate.Text = "Last updated:";
         this.mLastUpdate.TextAlign = System.Drawing.ContentAlignment.BottomRight;
         // 
         // mLblRange
         // 
         this.mLblRange.Dock = System.Windows.Forms.DockStyle.Top;
         this.mLblRange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLblRange.Location = new System.Drawing.Point(0, 0);
         this.mLblRange.Name = "mLblRange";
         this.mLblRange.Size = new System.Drawing.Size(188, 16);
         this.mLblRange.TabIndex = 10;
         this.mLblRange.Text = "Virtual machines 101-105 of 2345";
         // 
         // mLinkFirst
         // 
         this.mLinkFirst.Dock = System.Windows.Forms.DockStyle.Left;
         this.mLinkFirst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLinkFirst.Location = new System.Drawing.Point(0, 16);
         this.mLinkFirst.Name = "mLinkFirst";
         this.mLinkFirst.Size = new System.Drawing.Size(36, 16);
         this.mLinkFirst.TabIndex = 11;
         this.mLinkFirst.TabStop = true;
         this.mLinkFirst.Text = "First";
         this.mLinkFirst.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnFirst);
         // 
         // mLinkPrev
         // 
         this.mLinkPrev.Dock = System.Windows.Forms.DockStyle.Left;
         this.mLinkPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLinkPrev.Location = new System.Drawing.Point(36, 16);
         this.mLinkPrev.Name = "mLinkPrev";
         this.mLinkPrev.Size = new System.Drawing.Size(36, 16);
         this.mLinkPrev.TabIndex = 12;
         this.mLinkPrev.TabStop = true;
         this.mLinkPrev.Text = "Prev";
         this.mLinkPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnPrev);
         // 
         // mLinkLast
         // 
         this.mLinkLast.Dock = System.Windows.Forms.DockStyle.Left;
         this.mLinkLast.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLinkLast.Location = new System.Drawing.Point(108, 16);
         this.mLinkLast.Name = "mLinkLast";
         this.mLinkLast.Size = new System.Drawing.Size(36, 16);
         this.mLinkLast.TabIndex = 13;
         this.mLinkLast.TabStop = true;
         this.mLinkLast.Text = "Last";
         this.mLinkLast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLast);
         // 
         // mLinkNext
         // 
         this.mLinkNext.Dock = System.Windows.Forms.DockStyle.Left;
         this.mLinkNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mLinkNext.Location = new System.Drawing.Point(72, 16);
         this.mLinkNext.Name = "mLinkNext";
         this.mLinkNext.Size = new System.Drawing.Size(36, 16);
         this.mLinkNext.TabIndex = 14;
         this.mLinkNext.TabStop = true;
         this.mLinkNext.Text = "Next";
         this.mLinkNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnNext);
         // 
         // mPanelNav
         // 
         this.mPanelNav.Controls.Add(this.mLinkLast);
         this.mPanelNav.Controls.Add(this.mLinkNext);
         this.mPanelNav.Controls.Add(this.mLinkPrev);
         this.mPanelNav.Controls.Add(this.mLinkFirst);
         this.mPanelNav.Controls.Add(this.mLblRange);
         this.mPanelNav.Location = new System.Drawing.Point(4, 18);
         this.mPanelNav.Name = "mPanelNav";
         this.mPanelNav.Size = new System.Drawing.Size(188, 32);
         this.mPanelNav.TabIndex = 15;
         // 
         // PerfViewCollection
         // 
         this.AutoScroll = true;
         this.Controls.Add(this.mPanelNav);
         this.Controls.Add(this.mPanelHeader);
         this.Controls.Add(this.mPanelSummaries);
         this.Controls.Add(this.mLastUpdate);
         this.Name = "PerfViewCollection";
         this.Size = new System.Drawing.Size(610, 342);
         this.ViewType = EvteTo.CustomControls.ViewType.Tasks;
         this.mPanelHeader.ResumeLayout(false);
         this.mPanelNav.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion

      private void OnFirst(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         this.mPageNumber = 0;
         this.InitCharts();
         this.UpdateCharts();
      }

      private void OnPrev(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         // Prev is disabled on the first page, and InitCharts clamps the number in any case.
         this.mPageNumber--;
         this.InitCharts();
         this.UpdateCharts();
      }

      private void OnNext(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         this.mPageNumber++;
         this.InitCharts();
         this.UpdateCharts();         
      }

      private void OnLast(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         // With no entities this sets -1, which InitCharts clamps back to 0.
         this.mPageNumber = this.mPageCount - 1;
         this.InitCharts();
         this.UpdateCharts();         
      }
   }
}
