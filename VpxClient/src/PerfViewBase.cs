/*
 * A Windows Forms view that charts CPU, memory, disk and network statistics for one host or
 * virtual machine, using a VMDB context both to read properties and to run asynchronous stats
 * queries. Setting VmdbContext fills the interval list, and that selection sets the history path,
 * sample count, timer period and tick spacing. Setting Path then picks the entity's saved
 * configuration and rebuilds the thumbnails and main chart. Each refresh from UpdateCharts issues
 * one query for the entity, plus one per matching VM in per-VM mode, and counts how many replies
 * are outstanding. OnQueryDone caches each raw result by entity path and calls RedrawCharts once
 * the count reaches zero. Legend visibility, interval name, customize dialog and per-path
 * configurations are static, so every instance of the view shares them.
 */
namespace VpxClient
{
	using System;
	using System.IO; 
	using System.Collections; 
	using System.Drawing; 
	using System.Drawing.Drawing2D; 
	using System.Collections.Specialized; 
	using System.ComponentModel; 
	using System.Windows.Forms; 

	using EvteTo.CustomControls;
	using EvteTo.CustomControls.Controls;

	using VMAPPSDKLib;
	using VMDBCOMLib;

	using Vpx.Util;

	/// <summary>
	/// Performance charts for a host or virtual machine.
	/// </summary>
	public class PerfViewBase : ViewData
	{
		#region variables

		private System.Windows.Forms.Panel mPanelThumbnails;
		private System.Windows.Forms.Panel mPanelDisplay;

		private System.Windows.Forms.ComboBox mIntervalSelect;
		private System.Windows.Forms.Panel mLegend;

		private EvteTo.CustomControls.Controls.MultiLineChart mChart;

		private System.Windows.Forms.Label mScale;
		/// <summary>
		/// Only indices 1 to 9 are created, one label per tenth of the Y axis from 10% to 90%;
		/// index 0 stays null and mScale labels the top.
		/// </summary>
		private System.Windows.Forms.Label[] mScaleLabels;

		private System.Windows.Forms.Label mStatus;
		private Timeline mTimeline;
		private PerfThumbnail mThumbCpu;
		private PerfThumbnail mThumbMem;
		private PerfThumbnail mThumbDsk;
		private PerfThumbnail mThumbNet;
		/// <summary>
		/// The thumbnail whose device drives the main chart; InitThumbnail keeps exactly one
		/// thumbnail marked Selected.
		/// </summary>
		private PerfThumbnail mThumbSelected;
		private System.Windows.Forms.LinkLabel mCustomizeLink;
		private System.Windows.Forms.Label mLabelRange;
		
		private ViewEx mLegendView;
		private HeaderLabel mLegendHeader;

		private System.Windows.Forms.Label mCaption;
		private System.Windows.Forms.Label mThumbLabel;
		private System.Windows.Forms.Label mLegendDataTime;
		private System.Windows.Forms.LinkLabel mLegendToggle;

		private ViewEx mEventsView;
		private HeaderLabel mEventsHeader;
		private System.Windows.Forms.Panel mEvents;

		/// <summary>
		/// Static, so a legend collapsed in one view starts collapsed in every view built
		/// afterwards.
		/// </summary>
		private static bool mHideLegend = false;
		private static string mHistName = "";
		/// <summary>
		/// One customize dialog is shared by all views and is set back to null when it is disposed.
		/// </summary>
		private static PerfCustomize mCustomize = null;

		// Stat cube path to use for each query
		private static StatsTable mStatsHost = new StatsTable(EntityType.Host);
		/// <summary>
		/// The VM table differs from the host table only by the extra CPU Guarantee stat.
		/// </summary>
		private static StatsTable mStatsVm =   new StatsTable(EntityType.VM);

		// Stores one config for each entity path
		private static Hashtable mEntityConfigTable = new Hashtable();	// entityPath->EntityConfig
		
		// Defaults when viewing a new entity
		private static EntityConfig mDefaultConfigHost = new EntityConfig(true);
		private static EntityConfig mDefaultConfigVm = new EntityConfig(true);

		// Control refresh and query-handling
		private System.Windows.Forms.Timer mTimer = null;
		/// <summary>
		/// Maps an entity path, the host or a VM, to the raw result bytes of its last completed
		/// query in the current refresh.
		/// </summary>
		private Hashtable mDataTable = null;
		/// <summary>
		/// Number of query replies still expected; RedrawCharts runs only when OnQueryDone brings
		/// it back to zero.
		/// </summary>
		private int mQueryPending = 0;
		/// <summary>
		/// Last error text from a query or from issuing queries; when it is non-null, RedrawCharts
		/// shows it instead of the time range.
		/// </summary>
		private string mQueryErrors = null;

		// View which entity
		private EntityType mEntity;

		// Chart Configuration
		private EntityConfig mEntityConfig = null;		// current config

		/// <summary>
		/// Display name to stat expression for the current device, taken from mStatsHost or
		/// mStatsVm by InitThumbnail.
		/// </summary>
		private NameValueCollection mStatsTable = null;
		/// <summary>
		/// Display name to instance key for disk or network devices; it is empty for CPU and
		/// memory.
		/// </summary>
		private NameValueCollection mDeviceTable = null;
		private Format.Delegate mFormat = null;
		/// <summary>
		/// Absolute VMDB path of the selected history interval, passed to every query and compared
		/// against replies to drop stale ones.
		/// </summary>
		private string mHistPath;
		/// <summary>
		/// Seconds between major X ticks, chosen from the sample interval; zero disables the tick
		/// offset in RedrawCharts.
		/// </summary>
		private int mMajorTickInterval;
		private int mSampleCount;
		/// <summary>
		/// Zero when the core count is unknown, which turns off the per-CPU division wherever a CPU
		/// stat is built.
		/// </summary>
		private int mNumCpus;
		private int mNumPhysCpus;

		// Legend info
		private ArrayList mLegendList = null;
		/// <summary>
		/// Series name to fill brush, used when the chart is stacked; shared by reference with
		/// mChart.BrushTable.
		/// </summary>
		private Hashtable mBrushes = null;
		/// <summary>
		/// Series name to line pen, used for unstacked lines; shared by reference with
		/// mChart.PenTable.
		/// </summary>
		private Hashtable mPens = null;

		// Legend colors
		private Color[] mFillColors = {
										  Color.FromArgb(255, 85, 92, 116),
										  Color.FromArgb(255, 197, 85, 93),
										  Color.FromArgb(255, 213, 150, 74),
										  Color.FromArgb(255, 114, 123, 127),
										  Color.FromArgb(255, 124, 171, 82),
										  Color.FromArgb(255, 134, 99, 166),
										  Color.FromArgb(255, 99, 147, 198),
										  Color.FromArgb(255, 239, 207, 90),
										  Color.FromArgb(255, 176, 177, 178),
										  Color.FromArgb(255, 116, 79, 59),
										  Color.FromArgb(255, 45, 36, 23),
										  Color.FromArgb(255, 160, 156, 146)
									  };

		// Legend colors
		private Color[] mLineColors = {
										  Color.FromArgb(255, 0, 204, 255),
										  Color.FromArgb(255, 170, 0, 51),
										  Color.FromArgb(255, 153, 153, 102),
										  Color.FromArgb(255, 0, 204, 51)
									  };

		// Legend dash styles
		private DashStyle[] mLineStyles = { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot };

		// Container for designer variables
		private System.Windows.Forms.Label mTimeLast;
		private System.Windows.Forms.Label mTimeFirst;
		private System.ComponentModel.Container components;

		/// <summary> 
		/// Lists all supported chart types
		/// </summary>
		public enum ChartType
		{
			/// <summary>
			/// Stored in DeviceConfig.Chart; it chooses between UpdateSummaryChart,
			/// UpdatePerVMChart and UpdatePerInstanceChart.
			/// </summary>
			Summary = 0,
			PerVM,
			PerInstance
		}

		/// <summary> 
		/// Lists all supported device charts
		/// </summary>
		public enum DeviceType
		{
			/// <summary>
			/// Values must start at 0 and stay consecutive, because EntityConfig and StatsTable
			/// size and index their arrays by casting these values.
			/// </summary>
			Cpu = 0,
			Memory,
			Disk,
			Network,
		}

		/// <summary> 
		/// Lists all supported entity types
		/// </summary>
		public enum EntityType
		{
			/// <summary>
			/// Set by the Path setter from the path prefix; it selects the stats table, default
			/// config and CPU label wording.
			/// </summary>
			Host = 0,
			VM
		}

		/// <summary> 
		/// Configuration for each device : entity combination
		/// </summary>
		private class EntityConfig
		{
			/// <summary>
			/// One slot per DeviceType; slots stay null until the Config getter fills them with a
			/// clone of the defaults.
			/// </summary>
			private DeviceConfig[] mConfig;					// config for each device
			public DeviceType Device;						// current device config to use
			/// <summary>
			/// Held once per entity rather than per device, so the same VM selection applies to
			/// every device chart.
			/// </summary>
			public ArrayList VmFilter;						// list of VMS to display

