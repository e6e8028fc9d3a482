/*
 * Charts performance counters for the selected inventory object, with a legend list, a title line
 * and buttons to pop out, export and refresh the chart. RefreshManagedObjectRelatedData runs setup
 * in order: it resets state, fetches counter info into a PerfCounterData, fills the metric group
 * and time range lists, picks default selections, applies any saved settings on top, and then
 * draws. GenerateChart reads the counters listed in the legend and the selected RangeItem,
 * retrieves samples, and feeds them to the MetricChart and the legend. For a live range that
 * already has cached samples in mCurrentData, it fetches only the newer tail and merges it in. A
 * System.Timers.Timer reruns GenerateChart while the view is visible on a Current range, and
 * TurnTimerOnOff rechecks that condition whenever the range, visibility or dialog state changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Resources;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.HostConfig;


namespace VpxClient.Performance
{
	public partial class PerformanceView : ViewData, PerfExportData
	{
		/// <summary>
		/// Current is a rolling window ending now, Historical is a server-defined interval, and
		/// Custom uses explicit start and end dates.
		/// </summary>
		public enum RangeTypes
		{
			Current = 0,
			Historical,
			Custom,
		}

		/// <summary>
		/// Stacked and StackedPerVm are both drawn as stacked charts. StackedPerVm also retrieves
		/// composite data and per-instance lists so the chart can group its series.
		/// </summary>
		public enum PerfChartTypes
		{
			Line = 0,
			Stacked = 1,
			StackedPerVm = 2,
		}

		/// <summary>
		/// Pairs the group shown in the picker with its real-time and summarized counterparts, so
		/// the right counter set can be used for each range kind.
		/// </summary>
		public class MetricGroupItem
		{
			/// <summary>
			/// The group shown in the picker. It is the only one of the three that can be replaced
			/// after construction, and Description is read from it.
			/// </summary>
			private PerfCounterGroup mPerfCounterGroup;
			private PerfCounterGroup mRealTimeGroup;
			private PerfCounterGroup mSummarizedGroup;

			public MetricGroupItem( PerfCounterGroup group, PerfCounterGroup realTimeGroup, PerfCounterGroup summarizedGroup )
			{
				mPerfCounterGroup = group;
				mRealTimeGroup = realTimeGroup;
				mSummarizedGroup = summarizedGroup;
			}

			public string Description
			{
				get
				{
					// The default CPU pick in InitUIControls and the restore in
					// InitializePerfViewInfo both match groups on this label text.
					return mPerfCounterGroup.GroupInfo.Label;
				}
			}

			public PerfCounterGroup Group
			{
				get
				{
					return mPerfCounterGroup;
				}
				set
				{
					mPerfCounterGroup = value;
				}
			}

			public PerfCounterGroup RealTimeGroup
			{
				get
				{
					return mRealTimeGroup;
				}
			}

			public PerfCounterGroup SummarizedGroup
			{
				get
				{
					return mSummarizedGroup;
				}
			}
		}

		public partial class RangeItem
		{
			/// <summary>
			/// Drives Description, TimeRange and, through TimeRange, the derived Start when no
			/// start date is set.
			/// </summary>
			private RangeTypes mRangeType;

			// Custom intervals only.
			private DateTime mEndTime;
			private DateTime mStartTime;

			// Vmomi.Intervals only.
			private TimeSpan mTimeRange;
			/// <summary>
			/// Returned as Description for Historical ranges. Saved settings find their range again
			/// by comparing that text.
			/// </summary>
			private string mRangeName;
			
			/// <summary>
			/// Both dates start at DateTime.MinValue, which means "not set". End and Start then
			/// work them out each time they are read.
			/// </summary>
			public RangeItem( RangeTypes rangeType )
			{
				RangeType = rangeType;
				mEndTime = DateTime.MinValue;
				mStartTime = DateTime.MinValue;
			}

			/// <summary>
			/// Both dates are set here, so End and Start return them as given and stop following
			/// the clock. GenerateChart uses this to build a fixed window that runs from the last
			/// cached sample to the current end.
			/// </summary>
			public RangeItem( DateTime start, DateTime end )
			{
				RangeType = RangeTypes.Custom;
				mStartTime = start;
				mEndTime = end;
			}

			public string Description
			{
				get
				{
					// Current and Custom use localized resource strings, Historical uses its
					// interval name, and any other value gives an empty string.
					switch( mRangeType )
					{
						case RangeTypes.Current:
							return Resource.GetString("Performance.PerformanceView.RealTime");
						case RangeTypes.Historical:
							return mRangeName;
						case RangeTypes.Custom:
							return Resource.GetString("Performance.PerformanceView.Custom");
						default:
							return "";
					}
				}
			}

			public DateTime End
			{
				get
				{
					// An unset end means "now" in server time. The client clock is moved back by
					// the known server skew so the requested window matches the server's samples.
					if( mEndTime == DateTime.MinValue )
					{
						// For example, if the client clock reads 11:00:30 and the skew is 30
						// seconds, End is 11:00:00.
						return DateTime.Now.Subtract( Globals.Vmomi.ServerTimeSkew );
					}

					return mEndTime;
				}
				set
				{
					mEndTime = value;
				}
			}

			public DateTime Start
			{
				get
				{
					// An unset start is derived from the end. For a Current range at 11:00 this
					// gives 10:00. A Custom range with no dates has a zero TimeRange, so Start
					// equals End.
					if( mStartTime == DateTime.MinValue )
					{
						return this.End - this.TimeRange;
					}

					return mStartTime;
				}
				set
				{
					mStartTime = value;
				}
			}

			public RangeTypes RangeType
			{
				get
				{
					return mRangeType;
				}
				set
				{
					mRangeType = value;
				}
			}

			public TimeSpan TimeRange
			{
				get
				{
					switch( mRangeType )
					{
						// A fixed length: Start is always one hour before the skew-adjusted End.
						case RangeTypes.Current:
							// The live window is fixed at one hour ending now.
							return new TimeSpan( 0, 1, 0, 0 ); // 1 hour

						case RangeTypes.Historical:
							return mTimeRange;

						default:
							// Custom ranges carry their own dates, so no length is needed and zero
							// is returned.
							return new TimeSpan( 0, 0, 0, 0 );
					}
				}
			}
		}

		private EvteTo.CustomControls.LabelEx mLabelTitle;
		/// <summary>
		/// Created in the constructor, stopped and set to null in Dispose. Code that can run after
		/// disposal checks it for null first.
		/// </summary>
		private System.Timers.Timer mTimer;
		/// <summary>
		/// Built lazily by DoCustomize and reused across openings. Each data reload sets it to null
		/// so the next dialog is built against the new data.
		/// </summary>
		private FormSelectMetrics mCustomizeForm = null;
		/// <summary>
		/// Starts true and is cleared only by ThereIsData. ViewInfo returns null while it is true.
		/// </summary>
		private bool mNoData = true;
		/// <summary>
		/// Set by InitPopUp. It keeps the handed-in counter data through resets and lets
		/// InitPerformanceData skip the server query.
		/// </summary>
		private bool mIsPopupWindow = false;

		private Vmomi.PerformanceManager mPerfManager;
		private PerfCounterData mCounterData;
		/// <summary>
		/// Cached samples for the counters currently in the legend. Live refreshes merge into it,
		/// and it is set to null whenever the counter list changes or data is reset.
		/// </summary>
		private Vmomi.PerformanceManager.EntityMetricArray mCurrentData;
		private PerformanceView.RangeItem mSelectedRange;
		private PerformanceView.MetricGroupItem mSelectedMetricGroup;
		/// <summary>
		/// Line by default. ResetDataAndSettings resets it to Line, and saved settings or the
		/// customize dialog may change it.
		/// </summary>
		private PerfChartTypes mChartType = PerfChartTypes.Line;

		// List of our time ranges and metric groups.
		private ArrayList mTimeRanges;
		private ArrayList mMetricGroups;
		/// <summary>
		/// Gates GenerateChart. It is false from reset until the lists and selections are complete,
		/// so an early tick or caller cannot draw from half-built state.
		/// </summary>
		private bool mSettingsSelectionControlsPopulated = false;
		private Panel mPanelLegend;
		private Label mStaticLabelLegend;
		private LegendList mMetricList;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx3;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx4;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx5;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx6;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx7;
		private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx8;
		private Splitter splitter1;
		private Panel staticPanelChart;
		private LinkButton mButtonChangeCounters;
		private Label refreshString;
		private Label staticTitle;
		private EvteTo.CustomControls.ButtonEx mButtonLaunchChart;
		private MetricChart mChart;
		private EvteTo.CustomControls.ButtonEx mButtonRefresh;
		private System.Windows.Forms.Label mNoChartReasonLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private EvteTo.CustomControls.ButtonEx mButtonExportChart;

		/// <summary>
		/// Builds the designer controls, sets tooltips and button images, and creates the timer
		/// without starting it. The selection starts as a Current range, so TurnTimerOnOff always
		/// has a range to test, even before any data is loaded.
		/// </summary>
		public PerformanceView()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
	
			this.mButtonLaunchChart.Tooltip = Resource.GetString("Performance.PerformanceView.PopupChart");
			this.mButtonExportChart.Tooltip = Resource.GetString("Performance.PerformanceView.ExportChart");
			this.mButtonRefresh.Tooltip = Resource.GetString("Performance.PerformanceView.RefreshChart");
			
			// Makes the whole text of the change-counters label clickable, not just part of it.
			mButtonChangeCounters.LinkArea = new LinkArea(0, mButtonChangeCounters.Text.Length);

			mButtonExportChart.ImageCount = 1;
			mButtonExportChart.BackgroundImageEx = new Bitmap( Resource.GetImage( "buttons/export-logs" ) );

			mButtonLaunchChart.ImageCount = 1;
			mButtonLaunchChart.BackgroundImageEx = new Bitmap(Resource.GetImage("icons/window-popout"));
			mButtonRefresh.ImageCount = 1;
			mButtonRefresh.BackgroundImageEx = new Bitmap(Resource.GetImage("icons/refresh"));
		
			mTimer = new System.Timers.Timer( Util.UpdateFrequency );
			// With this control as the synchronizing object, Elapsed is raised on the UI thread,
			// so GenerateChart can update controls from a tick.
			mTimer.SynchronizingObject = this;
			mSelectedRange = new RangeItem( RangeTypes.Current );

			mTimer.Elapsed += new ElapsedEventHandler(mTimer_Elapsed);

			mMetricList.SelectedIndexChanged += new EventHandler( mMetricList_SelectedIndexChanged );
		}

		public PerfCounterData CounterData
		{
			get
			{
				return mCounterData;
			}
		}

        public MetricChart Chart
		{
			get
			{
				return mChart;
			}
		}

		public MetricGroupItem SelectedGroup
		{
			get
			{
				return mSelectedMetricGroup;
			}
		}

		public RangeItem SelectedRange
		{
			get
			{
				return mSelectedRange;
			}
			set
			{
				// Changing the range can turn live refresh on or off, so the timer state is
				// checked again here.
				mSelectedRange = value;
				TurnTimerOnOff();
			}
		}

		public ArrayList TimeRanges
		{
			get
			{
				return mTimeRanges;
			}
		}

		public ArrayList MetricGroups
		{
			get
			{
				return mMetricGroups;
			}
		}

		public PerfChartTypes ChartType
		{
			get
			{
				return mChartType;
			}
			set
			{
				mChartType = value;
			}
		}

		/// <summary>
		/// The popup is given counter data that has already been fetched. InitPerformanceData then
		/// reuses it instead of querying again.
		/// </summary>
		public void InitPopUp( PerfCounterData counterData )
		{
			mCounterData = counterData;
			mIsPopupWindow = true;
			// A popup hides its splitter and its launch button, so it cannot open another popup.
			splitter1.Visible = false;
			mButtonLaunchChart.Visible = false;
		}

		public void ShowPopUp()
		{
			// Call after InitPopUp, so the reload reuses the counter data that was handed in.
			RefreshManagedObjectRelatedData();
		}

		public FormSelectMetrics CustomizeForm
		{
			get
			{
				return mCustomizeForm;
			}
			set
			{
				mCustomizeForm = value;
			}
		}

		public bool ShowApply()
		{
			return true;
		}

		/// <summary>
		/// Order matters. Data is reset, counters are fetched, the lists are built, selections are
		/// made, and only then is the populated flag set. GenerateChart does nothing until that
		/// flag is true.
		/// </summary>
		protected override void RefreshManagedObjectRelatedData()
		{
			base.RefreshManagedObjectRelatedData();

			// The old dialog was initialised against the previous data, so it is dropped and
			// DoCustomize builds a new one.
			mCustomizeForm = null;

			// Without an object there is nothing to query. Only the no-data message is shown, and
			// the rest of the state is left as it was.
			if( this.ManagedObject == null )
			{
				mNoChartReasonLabel.Visible = true;
				mNoChartReasonLabel.Text = Resource.GetString("Performance.ExportPerfDlg.Entity");
				return;
			}

			// The performance manager is fetched again on every reload and is then used by
			// InitPerformanceData and PopulateRanges.
			mPerfManager = Globals.Vmomi.ServiceContent.PerfManager;

			ResetDataAndSettings();

			mNoChartReasonLabel.Visible = true;
			mNoChartReasonLabel.Text = Resource.GetString("Performance.PerformanceView.RetrievingData");
			// Lets the "retrieving" label paint before the blocking server calls that follow.
			System.Windows.Forms.Application.DoEvents();
			// Navigating away while the label painted disposes the view.
			if( IsDisposed )
			{
				return;
			}

			// Returns false either when an exception was shown to the user or when
			// RetrieveCounters reports failure.
			if( !InitPerformanceData() )
			{
				NoData();
				// The retrieval failed or found no counters, so the controls stay disabled and the
				// no-data text replaces the "retrieving" text.
				mNoChartReasonLabel.Text = Resource.GetString("Performance.ExportPerfDlg.Entity");
				return;
			}

			ThereIsData();

			// Load our combo lists.
			PopulateUIControls();

			// Set initial state and current selections.
			InitUIControls();

			// Must be set before GenerateChart, which returns at once while this is false.
			mSettingsSelectionControlsPopulated = true;

			GenerateChart();
		}

		/// <summary>
		/// Stops the timer first so a tick cannot redraw from state that is being cleared.
		/// </summary>
		private void ResetDataAndSettings()
		{
			// mTimer is null after Dispose, so the check lets a reset run on a disposed view
			// without a null reference.
			if( mTimer != null )
			{
				mTimer.Stop();
			}

			// Clears the legend-selection filter on the chart, so all series show after the
			// reload.
			mChart.SelectedMetrics = null;
			// A popup keeps the counter data given to InitPopUp. The main view drops its data so
			// that fresh data is fetched.
			if( !mIsPopupWindow )
			{
				mCounterData = null;
			}
			mChartType = PerfChartTypes.Line;
			mCurrentData = null;
			mMetricList.RemoveItems(true);
			mSettingsSelectionControlsPopulated = false;
		}

		/// <summary>
		/// Puts the view in its empty state: the chart is cleared, the title is blanked, the
		/// refresh text is hidden, and every data-dependent control is disabled.
		/// </summary>
		private void NoData()
		{
			mChart.ClearChart();
			mMetricList.Invalidate();

			staticTitle.Text = "";
			refreshString.Visible = false;
			// With the title empty, the change-counters link moves to the title's start instead of
			// sitting after blank space.
			mButtonChangeCounters.Location = staticTitle.Location;

			EnableDisableControls( false );
		}

		/// <summary>
		/// Enables or disables the legend panel, the change-counters link, the popup and export
		/// buttons, and the chart as one group.
		/// </summary>
		private void EnableDisableControls( bool enable )
		{
			mPanelLegend.Enabled = enable;
			mButtonChangeCounters.Enabled = enable;
			mButtonLaunchChart.Enabled = enable;
			mButtonExportChart.Enabled = enable;
			
			mChart.Enabled = enable;
		}
			
		private void ThereIsData()
		{
			mNoData = false;
			EnableDisableControls( true );
		}

		/// <summary>
		/// Reads saved settings from the navigation tree's selected node. A null value leaves the
		/// defaults chosen by InitUIControls in place.
		/// </summary>
		private void InitPersistedData()
		{
			Util.PerfViewInfo info;

            info = Globals.TheApp.MainView.InventoryView.NavView.InfoForSelectedNode.PerfViewInfo;
			InitializePerfViewInfo( info );
		}

        /// <summary>
        /// Restores a saved group, range, counter list and chart type. Groups and ranges are
        /// matched by their display text, and any that don't match keep their current selection. A
        /// null info leaves the defaults in place.
        /// </summary>
        public void InitializePerfViewInfo( Util.PerfViewInfo info )
        {
            if( info == null )
            {
                return;
            }

            foreach (MetricGroupItem group in mMetricGroups)
            {
                if (group.Description == info.mMetricCategory)
                {
                    mSelectedMetricGroup = group;
                    break;
                }
            }
            // Assigning through SelectedRange, not the field, lets the timer start or stop to
            // match the restored range.
            foreach (RangeItem range in mTimeRanges)
            {
                if (range.Description == info.mRange.Description)
                {
                    SelectedRange = range;
                    // The Custom item in the list has no dates of its own, so the saved start and
                    // end are copied onto it.
                    if (range.RangeType == RangeTypes.Custom)
                    {
                        range.Start = info.mRange.Start;
                        range.End = info.mRange.End;
                    }

                    break;
                }
            }

            // The legend is rebuilt from the saved counter list in its saved order.
            mMetricList.RemoveItems(false);

            // The counter list is changing, so cached samples are dropped. Otherwise the next
            // chart would merge new data into series for the old counters.
            mCurrentData = null;
            foreach (Vmomi.PerformanceManager.MetricId id in info.mMetrics)
            {
                this.AddMetricToList(id);
            }

            mChartType = info.mChartType;
        }


		/// <summary>
		/// Returns true once the counter data is ready and the chart is initialised. Any exception
		/// is shown in a dialog and gives false, and the finally block restores the cursor on every
		/// path.
		/// </summary>
		private bool InitPerformanceData()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Hack because we don't have a counter data for zoom.
				if( mCounterData != null && mIsPopupWindow )
				{
					// In a popup with data already given, the server is not queried and the timer
					// interval is left unchanged.
					mChart.Init( mCounterData );
					return true;	
				}

				// This info needs to be gathered each time around because the do change.
				mCounterData = new PerfCounterData( mPerfManager, this.ManagedObject as Vmomi.ManagedEntity );

				if( mCounterData.RetrieveCounters() )
				{
					// The interval is reset on every reload, so a changed Util.UpdateFrequency
					// takes effect at the next refresh.
					mTimer.Interval = Util.UpdateFrequency;
					mChart.Init( mCounterData );

					return true;
				}
			}
			catch( Exception ee )
			{
				Dialogs.ShowException( ee );
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}

			return false;
		}
		
		/// <summary>
		/// Rebuilds both lists from scratch. If an exception cuts this short, a list may be left
		/// empty, and indexing element 0 in InitUIControls then throws into that method's own
		/// catch.
		/// </summary>
		private void PopulateUIControls()
		{
			try
			{
				mMetricGroups = new ArrayList();
				mTimeRanges = new ArrayList();

				// populate from counter data
				Util.PopulateMetricGroups(mMetricGroups, null, mCounterData);
	
				//populate time ranges
				PopulateRanges();
			}
			catch( Exception ee )
			{
				Dialogs.ShowException( ee );
			}
		}
		
		public bool EnableMetricSelect()
		{
			return true;
		}

		/// <summary>
		/// Defaults are set first: a CPU group other than the resource one, or else the first
		/// group, plus the first range and the group's default counters. Persisted settings are
		/// then applied on top and may override them.
		/// </summary>
		private void InitUIControls()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Binds the legend to this view before any counters are added to it.
				mMetricList.Init( this );

				mSelectedMetricGroup = null;
				foreach( MetricGroupItem item in mMetricGroups )
				{
					// Use CPU if we can find it.
					if( item.Description.IndexOf( "CPU" ) != -1 && 
						item.Description.IndexOf( "Resource" ) == -1 )
					{
						mSelectedMetricGroup = item;
						break;
					}
				}

				// Default to first
				if( mSelectedMetricGroup == null )
				{
					mSelectedMetricGroup = (MetricGroupItem)mMetricGroups[ 0 ];
				}

				// The first range is Current for most objects. For resource pools and clusters it
				// is the first historical interval, because Current is not added for them.
				this.SelectedRange = (RangeItem) mTimeRanges[ 0 ];
				// Must follow the group selection, because the default counters depend on the
				// selected group and on mChartType, which the reset set to Line.
				PopulateDefaultMetrics();
				InitPersistedData();

				// A final timer check after defaults and saved settings have both been applied.
				TurnTimerOnOff();
			}
			catch( Exception ee )
			{
				Dialogs.ShowException( ee );
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		
		/// <summary>
		/// Builds the range list in a fixed order: Current when the object allows it, then the
		/// server's historical intervals, then Custom unless connected to a single host. Index 0 is
		/// therefore Current whenever Current is present.
		/// </summary>
		private void PopulateRanges()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
			
				// Resource pools and clusters don't show the current time range.
				if( !(this.ManagedObject is Vmomi.ResourcePool ) && 
					!(this.ManagedObject is Vmomi.ClusterComputeResource ) )
				{
					mTimeRanges.Add( new RangeItem( RangeTypes.Current ) );
				}

				// Historical entries are added in the order the server returns them.
				Vmomi.HistoricalIntervalArray intervals = mPerfManager.GetHistoricalInterval();

				foreach( Vmomi.HistoricalInterval each in intervals )
				{
					mTimeRanges.Add( new RangeItem( each ) );
				}

				//don't show custom for hosts
				if( !Globals.Vmomi.IsSingleHost )
				{
					mTimeRanges.Add(new RangeItem(RangeTypes.Custom));
				}
			}
			catch( Exception ee )
			{
				Dialogs.ShowException( ee );
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		
		/// <summary>
		/// Clears the legend and lets Util.PopulateMetrics call AddMetricToList for each default
		/// counter of the selected group and chart type. mSelectedMetricGroup and mCounterData must
		/// both be set first.
		/// </summary>
		private void PopulateDefaultMetrics()
		{
			// Initial set
			mMetricList.RemoveItems( false );

			Util.PopulateMetrics(
				new Util.AddMetricsDelegate(AddMetricToList),
                mSelectedMetricGroup,
				mCounterData.Metrics,
                mChartType,
                null );
		}
	
		/// <summary>
		/// Returns the counters in legend order, read back from the MetricId stored on each item by
		/// AddMetricToList. The as cast gives null for a tag of any other type.
		/// </summary>
		public Vmomi.PerformanceManager.MetricIdArray GetDisplayedMetrics()
		{
			Vmomi.PerformanceManager.MetricIdArray metrics = new Vmomi.PerformanceManager.MetricIdArray();

			foreach( ListViewItem item in mMetricList.Items )
			{
				metrics.Append( mMetricList.GetItemTag( item ) as Vmomi.PerformanceManager.MetricId );
			}

			return metrics;
		}

		/// <summary>
		/// Replaces the legend contents and drops the cache, so the redraw that follows does a full
		/// retrieval for the new counters.
		/// </summary>
		public void SetDisplayedMetrics( Vmomi.PerformanceManager.MetricIdArray metrics )
		{
			mMetricList.RemoveItems( false );
			
			mCurrentData = null;

			foreach( Vmomi.PerformanceManager.MetricId id in metrics )
			{
				this.AddMetricToList( id );
			}
			
			GenerateChart();
		}

		/// <summary>
		/// The range goes through the setter, which updates the timer, and the group is set
		/// directly. No chart is drawn here, so the caller must redraw.
		/// </summary>
		public void SetSelections( RangeItem range, MetricGroupItem item )
		{
			SelectedRange = range;
			mSelectedMetricGroup = item;
		}

		/// <summary>
		/// Sub-items are added in the legend's column order: instance or object name, counter
		/// label, unit, then four blank cells for color, min, max and latest. An empty instance
		/// means the whole entity, so the object's name is shown instead.
		/// </summary>
		public void AddMetricToList( Vmomi.PerformanceManager.MetricId metric )
		{
			// All labels in the row come from this counter info: the counter name and, for
			// non-uptime counters, the unit.
			Vmomi.PerformanceManager.CounterInfo counterInfo = mCounterData.GetCounterInfo( metric.CounterId );

			ListViewItem item = new ListViewItem();

			// The MetricId is stored on the item, so GetDisplayedMetrics and the selection handler
			// can get it back from the row.
			mMetricList.SetItemTag( item, metric );

			if( metric.Instance != "" )
			{
				mMetricList.AddSubItem( item, metric.Instance, 0 );
			}
			else
			{
				// Need this when we generate performance view from an entity node which has 2 tree nodes
				string name = Globals.Vmomi.InventoryData.GetObjectName(mManagedObject);
				mMetricList.AddSubItem( item, name, 0 );
			}

			mMetricList.AddSubItem( item, counterInfo.NameInfo.Label, 0 );

			//
			// Show "days" unit for uptime counters.
			//
			if( Util.IsUptimeMetric( counterInfo ) )
			{
				mMetricList.AddSubItem( item, Resource.GetString("Performance.PerformanceView.Days"), 0 );
			}
			else
			{
				mMetricList.AddSubItem( item, counterInfo.UnitInfo.Label, 0 );
			}
			
			mMetricList.AddSubItem( item, "", 0 ); // Color
			mMetricList.AddSubItem( item, "", 0 ); // Min
			mMetricList.AddSubItem( item, "", 0 ); // Max
			mMetricList.AddSubItem( item, "", 0 ); // Latest
			
			this.mMetricList.Items.Add( item );
		}

		/// <summary>
		/// Draws the chart for the displayed counters and the selected range. For a live range that
		/// already holds samples, only the newer samples are fetched and merged into the cached
		/// series.
		/// </summary>
		private void GenerateChart()
		{
			// Only generate a chart if the controls have been populated themselves.
			if( !mSettingsSelectionControlsPopulated )
			{
				return;
			}

			try
			{
				this.Cursor = Cursors.WaitCursor;
				
				// The legend is the source of truth for which counters are requested and in what
				// order.
				Vmomi.PerformanceManager.MetricIdArray metrics = GetDisplayedMetrics();
				Vmomi.PerformanceManager.EntityMetricArray data = null;

				//
				// Zoom in?
				//
				DateTime startOfNewData = mSelectedRange.Start;
				// For a Current range with cached samples, fetching starts from the last cached
				// timestamp. For example, if the last sample is at 10:55 and it is now 11:00, only
				// 10:55–11:00 is requested.
				if( mCurrentData != null && mSelectedRange.RangeType == RangeTypes.Current && mCurrentData.Count > 0 )
				{
					// Only the first series is consulted, and its last timestamp stands for every
					// series in the cache.
					Vmomi.PerformanceManager.SampleInfoArray sampleArray = mCurrentData[ 0 ].SampleInfo;

					if( sampleArray.Count > 0 )
					{
						startOfNewData = sampleArray[ sampleArray.Count -1 ].Timestamp;
					}
				}

				PerformanceView.RangeItem temp;

				int samples = 0;
                ArrayList instanceLists = new ArrayList();

				// Can we "zoom" in. If so, retrieve just the part of the series we need as to not
				// disturb any thing we have.
				if( startOfNewData > mSelectedRange.Start && startOfNewData < mSelectedRange.End )
				{
					temp = new RangeItem( startOfNewData, mSelectedRange.End );
					// The window has explicit dates and is marked as a Current range, like the
					// range it extends.
					temp.RangeType = RangeTypes.Current;

					if (mChartType == PerfChartTypes.StackedPerVm)
					{
						data = mCounterData.RetrieveCompositeData(metrics, temp, ref instanceLists);
					}
					else
					{
						data = mCounterData.RetrieveData(metrics, temp);
					}


					if (data != null && data.Count > 0 && data[0].SampleInfo != null)
					{
						samples = data[0].SampleInfo.Count;

						if( samples > 0 && data[ 0 ].Value.Count > 0 )
						{
							// The new tail is merged into the cached series for the requested
							// counters, and the merged array becomes the cache used by later
							// ticks.
							data = Util.MergeData( mCurrentData, data, metrics );

							mCurrentData = data;
						}
						else
						{
							// Nothing new arrived, so the chart is redrawn with the cached sample
							// count.
							samples = mCurrentData[ 0 ].SampleInfo.Count;
						}
					}
					else
					{
						// The request returned no usable series, so the chart is redrawn from the
						// cache alone.
						samples = mCurrentData[ 0 ].SampleInfo.Count;
					}
				}
				else
				{
					// A full fetch can be slow, so the reason label is shown and DoEvents lets it
					// paint before the blocking request.
					mNoChartReasonLabel.Visible = true;
					System.Windows.Forms.Application.DoEvents();	// force repaint

					// The per-VM stacked chart needs composite data. instanceLists is filled so
					// the chart can group the series.
					if (mChartType == PerfChartTypes.StackedPerVm)
					{
						mCurrentData = mCounterData.RetrieveCompositeData(metrics, mSelectedRange, ref instanceLists);
					}
					else
					{
						mCurrentData = mCounterData.RetrieveData(metrics, mSelectedRange);
					}


					if (mCurrentData != null && mCurrentData.Count > 0 && mCurrentData[0].SampleInfo != null)
					{
						samples = mCurrentData[0].SampleInfo.Count;
					}
				}

				// The refresh notice appears only for live ranges, matching when TurnTimerOnOff
				// lets the timer run.
				if( mSelectedRange.RangeType == RangeTypes.Current )
				{
					refreshString.Visible = true;
                    // UpdateFrequency is in milliseconds. Integer division gives whole seconds, so
                    // 20000 is shown as "20".
                    refreshString.Text = String.Format(Resource.GetString("Performance.PerformanceView.GraphRefreshesEvery"), (Util.UpdateFrequency / 1000).ToString());
				}
				else
				{
					refreshString.Visible = false;
				}

                staticTitle.AutoSize = true;
                // Start and End are read now, so a live title shows the window at the moment of
                // refresh.
                staticTitle.Text = mSelectedMetricGroup.Description + "/" +
				    mSelectedRange.Description + ", " +
				    mSelectedRange.Start + " - " +
				    mSelectedRange.End;

				// Keeps the change-counters link placed just after the auto-sized title.
				mButtonChangeCounters.Left = staticTitle.Location.X + staticTitle.Width;

				// The chart is drawn only when there are series and a positive sample count.
				// Otherwise it is cleared and the no-data text is set.
				if( mCurrentData != null && mCurrentData.Count > 0 && samples > 0 )
				{
					// Both stacked types share one drawing mode, and instanceLists carries the
					// grouping only in the per-VM case.
					bool isStackedChartType = (mChartType == PerfChartTypes.Stacked) ||
						(mChartType == PerfChartTypes.StackedPerVm);

					// Feed the data.
					mChart.FeedData( mCurrentData, mSelectedRange, samples, isStackedChartType, instanceLists );

					// Update legend.
					mMetricList.UpdateMetricList( metrics, mCurrentData );
					mNoChartReasonLabel.Visible = false;
				}
				else
				{
					mChart.ClearChart();
					mNoChartReasonLabel.Text = Resource.GetString("Performance.ExportPerfDlg.Entity");
				}

				mMetricList.Invalidate();
			}
			catch( Exception ee )
			{
				// Exceptions are only traced, not shown in a dialog. A failing tick leaves the
				// previous chart on screen.
				Log.Trace( ee );
			}
			finally
			{
				Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// The timer is stopped while the modal dialog is open. Afterwards it is restarted only if
		/// the resulting range is still live.
		/// </summary>
		private void DoCustomize()
		{
			mTimer.Stop();

			if( mCustomizeForm == null )
			{
				// The dialog is built once and reused until the next data reload clears it.
				mCustomizeForm = new FormSelectMetrics();
				mCustomizeForm.Init( this );
			}

			// The call is modal, so the timer check below runs only after the dialog closes, using
			// whatever range the dialog left selected.
			mCustomizeForm.ShowDialog();
			mCustomizeForm.BringToFront();
			TurnTimerOnOff();
		}

		private void TurnTimerOnOff()
		{
			// Before any object is set there is no range to refresh, and the timer keeps its
			// current state.
			if ( this.ManagedObject == null )
            {
                return;
            }

			// Live refresh runs only for a visible view on a Current range, and never for resource
			// pools or clusters.
			if( mSelectedRange.RangeType == RangeTypes.Current &&
				!(this.ManagedObject is Vmomi.ResourcePool) && Visible && 
				!(this.ManagedObject is Vmomi.ClusterComputeResource ) )
			{
				mTimer.Start();
				return;
			}

			mTimer.Stop();
		}
	
		/// <summary>
		/// Returns null before any data has loaded, so callers that save the view do not store an
		/// empty state.
		/// </summary>
		public Util.PerfViewInfo ViewInfo
		{
			get
			{
				// SelectedGroup is also null before InitUIControls has run, so both checks guard
				// the save path.
				if( mNoData || SelectedGroup == null )
				{
					return null;
				}

                String metricCategory = SelectedGroup.Description;
                Util.PerfViewInfo info = new Util.PerfViewInfo(
                                    metricCategory,
                                    mSelectedRange,
                                    GetDisplayedMetrics(),
                                    mChartType );

				return info;
			}
		}
		
		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
	
			// The timer is stopped and released on both dispose paths so that no tick fires
			// against a disposed view.
			if( mTimer != null )
			{
				mTimer.Stop();
				mTimer.Dispose();
				// Disposing the controls below hides the view; OnVisibleChanged must not reach the
				// disposed timer then.
				mTimer = null;
			}

			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PerformanceView));
			this.mLabelTitle = new EvteTo.CustomControls.LabelEx();
			this.mPanelLegend = new System.Windows.Forms.Panel();
			this.mStaticLabelLegend = new System.Windows.Forms.Label();
			this.mMetricList = new VpxClient.Performance.LegendList();
			this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx3 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx4 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx5 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx6 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx7 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.columnHeaderEx8 = new EvteTo.CustomControls.ColumnHeaderEx();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.staticPanelChart = new System.Windows.Forms.Panel();
			this.mButtonChangeCounters = new VpxClient.HostConfig.LinkButton();
			this.refreshString = new System.Windows.Forms.Label();
			this.staticTitle = new System.Windows.Forms.Label();
			this.mButtonLaunchChart = new EvteTo.CustomControls.ButtonEx();
			this.mChart = new VpxClient.Performance.MetricChart();
			this.mButtonExportChart = new EvteTo.CustomControls.ButtonEx();
			this.mButtonRefresh = new EvteTo.CustomControls.ButtonEx();
			this.mNoChartReasonLabel = new System.Windows.Forms.Label();
			this.mPanelLegend.SuspendLayout();
			this.staticPanelChart.SuspendLayout();
			this.SuspendLayout();
			// 
			// mLabelTitle
			// 
			((System.Windows.Forms.Control)(this.mLabelTitle)).AccessibleDescription = resources.GetString("mLabelTitle.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mLabelTitle)).AccessibleName = resources.GetString("mLabelTitle.AccessibleName");
			((System.Windows.Forms.Control)(this.mLabelTitle)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelTitle.Anchor")));
			this.mLabelTitle.AntiAliasedText = true;
			((System.Windows.Forms.Label)(this.mLabelTitle)).AutoSize = ((bool)(resources.GetObject("mLabelTitle.AutoSize")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelTitle.Dock")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Enabled = ((bool)(resources.GetObject("mLabelTitle.Enabled")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Font = ((System.Drawing.Font)(resources.GetObject("mLabelTitle.Font")));
			((System.Windows.Forms.Label)(this.mLabelTitle)).Image = ((System.Drawing.Image)(resources.GetObject("mLabelTitle.Image")));
			((System.Windows.Forms.Label)(this.mLabelTitle)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTitle.ImageAlign")));
			((System.Windows.Forms.Label)(this.mLabelTitle)).ImageIndex = ((int)(resources.GetObject("mLabelTitle.ImageIndex")));
			((System.Windows.Forms.Label)(this.mLabelTitle)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelTitle.ImeMode")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Location = ((System.Drawing.Point)(resources.GetObject("mLabelTitle.Location")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Name = "mLabelTitle";
			((System.Windows.Forms.Control)(this.mLabelTitle)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelTitle.RightToLeft")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Size = ((System.Drawing.Size)(resources.GetObject("mLabelTitle.Size")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).TabIndex = ((int)(resources.GetObject("mLabelTitle.TabIndex")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Text = resources.GetString("mLabelTitle.Text");
			((System.Windows.Forms.Label)(this.mLabelTitle)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTitle.TextAlign")));
			((System.Windows.Forms.Control)(this.mLabelTitle)).Visible = ((bool)(resources.GetObject("mLabelTitle.Visible")));
			// 
			// mPanelLegend
			// 
			((System.Windows.Forms.Control)(this.mPanelLegend)).AccessibleDescription = resources.GetString("mPanelLegend.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mPanelLegend)).AccessibleName = resources.GetString("mPanelLegend.AccessibleName");
			((System.Windows.Forms.Control)(this.mPanelLegend)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelLegend.Anchor")));
			((System.Windows.Forms.ScrollableControl)(this.mPanelLegend)).AutoScroll = ((bool)(resources.GetObject("mPanelLegend.AutoScroll")));
			((System.Windows.Forms.ScrollableControl)(this.mPanelLegend)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelLegend.AutoScrollMargin")));
			((System.Windows.Forms.ScrollableControl)(this.mPanelLegend)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelLegend.AutoScrollMinSize")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelLegend.BackgroundImage")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Controls.Add(this.mStaticLabelLegend);
			((System.Windows.Forms.Control)(this.mPanelLegend)).Controls.Add(this.mMetricList);
			((System.Windows.Forms.Control)(this.mPanelLegend)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelLegend.Dock")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Enabled = ((bool)(resources.GetObject("mPanelLegend.Enabled")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Font = ((System.Drawing.Font)(resources.GetObject("mPanelLegend.Font")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelLegend.ImeMode")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Location = ((System.Drawing.Point)(resources.GetObject("mPanelLegend.Location")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Name = "mPanelLegend";
			((System.Windows.Forms.Control)(this.mPanelLegend)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelLegend.RightToLeft")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Size = ((System.Drawing.Size)(resources.GetObject("mPanelLegend.Size")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).TabIndex = ((int)(resources.GetObject("mPanelLegend.TabIndex")));
			((System.Windows.Forms.Control)(this.mPanelLegend)).Text = resources.GetString("mPanelLegend.Text");
			((System.Windows.Forms.Control)(this.mPanelLegend)).Visible = ((bool)(resources.GetObject("mPanelLegend.Visible")));
			// 
			// mStaticLabelLegend
			// 
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).AccessibleDescription = resources.GetString("mStaticLabelLegend.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).AccessibleName = resources.GetString("mStaticLabelLegend.AccessibleName");
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticLabelLegend.Anchor")));
			this.mStaticLabelLegend.AutoSize = ((bool)(resources.GetObject("mStaticLabelLegend.AutoSize")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticLabelLegend.Dock")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Enabled = ((bool)(resources.GetObject("mStaticLabelLegend.Enabled")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Font = ((System.Drawing.Font)(resources.GetObject("mStaticLabelLegend.Font")));
			this.mStaticLabelLegend.Image = ((System.Drawing.Image)(resources.GetObject("mStaticLabelLegend.Image")));
			this.mStaticLabelLegend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticLabelLegend.ImageAlign")));
			this.mStaticLabelLegend.ImageIndex = ((int)(resources.GetObject("mStaticLabelLegend.ImageIndex")));
			this.mStaticLabelLegend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticLabelLegend.ImeMode")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Location = ((System.Drawing.Point)(resources.GetObject("mStaticLabelLegend.Location")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Name = "mStaticLabelLegend";
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticLabelLegend.RightToLeft")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Size = ((System.Drawing.Size)(resources.GetObject("mStaticLabelLegend.Size")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).TabIndex = ((int)(resources.GetObject("mStaticLabelLegend.TabIndex")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Text = resources.GetString("mStaticLabelLegend.Text");
			this.mStaticLabelLegend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticLabelLegend.TextAlign")));
			((System.Windows.Forms.Control)(this.mStaticLabelLegend)).Visible = ((bool)(resources.GetObject("mStaticLabelLegend.Visible")));
			// 
			// mMetricList
			// 
			((System.Windows.Forms.Control)(this.mMetricList)).AccessibleDescription = resources.GetString("mMetricList.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mMetricList)).AccessibleName = resources.GetString("mMetricList.AccessibleName");
			this.mMetricList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mMetricList.Alignment")));
			((System.Windows.Forms.Control)(this.mMetricList)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMetricList.Anchor")));
			this.mMetricList.AntiAliasedText = false;
			this.mMetricList.AutoResizeVertical = false;
			this.mMetricList.AutoSize = false;
			((System.Windows.Forms.Control)(this.mMetricList)).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.mMetricList)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mMetricList.BackgroundImage")));
			this.mMetricList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mMetricList.CacheFilteredItems = false;
			this.mMetricList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mMetricList.CenterDraw = true;
			((System.Windows.Forms.ListView.ColumnHeaderCollection)(this.mMetricList.Columns)).AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                            this.columnHeaderEx1,
                                                                                                            this.columnHeaderEx2,
                                                                                                            this.columnHeaderEx3,
                                                                                                            this.columnHeaderEx4,
                                                                                                            this.columnHeaderEx5,
                                                                                                            this.columnHeaderEx6,
                                                                                                            this.columnHeaderEx7,
                                                                                                            this.columnHeaderEx8});
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx1);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx2);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx3);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx4);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx5);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx6);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx7);
			this.mMetricList.ColumnsEx.Add(this.columnHeaderEx8);
			this.mMetricList.DefaultFilterColumns = null;
			this.mMetricList.DefaultShowFiltering = false;
			this.mMetricList.DesignProp = true;
			this.mMetricList.DisplayMessage = "";
			((System.Windows.Forms.Control)(this.mMetricList)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMetricList.Dock")));
			this.mMetricList.DoubleBuffer = true;
			this.mMetricList.DrawGrid = false;
			this.mMetricList.EnableContextMenu = true;
			((System.Windows.Forms.Control)(this.mMetricList)).Enabled = ((bool)(resources.GetObject("mMetricList.Enabled")));
			this.mMetricList.EnableDelete = false;
			this.mMetricList.EnableDrag = true;
			this.mMetricList.EnableRename = true;
			this.mMetricList.EnableSetRedraw = true;
			this.mMetricList.EnableSubitemSelection = false;
			this.mMetricList.EndDrag = false;
			this.mMetricList.EndTrack = false;
			this.mMetricList.EscapeEdit = false;
			((System.Windows.Forms.Control)(this.mMetricList)).Font = ((System.Drawing.Font)(resources.GetObject("mMetricList.Font")));
			this.mMetricList.FullRowSelect = true;
			this.mMetricList.HeaderColumnsWidthProp = "";
			this.mMetricList.HeaderControlHeight = 17;
			this.mMetricList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.NoHorzLine;
			((System.Windows.Forms.Control)(this.mMetricList)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMetricList.ImeMode")));
			this.mMetricList.InsertItems = false;
			this.mMetricList.IntegralHeight = false;
			this.mMetricList.ItemHeight = 17;
			this.mMetricList.LabelWrap = ((bool)(resources.GetObject("mMetricList.LabelWrap")));
			this.mMetricList.Loading = false;
			((System.Windows.Forms.Control)(this.mMetricList)).Location = ((System.Drawing.Point)(resources.GetObject("mMetricList.Location")));
			this.mMetricList.MaxLengthInlineEditing = 80;
			((System.Windows.Forms.Control)(this.mMetricList)).Name = "mMetricList";
			this.mMetricList.OwnerDraw = false;
			((System.Windows.Forms.Control)(this.mMetricList)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMetricList.RightToLeft")));
			this.mMetricList.SavePropWhenDestroyed = false;
			this.mMetricList.SavePropWhenModified = true;
			((System.Windows.Forms.Control)(this.mMetricList)).Size = ((System.Drawing.Size)(resources.GetObject("mMetricList.Size")));
			this.mMetricList.SortedColumnProp = "";
			this.mMetricList.SubitemSelectionIndex = -1;
			((System.Windows.Forms.Control)(this.mMetricList)).TabIndex = ((int)(resources.GetObject("mMetricList.TabIndex")));
			((System.Windows.Forms.Control)(this.mMetricList)).Text = resources.GetString("mMetricList.Text");
			this.mMetricList.UseHeaderFont = true;
			this.mMetricList.View = System.Windows.Forms.View.Details;
			((System.Windows.Forms.Control)(this.mMetricList)).Visible = ((bool)(resources.GetObject("mMetricList.Visible")));
			// 
			// columnHeaderEx1
			// 
			this.columnHeaderEx1.AllowDuplicateText = true;
			this.columnHeaderEx1.AntiAliasedText = false;
			this.columnHeaderEx1.CanDrag = true;
			this.columnHeaderEx1.CanEdit = false;
			this.columnHeaderEx1.CanResize = true;
			this.columnHeaderEx1.CanSort = true;
			this.columnHeaderEx1.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx1.ColumnImageCount = 1;
			this.columnHeaderEx1.ColumnImageCountEx = 1;
			this.columnHeaderEx1.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextHeader;
			this.columnHeaderEx1.Custom = false;
			this.columnHeaderEx1.Disabled = false;
			this.columnHeaderEx1.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx1.Hidden = false;
			this.columnHeaderEx1.ImageOffset = 4;
			this.columnHeaderEx1.IntegralHeight = false;
			this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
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
			this.columnHeaderEx1.WidthEx = 60;
			// 
			// columnHeaderEx2
			// 
			this.columnHeaderEx2.AllowDuplicateText = true;
			this.columnHeaderEx2.AntiAliasedText = false;
			this.columnHeaderEx2.CanDrag = true;
			this.columnHeaderEx2.CanEdit = false;
			this.columnHeaderEx2.CanResize = true;
			this.columnHeaderEx2.CanSort = true;
			this.columnHeaderEx2.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx2.ColumnImageCount = 1;
			this.columnHeaderEx2.ColumnImageCountEx = 1;
			this.columnHeaderEx2.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextHeader;
			this.columnHeaderEx2.Custom = false;
			this.columnHeaderEx2.Disabled = false;
			this.columnHeaderEx2.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx2.Hidden = false;
			this.columnHeaderEx2.ImageOffset = 4;
			this.columnHeaderEx2.IntegralHeight = false;
			this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx2.LinkLabel = false;
			this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx2.Tag = null;
			this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
			this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
			this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx2.ValidateValue = false;
			this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
			this.columnHeaderEx2.WidthEx = 60;
			// 
			// columnHeaderEx3
			// 
			this.columnHeaderEx3.AllowDuplicateText = true;
			this.columnHeaderEx3.AntiAliasedText = false;
			this.columnHeaderEx3.CanDrag = true;
			this.columnHeaderEx3.CanEdit = false;
			this.columnHeaderEx3.CanResize = true;
			this.columnHeaderEx3.CanSort = true;
			this.columnHeaderEx3.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx3.ColumnImageCount = 1;
			this.columnHeaderEx3.ColumnImageCountEx = 1;
			this.columnHeaderEx3.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx3.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextHeader;
			this.columnHeaderEx3.Custom = false;
			this.columnHeaderEx3.Disabled = false;
			this.columnHeaderEx3.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx3.Hidden = false;
			this.columnHeaderEx3.ImageOffset = 4;
			this.columnHeaderEx3.IntegralHeight = false;
			this.columnHeaderEx3.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx3.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx3.LinkLabel = false;
			this.columnHeaderEx3.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx3.Tag = null;
			this.columnHeaderEx3.Text = resources.GetString("columnHeaderEx3.Text");
			this.columnHeaderEx3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx3.TextAlign")));
			this.columnHeaderEx3.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx3.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx3.ValidateValue = false;
			this.columnHeaderEx3.Width = ((int)(resources.GetObject("columnHeaderEx3.Width")));
			this.columnHeaderEx3.WidthEx = 120;
			// 
			// columnHeaderEx4
			// 
			this.columnHeaderEx4.AllowDuplicateText = true;
			this.columnHeaderEx4.AntiAliasedText = false;
			this.columnHeaderEx4.CanDrag = true;
			this.columnHeaderEx4.CanEdit = false;
			this.columnHeaderEx4.CanResize = true;
			this.columnHeaderEx4.CanSort = true;
			this.columnHeaderEx4.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx4.ColumnImageCount = 1;
			this.columnHeaderEx4.ColumnImageCountEx = 1;
			this.columnHeaderEx4.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx4.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextHeader;
			this.columnHeaderEx4.Custom = false;
			this.columnHeaderEx4.Disabled = false;
			this.columnHeaderEx4.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx4.Hidden = false;
			this.columnHeaderEx4.ImageOffset = 4;
			this.columnHeaderEx4.IntegralHeight = false;
			this.columnHeaderEx4.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx4.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx4.LinkLabel = false;
			this.columnHeaderEx4.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx4.Tag = null;
			this.columnHeaderEx4.Text = resources.GetString("columnHeaderEx4.Text");
			this.columnHeaderEx4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx4.TextAlign")));
			this.columnHeaderEx4.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx4.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx4.ValidateValue = false;
			this.columnHeaderEx4.Width = ((int)(resources.GetObject("columnHeaderEx4.Width")));
			this.columnHeaderEx4.WidthEx = 60;
			// 
			// columnHeaderEx5
			// 
			this.columnHeaderEx5.AllowDuplicateText = true;
			this.columnHeaderEx5.AntiAliasedText = false;
			this.columnHeaderEx5.CanDrag = true;
			this.columnHeaderEx5.CanEdit = false;
			this.columnHeaderEx5.CanResize = true;
			this.columnHeaderEx5.CanSort = true;
			this.columnHeaderEx5.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx5.ColumnImageCount = 1;
			this.columnHeaderEx5.ColumnImageCountEx = 1;
			this.columnHeaderEx5.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx5.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageStack;
			this.columnHeaderEx5.Custom = false;
			this.columnHeaderEx5.Disabled = false;
			this.columnHeaderEx5.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx5.Hidden = false;
			this.columnHeaderEx5.ImageOffset = 4;
			this.columnHeaderEx5.IntegralHeight = false;
			this.columnHeaderEx5.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx5.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx5.LinkLabel = false;
			this.columnHeaderEx5.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx5.Tag = null;
			this.columnHeaderEx5.Text = resources.GetString("columnHeaderEx5.Text");
			this.columnHeaderEx5.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx5.TextAlign")));
			this.columnHeaderEx5.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx5.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx5.ValidateValue = false;
			this.columnHeaderEx5.Width = ((int)(resources.GetObject("columnHeaderEx5.Width")));
			this.columnHeaderEx5.WidthEx = 60;
			// 
			// columnHeaderEx6
			// 
			this.columnHeaderEx6.AllowDuplicateText = true;
			this.columnHeaderEx6.AntiAliasedText = false;
			this.columnHeaderEx6.CanDrag = true;
			this.columnHeaderEx6.CanEdit = false;
			this.columnHeaderEx6.CanResize = true;
			this.columnHeaderEx6.CanSort = true;
			this.columnHeaderEx6.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx6.ColumnImageCount = 1;
			this.columnHeaderEx6.ColumnImageCountEx = 1;
			this.columnHeaderEx6.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx6.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageStack;
			this.columnHeaderEx6.Custom = false;
			this.columnHeaderEx6.Disabled = false;
			this.columnHeaderEx6.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx6.Hidden = false;
			this.columnHeaderEx6.ImageOffset = 4;
			this.columnHeaderEx6.IntegralHeight = false;
			this.columnHeaderEx6.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx6.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx6.LinkLabel = false;
			this.columnHeaderEx6.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx6.Tag = null;
			this.columnHeaderEx6.Text = resources.GetString("columnHeaderEx6.Text");
			this.columnHeaderEx6.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx6.TextAlign")));
			this.columnHeaderEx6.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx6.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx6.ValidateValue = false;
			this.columnHeaderEx6.Width = ((int)(resources.GetObject("columnHeaderEx6.Width")));
			this.columnHeaderEx6.WidthEx = 70;
			// 
			// columnHeaderEx7
			// 
			this.columnHeaderEx7.AllowDuplicateText = true;
			this.columnHeaderEx7.AntiAliasedText = false;
			this.columnHeaderEx7.CanDrag = true;
			this.columnHeaderEx7.CanEdit = false;
			this.columnHeaderEx7.CanResize = true;
			this.columnHeaderEx7.CanSort = true;
			this.columnHeaderEx7.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx7.ColumnImageCount = 1;
			this.columnHeaderEx7.ColumnImageCountEx = 1;
			this.columnHeaderEx7.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx7.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageStack;
			this.columnHeaderEx7.Custom = false;
			this.columnHeaderEx7.Disabled = false;
			this.columnHeaderEx7.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx7.Hidden = false;
			this.columnHeaderEx7.ImageOffset = 4;
			this.columnHeaderEx7.IntegralHeight = false;
			this.columnHeaderEx7.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx7.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx7.LinkLabel = false;
			this.columnHeaderEx7.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx7.Tag = null;
			this.columnHeaderEx7.Text = resources.GetString("columnHeaderEx7.Text");
			this.columnHeaderEx7.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx7.TextAlign")));
			this.columnHeaderEx7.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx7.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx7.ValidateValue = false;
			this.columnHeaderEx7.Width = ((int)(resources.GetObject("columnHeaderEx7.Width")));
			this.columnHeaderEx7.WidthEx = 70;
			// 
			// columnHeaderEx8
			// 
			this.columnHeaderEx8.AllowDuplicateText = true;
			this.columnHeaderEx8.AntiAliasedText = false;
			this.columnHeaderEx8.CanDrag = true;
			this.columnHeaderEx8.CanEdit = false;
			this.columnHeaderEx8.CanResize = true;
			this.columnHeaderEx8.CanSort = true;
			this.columnHeaderEx8.ColumnImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx8.ColumnImageCount = 1;
			this.columnHeaderEx8.ColumnImageCountEx = 1;
			this.columnHeaderEx8.ColumnImageEx = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx8.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ImageStack;
			this.columnHeaderEx8.Custom = false;
			this.columnHeaderEx8.Disabled = false;
			this.columnHeaderEx8.HeaderImage = ((System.Drawing.Bitmap)(null));
			this.columnHeaderEx8.Hidden = false;
			this.columnHeaderEx8.ImageOffset = 4;
			this.columnHeaderEx8.IntegralHeight = false;
			this.columnHeaderEx8.LinkBehavior = EvteTo.CustomControls.LinkBehavior.AlwaysUnderline;
			this.columnHeaderEx8.LinkColor = System.Drawing.Color.Blue;
			this.columnHeaderEx8.LinkLabel = false;
			this.columnHeaderEx8.SortOrder = System.Windows.Forms.SortOrder.None;
			this.columnHeaderEx8.Tag = null;
			this.columnHeaderEx8.Text = resources.GetString("columnHeaderEx8.Text");
			this.columnHeaderEx8.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx8.TextAlign")));
			this.columnHeaderEx8.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
			this.columnHeaderEx8.TransparentColor = System.Drawing.Color.Empty;
			this.columnHeaderEx8.ValidateValue = false;
			this.columnHeaderEx8.Width = ((int)(resources.GetObject("columnHeaderEx8.Width")));
			this.columnHeaderEx8.WidthEx = 60;
			// 
			// splitter1
			// 
			((System.Windows.Forms.Control)(this.splitter1)).AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
			((System.Windows.Forms.Control)(this.splitter1)).AccessibleName = resources.GetString("splitter1.AccessibleName");
			((System.Windows.Forms.Control)(this.splitter1)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			((System.Windows.Forms.Control)(this.splitter1)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			((System.Windows.Forms.Control)(this.splitter1)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			((System.Windows.Forms.Control)(this.splitter1)).Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			((System.Windows.Forms.Control)(this.splitter1)).Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			((System.Windows.Forms.Control)(this.splitter1)).Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			((System.Windows.Forms.Control)(this.splitter1)).Name = "splitter1";
			((System.Windows.Forms.Control)(this.splitter1)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			((System.Windows.Forms.Control)(this.splitter1)).Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			((System.Windows.Forms.Control)(this.splitter1)).TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			((System.Windows.Forms.Control)(this.splitter1)).Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// staticPanelChart
			// 
			((System.Windows.Forms.Control)(this.staticPanelChart)).AccessibleDescription = resources.GetString("staticPanelChart.AccessibleDescription");
			((System.Windows.Forms.Control)(this.staticPanelChart)).AccessibleName = resources.GetString("staticPanelChart.AccessibleName");
			((System.Windows.Forms.Control)(this.staticPanelChart)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPanelChart.Anchor")));
			((System.Windows.Forms.ScrollableControl)(this.staticPanelChart)).AutoScroll = ((bool)(resources.GetObject("staticPanelChart.AutoScroll")));
			((System.Windows.Forms.ScrollableControl)(this.staticPanelChart)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticPanelChart.AutoScrollMargin")));
			((System.Windows.Forms.ScrollableControl)(this.staticPanelChart)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticPanelChart.AutoScrollMinSize")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticPanelChart.BackgroundImage")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mNoChartReasonLabel);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mButtonChangeCounters);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.refreshString);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.staticTitle);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mButtonLaunchChart);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mChart);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mButtonExportChart);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Controls.Add(this.mButtonRefresh);
			((System.Windows.Forms.Control)(this.staticPanelChart)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPanelChart.Dock")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Enabled = ((bool)(resources.GetObject("staticPanelChart.Enabled")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Font = ((System.Drawing.Font)(resources.GetObject("staticPanelChart.Font")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPanelChart.ImeMode")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Location = ((System.Drawing.Point)(resources.GetObject("staticPanelChart.Location")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Name = "staticPanelChart";
			((System.Windows.Forms.Control)(this.staticPanelChart)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPanelChart.RightToLeft")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Size = ((System.Drawing.Size)(resources.GetObject("staticPanelChart.Size")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).TabIndex = ((int)(resources.GetObject("staticPanelChart.TabIndex")));
			((System.Windows.Forms.Control)(this.staticPanelChart)).Text = resources.GetString("staticPanelChart.Text");
			((System.Windows.Forms.Control)(this.staticPanelChart)).Visible = ((bool)(resources.GetObject("staticPanelChart.Visible")));
			// 
			// mButtonChangeCounters
			// 
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).AccessibleDescription = resources.GetString("mButtonChangeCounters.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).AccessibleName = resources.GetString("mButtonChangeCounters.AccessibleName");
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonChangeCounters.Anchor")));
			this.mButtonChangeCounters.AutoSize = ((bool)(resources.GetObject("mButtonChangeCounters.AutoSize")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonChangeCounters.Dock")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Enabled = ((bool)(resources.GetObject("mButtonChangeCounters.Enabled")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Font = ((System.Drawing.Font)(resources.GetObject("mButtonChangeCounters.Font")));
			this.mButtonChangeCounters.Image = ((System.Drawing.Image)(resources.GetObject("mButtonChangeCounters.Image")));
			this.mButtonChangeCounters.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangeCounters.ImageAlign")));
			this.mButtonChangeCounters.ImageIndex = ((int)(resources.GetObject("mButtonChangeCounters.ImageIndex")));
			this.mButtonChangeCounters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonChangeCounters.ImeMode")));
			this.mButtonChangeCounters.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mButtonChangeCounters.LinkArea")));
			this.mButtonChangeCounters.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.mButtonChangeCounters.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Location = ((System.Drawing.Point)(resources.GetObject("mButtonChangeCounters.Location")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Name = "mButtonChangeCounters";
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonChangeCounters.RightToLeft")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Size = ((System.Drawing.Size)(resources.GetObject("mButtonChangeCounters.Size")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).TabIndex = ((int)(resources.GetObject("mButtonChangeCounters.TabIndex")));
			this.mButtonChangeCounters.TabStop = true;
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Text = resources.GetString("mButtonChangeCounters.Text");
			this.mButtonChangeCounters.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangeCounters.TextAlign")));
			((System.Windows.Forms.Control)(this.mButtonChangeCounters)).Visible = ((bool)(resources.GetObject("mButtonChangeCounters.Visible")));
			this.mButtonChangeCounters.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
			this.mButtonChangeCounters.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mButtonChangeCounters_LinkClicked);
			// 
			// refreshString
			// 
			((System.Windows.Forms.Control)(this.refreshString)).AccessibleDescription = resources.GetString("refreshString.AccessibleDescription");
			((System.Windows.Forms.Control)(this.refreshString)).AccessibleName = resources.GetString("refreshString.AccessibleName");
			((System.Windows.Forms.Control)(this.refreshString)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("refreshString.Anchor")));
			this.refreshString.AutoSize = ((bool)(resources.GetObject("refreshString.AutoSize")));
			((System.Windows.Forms.Control)(this.refreshString)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.refreshString)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("refreshString.Dock")));
			((System.Windows.Forms.Control)(this.refreshString)).Enabled = ((bool)(resources.GetObject("refreshString.Enabled")));
			((System.Windows.Forms.Control)(this.refreshString)).Font = ((System.Drawing.Font)(resources.GetObject("refreshString.Font")));
			((System.Windows.Forms.Control)(this.refreshString)).ForeColor = System.Drawing.SystemColors.Desktop;
			this.refreshString.Image = ((System.Drawing.Image)(resources.GetObject("refreshString.Image")));
			this.refreshString.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("refreshString.ImageAlign")));
			this.refreshString.ImageIndex = ((int)(resources.GetObject("refreshString.ImageIndex")));
			this.refreshString.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("refreshString.ImeMode")));
			((System.Windows.Forms.Control)(this.refreshString)).Location = ((System.Drawing.Point)(resources.GetObject("refreshString.Location")));
			((System.Windows.Forms.Control)(this.refreshString)).Name = "refreshString";
			((System.Windows.Forms.Control)(this.refreshString)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("refreshString.RightToLeft")));
			((System.Windows.Forms.Control)(this.refreshString)).Size = ((System.Drawing.Size)(resources.GetObject("refreshString.Size")));
			((System.Windows.Forms.Control)(this.refreshString)).TabIndex = ((int)(resources.GetObject("refreshString.TabIndex")));
			((System.Windows.Forms.Control)(this.refreshString)).Text = resources.GetString("refreshString.Text");
			this.refreshString.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("refreshString.TextAlign")));
			((System.Windows.Forms.Control)(this.refreshString)).Visible = ((bool)(resources.GetObject("refreshString.Visible")));
			// 
			// staticTitle
			// 
			((System.Windows.Forms.Control)(this.staticTitle)).AccessibleDescription = resources.GetString("staticTitle.AccessibleDescription");
			((System.Windows.Forms.Control)(this.staticTitle)).AccessibleName = resources.GetString("staticTitle.AccessibleName");
			((System.Windows.Forms.Control)(this.staticTitle)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTitle.Anchor")));
			this.staticTitle.AutoSize = ((bool)(resources.GetObject("staticTitle.AutoSize")));
			((System.Windows.Forms.Control)(this.staticTitle)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTitle.Dock")));
			((System.Windows.Forms.Control)(this.staticTitle)).Enabled = ((bool)(resources.GetObject("staticTitle.Enabled")));
			((System.Windows.Forms.Control)(this.staticTitle)).Font = ((System.Drawing.Font)(resources.GetObject("staticTitle.Font")));
			this.staticTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticTitle.Image")));
			this.staticTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.ImageAlign")));
			this.staticTitle.ImageIndex = ((int)(resources.GetObject("staticTitle.ImageIndex")));
			this.staticTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTitle.ImeMode")));
			((System.Windows.Forms.Control)(this.staticTitle)).Location = ((System.Drawing.Point)(resources.GetObject("staticTitle.Location")));
			((System.Windows.Forms.Control)(this.staticTitle)).Name = "staticTitle";
			((System.Windows.Forms.Control)(this.staticTitle)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTitle.RightToLeft")));
			((System.Windows.Forms.Control)(this.staticTitle)).Size = ((System.Drawing.Size)(resources.GetObject("staticTitle.Size")));
			((System.Windows.Forms.Control)(this.staticTitle)).TabIndex = ((int)(resources.GetObject("staticTitle.TabIndex")));
			((System.Windows.Forms.Control)(this.staticTitle)).Text = resources.GetString("staticTitle.Text");
			this.staticTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.TextAlign")));
			((System.Windows.Forms.Control)(this.staticTitle)).Visible = ((bool)(resources.GetObject("staticTitle.Visible")));
			// 
			// mButtonLaunchChart
			// 
			this.mButtonLaunchChart.AcceptButton = true;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).AccessibleDescription = resources.GetString("mButtonLaunchChart.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).AccessibleName = resources.GetString("mButtonLaunchChart.AccessibleName");
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonLaunchChart.Anchor")));
			this.mButtonLaunchChart.AntiAliasedText = false;
			this.mButtonLaunchChart.AutoArrange = false;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonLaunchChart.BackgroundImage")));
			this.mButtonLaunchChart.BackgroundImageEx = ((System.Drawing.Bitmap)(null));
			this.mButtonLaunchChart.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonLaunchChart.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ImageAndText;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonLaunchChart.Dock")));
			this.mButtonLaunchChart.DownArrowImage = ((System.Drawing.Bitmap)(null));
			this.mButtonLaunchChart.DownStateColor = System.Drawing.Color.White;
			this.mButtonLaunchChart.DropDownHitTestAll = false;
			this.mButtonLaunchChart.DXRgn = 0;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Enabled = ((bool)(resources.GetObject("mButtonLaunchChart.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonLaunchChart.FlatStyle")));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Font = ((System.Drawing.Font)(resources.GetObject("mButtonLaunchChart.Font")));
			this.mButtonLaunchChart.GapBorder = 4;
			this.mButtonLaunchChart.GapEx = 0;
			this.mButtonLaunchChart.GapParent = 0;
			this.mButtonLaunchChart.GroupID = 0;
			this.mButtonLaunchChart.HasBorder = false;
			this.mButtonLaunchChart.HasRaisedBorder = false;
			this.mButtonLaunchChart.HasSeparator = false;
			this.mButtonLaunchChart.HasText = false;
			this.mButtonLaunchChart.ID = "";
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).Image = ((System.Drawing.Image)(resources.GetObject("mButtonLaunchChart.Image")));
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonLaunchChart.ImageAlign")));
			this.mButtonLaunchChart.ImageCount = 0;
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).ImageIndex = ((int)(resources.GetObject("mButtonLaunchChart.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonLaunchChart.ImeMode")));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Location = ((System.Drawing.Point)(resources.GetObject("mButtonLaunchChart.Location")));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Name = "mButtonLaunchChart";
			this.mButtonLaunchChart.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonLaunchChart.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangle;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonLaunchChart.RightToLeft")));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Size = ((System.Drawing.Size)(resources.GetObject("mButtonLaunchChart.Size")));
			this.mButtonLaunchChart.State = EvteTo.CustomControls.ButtonState.Normal;
			this.mButtonLaunchChart.Style = EvteTo.CustomControls.ButtonStyle.Standard;
			this.mButtonLaunchChart.StyleEx = ((long)(0));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).TabIndex = ((int)(resources.GetObject("mButtonLaunchChart.TabIndex")));
			this.mButtonLaunchChart.TabStyleButton = false;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Text = resources.GetString("mButtonLaunchChart.Text");
			((System.Windows.Forms.ButtonBase)(this.mButtonLaunchChart)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonLaunchChart.TextAlign")));
			this.mButtonLaunchChart.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.mButtonLaunchChart.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonLaunchChart.TextOnRight = false;
			this.mButtonLaunchChart.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonLaunchChart.Tooltip = "Popup Chart";
			this.mButtonLaunchChart.TransparentColor = System.Drawing.Color.Empty;
			this.mButtonLaunchChart.UseAlphaOnMouseOver = false;
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Visible = ((bool)(resources.GetObject("mButtonLaunchChart.Visible")));
			((System.Windows.Forms.Control)(this.mButtonLaunchChart)).Click += new System.EventHandler(this.mButtonLaunchCharts_Click);
			// 
			// mChart
			// 
			((System.Windows.Forms.Control)(this.mChart)).AccessibleDescription = resources.GetString("mChart.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mChart)).AccessibleName = resources.GetString("mChart.AccessibleName");
			((System.Windows.Forms.Control)(this.mChart)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChart.Anchor")));
			((System.Windows.Forms.ScrollableControl)(this.mChart)).AutoScroll = ((bool)(resources.GetObject("mChart.AutoScroll")));
			((System.Windows.Forms.ScrollableControl)(this.mChart)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mChart.AutoScrollMargin")));
			((System.Windows.Forms.ScrollableControl)(this.mChart)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mChart.AutoScrollMinSize")));
			((System.Windows.Forms.Control)(this.mChart)).BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.Control)(this.mChart)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChart.BackgroundImage")));
			((System.Windows.Forms.Control)(this.mChart)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChart.Dock")));
			((System.Windows.Forms.Control)(this.mChart)).Enabled = ((bool)(resources.GetObject("mChart.Enabled")));
			((System.Windows.Forms.Control)(this.mChart)).Font = ((System.Drawing.Font)(resources.GetObject("mChart.Font")));
			((System.Windows.Forms.Control)(this.mChart)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChart.ImeMode")));
			((System.Windows.Forms.Control)(this.mChart)).Location = ((System.Drawing.Point)(resources.GetObject("mChart.Location")));
			((System.Windows.Forms.Control)(this.mChart)).Name = "mChart";
			((System.Windows.Forms.Control)(this.mChart)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChart.RightToLeft")));
			this.mChart.SelectedMetrics = null;
			((System.Windows.Forms.Control)(this.mChart)).Size = ((System.Drawing.Size)(resources.GetObject("mChart.Size")));
			((System.Windows.Forms.Control)(this.mChart)).TabIndex = ((int)(resources.GetObject("mChart.TabIndex")));
			((System.Windows.Forms.Control)(this.mChart)).Visible = ((bool)(resources.GetObject("mChart.Visible")));
			((System.Windows.Forms.Control)(this.mChart)).DoubleClick += new System.EventHandler(this.mChart_DoubleClick);
			// 
			// mButtonExportChart
			// 
			this.mButtonExportChart.AcceptButton = true;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).AccessibleDescription = resources.GetString("mButtonExportChart.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mButtonExportChart)).AccessibleName = resources.GetString("mButtonExportChart.AccessibleName");
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonExportChart.Anchor")));
			this.mButtonExportChart.AntiAliasedText = false;
			this.mButtonExportChart.AutoArrange = false;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonExportChart.BackgroundImage")));
			this.mButtonExportChart.BackgroundImageEx = ((System.Drawing.Bitmap)(null));
			this.mButtonExportChart.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonExportChart.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ImageAndText;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonExportChart.Dock")));
			this.mButtonExportChart.DownArrowImage = ((System.Drawing.Bitmap)(null));
			this.mButtonExportChart.DownStateColor = System.Drawing.Color.White;
			this.mButtonExportChart.DropDownHitTestAll = false;
			this.mButtonExportChart.DXRgn = 0;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Enabled = ((bool)(resources.GetObject("mButtonExportChart.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonExportChart.FlatStyle")));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Font = ((System.Drawing.Font)(resources.GetObject("mButtonExportChart.Font")));
			this.mButtonExportChart.GapBorder = 4;
			this.mButtonExportChart.GapEx = 0;
			this.mButtonExportChart.GapParent = 0;
			this.mButtonExportChart.GroupID = 0;
			this.mButtonExportChart.HasBorder = false;
			this.mButtonExportChart.HasRaisedBorder = false;
			this.mButtonExportChart.HasSeparator = false;
			this.mButtonExportChart.HasText = false;
			this.mButtonExportChart.ID = "";
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).Image = ((System.Drawing.Image)(resources.GetObject("mButtonExportChart.Image")));
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonExportChart.ImageAlign")));
			this.mButtonExportChart.ImageCount = 0;
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).ImageIndex = ((int)(resources.GetObject("mButtonExportChart.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonExportChart.ImeMode")));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Location = ((System.Drawing.Point)(resources.GetObject("mButtonExportChart.Location")));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Name = "mButtonExportChart";
			this.mButtonExportChart.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonExportChart.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangle;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonExportChart.RightToLeft")));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Size = ((System.Drawing.Size)(resources.GetObject("mButtonExportChart.Size")));
			this.mButtonExportChart.State = EvteTo.CustomControls.ButtonState.Normal;
			this.mButtonExportChart.Style = EvteTo.CustomControls.ButtonStyle.Standard;
			this.mButtonExportChart.StyleEx = ((long)(0));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).TabIndex = ((int)(resources.GetObject("mButtonExportChart.TabIndex")));
			this.mButtonExportChart.TabStyleButton = false;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Text = resources.GetString("mButtonExportChart.Text");
			((System.Windows.Forms.ButtonBase)(this.mButtonExportChart)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonExportChart.TextAlign")));
			this.mButtonExportChart.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.mButtonExportChart.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonExportChart.TextOnRight = false;
			this.mButtonExportChart.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonExportChart.Tooltip = "Export Chart";
			this.mButtonExportChart.TransparentColor = System.Drawing.Color.Empty;
			this.mButtonExportChart.UseAlphaOnMouseOver = false;
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Visible = ((bool)(resources.GetObject("mButtonExportChart.Visible")));
			((System.Windows.Forms.Control)(this.mButtonExportChart)).Click += new System.EventHandler(this.mButtonExportChart_Click);
			// 
			// mButtonRefresh
			// 
			this.mButtonRefresh.AcceptButton = true;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).AccessibleDescription = resources.GetString("mButtonRefresh.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mButtonRefresh)).AccessibleName = resources.GetString("mButtonRefresh.AccessibleName");
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRefresh.Anchor")));
			this.mButtonRefresh.AntiAliasedText = false;
			this.mButtonRefresh.AutoArrange = false;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRefresh.BackgroundImage")));
			this.mButtonRefresh.BackgroundImageEx = ((System.Drawing.Bitmap)(null));
			this.mButtonRefresh.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonRefresh.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ImageAndText;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRefresh.Dock")));
			this.mButtonRefresh.DownArrowImage = ((System.Drawing.Bitmap)(null));
			this.mButtonRefresh.DownStateColor = System.Drawing.Color.White;
			this.mButtonRefresh.DropDownHitTestAll = false;
			this.mButtonRefresh.DXRgn = 0;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Enabled = ((bool)(resources.GetObject("mButtonRefresh.Enabled")));
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRefresh.FlatStyle")));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Font = ((System.Drawing.Font)(resources.GetObject("mButtonRefresh.Font")));
			this.mButtonRefresh.GapBorder = 4;
			this.mButtonRefresh.GapEx = 0;
			this.mButtonRefresh.GapParent = 0;
			this.mButtonRefresh.GroupID = 0;
			this.mButtonRefresh.HasBorder = false;
			this.mButtonRefresh.HasRaisedBorder = false;
			this.mButtonRefresh.HasSeparator = false;
			this.mButtonRefresh.HasText = false;
			this.mButtonRefresh.ID = "";
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).Image = ((System.Drawing.Image)(resources.GetObject("mButtonRefresh.Image")));
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRefresh.ImageAlign")));
			this.mButtonRefresh.ImageCount = 0;
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).ImageIndex = ((int)(resources.GetObject("mButtonRefresh.ImageIndex")));
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRefresh.ImeMode")));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Location = ((System.Drawing.Point)(resources.GetObject("mButtonRefresh.Location")));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Name = "mButtonRefresh";
			this.mButtonRefresh.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.mButtonRefresh.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Rectangle;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRefresh.RightToLeft")));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Size = ((System.Drawing.Size)(resources.GetObject("mButtonRefresh.Size")));
			this.mButtonRefresh.State = EvteTo.CustomControls.ButtonState.Normal;
			this.mButtonRefresh.Style = EvteTo.CustomControls.ButtonStyle.Standard;
			this.mButtonRefresh.StyleEx = ((long)(0));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).TabIndex = ((int)(resources.GetObject("mButtonRefresh.TabIndex")));
			this.mButtonRefresh.TabStyleButton = false;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Text = resources.GetString("mButtonRefresh.Text");
			((System.Windows.Forms.ButtonBase)(this.mButtonRefresh)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRefresh.TextAlign")));
			this.mButtonRefresh.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.mButtonRefresh.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonRefresh.TextOnRight = false;
			this.mButtonRefresh.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.mButtonRefresh.Tooltip = "Refresh Chart";
			this.mButtonRefresh.TransparentColor = System.Drawing.Color.Empty;
			this.mButtonRefresh.UseAlphaOnMouseOver = false;
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Visible = ((bool)(resources.GetObject("mButtonRefresh.Visible")));
			((System.Windows.Forms.Control)(this.mButtonRefresh)).Click += new System.EventHandler(this.mButtonRefresh_Click);
			// 
			// mNoChartReasonLabel
			// 
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).AccessibleDescription = resources.GetString("mNoChartReasonLabel.AccessibleDescription");
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).AccessibleName = resources.GetString("mNoChartReasonLabel.AccessibleName");
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNoChartReasonLabel.Anchor")));
			this.mNoChartReasonLabel.AutoSize = ((bool)(resources.GetObject("mNoChartReasonLabel.AutoSize")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNoChartReasonLabel.Dock")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Enabled = ((bool)(resources.GetObject("mNoChartReasonLabel.Enabled")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Font = ((System.Drawing.Font)(resources.GetObject("mNoChartReasonLabel.Font")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).ForeColor = System.Drawing.SystemColors.ControlDark;
			this.mNoChartReasonLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNoChartReasonLabel.Image")));
			this.mNoChartReasonLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoChartReasonLabel.ImageAlign")));
			this.mNoChartReasonLabel.ImageIndex = ((int)(resources.GetObject("mNoChartReasonLabel.ImageIndex")));
			this.mNoChartReasonLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNoChartReasonLabel.ImeMode")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Location = ((System.Drawing.Point)(resources.GetObject("mNoChartReasonLabel.Location")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Name = "mNoChartReasonLabel";
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNoChartReasonLabel.RightToLeft")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Size = ((System.Drawing.Size)(resources.GetObject("mNoChartReasonLabel.Size")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).TabIndex = ((int)(resources.GetObject("mNoChartReasonLabel.TabIndex")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Text = resources.GetString("mNoChartReasonLabel.Text");
			this.mNoChartReasonLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNoChartReasonLabel.TextAlign")));
			((System.Windows.Forms.Control)(this.mNoChartReasonLabel)).Visible = ((bool)(resources.GetObject("mNoChartReasonLabel.Visible")));
			// 
			// Performance.PerformanceView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Buttons.Add(this.mButtonLaunchChart);
			this.Buttons.Add(this.mButtonExportChart);
			this.Buttons.Add(this.mButtonRefresh);
			this.Controls.Add(this.staticPanelChart);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.mPanelLegend);
			this.DockPadding.All = 4;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PerformanceView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mPanelLegend.ResumeLayout(false);
			this.staticPanelChart.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void mButtonGo_Click(object sender, System.EventArgs e)
		{
			GenerateChart();
		}

		private void mButtonChangeCounters_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) 
		{
			DoCustomize();
		}

		private void mMetricList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With nothing selected the chart shows all series. Otherwise only the selected
			// counters are handed to it.
			if( mMetricList.SelectedItems.Count > 0 )
			{
				Vmomi.PerformanceManager.MetricIdArray metrics = new Vmomi.PerformanceManager.MetricIdArray();

				foreach( ListViewItem item in mMetricList.SelectedItems )
				{
					// AddMetricToList always stores a MetricId as the tag, so the cast below
					// relies on that.
					VpxDebug.Assert( mMetricList.GetItemTag( item ) is Vmomi.PerformanceManager.MetricId );
					metrics.Append( (Vmomi.PerformanceManager.MetricId) mMetricList.GetItemTag( item ) );
				}

				// The chart receives only the selected counters. The legend and the cached data
				// are unchanged.
				mChart.SelectedMetrics = metrics;
			}
			else
			{
				mChart.SelectedMetrics = null;
			}
		}

		/// <summary>
		/// Localization is reinitialised on the timer's callback before the chart is rebuilt.
		/// </summary>
		private void mTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			VpxClient.Common.Localization.I18N.ReInit();
			GenerateChart();
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Showing the view can start live refresh and hiding it stops it, both through
			// TurnTimerOnOff.
			base.OnVisibleChanged(e);

			if( mTimer != null )
			{
				TurnTimerOnOff();
			}
		}

		private void mButtonLaunchCharts_Click( object sender, EventArgs e )
		{
			// The object's display name becomes part of the popup, which is built before the state
			// is saved below.
			String nodeName = Globals.Vmomi.InventoryData.GetObjectName(this.mManagedObject);

            // The current view state is saved first so the new chart window can start from the
            // same selections.
            Globals.TheNavView.InfoForSelectedNode.PerfViewInfo = this.ViewInfo;

			// The popup gets the same counter data object this view uses, plus the object it
			// charts.
			FormPerfCharts popUp = new FormPerfCharts( mCounterData, nodeName, this.mManagedObject );
			// The window is shown before ShowCharts is called, and only then brought to the front.
			popUp.Show();
			popUp.ShowCharts();
			popUp.BringToFront();

			// The parent is looked up so a host's chart can be registered against it below.
			VirtualInfrastructure.ManagedObject parent = Globals.Vmomi.InventoryData.GetParent(this.mManagedObject);
			// A host outside a cluster registers its chart under its parent. Every other object
			// registers under itself.
			if( this.mManagedObject is Vmomi.HostSystem && !(parent is Vmomi.ClusterComputeResource) )
			{
				Helper.AddPerfChart( (Vmomi.ManagedEntity)parent, popUp );
				return;
			}

			Helper.AddPerfChart( (Vmomi.ManagedEntity)this.mManagedObject, popUp );
		}

		private void mChart_DoubleClick(object sender, EventArgs e)
		{
			DoCustomize();
		}

		private void mButtonExportChart_Click(object sender, System.EventArgs e)
		{
			// The dialog receives the index of the selected group within the group list, not the
			// group itself.
			using (ExportPerfDlg exportPerfDlg = new ExportPerfDlg(mManagedObject as Vmomi.ManagedEntity, mMetricGroups.IndexOf(mSelectedMetricGroup)))
			{
				//set export data
				exportPerfDlg.ChartType = mChartType;
				exportPerfDlg.CounterData = mCounterData;

				exportPerfDlg.ShowDialog( this );
			}
		}

		private void mButtonRefresh_Click(object sender, System.EventArgs e)
		{
            // The state is saved before reloading, so InitPersistedData brings back the same
            // counters, range and chart type after the refresh.
            Globals.TheNavView.InfoForSelectedNode.PerfViewInfo = this.ViewInfo;
            // A full reload follows, so the counter info and range list are fetched from the
            // server again.
            RefreshManagedObjectRelatedData();
		}
	}
}
