/*
 * Supports the performance charts. ProcessData files fetched metric series into PerfGroup objects,
 * keyed by counter group label. MergeData and MergeSeries splice a fresh sample window onto the
 * previous one. ProcessCompositeData flattens a parent entity and its children into one entity
 * metric aligned on the parent's timestamps. The GetSeries helpers find a counter and instance
 * pair in the first entity metric and format its last, minimum, maximum or average value. Negative
 * samples stand for missing data: SeriesToArray shows them as N/A, the average skips them, and the
 * merge code pads gaps with -1.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using static VpxClient.Common.Globals;
using VmomiMgr  = Vmomi.PerformanceManager;

namespace VpxClient.Performance
{
	/// <summary>
	/// Static helpers and nested types; the only shared state is the public static settings below,
	/// which any caller can change.
	/// </summary>
	public class Util
	{

		/// <summary>
		/// One chart group: the lines that share a counter group label, plus the sample timestamps
		/// they are plotted against.
		/// </summary>
		public class PerfGroup
		{
			/// <summary>
			/// Starts with no lines; GroupName and Times remain null after this constructor.
			/// </summary>
			public PerfGroup(String group, String unit)
			{
				mLines = new ArrayList();
			}

			/// <summary>
			/// Used by ProcessData for the first series of each group label. Times is fixed here
			/// and Add never changes it, so lines added later share these timestamps.
			/// </summary>
			public PerfGroup(String group, String unit, String name, VmomiMgr.IntSeries series, VmomiMgr.SampleInfoArray time)
			{
				
				Line line = new Line();
				line.Name = name;
				line.Series = series;
				line.Unit = unit;
				mTimes = time;
				mGroup = group;
				mLines = new ArrayList();
				mLines.Add(line);

			}

			/// <summary>
			/// Appends after the existing lines, and the indexer returns lines in this insertion
			/// order. The unit is kept per line, so one group can hold lines with different units.
			/// </summary>
			public void Add(VmomiMgr.IntSeries e, String name, String unit)
			{
				Line line = new Line();
				line.Name = name;
				line.Series = e;
				line.Unit = unit;
				mLines.Add(line);
			}

			/// <summary>
			/// Being a struct, a Line read through the indexer is an unboxed copy; changing its
			/// fields does not alter the stored line.
			/// </summary>
			public struct Line
			{
				public string Name;
				public VmomiMgr.IntSeries Series;
				public string Unit;
			};

			/// <summary>
			/// An index outside 0 to count-1 throws ArgumentOutOfRangeException from the ArrayList.
			/// </summary>
			public Line this[int index]
			{
				get 
				{ 
					return(Line)mLines[index]; 
				}
			}
			public VmomiMgr.SampleInfoArray Times
			{
				get
				{
					return mTimes;
				}
			}

			/// <summary>
			/// Returns the live list rather than a copy, so adding to it changes the group.
			/// </summary>
			public ArrayList GetAllLines()
			{
				return mLines;
			}

			public string GroupName
			{
				get { return mGroup; }
				set { mGroup = value; }
			}
			private string mGroup;
			private ArrayList mLines;
			private VmomiMgr.SampleInfoArray mTimes;

		}

		/// <summary>
		/// Palette of twelve line colors plus grid colors and grid thresholds; all fields are
		/// static and writable, so a change is seen process-wide.
		/// </summary>
		public class DrawingConstants {
			public static Color[] chartColors = {
				Color.FromArgb(85, 92, 116),
				Color.FromArgb(197, 85, 93),
				Color.FromArgb(213, 150, 74),
				Color.FromArgb(114, 123, 127),
				Color.FromArgb(124, 171, 82),
				Color.FromArgb(134, 99, 166),
				Color.FromArgb(99, 147, 198),
				Color.FromArgb(239, 207, 90),
				Color.FromArgb(176, 177, 178),
				Color.FromArgb(116, 79, 59),
				Color.FromArgb(45, 36, 23), 
				Color.FromArgb(160, 156, 146)
			};
			public static Color MajorGridColor = Color.FromArgb(181, 181, 181);
			public static Color MinorGridColor = Color.FromArgb(216, 216, 216);
			public static int MajorGridLineTol = 75;
			public static int MinorGridLineTol = 25;

		};

		//to hold info required for the view
		public class PerfViewInfo
		{
			/// <summary>
			/// Plain holder for what a view needs: metric category, time range, selected metric ids
			/// and chart type; the constructor only copies references.
			/// </summary>
			public string mMetricCategory;
			public PerformanceView.RangeItem mRange;
			public VmomiMgr.MetricIdArray mMetrics;
			public PerformanceView.PerfChartTypes mChartType;

			public PerfViewInfo(string category, PerformanceView.RangeItem range,
				VmomiMgr.MetricIdArray metrics, PerformanceView.PerfChartTypes type)
			{
				mMetricCategory = category;
				mRange = range;
				mMetrics = metrics;
				mChartType = type;
			}
		}
		/// <summary>
		/// Also sets the merge window: MergeData and MergeSeries cap series at 3600000 /
		/// UpdateFrequency samples, which is 360 with this value.
		/// </summary>
		public static int UpdateFrequency = 10000; //10 seconds
		public static int ToolTipInitDelay = 1;	//ms; a timer takes no interval below 1
		public static int ToolTipShowDelay = 3000;	//ms
		/// <summary>
		/// Built with unspecified DateTimeKind, not UTC.
		/// </summary>
		public static DateTime UnixEpochTime = new DateTime(1970, 1, 1);

		/// <summary>
		/// Builds a list of mixed types: the string N/A for a negative sample, a double for Percent
		/// units (2550 becomes 25.5), and otherwise the raw sample. The unit compare is exact and
		/// case-sensitive.
		/// </summary>
		public static ArrayList SeriesToArray(VmomiMgr.IntSeries series, String unit)
		{
			ArrayList temp = new ArrayList(series.Value.Count);
			for(int i = 0; i < series.Value.Count; ++i)
			{
				if(series.Value[i] < 0)
				{
					temp.Add("N/A");
				}
				else if(unit == "Percent")
				{
					//Get % value
					temp.Add(series.Value[i] / 100.0);
				}
				else
				{
					temp.Add(series.Value[i]);
				}
			}

			return temp;
		}

		/// <summary>
		/// Integer division truncates, so the midpoint of (0,0) and (3,5) is (1,2).
		/// </summary>
		public static Point MiddlePoint(System.Drawing.Point pt1, System.Drawing.Point pt2)
		{
			return new Point((pt1.X + pt2.X)/2, (pt1.Y + pt2.Y)/2);
		}


		public static int Distance(	System.Drawing.Point pt1, System.Drawing.Point pt2)
		{
			// Casting to double before multiplying keeps large coordinate differences from
			// overflowing int. The result is truncated, so (0,0) to (1,1) gives 1, not 1.41.
			return (int) Math.Sqrt((double)(pt2.X - pt1.X) * (pt2.X - pt1.X) + (double)(pt2.Y - pt1.Y) * (pt2.Y - pt1.Y));
		}

		/// <summary>
		/// Picks a granularity from the span's whole days, tested widest first: 365 or more gives
		/// month year, 30 to 364 gives month day, 2 to 29 gives day, time, and 0 or 1 falls to the
		/// Hours component. Hours is what remains after whole days, so exactly 1 day returns min,
		/// while 5 hours returns hours.
		/// </summary>
		public static string GetTimeUnits(DateTime start, DateTime end)
		{
			TimeSpan temp = end.Subtract(start);
			//what is the unit of time to show?
			if(temp.Days < 365)
			{
				if(temp.Days < 30)
				{
					if(temp.Days <= 1)
					{
						if(temp.Hours==0)
							return "min";
						else
							return "hours";
					}
					else
						return "day, time"; //only days and hours
				}
				else
					return "month day"; //only month and day
			}
			else
				return "month year"; //month and year
		}

		/// <summary>
		/// Both short-time cases use the current culture. The other three use invariant names: a
		/// short day name with 24-hour time, a month abbreviation with day, or a month abbreviation
		/// with a two-digit year.
		/// </summary>
		public static string GetTimeString(DateTime start, DateTime end, DateTime val)
		{
			//we need to figure out what to show based on start & end time

			switch (GetTimeUnits(start,end))
			{
				case "min":
					return val.ToShortTimeString();
				case "hours":
					return val.ToShortTimeString();
				case "day, time":
					return val.ToString("ddd, HH:mm", DateTimeFormatInfo.InvariantInfo);
				case "month day":
					return val.ToString("MMM d", DateTimeFormatInfo.InvariantInfo);
				case "month year":
					return val.ToString("MMM yy", DateTimeFormatInfo.InvariantInfo);			
			}
			// Not reached while GetTimeUnits returns only the five labels above.
			return "";

		}

		/// <summary>
		/// Returns null, not an empty dictionary, when metrics is null. The first series for a
		/// label creates the PerfGroup with that entity's timestamps, and later ones are only added
		/// to it. ListDictionary appends new keys at the end, so groups enumerate in first-seen
		/// order.
		/// </summary>
		public static ListDictionary ProcessData(VmomiMgr.EntityMetricArray metrics, PerfCounterData counter)
		{
			ListDictionary retVal = new ListDictionary();
			//first get all the counters
			if(metrics == null)
				return null;

			foreach(VmomiMgr.EntityMetric metric in metrics)
			{
				foreach(VmomiMgr.IntSeries e in metric.Value)
				{
					string unit = counter.GetCounterInfo(e.Id.CounterId).UnitInfo.Label;
					string groupName = counter.GetCounterInfo(e.Id.CounterId).GroupInfo.Label;
					string perfName = counter.GetCounterInfo(e.Id.CounterId).NameInfo.Label;

					if(retVal.Contains(groupName))
					{
						(retVal[groupName] as PerfGroup).Add(e, perfName, unit);
					}
					else
					{
						retVal.Add(groupName, new PerfGroup(groupName, unit, perfName, e, metric.SampleInfo));
					}
				}
			}

			return retVal;

		}

		/// <summary>
		/// Concatenates every value in enumeration order without removing duplicates. Each value
		/// must be a MetricIdArray, or the foreach cast throws InvalidCastException.
		/// </summary>
		public static VmomiMgr.MetricIdArray MergeMetrics(ListDictionary metrics)
		{
			VmomiMgr.MetricIdArray temp = new VmomiMgr.MetricIdArray();
			foreach(VmomiMgr.MetricIdArray array in metrics.Values)
			{
				foreach(VmomiMgr.MetricId m in array)
				{
					temp.Append(m);
				}
			}
			return temp;
		}

		/// <summary>
		/// Deduplicates on the text key counter id, comma, instance; when both arrays hold the same
		/// pair, the entry from array1 is kept. The result follows Hashtable enumeration order, not
		/// input order.
		/// </summary>
		public static VmomiMgr.MetricIdArray MergeMetricIdArrays(VmomiMgr.MetricIdArray array1, VmomiMgr.MetricIdArray array2)
		{
			Hashtable mergedMetricIdArray = new Hashtable();
			foreach(VmomiMgr.MetricId m in array1)
			{
				if(!mergedMetricIdArray.ContainsKey(m.CounterId + ","
					+ m.Instance))
				{
					mergedMetricIdArray.Add(m.CounterId + ","
						+ m.Instance, m);
				}
			}

			foreach(VmomiMgr.MetricId m in array2)
			{
				if(!mergedMetricIdArray.ContainsKey(m.CounterId + ","
					+ m.Instance))
				{
					mergedMetricIdArray.Add(m.CounterId + ","
						+ m.Instance, m);
				}
			}

			VmomiMgr.MetricIdArray retVal = new VmomiMgr.MetricIdArray();
			foreach(VmomiMgr.MetricId m in mergedMetricIdArray.Values)
			{
				retVal.Append(m);
			}

			return retVal;
		}

		/// <summary>
		/// Wraps each counter group with its real-time and summarized counterparts and sorts them
		/// by label, ignoring case. The result is appended to mMetricGroups and bound to the list
		/// box; either target may be null and is then skipped. The same sorted ArrayList becomes
		/// the DataSource.
		/// </summary>
		public static void PopulateMetricGroups(ArrayList mMetricGroups,
			CheckedListBox list, PerfCounterData counterData)
		{
			ArrayList temp = new ArrayList();
			foreach(PerfCounterGroup pcg in counterData.CounterGroups)
			{
				PerformanceView.MetricGroupItem mgi
					= new PerformanceView.MetricGroupItem(pcg, counterData.GetRealTimeGroupFor(pcg),
					counterData.GetSummarizedGroupFor(pcg));
				temp.Add(mgi);
			}
			IComparer comparer = new MetricGroupItemComparer();
			temp.Sort(comparer);
			if(mMetricGroups != null)
				mMetricGroups.AddRange(temp);
			if(list != null)
			{
				list.DataSource = temp;
				list.DisplayMember = "Description";
			}
		}
		
		/// <summary>
		/// Orders MetricGroupItem pairs by group label, ignoring case; any other pair falls back to
		/// comparing the objects themselves.
		/// </summary>
		public class MetricGroupItemComparer : IComparer  
		{            
			int IComparer.Compare( Object x, Object y )  
			{
				if ((x is PerformanceView.MetricGroupItem) && (y is PerformanceView.MetricGroupItem))
				{
					return ( new CaseInsensitiveComparer().Compare( ((PerformanceView.MetricGroupItem)x).Group.GroupInfo.Label, ((PerformanceView.MetricGroupItem)y).Group.GroupInfo.Label ) );     
				}
				else
				{
					return ( new CaseInsensitiveComparer().Compare( x,y));     
				}
			}
		}

		/// <summary>
		/// Length of the longest group ToString text, or 0 when there are no groups.
		/// </summary>
		public static int MetricGroupStrLen(PerfCounterData counterData)
		{
			int retVal = 0;
			foreach(PerfCounterGroup pcg in counterData.CounterGroups)
			{
				retVal = Math.Max(pcg.ToString().Length, retVal);
			}
			return retVal;
		}

		public delegate void AddMetricsDelegate(VmomiMgr.MetricId metric);

		/// <summary>
		/// Offers only default counters present in the item's group, and at most two distinct units
		/// per call. For stacked-per-VM charts, each added metric is followed by one copy per VM
		/// name with the same counter id.
		/// </summary>
		public static void PopulateMetrics(AddMetricsDelegate addMetric, 
			PerformanceView.MetricGroupItem item, 
			VmomiMgr.MetricIdArray metricsArray,
			PerformanceView.PerfChartTypes type,
			ArrayList vms)
		{
			ArrayList addedUnits = new ArrayList();
			string unit = "";
			PerfCounterGroup group = item.Group;
			DefaultCounters dc = DefaultCounters.GetDefaultCounters();
			foreach(VmomiMgr.MetricId metric in metricsArray)
			{
				VmomiMgr.CounterInfo ctr = group[metric.CounterId];
				if(ctr == null)
					continue;
				if(dc.IsDefaultCounter(ctr, (type == PerformanceView.PerfChartTypes.Line)))
				{
					unit = ctr.UnitInfo.Label;
					// Runs at most once per metric, since both branches leave the loop. Trace with
					// units A, B, C, A: A and B are recorded and added; C is new while two units
					// exist, so it is skipped; the second A is already known, so it is added.
					// Units are recorded even when addMetric is null.
					while(addedUnits.Count <=2)
					{
						if(!addedUnits.Contains(unit) && addedUnits.Count == 2)
							break;
						else
						{
							if(!addedUnits.Contains(unit))
							{
								addedUnits.Add(unit);
							}
							if(addMetric != null)
							{
								addMetric(metric);
								//add a metric for each vm id
								if(type == PerformanceView.PerfChartTypes.StackedPerVm &&
									vms != null)
								{
									foreach(string vm in vms)
									{
										VmomiMgr.MetricId temp = VmomiMgr.MetricId.NewInstance();
										temp.Instance = vm;
										temp.CounterId = metric.CounterId;
										addMetric(temp);
									}
								}
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// get num to max or min by rounding down or rounding up
		/// </summary>
		/// <param name="num">
		/// number to calculate on
		/// </param>
		/// <param name="isMax">
		/// what should the nearest be; max or min?
		/// </param>
		/// <returns>
		/// the number right below or above it, which is also multiple of 10s
		/// </returns>
		public static int roundedNum(long num, bool isMax)
		{
			double powNum = 0;
			long divisorNum = 1;

			// Leaves divisorNum as the leading digit and powNum as the digit count. For 437 the
			// loop ends with 4 and 3, so isMax gives 100 * 5 = 500 and otherwise 100 * 3 = 300.
			// For 0 the loop never runs, and (int)10^-1 is 0, so the result is 0.
			while (num != 0)
			{
				divisorNum = num;
				num /= 10;
				powNum ++;
			}
			if(isMax)
				return (int)Math.Pow(10, powNum - 1) * ((int)divisorNum + 1);
			else
				return (int)Math.Pow(10, powNum - 1) * ((int)divisorNum - 1);

		}

		/// <summary>
		/// Works only on the first entity of each array and mutates both. Timestamps and matched
		/// series move from the tail of oldData to the front of newData, old series with no match
		/// are inserted, and newData is returned.
		/// </summary>
		public static VmomiMgr.EntityMetricArray MergeData(VmomiMgr.EntityMetricArray oldData,
			VmomiMgr.EntityMetricArray newData,
			VmomiMgr.MetricIdArray metrics)
		{

			// An empty metric list returns null before either data array is touched; otherwise
			// oldData[0] and newData[0] must exist.
			if(metrics.Count == 0)
				return null;
			//move contents in oldData.Value to the beginning
			//or end of newData.Value

			VmomiMgr.SampleInfoArray oldSamples = oldData[0].SampleInfo;
			VmomiMgr.SampleInfoArray newSamples = newData[0].SampleInfo;
			VmomiMgr.MetricSeriesArray oldMetricSamples = oldData[0].Value;
			VmomiMgr.MetricSeriesArray newMetricSamples = newData[0].Value;

			int origNewCount =  newSamples.Count;
			int origOldCount = newSamples.Count;
			int oldSamplesCount = oldSamples.Count;
			// 360 with the default UpdateFrequency, one hour of ten-second samples.
			int MAX_ELEMENTS = 3600000 / UpdateFrequency;

			//first we need to normalize the sample info
			//items missing from oldSamples need to be inserted into newSamples at index 0
			//items missing from newSamples need to be inserted into oldSamples at index0
			for(; origNewCount < oldSamplesCount; origNewCount++)
			{
				// Each pass moves old's last remaining timestamp to new's front, so old entries
				// keep their order. With 360 old and 358 new, two passes run and new gains old's
				// last two timestamps ahead of its own.
				newSamples.Insert(0, oldSamples[oldSamples.Count -1]);
				oldSamples.RemoveAt(oldSamples.Count -1);
			}

			// One extra timestamp moves while new is under the cap, so at least one old timestamp
			// must remain here.
			if(newSamples.Count < MAX_ELEMENTS )
			{
				//insert a bogus entry to the newSamples array
				//we will fill it in at the end
				newSamples.Insert(0, oldSamples[oldSamples.Count -1]);
				oldSamples.RemoveAt(oldSamples.Count -1);
			}

			bool foundNewMetrics = false;
			//for each entry in the oldMetricSamples
			//find the corresponding entry in newMetricSamples
			//and merge the two series

			for (int i = 0; i < oldMetricSamples.Count ; i++)
			{

				VmomiMgr.IntSeries o = (VmomiMgr.IntSeries) oldMetricSamples[i];
				foundNewMetrics = false;
				for (int j = 0 ; j < newMetricSamples.Count; j++)
				{
					VmomiMgr.IntSeries n = (VmomiMgr.IntSeries) newMetricSamples[j];
					// Series pair up on instance name plus counter id; MergeSeries then moves
					// values from o into n the same way timestamps moved above.
					if(o.Id.Instance == n.Id.Instance && o.Id.CounterId == n.Id.CounterId)
					{
						//both countericds and instance names match
						//we can merge these two
						MergeSeries(o.Value, n.Value);
						foundNewMetrics = true;
						break;
					}
				}

				if(!foundNewMetrics)
				{
					//create a new series based on what we have & add that to newMetricSamples
					newMetricSamples.Insert(i, oldMetricSamples[i]);
					VirtualInfrastructure.LongArray series 
						= ((VmomiMgr.IntSeries) newMetricSamples[i]).Value;
					origNewCount = series.Count;
					int destIndex = 0;
					int sourceIndex = 0;

					//Since true series has less data then we need
					//move true series data to the upper part of metric
					sourceIndex = origOldCount;
					// Trace with cap 360, a 300-value series and origOldCount 100: the sum of 400
					// exceeds the cap, so series[100..299] is copied over series[0..199], and the
					// padding loop below then appends -1 until the count reaches 360.
					if((origNewCount + origOldCount) > MAX_ELEMENTS)
					{
						for(destIndex = 0; 
							destIndex < (origNewCount - origOldCount) && destIndex < series.Count;
							destIndex++, sourceIndex++)
						{
							series[destIndex] = series[sourceIndex];
						}
					}

					//pad the series up to MAX_ELEMENTS
					while((series.Count < (origNewCount + origOldCount))
						&& (series.Count < MAX_ELEMENTS))
					{
						// Inserting at Count appends, so the -1 placeholders go after the data.
						series.Insert(series.Count, -1);
					}
				}
			}

			//Normalizing the new series to fit the timeframe e.g. 1hr
			for(int i = 0 ; i < newMetricSamples.Count; i++)
			{
				VmomiMgr.IntSeries n = (VmomiMgr.IntSeries) newMetricSamples[i];
				// Left-padding with -1 makes each series as long as newData's timestamp list, so
				// sample k lines up with timestamp k; a series already that long is left alone.
				while(n.Value.Count < newData[0].SampleInfo.Count)
				{
					n.Value.Insert(0, -1);
				}
			}

			return newData;
		}

		//merging two incomplete metricseries
		public static void MergeSeries(VirtualInfrastructure.LongArray oldSeries, VirtualInfrastructure.LongArray newSeries)
		{
			//if one chart value is missing from newSeries
			//take it from oldSeries and insert it into newSeries at the beginning
			for(int i = newSeries.Count, j = oldSeries.Count; i < j; i++)
			{
				// The pass count is fixed from the starting lengths, oldCount minus newCount. Each
				// pass moves old's last value to new's front, keeping order.
				newSeries.Insert(0, oldSeries[oldSeries.Count - 1]);
				oldSeries.RemoveAt(oldSeries.Count - 1);
			}

			// Moves one more value under the same condition MergeData uses for its extra
			// timestamp.
			if(newSeries.Count < (3600000 / UpdateFrequency))
			{
				//insert a bogus entry to the newSamples array
				//we will fill it in at the end
				newSeries.Insert(0, oldSeries[oldSeries.Count -1]);
				oldSeries.RemoveAt(oldSeries.Count -1);
			}
		}

		/// <summary>
		/// Linear search of the first entity's series for an exact instance and counter id match.
		/// Returns the first match, or null if none matches. Any exception is reported through
		/// VpxDebug.Assert and also yields null.
		/// </summary>
		public static VmomiMgr.IntSeries GetSeries(VmomiMgr.MetricId metric, VmomiMgr.EntityMetricArray mCurrentData)
		{
			try
			{
				VmomiMgr.MetricSeriesArray samples = mCurrentData[0].Value;
				foreach(VmomiMgr.IntSeries series in samples)
				{
					if(metric.Instance == series.Id.Instance && 
						metric.CounterId == series.Id.CounterId)
					{
						return series;
					}
				}
				return null;

			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				return null;
			}
		}

		/// <summary>
		/// Takes the last sample, truncated to int and clamped at 0, so a -1 placeholder shows as
		/// 0. Percent divides by 100, and uptime divides by 86400 seconds to give days. Percent is
		/// tested first, so a Percent series never gets the uptime conversion.
		/// </summary>
		public static string GetSeriesLatest(VmomiMgr.MetricId metric, VmomiMgr.EntityMetricArray mCurrentData, string units, bool uptime)
		{
			try
			{
				VmomiMgr.IntSeries series = GetSeries(metric, mCurrentData);
				if(series != null)
				{
					int val = (int)series.Value[series.Value.Count-1];
					val = Math.Max(val, 0);
					if (units == "Percent")
					{
						return (val / 100.0).ToString();
					}
					if (uptime)
					{
						return (val / (24.0 * 3600.0)).ToString();
					}
					else
					{
						decimal temp = Math.Round((decimal) val, 2);
						return val.ToString();
					}
				}
				else
				{
					return "";
				}
			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				VirtualInfrastructure.Utils.Log.Trace(e.ToString());
				return "";
			}
		}

		/// <summary>
		/// Scans from the first sample for the smallest value, then clamps at 0, so any -1
		/// placeholder makes the minimum 0. Both scalings can apply, and the text is rounded to two
		/// decimals: 1234 with Percent gives 12.34.
		/// </summary>
		public static string GetSeriesMin(VmomiMgr.MetricId metric, VmomiMgr.EntityMetricArray mCurrentData, string units, bool uptime)
		{
			try
			{
				VmomiMgr.IntSeries series = GetSeries(metric, mCurrentData);
				if(series != null)
				{
					float val = series.Value[0];
					int i=0;
					for(i=0; i < series.Value.Count; i++)
					{
						if(series.Value[i] < val)
						{
							val = series.Value[i];
						}
					}
					val = Math.Max(val, 0);
					if (units == "Percent")
					{
						val = val / 100;
					}
					if (uptime)
					{
						val = val / (24 * 3600);
					}
					decimal temp = Math.Round((decimal) val, 2);
					return temp.ToString();
				}
				else
				{
					return "";
				}
			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				VirtualInfrastructure.Utils.Log.Trace(e.ToString());
				return "";
			}
		}

		/// <summary>
		/// Same scan for the largest sample, clamped at 0 and scaled as in GetSeriesMin; a maximum
		/// of 345600 with uptime gives 4.
		/// </summary>
		public static string GetSeriesMax(VmomiMgr.MetricId metric, VmomiMgr.EntityMetricArray mCurrentData, string units, bool uptime)
		{
			try
			{
				VmomiMgr.IntSeries series = GetSeries(metric, mCurrentData);
				if(series != null)
				{
					float val = series.Value[0];
					int i=0;
					for(i=0; i < series.Value.Count; i++)
					{
						if(series.Value[i] > val)
						{
							val = series.Value[i];
						}

					}
					val = Math.Max(val, 0);
					if (units == "Percent")
					{
						val = val / 100;
					}
					if (uptime)
					{
						val = val / (24 * 3600);
					}
					decimal temp = Math.Round((decimal) val, 2);
					return val.ToString();
				}
				else
				{
					return "";
				}
			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				VirtualInfrastructure.Utils.Log.Trace(e.ToString());
				return "";
			}
		}

		/// <summary>
		/// Averages only non-negative samples, so placeholders neither count nor pull the mean
		/// down. Samples -1, 40 and 60 give 50, or 0.5 with Percent. With no such sample it returns
		/// -, distinct from the empty string for an unknown series or an error.
		/// </summary>
		public static string GetSeriesAverage(VmomiMgr.MetricId metric, VmomiMgr.EntityMetricArray mCurrentData, string units, bool uptime)
		{
			try
			{
				VmomiMgr.IntSeries series = GetSeries(metric, mCurrentData);
				if(series != null)
				{
					float val = 0;
					int count = 0;

					for(int i=0; i < series.Value.Count; i++)
					{
						if (series.Value[i] >= 0)
						{
							val += series.Value[i];
							count++;
						}
					}
					if (count > 0)
					{
						val /= count;
					}
					else
					{
						return "-";
					}
					if (units == "Percent")
					{
						val = val / 100;
					}
					if (uptime)
					{
						val = val / (24 * 3600);
					}
					decimal temp = Math.Round((decimal) val, 2);
					return temp.ToString();
				}
				else
				{
					return "";
				}
			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				VirtualInfrastructure.Utils.Log.Trace(e.ToString());
				return "";
			}
		}

		/// <summary>
		/// This method processes the entity metric instance (covering an entity and child entities) and 
		/// returns a normalized entity metric instance. Each metric in the normalized instance has a navigable
		/// name and a sample info array corresponding to ALL entity's timestamps
		/// </summary>
		/// <param name="compositeData"> the entity metric instance (a snapshot of low level metrics for all entities) </param>
		/// <param name="childNames"> a list of child names return to the caller </param>
		/// <returns></returns>
		public static VmomiMgr.EntityMetricArray ProcessCompositeData(
			VmomiMgr.CompositeEntityMetric compositeData,
			ArrayList childNames,
			VmomiMgr.MetricIdArray metrics)
		{
			// The result holds one entity metric, the parent, whose Value list is reused. Matching
			// child series are appended to it after alignment to the parent's timestamps. Null is
			// returned for a missing or unexpected parent, or when anything throws.
			try
			{
				VmomiMgr.EntityMetricArray retVal = null;
				retVal = new VmomiMgr.EntityMetricArray();
				if(compositeData.Entity!= null)
				{
					VmomiMgr.EntityMetric parent = null;
					// A CSV form is wrapped in PerfEntityMetric so the code below reads Value,
					// SampleInfo and Entity the same way for both forms.
					if(compositeData.Entity is Vmomi.PerformanceManager.EntityMetric)
					{
						//this if for compatibility with real DAI
						parent = (VmomiMgr.EntityMetric) compositeData.Entity;
					}
					else if(compositeData.Entity is Vmomi.PerformanceManager.EntityMetricCSV)
					{
						//This is fake DAI
						parent =  new PerfEntityMetric(compositeData.Entity as VmomiMgr.EntityMetricCSV);
					}
					else
					{
						VpxDebug.Assert(false, "CompositeEntityMetric.Entity is not of type entityMetric");
						return null;
					}
					bool hasClusterInfo = false;
					//add counters to the parent
					foreach(VmomiMgr.MetricId metric in metrics)
					{
						// An empty instance marks a metric for the parent itself; only then are
						// the parent's own series kept and its name listed, otherwise they are
						// cleared.
						if(metric.Instance == string.Empty)
						{
							hasClusterInfo = true;
							break;
						}
					}
					if(hasClusterInfo)
					{
						string name = VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(parent.Entity);
						childNames.Add(name);
					}
					else
					{
						parent.Value.Clear();
					}

					foreach(VmomiMgr.EntityMetricBase pce in compositeData.ChildEntity)
					{
						//pce could be either an EntityMetric or EntityMetricCSV
						VmomiMgr.EntityMetric child = null;
						if(pce is Vmomi.PerformanceManager.EntityMetric)
						{
							child = (VmomiMgr.EntityMetric) pce;
						}
						else if(pce is Vmomi.PerformanceManager.EntityMetricCSV)
						{
							child = new PerfEntityMetric(pce as VmomiMgr.EntityMetricCSV);
						}
						else
							continue;

						//first figure out what instance this represents
						//then find matching metrics
						string instance =VpxClient.Common.Globals.Vmomi.InventoryData.GetObjectName(child.Entity);

						// A child whose name can't be resolved is skipped, because that name is
						// the instance key compared with each metric id.
						if(instance == null || instance == string.Empty)
							continue;
						foreach(VmomiMgr.MetricId metric in metrics)
						{
							if(metric.Instance == instance)
							{
								if(child.Value.Count > 0)
								{
									foreach(Vmomi.PerformanceManager.IntSeries child_series in child.Value)
									{
										if(metric.CounterId == child_series.Id.CounterId)
										{
											VmomiMgr.SampleInfoArray oldSamples = child.SampleInfo;
											int sampleInfoElemIndex = 0;
											// Walks the parent's timestamps in step with the
											// child's. Where the child has run out, or its
											// timestamp differs by a rounded nonzero number of
											// seconds, a -1 value and the parent's timestamp are
											// inserted there. Parent times t0, t1, t2 and child
											// times t0, t2 become t0, t1, t2 with -1 as the middle
											// value.
											foreach(VmomiMgr.SampleInfo info in parent.SampleInfo)
											{
												if(!(sampleInfoElemIndex < oldSamples.Count)
													|| ((int)Math.Round(((oldSamples[sampleInfoElemIndex].Timestamp.Subtract(info.Timestamp)).TotalSeconds))!= 0))
												{
													child_series.Value.Insert(sampleInfoElemIndex, -1L);
													oldSamples.Insert(sampleInfoElemIndex, info);
												}
												sampleInfoElemIndex++;
											}
										
											// Renames the series to the child's name, so GetSeries
											// finds it under the same metric id that selected it;
											// childNames gets that name once per appended series.
											child_series.Id.Instance = instance;
											parent.Value.Append(child_series);
											childNames.Add(instance);
										}
									}

								}
							}
						}
					}
					retVal.Append(parent);
					return retVal;
				}
				else
					return null;
			}
			catch(Exception e)
			{
				VpxDebug.Assert(false, e.Message, e.StackTrace);
				VirtualInfrastructure.Utils.Log.Trace(e.Message);
				return null;
			}
		}

		/// <summary>
		/// returns TRUE if the counter represents UpTime for a VM or HOST
		/// </summary>
		/// <param name="ctr"></param>
		/// <returns></returns>
		public static bool IsUptimeMetric(VmomiMgr.CounterInfo ctr)
		{
			// Matches on group and name keys, not the display labels used elsewhere in this class.
			return ctr.GroupInfo.Key == "sys" && ctr.NameInfo.Key == "uptime";
		}
	}
}