			/// <summary>
			/// Passing true fills every device slot with a fresh default DeviceConfig; false leaves
			/// them null so defaults are copied on demand.
			/// </summary>
			public EntityConfig(bool init)
			{
				this.Device = DeviceType.Cpu;
	
				// Sized by the number of DeviceType values, four here, matching the indexer's
				// cast.
				mConfig = new DeviceConfig[Enum.GetValues(typeof(DeviceType)).Length];
				if (init) {
					foreach (DeviceType device in Enum.GetValues(typeof(DeviceType))) {
						this[device] = new DeviceConfig();
					}
				}
			}

			public DeviceConfig this[DeviceType param]
			{
				get {
					return mConfig[(int)param];
				}
				set {
					mConfig[(int)param] = value;
				}
			}
		}

		/// <summary> 
		/// Configuration associated with each device
		/// </summary>
		public class DeviceConfig
		{
			public ChartType Chart = ChartType.Summary;		// how to group lines
			public bool Stack = false;                      // true if draw a stacking bar chart
			public String DeviceFilter = null;              // stats display name
			public String StatsFilter = null;               // names of stats to show
			/// <summary>
			/// The fields are an enum, a bool and two strings, so a shallow MemberwiseClone already
			/// gives an independent copy.
			/// </summary>
			public DeviceConfig Clone()
			{
				return (DeviceConfig)MemberwiseClone();
			}
		}
		
		/// <summary> 
		/// Defines stats table to use for each device 
		/// </summary>
		private class StatsTable
		{
			/// <summary>
			/// One display-name to stat-expression collection per DeviceType, indexed by the enum's
			/// integer value.
			/// </summary>
			private NameValueCollection[] mStats;

			public StatsTable(EntityType entity)
			{
				mStats = new NameValueCollection[Enum.GetValues(typeof(DeviceType)).Length];

				// CPU
				NameValueCollection col = new NameValueCollection();
				col["Usage"] = "milUsage";
				if (entity == EntityType.VM) {
					col["Guarantee"] = "milGuarantee";
				}
				mStats[(int)DeviceType.Cpu] = col;
				
				// Memory
				col = new NameValueCollection();
				col["Active"] = "kbActive";
				col["Granted"] = "kbGranted";
				mStats[(int)DeviceType.Memory] = col;

				// Disk
				col = new NameValueCollection();
				// The Total expression joins the read and write stats; RedrawCharts passes the
				// same expression to the disk thumbnail.
				col["Total"] = "kbpsRead+kbpsWritten";
				col["Reads"] = "kbpsRead";
				col["Writes"] = "kbpsWritten";
				mStats[(int)DeviceType.Disk] = col;

				// Network
				col = new NameValueCollection();
				col["Total"] = "kbpsRx+kbpsTx";
				col["Reads"] = "kbpsRx";
				col["Writes"] = "kbpsTx";
				mStats[(int)DeviceType.Network] = col;
			}

			public NameValueCollection this[DeviceType param]
			{
				get {
					return mStats[(int)param];
				}
			}		
		};

		#endregion variables

		#region methods

		/// <summary>
		/// Builds the controls, then the refresh timer, the query bookkeeping, the axis setup and
		/// the scale labels, and finally wires the chart and thumbnail events; nothing is queried
		/// until VmdbContext and Path are set.
		/// </summary>
		public PerfViewBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Double buffering and redraw on resize reduce flicker while the charts repaint.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			// Init timer to get charts refresh
			mTimer = new System.Windows.Forms.Timer();
			// The timer stays off until OnSelectInterval sets its period from the selected
			// interval.
			mTimer.Enabled = false;
			mTimer.Tick += new EventHandler(OnTickEvent);

			// Init data table for all graph thumbnails for this view
			mDataTable = new Hashtable();
			mQueryPending = 0;
			mQueryErrors = null;

			// Init main chart
			mChart.Clear();

			// Setup axis definitions for main chart
			mChart.TickX.Relative = false;
			mChart.TickX.Style = MultiLineChart.TickInfo.TickStyle.Internal;
			// Relative Y ticks at 0.5 and 0.1 give a major line at half height and minor lines
			// every tenth, which lines up with the nine scale labels.
			mChart.TickY.Relative = true;
			mChart.TickY.Style = MultiLineChart.TickInfo.TickStyle.Full;
			mChart.TickY.MajorSpacing = 0.5f;
			mChart.TickY.MinorSpacing = 0.1f;

			// Update scale labels when chart resizes
			mChart.Resize += new EventHandler(OnChartResize);

			// Selected thumbnail
			mThumbSelected = null;

			// Chart Configuration
			mEntityConfig = null;

			// Create scale labels
			mScaleLabels = new System.Windows.Forms.Label[10];
			// Starts at 1 so that label i sits at i tenths of the chart height, as OnChartResize
			// and UpdateAxisLabel expect.
			for (int i = 1; i < 10; i++) {

				mScaleLabels[i] = new Label();
				mScaleLabels[i].BackColor = Color.Transparent;
				mScaleLabels[i].Size = new Size(200, 16);

				mScaleLabels[i].Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				mScaleLabels[i].TextAlign = System.Drawing.ContentAlignment.BottomLeft;

				mChart.Controls.Add(mScaleLabels[i]);
			}

			// Collapse legend
			if (mHideLegend) {
				// Applies a collapse set earlier by another view before any data arrives.
				HideLegend();
			}

			// Init stats table
			mFormat = null;
			mStatsTable = null;
			mDeviceTable = new NameValueCollection();
			mNumCpus = 0;

			// Reset legend
			mLegendList = new ArrayList();
			mPens = new Hashtable();
			mBrushes = new Hashtable();
			// The chart receives the same Hashtable objects, so entries that AddLegendEntry adds
			// or ResetLegend clears are seen by the chart without being reassigned.
			mChart.PenTable = mPens;
			mChart.BrushTable = mBrushes;

			// Init event handlers
			mChart.Rescale += new RescaleHandler(OnRescale);
			mIntervalSelect.SelectedIndexChanged += new EventHandler(OnSelectInterval);
			// Each thumbnail on the panel starts empty and reports clicks to OnSelectThumbnail.
			foreach (PerfThumbnail thumb in mPanelThumbnails.Controls) {
				thumb.Chart.Clear();
				thumb.PerfThumbnailSelect += new PerfThumbnailSelectHandler(OnSelectThumbnail);
			}
		}

		/// <summary> 
		///  VMDB context for looking up properties and querying the stats cube
		/// </summary>
		public VmdbContext VmdbContext
		{
			// A null value is ignored; otherwise the context is stored and the interval list is
			// filled, and that sets mHistPath through OnSelectInterval.
			set
			{
				if (value != null) {
					m_ctx = value;
					InitIntervals();

					mTimeline.VmdbContext = m_ctx;

					// Adds one fixed legend entry per timeline event type to the events panel;
					// putting each at child index 0 keeps the top-docked entries in the order they
					// are added.
					foreach (Timeline.Type type in Enum.GetValues(typeof(Timeline.Type))) {
						LegendEntry entry = new LegendEntry();
						entry.Dock = DockStyle.Top;
						entry.String = mTimeline.Label(type);
						entry.Brush = mTimeline.Brush(type);
						entry.Type = LegendEntry.LabelType.Triangle;
						entry.Value = "";
						mEvents.Controls.Add(entry);
						mEvents.Controls.SetChildIndex(entry, 0);
					}

					CallbackFlags = 6;
					RegisterCallback("/vpx/host/#/info/system/");
					RegisterCallback("/vpx/stats/conf/hist/#/", CallbackFlags | 1);
				}
			}
		}

		/// <summary>
		/// Path to entity
		/// </summary>
		public string Path
		{
			get
			{
				return m_path;
			}
			// A non-empty value that starts with neither the host nor the VM prefix is ignored
			// completely; null or empty clears the path but keeps the previous entity type.
			set
			{
				// Update entity
				if (value != null && value != "") {
					if (value.StartsWith("/vpx/host/#")) {
						mEntity = EntityType.Host;
					}
					else if (value.StartsWith("/vpx/vm/#")) {
						mEntity = EntityType.VM; 
					}
					else {
						return;
					}
				}

				// Update path
				m_path = (value != null) ? value : string.Empty;

				// Get it's config
				if (!mEntityConfigTable.Contains(m_path)) {
					// The table is static and keyed by path, so returning to a path restores its
					// device and chart choices; new entries start with null device slots.
					mEntityConfigTable[m_path] = new EntityConfig(false);
				}
				mEntityConfig = mEntityConfigTable[m_path] as EntityConfig;

				// Update dependents
				mTimeline.Path = m_path;
				// Selection and formatter are set first, then CPU counts and chart maxima are
				// loaded, and then queries are issued; InitCharts and UpdateCharts both return
				// early when there is no context yet.
				InitThumbnail();
				InitCharts();
				UpdateCharts();
				
				// Update customize dialog
				if (mCustomize != null) {
					mCustomize.Initialize(this);
				}
			}
		}

		/// <summary>
		/// Chart configuration
		/// </summary>
		public DeviceConfig Config
		{
			// Fills an empty device slot lazily with a clone of the host or VM default, so later
			// edits never reach the shared defaults; mEntityConfig must already be set by Path.
			get
			{
				DeviceConfig config = mEntityConfig[Device];
				if (config == null) {
					config = ((mEntity == EntityType.Host) ? 
						mDefaultConfigHost[Device] : 
						mDefaultConfigVm[Device]).Clone();
					mEntityConfig[Device] = config;
				}
				return config;
			}
			set 
			{
				// value holds the incoming chart type and Config the one stored now; fresh queries
				// are needed only when switching into per-VM mode, because per-VM data needs one
				// query per VM.
				ChartType from = value.Chart;
				ChartType to = Config.Chart;
				bool update = (from == ChartType.PerVM && to != ChartType.PerVM);
						
				// Set new config
				mEntityConfig[Device] = value.Clone();

				if (update) {
					UpdateCharts();
				} 
				else {
					// Other changes are redrawn from the results already cached in mDataTable.
					UpdateMainChart();
				}
			}
		}

		/// <summary>
		/// Entity type
		/// </summary>
		public EntityType Entity
		{
			get
			{
				return mEntity;
			}
		}

		/// <summary>
		/// Device for current entity
		/// </summary>
		public DeviceType Device
		{
			get
			{
				// Throws if Path has not been set yet, since mEntityConfig is still null.
				return mEntityConfig.Device;
			}
			set
			{
				if (mEntityConfig != null) {
					mEntityConfig.Device = value;									
				}
			}
		}

		/// <summary>
		/// Display names of all available devices
		/// </summary>
		public string[] DeviceList {
			get
			{
				return mDeviceTable.AllKeys;
			}
		}

		/// <summary>
		/// Display names of all available stats
		/// </summary>
		public string[] StatsList {
			get
			{
				return mStatsTable.AllKeys;
			}
		}
			
		/// <summary>
		/// Display names of all available virtual machine
		/// </summary>
		public ArrayList VmList {
			// Returns null for a VM entity or before the context and path exist; for a host it
			// walks each child under vm/#/, whose value is the VM's own path, and reads its
			// configured name.
			get
			{
				// List valid only for host entity
				if (Entity == EntityType.VM) {
					return null;
				}
				if (m_path == null || m_ctx == null) {
					return null;
				}

				ArrayList vmList = new ArrayList();
				string path = m_path + "vm/#/";
				while ((path = m_ctx.get_NextSibling(path)) != "") {
					String vmPath = (string)m_ctx.get_Value(path);
					String vmName = m_ctx.get_Value(vmPath + "conf/name/") as String;
					vmList.Add(vmName);
				}
				return vmList;
			}
		}

		/// <summary>
		/// Selected VMs
		/// </summary>
		public ArrayList VmFilter {
			get
			{
				return mEntityConfig.VmFilter;
			}
			// Forces the chart into per-VM mode and decides whether new queries are needed by
			// comparing the old and new filter lists.
			set
			{
				// Convert to per-VM if not already
				bool update = false;
				if (Config.Chart != ChartType.PerVM) {
					// Config returns the stored object, so this changes the saved configuration
					// directly.
					Config.Chart = ChartType.PerVM;
					update = true;
				} 
				else if (value == mEntityConfig.VmFilter) {
					update = false;
				}
				else if (mEntityConfig.VmFilter == null || value == null) {
					update = true;
				}
				else if (mEntityConfig.VmFilter.Count != value.Count) {
					update = true;
				}
				else {

					// Check individual item
					for (int i = 0; i < value.Count; i++) {
						// Items are compared pairwise in order, and the loop stops at the first
						// mismatch.
						if (mEntityConfig.VmFilter[i] != value[i]) {
							update = true;
							break;
						}
					}
				}
				
				// Save and update
				mEntityConfig.VmFilter = value;
				if (update) {
					UpdateCharts();
				}
			}
		}

		/// <summary>
		/// Stats collection interval
		/// </summary>
		public static string HistName 
		{
			// Static, so the interval chosen in one view becomes the default for views created
			// afterwards through InitIntervals.
			get
			{
				return mHistName;
			}
			set
			{
				mHistName = value;
			}
		}

		//
		// Protected members
		//

		/// <summary>
		/// Set names and maxes for stats charts
		/// </summary>
		private void InitCharts()
		{
			// Sanity check
			if (m_ctx == null || m_path == "") {
				return;
			}

			try {

				// Query num CPUs
				if (mEntity == EntityType.Host) {
					// Only hosts read a physical CPU count; it appears solely in the host CPU
					// scale label.
					string numPhysCpuPath = m_path + "info/system/cpu/physCpuNum/";
					string num = (string)m_ctx.get_Value(numPhysCpuPath);
					if (num != null) {
						mNumPhysCpus = Convert.ToInt32(num);
					} else { 
						mNumPhysCpus = 0;
					}
				}
				string numCpuPath = m_path + "info/system/cpu/num/";
				string numString = (string)m_ctx.get_Value(numCpuPath);
				// A missing value leaves the count at 0, and that skips the per-CPU division.
				if (numString != null) {
					mNumCpus = Convert.ToInt32(numString);
				} else {
					mNumCpus = 0;
				}

				// Set max for CPU charts
				PerfThumbnail thumb = GetThumbnail(DeviceType.Cpu);
				thumb.Chart.Max = 1000f;

				// Set max for memory charts
				float memMb = Convert.ToInt32(m_ctx.get_Value(m_path + "info/system/memory/sizeMb/")) * 1024;
				thumb = GetThumbnail(DeviceType.Memory);
				thumb.Chart.Max = memMb;

				// Set autoscale defaults for other thumbs
				thumb = GetThumbnail(DeviceType.Disk);
				// Disk and network have no natural ceiling, so they start at 1000 and autoscale.
				thumb.Chart.Max = 1000f;
				thumb.Chart.AutoScale = true;
				thumb = GetThumbnail(DeviceType.Network);
				thumb.Chart.Max = 1000f;
				thumb.Chart.AutoScale = true;

				// Update main chart
				InitThumbnail();
				InitMainChart();

			} 
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Update main chart to new settings
		/// </summary>
		private void InitMainChart()
		{
			// Default autoscale
			mChart.Max = mThumbSelected.Chart.Max;
			mChart.AutoScale = mThumbSelected.Chart.AutoScale;

			// Clear legend
			ResetLegend();
			UpdateAxisLabel();

			// Update customize dialog
			if (mCustomize != null) {
				mCustomize.Initialize(this);
			}
		}


		/// <summary>
		/// Query stats cube to get all charts
		/// </summary>
		private void UpdateCharts()
		{
			// added counts the replies expected and issued counts the queries actually sent; the
			// catch block uses the gap between them to keep mQueryPending consistent.
			int added = 0;
			int issued = 0;
			try {

				// Sanity check
				if (m_ctx == null || m_path == "" || !Active) {
					return;
				}
				
				// Update graph
				mStatus.Text = "Updating...";
				Cursor.Current = Cursors.WaitCursor;
				// Clearing the cache means the redraw uses only results from this round of
				// queries.
				mDataTable.Clear();
				mQueryErrors = null;

				// Increment query count for ENTITY query or other queries (e.g. main query uses one query)
				mQueryPending++;
				added++;

				// Increment query count for PER_VM queries (e.g. one per VM)
				if (Config.Chart == ChartType.PerVM) {
					// With no filter every VM under the host is counted; with a filter only VMs
					// whose names it contains are counted, which matches the issuing loop below.
					if (VmFilter == null) {
						int vmCount = VmList.Count;
						mQueryPending += vmCount;
						added += vmCount;
					} else {
						ArrayList vms = VmList;
						if (vms != null) {
							foreach (string name in vms) {
								if (VmFilter.Contains(name)) {
									mQueryPending++;
									added++;
								}
							}
						}
					}
				}

				// Issue new query for this entity
				CommandExecuteHandler handler = new CommandExecuteHandler(OnQueryDone);
				// One handler instance serves the entity query and every per-VM query, and each
				// reply reaches OnQueryDone.
				Commands.Stats.Query(m_ctx, m_path, mHistPath, handler);
				issued++;

				// Issue new queries for each VM
				if (this.Config.Chart == ChartType.PerVM) {
					string vmPath = m_path + "vm/#/";
					// Walks the same vm/#/ children as VmList; each child's value is the VM's
					// path, and that path is queried directly.
					while ((vmPath = m_ctx.get_NextSibling(vmPath)) != "") {
						String vmRelPath = (string)m_ctx.get_Value(vmPath);
						String vmName = (string)m_ctx.get_Value(vmRelPath + "conf/name/");
						if (VmFilter == null || VmFilter.Contains(vmName)) {
							Commands.Stats.Query(m_ctx, vmRelPath, mHistPath, handler);
							issued++;
						}
					}
				}
			} 
			catch (Exception exc) {
				// Only the queries actually issued will reply.
				mQueryPending -= added - issued;
				mQueryErrors = exc.Message;
				mStatus.Text = exc.Message;
			}
			finally {
				Cursor.Current = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Cache result of query and re-draw screen if all queries completed
		/// </summary>
		private void OnQueryDone(Command cmd)
		{
			// Each reply stores its data or error and decrements mQueryPending, even a stale
			// reply, so the count of outstanding replies stays in step with the queries issued.
			try {

				// Don't touch view unless path is correct
				if (m_ctx == null) {
					return;
				}

				// Save data table
				string status = (string)m_ctx.get_Value(cmd.StatusPath);
				string hist = (string)m_ctx.get_Value(cmd.ParameterPath + "hist/");
				// A reply made for a previously selected interval is not cached, so a switch made
				// while queries are running doesn't mix sample sets.
				if (hist == mHistPath) {
					if (status == "done") {
						byte[] dataRaw = m_ctx.get_BinaryValue(cmd.ResultPath + "data/") as byte[];
						string entity = (string)m_ctx.get_Value(cmd.ParameterPath + "entity/");
						// The key is the entity path the query was made for, the same key
						// UpdateThumbnail and the chart builders look up.
						mDataTable[entity] = dataRaw;
					} 
					else if (status == "error") {
						mQueryErrors = (string)m_ctx.get_Value(cmd.StatusPath + "error/errMsg");
					}
				}

				// If we're done with the last callback, update the thumbnails
				if (--mQueryPending == 0) {
					RedrawCharts();
				}
			}
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Fill in charts with new data
		/// </summary>
		private void RedrawCharts()
		{
            if (m_ctx == null || m_path == "")
			{
                return;
			}

			// Convert each update
			UpdateThumbnail(DeviceType.Cpu, "milUsage");
			UpdateThumbnail(DeviceType.Memory, "kbActive");
			UpdateThumbnail(DeviceType.Disk, "kbpsRead+kbpsWritten");
			UpdateThumbnail(DeviceType.Network, "kbpsRx+kbpsTx");
			UpdateMainChart();

			// Init scale labels
			int now = Convert.ToInt32((string)m_ctx.get_Value("/vpx/global/info/vpxd/clock/"));
			mTimeline.Time = now;
			int interval = Convert.ToInt32((string)m_ctx.get_Value(mHistPath + "interval"));
			// The span shown is interval times samples; 20-second samples times 180 samples gives
			// 3600 seconds, an hour.
			int dataAge = interval * mSampleCount;
			DateTime endTime = new DateTime(1970, 1, 1).AddSeconds(now).ToLocalTime();
			DateTime startTime = endTime - new TimeSpan(0, 0, dataAge);
			if (mQueryErrors == null) {
				mStatus.Text = "";
				mTimeLast.Text = endTime.ToShortDateString();
				mTimeFirst.Text = startTime.ToShortDateString();
				// 30 * 24 * 60 * 60 is 2,592,000 seconds; shorter spans show clock times next to
				// the dates.
				if (dataAge < 30 * 24 * 60 * 60)	{	// show times iff span < 1 month
					mTimeLast.Text += " " + endTime.ToShortTimeString();
					mTimeFirst.Text += " " + startTime.ToShortTimeString();
				}
			}
			else {
				mStatus.Text = mQueryErrors;
			}

			// Set x-axis offset (i.e. line up tick marks)
			if (mMajorTickInterval > 0) {
				// DateTime ticks are 100 ns, so dividing by 10,000,000 gives whole seconds of
				// local time.
				long localStart = startTime.Ticks / (1000 * 1000 * 10);
				// Shifts the X ticks so they fall on whole multiples of the major interval; with a
				// 300-second major interval, 20-second samples and a start 140 seconds past a
				// boundary, the offset is 7 samples.
				mChart.TickX.Offset = (float)(localStart % mMajorTickInterval) / (float)interval;
			}
		}
		
		/// <summary>
		/// Update selected thumbnail to reflect device type
		/// </summary>
		private void InitThumbnail()
		{
			// Reset selected thumbnail for this device
			PerfThumbnail thumb = GetThumbnail(Device);
			if (thumb != mThumbSelected) {
				if (mThumbSelected != null) {
					mThumbSelected.Selected = false;
				}
				mThumbSelected = thumb;
				mThumbSelected.Selected = true;
			}

			// Set up new device by default
			switch (Device) {
				case DeviceType.Cpu:
					mStatsTable = (mEntity == EntityType.Host) ? mStatsHost[DeviceType.Cpu] : mStatsVm[DeviceType.Cpu];
					mFormat = Format.CpuDelegate;
					// CPU and memory have no instances, so null just clears the instance table.
					BuildDeviceTable(null);
					break;

				case DeviceType.Memory:
					mStatsTable = (mEntity == EntityType.Host) ? mStatsHost[DeviceType.Memory] : mStatsVm[DeviceType.Memory];
					mFormat = Format.MemDelegate;
					BuildDeviceTable(null);
					break;

				case DeviceType.Disk:
					mStatsTable = (mEntity == EntityType.Host) ? mStatsHost[DeviceType.Disk] : mStatsVm[DeviceType.Disk];
					mFormat = Format.DskDelegate;
					// Disk and network list their instances under this subpath of the entity's
					// stats metadata.
					BuildDeviceTable("disk/#/");
					break;
				
				case DeviceType.Network:
					mStatsTable = (mEntity == EntityType.Host) ? mStatsHost[DeviceType.Network] : mStatsVm[DeviceType.Network];
					mFormat = Format.NetDelegate;
					BuildDeviceTable("network/#/");
					break;
			}

			// Update main chart
			InitMainChart();
			UpdateMainChart();
		}

		/// <summary>
		/// Returns null only for a value outside the enum, which the callers here never pass.
		/// </summary>
		protected PerfThumbnail GetThumbnail(DeviceType type)
		{
			switch (type) {
				case DeviceType.Cpu:	return mThumbCpu;
				case DeviceType.Memory:	return mThumbMem;
				case DeviceType.Disk:	return mThumbDsk;
				case DeviceType.Network:return mThumbNet;
			}
			return null;
		}

		/// <summary>
		/// Update display pen and brush data for legend
		/// </summary>
		/// <param name="field">name of series for which to add entry</param>
		private void AddLegendEntry(string field)
		{
			// Check for need
			if (mLegendList.Contains(field)) {
				return;
			}
			mLegendList.Add(field);

			// Assign brush and pen
			Color fillColor = mFillColors[mBrushes.Count % mFillColors.Length];
			SolidBrush brush = new SolidBrush(fillColor);
			Color lineColor = mLineColors[mPens.Count % mLineColors.Length];
			// Four line colours and three dash styles cycle together, giving 12 distinct pen
			// combinations before one repeats.
			DashStyle lineStyle = mLineStyles[mPens.Count % mLineStyles.Length];
			Pen pen = new Pen(lineColor, 2.0f);
			pen.DashStyle = lineStyle;

			// Update legend info
			mBrushes[field] = brush;
			mPens[field] = pen;
		}

		/// <summary>
		/// Add legend entries for current stats selections
		/// </summary>
		private void UpdateLegend()
		{
			try {

				// Turn off listener for Selected
				Globals.TheApp.UpdatingPerfViewLegend = true;

				mLegend.Controls.Clear();
				StatsVector statsValue;
				
				// Find chart data
				foreach (string field in mLegendList) {
					statsValue = (StatsVector)mChart.Value[field];
					// Series with no valid maximum get no legend entry.
					if (statsValue != null && statsValue.Max != StatsVector.Invalid) {
						LegendEntry entry = new LegendEntry(field);

						// Display current value of stat
						int value = statsValue.Value[statsValue.Length - 1];
						if (value == StatsVector.Invalid) {
							entry.Value = "N/A";
						}
						else if (mFormat == null) {
							entry.Value = value.ToString();
						}
						else {
							entry.Value = mFormat(value, 0);
						}
					
						// Assign legend entry type
						if (Config.Stack) {
							entry.Brush = mBrushes[field] as Brush;
							entry.Type = LegendEntry.LabelType.Oval;
						} 
						else {
							entry.Pen = mPens[field] as Pen; 
							entry.Type = LegendEntry.LabelType.Line;
						}

						// Add entry
						mLegend.Controls.Add(entry);
						mLegend.Controls.SetChildIndex(entry, 0);
					}
				}
			}
			finally {

				// Turn on listener for Selected
				Globals.TheApp.UpdatingPerfViewLegend = false;
			}
		}

		/// <summary>
		/// Clear legend
		/// </summary>
		private void ResetLegend()
		{
			// Clears the entries and also the shared pen and brush tables, so colour assignment
			// starts again from index 0.
			mLegend.Controls.Clear();
			mLegendList.Clear();
			mBrushes.Clear();
			mPens.Clear();
		}

		/// <summary>
		/// Update scale labels to track current unit of measure
		/// </summary>
		private void UpdateAxisLabel()
		{
			// Clear labels if no max
			if (mChart.Max <= 0) {
				mScale.Text = "";
				for (int i = 1; i < 10; i++) {
					mScaleLabels[i].Text = "";
				}
				return;
			}

			// Update top label
			if (mFormat == null) {
				mScale.Text = mChart.Max.ToString();
				for (int i = 1; i < 10; i++) {
					// Label i shows i tenths of the maximum; with Max 1000, label 3 reads 300.
					mScaleLabels[i].Text = (mChart.Max * i / 10).ToString();
				}
				return;			
			}

			// Update top label
			mScale.Text = mFormat(mChart.Max, 1);
			if (Device == DeviceType.Cpu && mNumCpus > 0) {
				if (mEntity == EntityType.Host) {
					// For a host with 2 physical CPUs and 8 cores the text reads "of 2 CPUs (8
					// cores)"; only mNumCpus, the core count, has to be positive for the text to
					// be added.
					mScale.Text += " of " + mNumPhysCpus + " CPU" + ((mNumPhysCpus > 1) ? "s" : "") + " (" + mNumCpus + " core" + ((mNumCpus > 1)? "s" : "") + ") ";
				}
				else {
					mScale.Text += " of " + mNumCpus + " CPU" + ((mNumCpus > 1) ? "s" : "");
				}
			}

			// Update lower labels
			for (int i = 1; i < 10; i++) {
				mScaleLabels[i].Text = mFormat(mChart.Max * i / 10, 1);
			}
		}

		/// <summary>
		/// Update data value for given stats thumbnail
		/// </summary>
		/// <param name="deviceType">thumbnail to update</param>
		/// <param name="statExpr">stats expression to use</param>
		private void UpdateThumbnail(DeviceType deviceType, string statExpr)
		{
			// Assign value
			if (mDataTable.Contains(m_path)) {
				
				byte[] dataRaw = mDataTable[m_path] as byte[];
				string keyPath = DevicePath(deviceType);
				StatsVector statsVector = new StatsVector(
					m_ctx,
					dataRaw,
					mSampleCount,
					m_path,
					null,
					keyPath,
					null,
					statExpr
					);
			
				// If CPU
				if (deviceType == DeviceType.Cpu && mNumCpus > 0) {
					// Dividing by the core count scales the summed value to the chart's 1000
					// maximum; 3000 over 4 cores gives 750.
					statsVector /= mNumCpus;
				}

				// Sync local thumb properties with real thumb properties
				PerfThumbnail thumb = GetThumbnail(deviceType);
				// Each thumbnail chart holds a single series named Value, replaced on each redraw.
				thumb.Chart.SetValue("Value", statsVector);
			}
		}

		/// <summary>
		/// Update chart with new data
		/// </summary>
		private void UpdateMainChart()
		{
			// Don't update unless have all the necesary info
			if (m_ctx == null || m_path == "" || !Active) { 
				return;
			}

			// Clear main chart, even if no update available
			ResetLegend();
			mChart.Clear();
			mChart.Stack = Config.Stack;

			// Update, per chart type
			if (Config.Chart == ChartType.Summary) {
				UpdateSummaryChart();
			}
			else if (Config.Chart == ChartType.PerVM) {
				UpdatePerVMChart();
			} 
			else if (Config.Chart == ChartType.PerInstance) {
				UpdatePerInstanceChart();
			} 
			else {
				return;
			}

			// Update header
			string header;
			if (Device == DeviceType.Cpu) {
				header = "CPU";
			} 
			else if (Device == DeviceType.Memory) {
				header = "Memory";
			} 
			else if (Device == DeviceType.Disk) {
				header = "Disk I/O";
			} 
			else if (Device == DeviceType.Network) {
				header = "Network I/O";
			} 
			else {
				return;
			}

			// Update header with local details
			if (Config.Chart == ChartType.Summary) {
				header += " Performance";
			}
			else {
				header = header + " " + Config.StatsFilter;
			}
			if (Config.DeviceFilter != null) {
				header = header + " for " + Config.DeviceFilter;
			}

			// Update header with global details
			if (Config.Chart == ChartType.PerInstance) {
				header += " by Device";
			} 
			else if (Config.Chart == ChartType.PerVM) {
				header += " by Virtual Machine";
			}
			mCaption.Text = header;

			// Update legend
			UpdateLegend();
		}

		/// <summary>
		/// Append chart data by summary 
		/// </summary>
		private void UpdateSummaryChart()
		{
			try {

				string devicePath = DevicePath(Device);
				// Adds one series per stat in the device's stats table, all from the entity's own
				// data and limited to the instance chosen by DeviceFilter.
				foreach (string statsName in mStatsTable.Keys) {
					
					string statExpr = mStatsTable[statsName];
					string deviceExpr = mDeviceTable[Config.DeviceFilter];
					if (mDataTable.Contains(m_path)) {
						
						byte[] dataRaw = mDataTable[m_path] as byte[];
						StatsVector statsVector = new StatsVector(
							m_ctx,
							dataRaw,
							mSampleCount,
							m_path,
							null,
							devicePath,
							deviceExpr,
							statExpr
							);
					
						// If CPU
						if (Device == DeviceType.Cpu && mNumCpus > 0) {
							statsVector /= mNumCpus;
						}
						mChart.SetValue(statsName, statsVector);
						AddLegendEntry(statsName);
					}
				}
			} 
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Append chart data by virtual machine
		/// </summary>
		private void UpdatePerVMChart()
		{
			// Catch all errors during configure stage
			try {

				// Per-VM mode charts one stat, named by StatsFilter, for every VM whose result is
				// cached; VMs left out by the filter are simply absent from mDataTable.
				string statExpr = mStatsTable[Config.StatsFilter];
				string deviceExpr = mDeviceTable[Config.DeviceFilter];	
				
				// Calculate base
				string devicePath = DevicePath(Device);
				// Starts as the host total; subtracting each VM leaves the part no charted VM
				// accounts for.
				StatsVector baseValue = null;
				if (mDataTable.Contains(m_path)) {

					// Initial value is host total
					byte[] dataRaw = mDataTable[m_path] as byte[];
					baseValue = new StatsVector(
						m_ctx,
						dataRaw,
						mSampleCount,
						m_path,
						null,
						devicePath,
						deviceExpr,
						statExpr
						);
			
					// If CPU
					if (Device == DeviceType.Cpu && mNumCpus > 0) {
						baseValue /= mNumCpus;
					}
				}

				// Chart all matching VMs
				string path = m_path + "vm/#/";
				while ((path = m_ctx.get_NextSibling(path)) != "") {
					String relPath = (string)m_ctx.get_Value(path);
					if (mDataTable.Contains(relPath)) {
						
						byte[] dataRaw = mDataTable[relPath] as byte[];
						// The host path is passed as an extra argument next to the VM path, while
						// the host-only vectors pass null there.
						StatsVector statsVector = new StatsVector(
							m_ctx,
							dataRaw,
							mSampleCount,
							relPath,
							m_path,
							devicePath,
							deviceExpr,
							statExpr
							);
					
						// If CPU
						if (Device == DeviceType.Cpu && mNumCpus > 0) {
							statsVector /= mNumCpus;
						}

						// Update chart
						string vmName = (string)m_ctx.get_Value(relPath + "conf/name/");
						mChart.SetValue(vmName, statsVector);
						AddLegendEntry(vmName);

						// Decrement base
						if (baseValue != null) {
							baseValue -= statsVector;
						}
					}
				}

				// Add "other" with all remaining resources
				if (baseValue != null && baseValue.Max != StatsVector.Invalid) {
					string other = "{Other}";
					mChart.SetValue(other, baseValue);
					AddLegendEntry(other);
				}
			} 
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Append chart data by device instance
		/// </summary>
		private void UpdatePerInstanceChart()
		{
			// Adds one series per device instance, all for the stat named by StatsFilter on the
			// entity's own data.
			string statExpr = mStatsTable[Config.StatsFilter];
			string devicePath = DevicePath(Device);
			if (mDataTable.Contains(m_path)) {

				// Issue one entry per instance
				foreach (string field in mDeviceTable.Keys) {
					
					byte[] dataRaw = mDataTable[m_path] as byte[];
					string deviceExpr = mDeviceTable[field];
					StatsVector statsVector = new StatsVector(
						m_ctx,
						dataRaw,
						mSampleCount,
						m_path,
						null,
						devicePath,
						deviceExpr,
						statExpr
						);

					// If CPU
					if (Device == DeviceType.Cpu && mNumCpus > 0) {
						statsVector /= mNumCpus;
					}
					mChart.SetValue(field, statsVector);
					AddLegendEntry(field);
				}
			}
		}

		#region ViewBase members

		/// <summary>
		/// Automatically refresh chart while user is watching
		/// </summary>
		public override void ViewActivated()
		{
			// Turn on timer for updates
			mTimer.Enabled = true;

			// Update charts
			UpdateCharts();
		}

		#endregion ViewBase members

		#region listeners

		/// <summary>
		/// Reset stat interval choices
		/// </summary>
		private void InitIntervals()
		{
			// Fills the list from the history entries under /vpx/stats/conf/hist/ in sibling
			// order; OnSelectInterval relies on that order when it maps the selected index back to
			// an entry.
			mIntervalSelect.Items.Clear();

			// Init intervals
			string histPath = "/vpx/stats/conf/hist/#/";
			while ((histPath = m_ctx.get_NextSibling(histPath)) != "") {
				mIntervalSelect.Items.Add((string)m_ctx.get_Value(histPath + "name"));
			}
			// Keeps the interval used last when it still exists, and otherwise takes the first
			// entry; setting the selection fires OnSelectInterval.
			if (mIntervalSelect.Items.Contains(mHistName)) {
				mIntervalSelect.SelectedItem = mHistName;
			} 
			else {
				mIntervalSelect.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Listener to update selected interval
		/// </summary>
		protected void OnSelectInterval(object sender, EventArgs e)
		{
			// Catch all errors during configure stage
			try {

				// Update both static and local setting
				mHistName = (string)mIntervalSelect.SelectedItem;
				// Both the static name here and the one on PerfViewCollection are updated.
				PerfViewCollection.HistName = mHistName;

				// Reset histPath setting
				string histPath = "/vpx/stats/conf/hist/#/";
				// Advances SelectedIndex + 1 times from the list path, since the first NextSibling
				// call already returns entry 0.
				for (int i=0; i <= mIntervalSelect.SelectedIndex; i++) {
					histPath = m_ctx.get_NextSibling(histPath);
				}
				mHistPath = m_ctx.get_AbsPath(histPath);
				mSampleCount = Convert.ToInt32((string)m_ctx.get_Value(histPath + "numSamples"));

				// Update dependent settings
				int interval = Convert.ToInt32((string)m_ctx.get_Value(histPath + "interval"));
				mTimeline.Interval = mSampleCount * interval;
				// The timer fires once per sample interval, given in milliseconds.
				mTimer.Interval = 1000 * interval;
				mTimer.Enabled = true;

				mLegendDataTime.Text = "Past " + Vpx.Util.Format.Time(interval);

				// Clear list of old thumbnails
				foreach (PerfThumbnail thumb in mPanelThumbnails.Controls) {
					thumb.Chart.Clear();
					// All charts are resized to the new sample count and emptied before the fresh
					// query fills them.
					thumb.Chart.NumPoints = mSampleCount;
				}

				// Clear list of old charts
				mChart.Clear();
				mChart.NumPoints = mSampleCount;

				// Update major tick interval
				mMajorTickInterval = 0;
				int minorTickInterval = 0;
				if (interval <= 60) {										// <= 1 min: update every 5 min
					mMajorTickInterval = 60 * 5;							
				} 
				else if (interval <= 60 * 5) {								// <= 5 min: update every 6 hr with 1 hr minor ticks
					mMajorTickInterval = 60 * 60 * 6;						
					minorTickInterval = 60 * 60;
				} 
				else if (interval <= 60 * 60) {								// <= 1 hr: update every day with 6 hr minor ticks
					mMajorTickInterval = 60 * 60 * 24;
					minorTickInterval = 60 * 60 * 6;
				} 
				else if (interval <= 60 * 60 * 6) {							// <= 6 hr: update every week with 12 hr minor ticks
					mMajorTickInterval = 60 * 60 * 24 * 7;
					minorTickInterval = 60 * 60 * 24;
				} 
				else {														// > 6 hr: update every month(30 days) with no minor ticks
					mMajorTickInterval = 60 * 60 * 24 * 30;
					minorTickInterval = 0;
				}
				// Spacing is counted in samples with integer division; 300-second samples give a
				// 21,600 / 300 = 72 sample major spacing and a 3600 / 300 = 12 sample minor
				// spacing.
				mChart.TickX.MajorSpacing = mMajorTickInterval / interval;
				mChart.TickX.MinorSpacing = minorTickInterval / interval;

				// Update thumbs and charts
				UpdateCharts();
			} 
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Listener to update selected device thumbnails
		/// </summary>
		protected void OnSelectThumbnail(object source)
		{
			// Clicking the already selected thumbnail does nothing; any other click switches the
			// device and rebuilds the main chart from cached data.
			PerfThumbnail thumb = (PerfThumbnail)source;

			if (thumb != mThumbSelected) {
				
				DeviceType originalDevice = Device;
				if (thumb == mThumbCpu) {
					Device = DeviceType.Cpu;
				} 
				else if (thumb == mThumbMem) {
					Device = DeviceType.Memory;
				} 
				else if (thumb == mThumbDsk) {
					Device = DeviceType.Disk;
				} 
				else if (thumb == mThumbNet) {
					Device = DeviceType.Network;
				} 
				else {
					// Should never get here
					return;
				}
				InitThumbnail();

				// Need to update all charts if user just switched to per-VM chart
				if (mEntityConfig[Device].Chart == ChartType.PerVM && mEntityConfig[originalDevice].Chart != ChartType.PerVM) {
					UpdateCharts();
				}
			}
		}

	/// <summary>
	/// handle timer event
	/// </summary>
	private void OnTickEvent(Object source, EventArgs e)
	{
		// Refresh all charts
		if (Active) {
			// Skipped while the view is not active, so hidden views don't query.
			UpdateCharts();
		}
	}


		/// <summary>
		/// Update scale labels whenever chart resized
		/// </summary>
		protected void OnRescale(Object source)
		{
			// Other charts that rescale don't affect the main chart's axis labels.
			if (source == mChart) {
				UpdateAxisLabel();
			}
		}

		protected override void OnVmdbContext(int data, VmdbUpdates updates)
		{
			try {
				bool info = false;
				bool hist = false;
				// Callbacks are suppressed while handling this batch and turned back on in
				// finally.
				m_ctx.SuppressCallbacks(true);
				foreach (VmdbUpdate update in updates) {
					// Each flag is set at most once; either kind of change is enough to act on the
					// whole batch.
					if (!info && update.Path.StartsWith(m_path + "info/system/")) {
						info = true;
					}
					else if (!hist && update.Path.StartsWith("/vpx/stats/conf/hist/")) {
						hist = true;
					}
				}

				// Do a full update, assumes stats info doesn't change without info page change
				if (info) {
					// A change to the entity's system info reloads the CPU counts and maxima
					// before new queries are issued.
					InitCharts();
					UpdateCharts();
				}

				// Update stat interval choices
				if (hist) {
					InitIntervals();
				}
			}
			catch {
			}
			finally {
				m_ctx.SuppressCallbacks(false);
			}
		}

		#endregion listeners

		#region ui listener

		/// <summary>
		/// Hide legend
		/// </summary>
		private void HideLegend()
		{
			// Toggle show legend
			mLegendToggle.Text = "Show legend";

			// Resize subcontrols
			mChart.Height += mLegendView.Height;
			// The chart grows by the legend's height and the timeline moves down by the same
			// amount; ShowLegend reverses both exactly, so the two calls must alternate.
			mTimeline.Location = new Point(mTimeline.Location.X, mTimeline.Location.Y + mLegendView.Height);
			mLegendView.Visible = mEventsView.Visible = false;
		}

		/// <summary>
		/// Show legend
		/// </summary>
		private void ShowLegend()
		{
			// Toggle show legend
			mLegendToggle.Text = "Hide legend";

			// Resize subcontrols
			mChart.Height -= mLegendView.Height;
			mTimeline.Location = new Point(mTimeline.Location.X, mTimeline.Location.Y - mLegendView.Height);
			mLegendView.Visible= mEventsView.Visible = true;
		}

		/// <summary>
		/// Show or hide legend
		/// </summary>
		private void OnLegendToggle(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Update global setting
			mHideLegend = !mHideLegend;

			// Update display
			if (mHideLegend) {
				HideLegend();
			} 
			else {
				ShowLegend();
			}
		}

		/// <summary>
		/// Open chart customization dialog
		/// </summary>
		private void OnCustomizeOpen(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Init dialog box
			if (mCustomize == null) {
				mCustomize = new PerfCustomize();
				mCustomize.Disposed += new EventHandler(OnCustomizeClose);
			}
			// Called on every open so the dialog reflects this view's current path and device.
			mCustomize.Initialize(this);
			mCustomize.TopMost = true;
			mCustomize.Show();
		}
	        
		/// <summary>
		/// Forget about dialog handle
		/// </summary>
		private void OnCustomizeClose(object sender, EventArgs e)
		{
			mCustomize = null;
		}

		/// <summary>
		/// Update axis labels for new size
		/// </summary>
		private void OnChartResize(object sender, EventArgs e)
		{
			// Hide alternative labels when chart height gets too small
			int height = mChart.Size.Height;
			for (int i = 1; i < 10; i++) {
				if (height > 320 || (height > 200 && i % 2 == 0) || (200 >= height && height > 80 && i == 5)) {
					// Label i sits i tenths up from the bottom, raised 14 pixels; a 132 pixel
					// chart puts label 5 at 132 * 5 / 10 - 14 = 52.
					int top = mChart.Size.Height * (10 - i) / 10 - 14;
					mScaleLabels[i].Location = new Point(2, top);
					mScaleLabels[i].Size = new Size(200, 16);
				} 
				else {
					// A zero height hides a label while keeping it in the chart's controls.
					mScaleLabels[i].Size = new Size(200, 0);
				}
			}
		}

		#endregion ui listener

		#region helpers

		/// <summary>
		/// Returns the entity-relative subpath for a device's stats; the empty result is reached
		/// only for values outside the enum.
		/// </summary>
		private string DevicePath(DeviceType deviceType)
		{
			if (deviceType == DeviceType.Cpu) {
				return "cpu/";
			} 
			else if (deviceType == DeviceType.Memory) {
				return "memory/";
			} 
			else if (deviceType == DeviceType.Disk) {
				return "disk/";
			} 
			else if (deviceType == DeviceType.Network) {
				return "network/";
			} 
			
			// Should never get here
			return "";
		}

		/// <summary>
		/// Create table of device instances 
		/// </summary>
		/// <param name="devPath">device path, relative to entity</param>
		private void BuildDeviceTable(string devPath)
		{
			// Catch all errors during configure stage
			try {

				// Cleared first, so CPU and memory, which pass null, end with an empty table.
				mDeviceTable.Clear();
				if (devPath == null) {
					return;
				}

				// Build path to appropriate stats info for this entity
				string root = m_path.Replace("/vpx/", "/vpx/stats/") + "metadata/rows/";

				// Get device set for entity type
				if (mEntity == EntityType.Host) {
					
					string path = root + devPath;
					string[] devKeys = VmdbPath.ArrayKeys(m_ctx, path);
					foreach (string devKey in devKeys) {
						// The display name is the key with its first character removed, and the
						// full key is kept as the value for StatsVector.
						mDeviceTable[devKey.Substring(1)] = devKey;
					}
				} 
				else {

					// VM stats are kept under each host, append to device list (not overwrite)
					root += "host/#/";
					string path;
					while ((root = m_ctx.get_NextSibling(root)) != "") {
						path = root + devPath;
						string[] devKeys = VmdbPath.ArrayKeys(m_ctx, path);
						foreach (string devKey in devKeys) {
							mDeviceTable[devKey.Substring(1)] = devKey;
						}
					}
				}
			}
			catch (Exception exc) {
				Dialogs.ShowException(exc);
			}
		}
		#endregion helpers

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			if( disposing ) {
				mChart = null;
				// The timer is stopped before disposal so no tick runs against the released chart.
				mTimer.Stop();
				mTimer.Dispose();
				mTimer = null;
				mPanelThumbnails.Controls.Clear();
				mThumbDsk = null;
				mThumbNet = null;
				mThumbCpu = null;
				mThumbMem = null;
				mIntervalSelect = null;
				mLegendToggle = null;
				mCustomizeLink = null;
				if (components != null) {
					components.Dispose();
				}
			}
			// The base class still disposes its own resources, whether or not disposing is true.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mPanelThumbnails = new System.Windows.Forms.Panel();
			this.mThumbNet = new PerfThumbnail();
			this.mThumbDsk = new PerfThumbnail();
			this.mThumbMem = new PerfThumbnail();
			this.mThumbCpu = new PerfThumbnail();
			this.mPanelDisplay = new System.Windows.Forms.Panel();
			this.mCustomizeLink = new System.Windows.Forms.LinkLabel();
			this.mCaption = new System.Windows.Forms.Label();
			this.mEventsView = new ViewEx();
			this.mEventsHeader = new HeaderLabel();
			this.mEvents = new System.Windows.Forms.Panel();
			this.mLegendView = new ViewEx();
			this.mLegendHeader = new HeaderLabel();
			this.mLegendDataTime = new System.Windows.Forms.Label();
			this.mLegend = new System.Windows.Forms.Panel();
			this.mIntervalSelect = new System.Windows.Forms.ComboBox();
			this.mLabelRange = new System.Windows.Forms.Label();
			this.mStatus = new System.Windows.Forms.Label();
			this.mChart = new EvteTo.CustomControls.Controls.MultiLineChart();
			this.mLegendToggle = new System.Windows.Forms.LinkLabel();
			this.mScale = new System.Windows.Forms.Label();
			this.mTimeline = new Timeline();
			this.mTimeFirst = new System.Windows.Forms.Label();
			this.mTimeLast = new System.Windows.Forms.Label();
			this.mThumbLabel = new System.Windows.Forms.Label();
			this.mPanelThumbnails.SuspendLayout();
			this.mPanelDisplay.SuspendLayout();
			this.mEventsView.SuspendLayout();
			this.mLegendView.SuspendLayout();
			this.mLegendHeader.SuspendLayout();
			this.mTimeline.SuspendLayout();
			this.SuspendLayout();
			// 
			// mPanelThumbnails
			// 
			this.mPanelThumbnails.BackColor = System.Drawing.Color.White;
			this.mPanelThumbnails.Controls.Add(this.mThumbNet);
			this.mPanelThumbnails.Controls.Add(this.mThumbDsk);
			this.mPanelThumbnails.Controls.Add(this.mThumbMem);
			this.mPanelThumbnails.Controls.Add(this.mThumbCpu);
			this.mPanelThumbnails.Location = new System.Drawing.Point(116, 4);
			this.mPanelThumbnails.Name = "mPanelThumbnails";
			this.mPanelThumbnails.Size = new System.Drawing.Size(400, 52);
			this.mPanelThumbnails.TabIndex = 0;
			// 
			// mThumbNet
			// 
			this.mThumbNet.Caption = "Network I/O";
			this.mThumbNet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mThumbNet.Dock = System.Windows.Forms.DockStyle.Left;
			this.mThumbNet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mThumbNet.Location = new System.Drawing.Point(300, 0);
			this.mThumbNet.Name = "mThumbNet";
			this.mThumbNet.Selected = false;
			this.mThumbNet.Size = new System.Drawing.Size(100, 52);
			this.mThumbNet.TabIndex = 3;
			// 
			// mThumbDsk
			// 
			this.mThumbDsk.Caption = "Disk I/O";
			this.mThumbDsk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mThumbDsk.Dock = System.Windows.Forms.DockStyle.Left;
			this.mThumbDsk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mThumbDsk.Location = new System.Drawing.Point(200, 0);
			this.mThumbDsk.Name = "mThumbDsk";
			this.mThumbDsk.Selected = false;
			this.mThumbDsk.Size = new System.Drawing.Size(100, 52);
			this.mThumbDsk.TabIndex = 2;
			// 
			// mThumbMem
			// 
			this.mThumbMem.Caption = "Memory";
			this.mThumbMem.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mThumbMem.Dock = System.Windows.Forms.DockStyle.Left;
			this.mThumbMem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mThumbMem.Location = new System.Drawing.Point(100, 0);
			this.mThumbMem.Name = "mThumbMem";
			this.mThumbMem.Selected = false;
			this.mThumbMem.Size = new System.Drawing.Size(100, 52);
			this.mThumbMem.TabIndex = 1;
			// 
			// mThumbCpu
			// 
			this.mThumbCpu.Caption = "CPU";
			this.mThumbCpu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.mThumbCpu.Dock = System.Windows.Forms.DockStyle.Left;
			this.mThumbCpu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mThumbCpu.Location = new System.Drawing.Point(0, 0);
			this.mThumbCpu.Name = "mThumbCpu";
			this.mThumbCpu.Selected = false;
			this.mThumbCpu.Size = new System.Drawing.Size(100, 52);
			this.mThumbCpu.TabIndex = 0;
			// 
			// mPanelDisplay
			// 
			this.mPanelDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom));
			this.mPanelDisplay.BackColor = System.Drawing.Color.White;
			this.mPanelDisplay.Controls.Add(this.mCustomizeLink);
			this.mPanelDisplay.Controls.Add(this.mCaption);
			this.mPanelDisplay.Controls.Add(this.mEventsView);
			this.mPanelDisplay.Controls.Add(this.mLegendView);
			this.mPanelDisplay.Controls.Add(this.mIntervalSelect);
			this.mPanelDisplay.Controls.Add(this.mLabelRange);
			this.mPanelDisplay.Controls.Add(this.mStatus);
			this.mPanelDisplay.Controls.Add(this.mChart);
			this.mPanelDisplay.Controls.Add(this.mLegendToggle);
			this.mPanelDisplay.Controls.Add(this.mScale);
			this.mPanelDisplay.Controls.Add(this.mTimeline);
			this.mPanelDisplay.Location = new System.Drawing.Point(0, 62);
			this.mPanelDisplay.Name = "mPanelDisplay";
			this.mPanelDisplay.Size = new System.Drawing.Size(585, 296);
			this.mPanelDisplay.TabIndex = 3;
			// 
			// mCustomizeLink
			// 
			this.mCustomizeLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mCustomizeLink.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mCustomizeLink.LinkColor = System.Drawing.Color.DarkSlateBlue;
			this.mCustomizeLink.Location = new System.Drawing.Point(470, 280);
			this.mCustomizeLink.Name = "mCustomizeLink";
			this.mCustomizeLink.Size = new System.Drawing.Size(110, 16);
			this.mCustomizeLink.TabIndex = 18;
			this.mCustomizeLink.TabStop = true;
			this.mCustomizeLink.Text = "Customize Chart...";
			this.mCustomizeLink.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.mCustomizeLink.VisitedLinkColor = System.Drawing.Color.DarkSlateBlue;
			this.mCustomizeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnCustomizeOpen);
			// 
			// mCaption
			// 
			this.mCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mCaption.Location = new System.Drawing.Point(6, 3);
			this.mCaption.Name = "mCaption";
			this.mCaption.Size = new System.Drawing.Size(266, 21);
			this.mCaption.TabIndex = 16;
			this.mCaption.Text = "Chart Title";
			this.mCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mEventsView
			// 
			this.mEventsView.Active = false;
			this.mEventsView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mEventsView.AutoArrangeButtons = true;
			this.mEventsView.BackColor = System.Drawing.SystemColors.Window;
			this.mEventsView.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mEventsView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mEventsView.BottomSeparator = false;
			this.mEventsView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.mEventsView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextBesideIconSelectiveExpand;
			this.mEventsView.CanHideToolbar = true;
			this.mEventsView.CanShowButtonsTextOptions = true;
			this.mEventsView.Controls.Add(this.mEventsHeader);
			this.mEventsView.Controls.Add(this.mEvents);
			this.mEventsView.GapBetweenButtons = 4;
			this.mEventsView.HasBorder = false;
			this.mEventsView.Location = new System.Drawing.Point(348, 200);
			this.mEventsView.Name = "mEventsView";
			this.mEventsView.Size = new System.Drawing.Size(229, 80);
			this.mEventsView.SlidingBtnText = "";
			this.mEventsView.StyleEx = 0L;
			this.mEventsView.TabIndex = 17;
			this.mEventsView.TabStyleButtons = false;
			this.mEventsView.TopSeparator = false;
			this.mEventsView.ViewID = EvteTo.CustomControls.ViewID.Null;
			this.mEventsView.ViewType = EvteTo.CustomControls.ViewType.AlwaysExpanded;
			// 
			// mEventsHeader
			// 
			this.mEventsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mEventsHeader.Caption = "Event Indicators";
			this.mEventsHeader.Location = new System.Drawing.Point(1, 1);
			this.mEventsHeader.Name = "mEventsHeader";
			this.mEventsHeader.Size = new System.Drawing.Size(227, 18);
			this.mEventsHeader.TabIndex = 18;
			// 
			// mEvents
			// 
			this.mEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mEvents.AutoScroll = true;
			this.mEvents.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mEvents.Location = new System.Drawing.Point(2, 19);
			this.mEvents.Name = "mEvents";
			this.mEvents.Size = new System.Drawing.Size(225, 61);
			this.mEvents.TabIndex = 6;
			// 
			// mLegendView
			// 
			this.mLegendView.Active = false;
			this.mLegendView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mLegendView.AutoArrangeButtons = true;
			this.mLegendView.BackColor = System.Drawing.SystemColors.Window;
			this.mLegendView.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.mLegendView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mLegendView.BottomSeparator = false;
			this.mLegendView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.mLegendView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextBesideIconSelectiveExpand;
			this.mLegendView.CanHideToolbar = true;
			this.mLegendView.CanShowButtonsTextOptions = true;
			this.mLegendView.Controls.Add(this.mLegendHeader);
			this.mLegendView.Controls.Add(this.mLegend);
			this.mLegendView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLegendView.GapBetweenButtons = 4;
			this.mLegendView.HasBorder = false;
			this.mLegendView.Location = new System.Drawing.Point(8, 200);
			this.mLegendView.Name = "mLegendView";
			this.mLegendView.Size = new System.Drawing.Size(336, 80);
			this.mLegendView.SlidingBtnText = "";
			this.mLegendView.StyleEx = 0L;
			this.mLegendView.TabIndex = 15;
			this.mLegendView.TabStyleButtons = false;
			this.mLegendView.TopSeparator = false;
			this.mLegendView.ViewID = EvteTo.CustomControls.ViewID.Null;
			this.mLegendView.ViewType = EvteTo.CustomControls.ViewType.Slider;
			// 
			// mLegendHeader
			// 
			this.mLegendHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mLegendHeader.Caption = "Chart Entries";
			this.mLegendHeader.Controls.Add(this.mLegendDataTime);
			this.mLegendHeader.Location = new System.Drawing.Point(1, 1);
			this.mLegendHeader.Name = "mLegendHeader";
			this.mLegendHeader.Size = new System.Drawing.Size(334, 18);
			this.mLegendHeader.TabIndex = 16;
			// 
			// mLegendDataTime
			// 
			this.mLegendDataTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLegendDataTime.BackColor = System.Drawing.Color.Transparent;
			this.mLegendDataTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLegendDataTime.Location = new System.Drawing.Point(168, 2);
			this.mLegendDataTime.Name = "mLegendDataTime";
			this.mLegendDataTime.Size = new System.Drawing.Size(168, 16);
			this.mLegendDataTime.TabIndex = 17;
			this.mLegendDataTime.Text = "Past N minutes";
			this.mLegendDataTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mLegend
			// 
			this.mLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mLegend.AutoScroll = true;
			this.mLegend.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLegend.Location = new System.Drawing.Point(2, 19);
			this.mLegend.Name = "mLegend";
			this.mLegend.Size = new System.Drawing.Size(332, 61);
			this.mLegend.TabIndex = 5;
			// 
			// mIntervalSelect
			// 
			this.mIntervalSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mIntervalSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mIntervalSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mIntervalSelect.Location = new System.Drawing.Point(480, 3);
			this.mIntervalSelect.Name = "mIntervalSelect";
			this.mIntervalSelect.Size = new System.Drawing.Size(100, 21);
			this.mIntervalSelect.TabIndex = 2;
			// 
			// mLabelRange
			// 
			this.mLabelRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mLabelRange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLabelRange.Location = new System.Drawing.Point(416, 3);
			this.mLabelRange.Name = "mLabelRange";
			this.mLabelRange.Size = new System.Drawing.Size(64, 21);
			this.mLabelRange.TabIndex = 14;
			this.mLabelRange.Text = "Range:";
			this.mLabelRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mStatus
			// 
			this.mStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mStatus.Location = new System.Drawing.Point(288, 26);
			this.mStatus.Name = "mStatus";
			this.mStatus.Size = new System.Drawing.Size(296, 16);
			this.mStatus.TabIndex = 8;
			this.mStatus.Text = "Updating...";
			this.mStatus.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// mChart
			// 
			this.mChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mChart.AutoScale = false;
			this.mChart.Location = new System.Drawing.Point(8, 44);
			this.mChart.Max = 1000F;
			this.mChart.Min = 0F;
			this.mChart.Name = "mChart";
			this.mChart.NumPoints = 10;
			this.mChart.Size = new System.Drawing.Size(569, 132);
			this.mChart.Stack = false;
			this.mChart.Style = EvteTo.CustomControls.Controls.MultiLineChart.MultiLineChartStyle.StyleRange;
			this.mChart.TabIndex = 6;
			// 
			// mLegendToggle
			// 
			this.mLegendToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mLegendToggle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mLegendToggle.LinkColor = System.Drawing.Color.DarkSlateBlue;
			this.mLegendToggle.Location = new System.Drawing.Point(8, 280);
			this.mLegendToggle.Name = "mLegendToggle";
			this.mLegendToggle.Size = new System.Drawing.Size(84, 16);
			this.mLegendToggle.TabIndex = 12;
			this.mLegendToggle.TabStop = true;
			this.mLegendToggle.Text = "Hide legend";
			this.mLegendToggle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.mLegendToggle.VisitedLinkColor = System.Drawing.Color.DarkSlateBlue;
			this.mLegendToggle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLegendToggle);
			// 
			// mScale
			// 
			this.mScale.BackColor = System.Drawing.Color.Transparent;
			this.mScale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mScale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mScale.Location = new System.Drawing.Point(10, 30);
			this.mScale.Name = "mScale";
			this.mScale.Size = new System.Drawing.Size(262, 16);
			this.mScale.TabIndex = 7;
			this.mScale.Text = "Scale";
			this.mScale.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// mTimeline
			// 
			this.mTimeline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mTimeline.BackColor = System.Drawing.Color.White;
			this.mTimeline.Controls.Add(this.mTimeFirst);
			this.mTimeline.Controls.Add(this.mTimeLast);
			this.mTimeline.Interval = -1;
			this.mTimeline.Location = new System.Drawing.Point(2, 176);
			this.mTimeline.Name = "mTimeline";
			this.mTimeline.Path = "";
			this.mTimeline.Size = new System.Drawing.Size(581, 24);
			this.mTimeline.TabIndex = 9;
			this.mTimeline.Time = -1;
			// 
			// mTimeFirst
			// 
			this.mTimeFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.mTimeFirst.BackColor = System.Drawing.Color.Transparent;
			this.mTimeFirst.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.mTimeFirst.Location = new System.Drawing.Point(4, 4);
			this.mTimeFirst.Name = "mTimeFirst";
			this.mTimeFirst.Size = new System.Drawing.Size(200, 16);
			this.mTimeFirst.TabIndex = 20;
			this.mTimeFirst.Text = "12/25/2003 12:00 AM";
			// 
			// mTimeLast
			// 
			this.mTimeLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mTimeLast.BackColor = System.Drawing.Color.Transparent;
			this.mTimeLast.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mTimeLast.Location = new System.Drawing.Point(381, 4);
			this.mTimeLast.Name = "mTimeLast";
			this.mTimeLast.Size = new System.Drawing.Size(200, 16);
			this.mTimeLast.TabIndex = 19;
			this.mTimeLast.Text = "12/25/2004 12:00 AM";
			this.mTimeLast.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// mThumbLabel
			// 
			this.mThumbLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mThumbLabel.Location = new System.Drawing.Point(6, 18);
			this.mThumbLabel.Name = "mThumbLabel";
			this.mThumbLabel.Size = new System.Drawing.Size(114, 16);
			this.mThumbLabel.TabIndex = 4;
			this.mThumbLabel.Text = "View chart for:";
			this.mThumbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PerfViewBase
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.mPanelThumbnails);
			this.Controls.Add(this.mThumbLabel);
			this.Controls.Add(this.mPanelDisplay);
			this.Name = "PerfViewBase";
			this.Size = new System.Drawing.Size(585, 358);
			this.ViewType = EvteTo.CustomControls.ViewType.Slider;
			this.mPanelThumbnails.ResumeLayout(false);
			this.mPanelDisplay.ResumeLayout(false);
			this.mEventsView.ResumeLayout(false);
			this.mLegendView.ResumeLayout(false);
			this.mLegendHeader.ResumeLayout(false);
			this.mTimeline.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		#endregion methods
	}
}
