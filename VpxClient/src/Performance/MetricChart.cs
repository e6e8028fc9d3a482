/*
 * Draws time-series performance data as a line chart inside a Windows Forms control, with up to
 * two labelled Y axes and a tooltip listing nearby values. FeedData wipes the cached lines, then
 * CalculateGraphLines turns each series into a GraphLineInfo through CalculateSeries and groups
 * lines by unit label into UnitLineGroups. Each group's NormalizeGraphPoints rounds the group's
 * range and converts its points from data values and elapsed seconds into pixel positions inside
 * ChartRect. OnPaint draws grids, axes, ticks, lines and the tooltip from that shared state.
 * Resizes rescale the cached pixel points in place, and two timers driven by mouse movement switch
 * the tooltip on and off; Init must be called before FeedData.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Collections;
using System.Timers;
using System.Windows.Forms;

using Vmomi;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VirtualInfrastructure.Utils;

namespace VpxClient.Performance
{
   // Close approximation of UML:

   //                          1      0...*                                         
   //   UnitLineGroup +----------------------- GraphLineInfo                       
   //        lineInfos[n]             lineInfos[n]

   public partial class MetricChart : UserControl
   {
      /// <summary>
      /// Groups GraphLineInfos so that we can draw multi unit line charts.
      /// </summary>
      public class UnitLineGroup {
         /// <summary>
         /// Lines sharing one unit label; the first entry seeds the min and max in
         /// NormalizeGraphPoints, and a group is only created together with its first line.
         /// </summary>
         public ArrayList lineInfos = new ArrayList(8);
         /// <summary>
         /// Left for the first group created, Right for the second, None for later ones, which get
         /// no axis line of their own.
         /// </summary>
         public YAxisLocations axisLoc;

         // min and max values after we normalize all the points 
         public int minValue;
         /// <summary>
         /// Taken over all member lines before scaling, so they are in data units, which for
         /// percent lines means the fixed 0 and 10000.
         /// </summary>
         public int maxValue;

         // values for drawing the grid lines, we need to round up the min and max.
         public int roundedMax;
         /// <summary>
         /// The rounded bounds map to the bottom and top pixel rows in TransformToScreen and label
         /// the ends of the Y axis.
         /// </summary>
         public int roundedMin;

         /// <summary>
         /// Unit label text compared exactly; the value "Percent" selects the fixed 0 to 10000
         /// range.
         /// </summary>
         public string units;

         /// <summary>
         /// Must run only after every line of the group has been added, because it computes the
         /// shared range and then converts each line's points to pixels in place; a second call
         /// would transform already converted points again.
         /// </summary>
         public void NormalizeGraphPoints() {
            minValue = ((GraphLineInfo)lineInfos[0]).minValue;
            maxValue = ((GraphLineInfo)lineInfos[0]).maxValue;
            
            foreach(GraphLineInfo info in lineInfos) {
               minValue = Math.Min(info.minValue, minValue);
               maxValue = Math.Max(info.maxValue, maxValue);
            }

            // Percent samples are hundredths of a percent (ComputeLineString divides by 100), so
            // 10000 is the top of a 0 to 100 scale.
            if (units == "Percent") {
               roundedMin = 0;
               roundedMax = 10000;
            } else {
               // Util.roundedNum is given true for the maximum and false for the minimum.
               roundedMin = Util.roundedNum(minValue, false);
               roundedMax = Util.roundedNum(maxValue, true);
               // We don't want to 'blow up' the graphs too much, so don't round the min
               if (roundedMin != 0 && roundedMax >  10 * roundedMin) {
                  // Example: rounded bounds 50 and 900 give 900 > 500, so the axis starts at 0;
                  // bounds 400 and 900 keep 400 as the bottom.
                  roundedMin = 0;
               }
            }
            
            // scale points
            foreach(GraphLineInfo info in lineInfos) {
               // All lines of the group use the same rounded bounds, so lines sharing a unit share
               // one vertical scale.
               info.TransformToScreen(roundedMin, roundedMax);
            }
         }
      }

      /// <summary>
      /// One drawable series: its raw samples, the points derived from them, its torn segments and
      /// display attributes. Points hold data values and elapsed seconds until TransformToScreen
      /// turns them into pixels.
      /// </summary>
      protected class GraphLineInfo
      {
         public MetricChart chart;
         public PointF[] graphPoints;  
         /// <summary>
         /// Keys are point indexes i whose segment to point i+1 is not drawn because of a sampling
         /// gap; the values are unused.
         /// </summary>
         public Hashtable skipLines;
         public PerformanceManager.IntSeries series;
         public int minValue;
         public int maxValue;
         public string units;
         public System.Drawing.Color color;
         public string instance;
         /// <summary>
         /// Seconds from the range start to the range end, used as the full width of the X axis.
         /// </summary>
         public float lastEndTime;

         /// <summary>
         /// Maps Y from seriesMin..seriesMax onto ChartRect's height with larger values higher on
         /// screen, and X from 0..lastEndTime seconds onto its width. Example: height 101 and range
         /// 0 to 200 give factor 0.5; a value of 50 becomes 100 - 25 = 75 pixels below
         /// ChartRect.Top.
         /// </summary>
         public void TransformToScreen(int seriesMin, int seriesMax) {
            float factor = 1;
            float diff = seriesMax - seriesMin;
            // A flat range keeps factor 1 instead of dividing by zero.
            if (diff > 0) {
               factor = (chart.ChartRect.Height - 1) / diff;
            }

            float width = (chart.ChartRect.Width - 1) / lastEndTime;

            for(long i=0; i<graphPoints.LongLength; i++) {
               // special case Rounding problems with some negitive networking values.
               if (graphPoints[i].Y == seriesMax || graphPoints[i].Y == seriesMin) {
                  graphPoints[i].Y = graphPoints[i].Y + 0;
               }

               graphPoints[i].Y -= seriesMin; 
               graphPoints[i].Y *= factor;
               // Screen Y grows downward, so the scaled value is subtracted from the bottom row.
               graphPoints[i].Y = chart.ChartRect.Height - 1 - graphPoints[i].Y;
               graphPoints[i].Y += chart.ChartRect.Top;
               if (graphPoints[i].Y > chart.ChartRect.Bottom) {
                  graphPoints[i].Y = graphPoints[i].Y + 0;
               }

               // X still holds elapsed seconds here; width is pixels per second.
               graphPoints[i].X *= width;
               graphPoints[i].X += chart.ChartRect.Left;
            }  
         }
      }

      /// <summary>
      /// Lines of the current feed keyed by GetSeriesKey plus line index; MaxStackedPoint and
      /// RescalePoints walk its values.
      /// </summary>
      Hashtable mGraphPointsHash = new Hashtable();
      /// <summary>
      /// Metrics PaintLine emphasises; null means no line is highlighted or faded.
      /// </summary>
      PerformanceManager.MetricIdArray mSelectedMetrics;
      PerfCounterData mCounterData;

      /// <summary>
      /// Control size the cached points were last scaled for.
      /// </summary>
      Size mLastSize;
      /// <summary>
      /// Plot area in client pixels; points, grid lines and ticks are placed relative to it.
      /// </summary>
      Rectangle mChartRect;

      /// <summary>
      /// Origin for the tooltip rows drawn by DrawInfoLine.
      /// </summary>
      Rectangle mInfoRect;
      Point mPt1;
      Point mPt2;
      /// <summary>
      /// Mouse position in client coordinates, refreshed in OnPaint and read by the tooltip
      /// helpers.
      /// </summary>
      Point mMousePoint;
      /// <summary>
      /// Started when OnPaint draws the tooltip; its elapse hides the tooltip.
      /// </summary>
      System.Timers.Timer mToolTipShowTimer;
      /// <summary>
      /// Restarted on each mouse move; its elapse shows the tooltip.
      /// </summary>
      System.Timers.Timer mToolTipInitTimer;

      public enum Axis {X, Y};
      public enum YAxisLocations {Left, Right, None};

      PerformanceView.RangeTypes mChartType;

      /// <summary>
      /// Bounds of the displayed range; point X values are seconds since mLastStartTime.
      /// </summary>
      DateTime mLastStartTime = DateTime.MinValue;
      DateTime mLastEndTime = DateTime.MinValue;

      PerformanceManager.EntityMetricArray mMetrics = null;

      /// <summary>
      /// Cleared on each mouse move and set once the init timer has shown the tooltip, so repeated
      /// elapses do not show it again.
      /// </summary>
      bool mInitToolTip;
      bool mShowToolTip;

      int mNumNewSamples = 0;
      /// <summary>
      /// Groups in creation order; the first carries the left axis, the second the right.
      /// </summary>
      ArrayList mUnitLineGroups;
      private System.ComponentModel.Container components = null;

      bool mStackedGraph = false;
      /// <summary>
      /// Lines in CalculateSeries order, filled only in stacked mode and painted in that order.
      /// </summary>
      ArrayList mDrawLines;
      /// <summary>
      /// Names used in stacked mode for lines without an instance, consumed one per such line.
      /// </summary>
      ArrayList mEntityNames;

      public System.Drawing.Rectangle ChartRect
      {
         get
         {
            return mChartRect;
         }
      }

      /// <summary>
      /// Returns the color of the first line whose counter id and instance both match, or White
      /// when none does, including before any data is fed.
      /// </summary>
      public Color GetLineColor(PerformanceManager.MetricId metricId)
      {
         foreach (UnitLineGroup group in mUnitLineGroups)
         {
            foreach (GraphLineInfo info in group.lineInfos)
            {
               if (info.series.Id.CounterId == metricId.CounterId &&
                  info.series.Id.Instance == metricId.Instance)
               {
                  return info.color;
               }
            }
         }

         return Color.White;
      }
      
      public PerformanceManager.MetricIdArray SelectedMetrics
      {
         set
         {
            // Setting the selection repaints so PaintLine can re-highlight lines.
            mSelectedMetrics = value;
            Invalidate();
         }
         
         get
         {
            return mSelectedMetrics;
         }
      }

      /// <summary>
      /// Double buffering with UserPaint and AllPaintingInWmPaint makes all drawing happen off
      /// screen in OnPaint, which avoids flicker from the frequent Invalidate calls made by mouse
      /// moves and timers.
      /// </summary>
      public MetricChart()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // Set double buffering
         SetStyle(ControlStyles.DoubleBuffer, true);
         SetStyle(ControlStyles.UserPaint, true);
         SetStyle(ControlStyles.AllPaintingInWmPaint, true);

         // Save our old sizes so that we can rescale the points in the future
         mLastSize = this.Size;
         CalculateChartRect(this.Size);
         mGraphPointsHash = new Hashtable();
         mDrawLines = new ArrayList();

         mUnitLineGroups = new ArrayList(4);

         mPt1 = new Point();
         mPt2 = new Point();
         mMousePoint = new Point();
         
         // The timers are only created here; mouse moves and OnPaint start them.
         mToolTipInitTimer = new System.Timers.Timer(Util.ToolTipInitDelay);
         mToolTipInitTimer.Elapsed += new ElapsedEventHandler(mToolTipInitTimer_Elapsed);

         mToolTipShowTimer = new System.Timers.Timer(Util.ToolTipShowDelay);
         mToolTipShowTimer.Elapsed += new ElapsedEventHandler(mToolTipShowTimer_Elapsed);
      }

      /// <summary>
      /// Must be called before FeedData, which asserts the counter data is set, and CalculateSeries
      /// uses it for every counter lookup.
      /// </summary>
      public void Init(PerfCounterData counterData)
      {
         mCounterData = counterData;
      }

      /// <summary>
      /// Replaces all chart data with one new set: clears caches, stores the range and flags,
      /// rebuilds the lines and requests a repaint. Only the first entity's sample list is checked
      /// for emptiness.
      /// </summary>
      public void FeedData(PerformanceManager.EntityMetricArray metrics,
                           PerformanceView.RangeItem item,
                           int numNewSamples,
                           bool stackedGraph,
                           ArrayList entityNames)
      {
         VpxDebug.Assert(mCounterData != null);

         WipeData(); // clear cached data, so that we don't have to process one at a time

         // On empty input the range fields keep their previous values; only the drawing data is
         // cleared.
         if (metrics.Count == 0 || metrics[0].SampleInfo.Count == 0)
         {
            // Don't have any valid data, draw and return       
            ClearChart();
            return;
         }      

         mLastStartTime = item.Start;
         this.mChartType = item.RangeType;
         mLastEndTime = item.End;
         this.mMetrics = metrics;
         mNumNewSamples = numNewSamples;
         mStackedGraph = stackedGraph;
         mEntityNames = entityNames;
         
         // A stacked graph needs at least one entity name for its total line, so the first
         // entity's name is added to the caller's list when none are given.
         if (mStackedGraph == true && mEntityNames.Count == 0) 
         {
            mEntityNames.Add(Globals.Vmomi.InventoryData.GetObjectName(metrics[0].Entity));
         }

         CalculateGraphLines();
         Invalidate();
      }

      /// <summary>
      /// Clearing mGraphPointsHash matters beyond caching: MaxStackedPoint scans it, so lines left
      /// from an earlier feed would otherwise raise new stacked points.
      /// </summary>
      void WipeData()
      {
         mGraphPointsHash.Clear();
         mUnitLineGroups.Clear();
         mDrawLines.Clear();
      }

      // Clears the data and the chart 
      public void ClearChart()
      {
         WipeData();
         Invalidate();
      }

      /// <summary>
      /// Calculates the points to be plotted, given a EntityMetrics Array Object.
      /// Also groups the series of points by their unit values, this is used to
      /// support multi axis graphs.
      /// </summary>
      private void CalculateGraphLines()
      {
         try
         {
            if (mMetrics == null)
               return;

            // count runs across all entities and series, so each line in the feed gets its own
            // color slot and cache key.
            int count = 0;
            int entityNameCount = 0;

            foreach (PerformanceManager.EntityMetric metric in mMetrics)
            {
               foreach (PerformanceManager.IntSeries series in metric.Value)
               {
                  GraphLineInfo info = CalculateSeries(metric, series, count++);
                  // In stacked mode each line without an instance takes the next entity name in
                  // order, so mEntityNames must hold one name per such line across all entities.
                  if (mStackedGraph == true && info.series.Id.Instance == "")
                  {
                     info.instance = (string) mEntityNames[entityNameCount++];
                  }
                  else
                  {
                     info.instance = info.series.Id.Instance;
                     // If we don't have an instance we're rolled up so and we have entities, use the entity name
                     if (info.instance == "" && mMetrics.Count > 0)
                     {
                        info.instance = Globals.Vmomi.InventoryData.GetObjectName(mMetrics[0].Entity);
                     }             
                  }

                  // Now we need to group this set of points, we do this by unit type
                  // So that if the units are mixed, we're going to build two y axis'
                  // and graph them accordingly.
                  bool found = false;
                  // Grouping compares the unit label text, so two counters share a group exactly
                  // when their labels are equal.
                  foreach(UnitLineGroup lineGroup in mUnitLineGroups) 
                  {
                     if (info.units == lineGroup.units)
                     {
                        found = true;
                        lineGroup.lineInfos.Add(info);
                        break;
                     }
                  }

                     // If this is a new type of metric, create a new group for these values.
                  if (!found)
                  {
                     UnitLineGroup lineGroup = new UnitLineGroup();
                     lineGroup.units = info.units;
                     lineGroup.lineInfos.Add(info);
                     mUnitLineGroups.Add(lineGroup);

                     // Only the first two groups get an axis line; a third unit still scales and
                     // draws its lines, and DrawYUnits and DrawYTick place its labels as for the
                     // right side.
                     if (mUnitLineGroups.Count == 1)
                     {
                        lineGroup.axisLoc = YAxisLocations.Left;
                     }
                     else if (mUnitLineGroups.Count == 2)
                     {
                        lineGroup.axisLoc = YAxisLocations.Right;
                     }
                     else
                     {
                        lineGroup.axisLoc = YAxisLocations.None;
                     }
                  }
               }
            }

            // Normalizing after all lines are grouped lets each group's range cover every one of
            // its lines.
            foreach(UnitLineGroup lineGroup in mUnitLineGroups) 
            {
               lineGroup.NormalizeGraphPoints();
            }
         }
         catch (Exception e)
         {
            // An exception during the build is reported through an assertion and leaves the lines
            // built so far in place.
            VpxDebug.Assert(false, e.Message, e.StackTrace);
         }
      }  

      /// <summary>
      /// Builds unscaled points for one series: Y is the sample value (in days for uptime counters,
      /// raised onto the lower stack in stacked mode) and X is seconds since mLastStartTime. It
      /// also records tears, the data range, units and color, caches the line and, in stacked mode,
      /// queues it for drawing.
      /// </summary>
      protected GraphLineInfo CalculateSeries(PerformanceManager.EntityMetric metric,
                                              PerformanceManager.IntSeries series,
                                              int lineIndex)
      {
         PointF[] graphPoints;
         Hashtable skipLines;
         GraphLineInfo line = null;
         PerformanceManager.CounterInfo counterInfo = mCounterData.GetCounterInfo(series.Id.CounterId);
         // Example: instance "vmnic1", counter 5 and line index 3 give the key "vmnic15:3".
         string seriesKey = GetSeriesKey(series) + ":" + lineIndex.ToString();

         // Keyed by instance, counter id and line position. WipeData clears the cache before every FeedData, so
         // a hit only happens for a key already seen in the same feed, and the cached line is
         // returned unchanged.
         if (mGraphPointsHash.Contains(seriesKey) == true)
         {
            // If the entry is cached use it
            line = (GraphLineInfo) mGraphPointsHash[seriesKey];
            graphPoints = line.graphPoints;
         }
         else
         {
            // else gen a new one
            line = new GraphLineInfo();
            graphPoints = new PointF[series.Value.Count];
         
            // hashset for the points that we'll be skipping (torn line case)
            skipLines = new Hashtable();

            // The range starts from the first raw sample; for uptime counters it is converted to
            // days so it matches the point values.
            int min = (int)series.Value[0];
            int max = (int)series.Value[0];
            if (Util.IsUptimeMetric(counterInfo) == true) 
            {
               min = min / 86400;
               max = max / 86400;
            }

            for (int i = 0; i < series.Value.Count; i++) 
            {
               if (Util.IsUptimeMetric(counterInfo) == true)
               {
                   // Uptime is in seconds; dividing by 86400 plots days, so 172800 becomes 2.
                   graphPoints[i].Y = series.Value[i] / 86400f;
               }
               else
               {
                   graphPoints[i].Y = series.Value[i];
               }

               // Instance lines are stacked on the highest earlier instance line at the same
               // index, while the total line with an empty instance is not raised. Earlier lines
               // are still in data units here because scaling happens later in
               // NormalizeGraphPoints.
               if (mStackedGraph == true && series.Id.Instance != "") 
               {
                  graphPoints[i].Y += MaxStackedPoint(i);
               }
               if (i == 0)
               {
                  // The first X is the offset from the range start, so a series that starts late
                  // does not begin at the left edge.
                  TimeSpan span = metric.SampleInfo[i].Timestamp - mLastStartTime;
                  graphPoints[i].X = (float)span.TotalSeconds;
               }
               else
               {
                  TimeSpan span = metric.SampleInfo[i].Timestamp - metric.SampleInfo[i-1].Timestamp;
                  // If we have a tear in the sampling, push the start and end point back so that
                  // we don't connect a line when it shouldn't be.
                  if ((int)(System.Math.Round(span.TotalSeconds)) >= (metric.SampleInfo[i].Interval * 2))
                  {
                     // A gap of at least two sample intervals marks the segment from i-1 to i as
                     // torn. Example: with a 20-second interval, a 40-second gap tears and a gap
                     // rounding to 39 seconds does not.
                     skipLines.Add(i-1, false);
                  }

                  // X accumulates the real gaps, so missing samples leave horizontal space instead
                  // of bunching the points together.
                  graphPoints[i].X = graphPoints[i-1].X + (float)span.TotalSeconds;
               }

               // Find global (per line) min and max scales, start with the first point.
               min = System.Math.Min((int)graphPoints[i].Y, min);
               max = System.Math.Max((int)graphPoints[i].Y, max);
            }

            line.graphPoints = graphPoints;
            // Adding the time from the last sample to mLastEndTime makes lastEndTime the whole
            // range length in seconds, so TransformToScreen puts the range end, not the last
            // sample, at the right edge.
            TimeSpan timeDiff = mLastEndTime - metric.SampleInfo[graphPoints.Length-1].Timestamp;  
            line.lastEndTime = graphPoints[graphPoints.Length-1].X + (float)timeDiff.TotalSeconds; 
            line.skipLines = skipLines;
            line.series = series;

            if (Util.IsUptimeMetric(counterInfo) == true) 
            {
               // Uptime lines use the localized Days label as their unit and group under that
               // label.
               line.units = Resource.GetString("Performance.PerformanceView.Days");
            }
            else
            {
               line.units = counterInfo.UnitInfo.Label;
            }

            if (line.units == "Percent")
            {
               line.minValue = 0; // Scale all percent items to the same scale
               line.maxValue = 10000;
            }
            else
            {
               line.minValue = min;
               line.maxValue = max;
            }

            line.chart = this;
            // Colors cycle through chartColors by line index, so line n and line n plus the array
            // length share a color.
            line.color = Util.DrawingConstants.chartColors[lineIndex % Util.DrawingConstants.chartColors.Length];

            // The line is cached before returning so later series in the same feed can stack on it
            // through MaxStackedPoint.
            mGraphPointsHash.Add(seriesKey, line);

            if (mStackedGraph == true) 
            {            
               mDrawLines.Add(line);
            }
         }

         return line;
      }

      /// <summary>
      /// Returns the highest Y at index i among cached lines that have an instance, or -1 when
      /// there is none yet; every such line must have at least i+1 points. Example: cached instance
      /// lines holding 30 and 45 at i give 45.
      /// </summary>
      float MaxStackedPoint(int i)
      {
         float result = -1;

         foreach (GraphLineInfo info in mGraphPointsHash.Values)
         {
            if (info.series.Id.Instance != "")
            {
               result = System.Math.Max(result, info.graphPoints[i].Y);
            }
         }

         return result;
      }


      /// <summary>
      /// Paints in layers: grid, then axes with ticks and unit labels, then the lines, then the
      /// tooltip, so later layers sit on top. Exceptions are logged instead of leaving the paint
      /// handler.
      /// </summary>
      protected override void OnPaint(PaintEventArgs e)
      {
         try
         {
            base.OnPaint(e);

            // Without data only the grid is shown; once data exists, vertical grid lines come from
            // the X tick loop instead.
            if (mUnitLineGroups.Count == 0)
            {
               // Make background Grid up until we have graph data
               DrawXGrid(e);
               DrawYGrid(e);
            }

            if (mUnitLineGroups.Count > 0)
            {
               DrawXAxis(e);
               DrawXUnits(e.Graphics);
               HorizontalTickDraw(e.Graphics, null, null, GetTimeTolerance(e.Graphics), Axis.X);
            }

            DrawYGrid(e);

            // Each unit group draws its own axis line, unit label and ticks over the shared Y
            // grid.
            foreach(UnitLineGroup lineGroup in mUnitLineGroups) 
            {
               DrawYAxis(e, lineGroup);
               DrawYUnits(e.Graphics, lineGroup);
               HorizontalTickDraw(e.Graphics, null, lineGroup, Util.DrawingConstants.MajorGridLineTol, Axis.Y);
            }

            if (mStackedGraph == false)
            {
               // Running line index across all groups, passed on to PaintLine.
               int i = 0;

               // loop through the lines and draw them
               foreach(UnitLineGroup lineGroup in mUnitLineGroups) 
               {
                  foreach(GraphLineInfo line in lineGroup.lineInfos)
                  {
                     PaintLine(e, line, i++);
                  }
               }
            }
            else // mStackedGraph == true
            {
               // Stacked lines are paired with the line before them in mDrawLines. A line is drawn
               // without a partner when it is a total (empty instance) or directly follows one;
               // isTotal records whether the previous line was a total.
               bool isTotal = true;

               for (int i = 0; i < mDrawLines.Count; i++)
               {
                  GraphLineInfo line = (GraphLineInfo) mDrawLines[i];
                  if (isTotal == true || line.series.Id.Instance == "")
                  {
                     if (line.series.Id.Instance == "")
                     {
                        isTotal = true;
                     }
                     else
                     {
                        isTotal = false;
                     }
                     PaintStackedLine(e, line, null, i);
                  }
               
                  else
                  {
                     PaintStackedLine(e, (GraphLineInfo) mDrawLines[i], (GraphLineInfo) mDrawLines[i - 1], i);
                  }
               }
            }

            // MousePosition is in screen coordinates and is converted so it can be tested against
            // mChartRect.
            mMousePoint = PointToClient(new Point(MousePosition.X, MousePosition.Y));            
            if (mChartRect.Contains(mMousePoint) == true && mUnitLineGroups.Count > 0 && mShowToolTip == true)
            {
               DrawChartInfo(e.Graphics);   
               // The show timer hides the tooltip again when it elapses.
               mToolTipShowTimer.Start();                 
            }
         } 
         catch (Exception ex) 
         {
            Log.Trace(ex);
         }
      }

      /// <summary>
      /// Finds the sample index nearest the mouse in X, using the first line of the first group as
      /// reference: the scan stops at the first point at or right of the mouse, then steps back if
      /// the previous point is closer. Example: X values 10, 30, 50 and mouse at 36 stop at index
      /// 2, and 14 &gt; 6 gives index 1. Returns -1 if anything throws.
      /// </summary>
      private int GetGraphXPosition()
      {
         try
         {
            int position = 0;

            if (mUnitLineGroups != null)
            {
               GraphLineInfo first = (GraphLineInfo) ((UnitLineGroup) mUnitLineGroups[0]).lineInfos[0];

               // The loop bound leaves position at the last index when every point lies left of
               // the mouse.
               for (position = 0; position < first.graphPoints.Length - 1; position++) 
               {            
                  if (first.graphPoints[position].X >= mMousePoint.X)
                  {
                     break;
                  }
               }
               if (position > 0 && 
                  System.Math.Abs((int)first.graphPoints[position].X - mMousePoint.X) >
                  System.Math.Abs((int)first.graphPoints[position-1].X - mMousePoint.X))
               {
                  position--;
               }
            }

            return position;
         }
         catch (Exception e)
         {
            VpxDebug.Assert(false, e.Message, e.StackTrace);
            Log.Trace(e.ToString());            
            return -1;    
         }
      }

      /// <summary>
      /// Fills closestLines with the lines to list in the tooltip at sample index i, sets width to
      /// the widest label plus 15 pixels, and returns the distance threshold: the smallest distance
      /// found in stacked mode (10000 if none qualifies) or 250 in line mode.
      /// </summary>
      private int ComputeClosestInfoLines(Graphics g, int i, ArrayList closestLines, ref int width)
      {   
         try
         {     
            int dist;

            int maxWidth;
            int currentWidth;
            string s;
            int minDist;

            dist = 0;
            currentWidth = 0;
            maxWidth = 0;
            s = "";

            // Use closest line
            if (mStackedGraph == true)
            {
               // Stacked mode keeps a single line, the nearest one whose point lies above the
               // mouse (positive dist, since screen Y grows downward); on a tie the first one
               // found stays.
               minDist = 10000;
               // Use the closest lines in the Y that are are below the mouse mouse
               foreach(UnitLineGroup group in mUnitLineGroups)
               {
                  foreach(GraphLineInfo line in group.lineInfos)
                  {
                     dist = mMousePoint.Y - (int) line.graphPoints[i].Y;

                     if (dist <= minDist && dist > 0)
                     {
                        if (dist == minDist)
                        {
                           // Only one line allowed for stacked info
                           if (closestLines.Count == 0)
                              closestLines.Add(line);
                        }
                        else
                        {
                           minDist = dist;
                           closestLines.Clear();
                           closestLines.Add(line);
                        }             
                     }
                  }
               }
            }
            else // mStackedGraph == false, use nearest lines vertically
            {
               // Max MaxlinesInfo are allowed.
               minDist = 250;

               foreach(UnitLineGroup group in mUnitLineGroups)
               {
                  foreach(GraphLineInfo line in group.lineInfos)
                  {
                     // The break only leaves the inner loop, but each later group breaks at once
                     // too, so at most five lines are listed.
                     if (closestLines.Count >= 5)
                     {
                        break;
                     }

                     // Count close points
                     dist = (int) System.Math.Abs((int)line.graphPoints[i].Y - mMousePoint.Y);

                     if (dist <= minDist)
                     {
                        closestLines.Add(line);
                     }
                  }
               }
            }

            foreach(GraphLineInfo line in closestLines)
            {
               // Only series that have a value at i build a new label.
               if (line.series.Value.Count > i) 
               {
                  s = ComputeLineString(line.series.Id, (int)line.series.Value[i], line.instance);
               }
               currentWidth = (int) g.MeasureString(s, Font).Width;
               if (currentWidth > maxWidth)
               {
                  maxWidth = currentWidth;
               }
            }

            width = maxWidth + 15;

            return minDist;
         }
         catch (Exception e)
         {
            VpxDebug.Assert(false, e.Message, e.StackTrace);
            Log.Trace(e.ToString());            
            return -1;
         }
      }

      /// <summary>
      /// Formats one tooltip row from counter name, instance, scaled value and unit, or the
      /// not-available format for negative values. Percent values are hundredths, so 4567 shows as
      /// 45.67; uptime seconds become days, so 172800 shows as 2.
      /// </summary>
      private string ComputeLineString(PerformanceManager.MetricId mId, int val, string instanceName)
      {
         PerformanceManager.CounterInfo counterInfo = mCounterData.GetCounterInfo(mId.CounterId);
         if (val < 0)   // e.g. network instance averages
         {
            return String.Format(Resource.GetString("Performance.MetricChart.LabelInstanceNameNA"),
                                 counterInfo.NameInfo.Label,  // counter name
                                 instanceName);               // counter instance, Vmnic1, etc.
         }

         double graphVal;
         string unitString = "";
         string format = "";

         // The unit key is tested here, while grouping and axis code compare the label with
         // "Percent".
         if (counterInfo.UnitInfo.Key == "percent")
         {
            graphVal = val / 100.0;
            unitString = counterInfo.UnitInfo.Label;
         } 
         else if (Util.IsUptimeMetric(counterInfo) == true)
         {
            graphVal = val / 86400f;
            unitString = Resource.GetString("Performance.PerformanceView.Days");
         } 
         else 
         {
            graphVal = val;
            unitString = counterInfo.UnitInfo.Label;
         }

         format = Resource.GetString("Performance.MetricChart.LabelInstanceNameLabel");
         return String.Format(format, counterInfo.NameInfo.Label, instanceName, graphVal, unitString);
      }

      /// <summary>
      /// Draws one row per listed line that has a value at i; s counts only drawn rows so the rows
      /// stay contiguous. In line mode the point itself is marked with a 6-pixel dot in the line's
      /// color.
      /// </summary>
      private void DrawClosestInfoLines(Graphics g, int i, ArrayList closestLines)
      {   
         int s = 0;
         
         using (Pen p = new Pen(Brushes.Black))
         {
            foreach(GraphLineInfo line in closestLines)
            {
               Color fillColor;
               fillColor = GetLineColor(line.series.Id);

               if (line.series.Value.Count > i) 
               {
                  DrawInfoLine(g, p, line.series.Id, (int)line.series.Value[i], s++, line.instance, fillColor);

                  if (mStackedGraph == false) 
                  {
                     PointF pt = new PointF(line.graphPoints[i].X, line.graphPoints[i].Y);
                     using (SolidBrush b = new SolidBrush(fillColor))
                     {
                        g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                     }
                  }
               }
               else
               {
                  Log.Trace("Counter " + line.series.Id.CounterId + " for " + line.series.Id.Instance + "has missing data points."); 
               }
            }
         }
      }

      /// <summary>
      /// Rows are 12 pixels apart, starting 24 pixels below mInfoRect's top so two row heights stay
      /// free above; the 8-pixel color swatch sits 10 pixels in and the text 20 pixels in.
      /// </summary>
      private void DrawInfoLine(Graphics g, Pen p, PerformanceManager.MetricId mId, int val, int no, string instanceName, Color fillColor)
      {
         try
         {
            string s = ComputeLineString(mId, val, instanceName);

            g.DrawString(s, Font, Brushes.Black, mInfoRect.X + 20, mInfoRect.Y + (no+2) * 12);

            Rectangle rec = new Rectangle(mInfoRect.X + 10, mInfoRect.Y + (no+2) * 12 + 2, 8, 8);
            using (SolidBrush b = new SolidBrush(fillColor))
            {
               g.FillRectangle(b, rec);
               g.DrawRectangle(p, rec);
            }
         }
         catch (Exception e)
         {
            VpxDebug.Assert(false, e.Message, e.StackTrace);
            Log.Trace(e.ToString());            
         }
      }

      /// <summary>
      /// Width of one time label plus 10 pixels, used as the minimum spacing of major X grid lines
      /// so their labels have room.
      /// </summary>
      private int GetTimeTolerance(Graphics g)
      {
         return (int) g.MeasureString(Util.GetTimeString(mLastStartTime, mLastEndTime, mLastStartTime), Font).Width + 10;
      }

      /// <summary>
      /// Main draw method.
      /// </summary>
      protected void PaintLine(PaintEventArgs e, GraphLineInfo line, int lineIndex) 
      {
         Graphics g = e.Graphics;

         g.SmoothingMode = SmoothingMode.AntiAlias;

         bool metricSelected = false;

         if (mSelectedMetrics != null)
         {
            foreach(PerformanceManager.MetricId selectedMetric in mSelectedMetrics)
            {
               if (line.series.Id.CounterId == selectedMetric.CounterId &&
                  line.series.Id.Instance == selectedMetric.Instance)
               {
                  metricSelected = true;
                  break;
               }
            }
         }

         float width = 1.0F;
         Color metricColor = line.color;
         if (metricSelected == true)
         {
            width = 2.0F;
         } 
         else if (mSelectedMetrics != null)
         {
            // selected Metrics array exists by they aren't in it
            // so make them a bit more transparent and smaller
            metricColor = Color.FromArgb(102, metricColor.R, metricColor.G, metricColor.B);
            width = 1.2F;
         }

         using (Pen p = new Pen(metricColor, width))
         {
            // set clipping so that we don't draw off our PGraph
            g.SetClip(mChartRect);

            // Draw Lines
            for (int i = 0; i < line.graphPoints.Length - 1; i++) 
            {
               // Do we connect this line, or does this line tear the data?
               if (line.skipLines.ContainsKey(i) == false)
               {
                  // Segments whose start index is in skipLines are left out, so sampling gaps show
                  // as breaks.
                  g.DrawLine(p, line.graphPoints[i], line.graphPoints[i+1]);
               }
            }

            // Clip and smoothing are reset because the same Graphics object is used for the rest
            // of OnPaint.
            g.ResetClip();
            g.SmoothingMode = SmoothingMode.None;
         }
      }

      /// <summary>
      /// Draws minor vertical grid lines first and major ones over them, with the major spacing at
      /// least one time label wide.
      /// </summary>
      protected void DrawXGrid(PaintEventArgs e)
      {
         Graphics g = e.Graphics;
         g.SmoothingMode = SmoothingMode.AntiAlias;

         using (Pen p = new Pen(Util.DrawingConstants.MinorGridColor))
         {
            HorizontalLineDraw(g, p, Util.DrawingConstants.MinorGridLineTol, Axis.X);
         }

         using (Pen p = new Pen(Util.DrawingConstants.MajorGridColor))
         {
            HorizontalLineDraw(g, p, GetTimeTolerance(e.Graphics), Axis.X);
         }
      }

      /// <summary>
      /// Same layering as DrawXGrid for the horizontal grid lines, with fixed tolerances.
      /// </summary>
      private void DrawYGrid(PaintEventArgs e)
      {
         Graphics g = e.Graphics;
         g.SmoothingMode = SmoothingMode.AntiAlias;

         using (Pen p = new Pen(Util.DrawingConstants.MinorGridColor))
         {
            HorizontalLineDraw(g, p, Util.DrawingConstants.MinorGridLineTol, Axis.Y);
         }

         using (Pen p = new Pen(Util.DrawingConstants.MajorGridColor))
         {
            HorizontalLineDraw(g, p, Util.DrawingConstants.MajorGridLineTol, Axis.Y);
         }
      }

      /// <summary>
      /// Picks the chart edge to bisect: the left edge for Axis.Y, whose lines then run to the
      /// right edge, or the bottom edge for Axis.X, whose lines run up to the top.
      /// </summary>
      private void HorizontalLineDraw(Graphics g, Pen pen, int tolerance, Axis axis)
      {
         g.SmoothingMode = SmoothingMode.AntiAlias;

         Point p1;
         Point p2;
         if (axis == Axis.Y) 
         {
            p1 = new Point(mChartRect.Left, mChartRect.Top);
            p2 = new Point(mChartRect.Left, mChartRect.Bottom);
         }
         else
         {
            p1 = new Point(mChartRect.Left, mChartRect.Bottom);
            p2 = new Point(mChartRect.Right, mChartRect.Bottom);
         }

         // Draw max and min bounding lines
         HorizDrawRecurse(g, pen, tolerance, 0, 0, null, p1, p2, true, false, axis);         
         g.SmoothingMode = SmoothingMode.None;
      }

      /// <summary>
      /// For Axis.Y, labels the group's range by bisecting the left edge; for Axis.X, steps through
      /// time from the first labelled timestamp, drawing major lines with time labels and minor
      /// lines at half steps. The pen argument is unused on the Y branch, where drawLines is false.
      /// </summary>
      private void HorizontalTickDraw(Graphics g, Pen pen, UnitLineGroup group, int tolerance, Axis axis)
      {
         Point p1;
         Point p2;

         long minVal = 0;
         long maxVal = 0;
         long minTime = 0;

         if (axis == Axis.Y) 
         {
            p1 = new Point(mChartRect.Left, mChartRect.Top);
            p2 = new Point(mChartRect.Left, mChartRect.Bottom);

            minVal = group.minValue;
            maxVal = group.maxValue;


            // Percent groups already hold 0 and 10000 as min and max; other groups use the rounded
            // bounds that match the scaled points.
            if (group.units != "Percent") 
            {
               minVal = group.roundedMin;
               maxVal = group.roundedMax;
            }

            // A zero maximum leaves out the labels between the ends.
            if (maxVal != 0) 
            {
               HorizDrawRecurse(g, pen, tolerance, minVal, maxVal, group, p1, p2, false, true, axis);
            }
         }  
         else // X Axis
         {
            p1 = new Point(mChartRect.Right, mChartRect.Bottom);
            p2 = new Point(mChartRect.Left, mChartRect.Bottom);

            Point topp1 = new Point(p1.X, mChartRect.Top);
            Point topp2 = new Point(p2.X, mChartRect.Top);

            pen = new Pen(Util.DrawingConstants.MajorGridColor);
            Pen MinorGridPen = new Pen(Util.DrawingConstants.MinorGridColor);

            int maxPoint = mChartRect.X + mChartRect.Width;
            bool draw;

            DateTime endStamp;
            TimeSpan displayIncrement;
            // GetXInterval supplies the first labelled time and the time step; from how precise is
            // computed below, displayInterval is the pixel width of one step.
            double displayInterval = GetXInterval(out endStamp, out displayIncrement);
            // Half a step in pixels, for the minor lines between major ones.
            int halfHour = (int)Math.Round(displayInterval/2);
           
            minTime = endStamp.Ticks;

            long lastTime = minTime;

            // Vertical border lines at both chart edges.
            g.DrawLine(pen, p1, topp1);
            g.DrawLine(pen, p2, topp2);

            Point temp1 = p2;
            Point tempEnd = p2;
            // Starting lastPt one tolerance left of the chart edge lets a major line be drawn at
            // the edge itself.
            Point lastPt = new Point(temp1.X - Util.DrawingConstants.MajorGridLineTol, temp1.Y);
            Point lastMinorTick = new Point();

            TimeSpan elapSpan = endStamp.Subtract(mLastStartTime);
            // Pixel offset of the first labelled time: elapsed ticks since range start divided by
            // step ticks, times pixels per step. Example: 50 pixels per 5-minute step and a first
            // label 2 minutes after the start give 20 pixels.
            double precise = displayInterval*elapSpan.Ticks/displayIncrement.Ticks;
            double preciseHalf;
            double precisePoint = p2.X + precise;
            
            temp1.X = (int)Math.Round(precisePoint);
            topp2.X = temp1.X;

            // A minor line half a step before the first major one is drawn only when there is room
            // for it.
            if (precise > halfHour && temp1.X - halfHour >= Util.DrawingConstants.MinorGridLineTol)
            {
               g.DrawLine(MinorGridPen, 
                  new Point(temp1.X - halfHour, temp1.Y),
                  new Point(topp2.X - halfHour, topp2.Y));
               lastMinorTick.X = temp1.X - halfHour;
            }

            // Each pass handles one time step until the range end or the right edge; precisePoint
            // keeps the unrounded position so rounding errors do not add up across steps.
            while (lastTime < mLastEndTime.Ticks && temp1.X < maxPoint)
            {
               draw = false;
               // A major line and label are drawn only when at least MajorGridLineTol pixels past
               // the previous major line.
               if (temp1.X - lastPt.X >= Util.DrawingConstants.MajorGridLineTol) 
               {
                  DrawXTick(g, new DateTime(lastTime), temp1);       
                  g.DrawLine(pen, temp1, topp2);
                  lastPt.X = temp1.X;
                  draw = true;
                  lastMinorTick.X = temp1.X;
               }            

               preciseHalf = precisePoint + displayInterval/2;
               tempEnd.X = temp1.X + halfHour;
               topp2.X = tempEnd.X;

               // When the major line was passed over, a minor line may stand in its place if it is
               // far enough from the last minor line.
               if (!draw && tempEnd.X - lastMinorTick.X >= Util.DrawingConstants.MinorGridLineTol
                  && tempEnd.X - halfHour > p2.X) 
               {
                  g.DrawLine(MinorGridPen, 
                     new Point(tempEnd.X - halfHour, temp1.Y),
                     new Point(topp2.X - halfHour, topp2.Y));
                  lastMinorTick.X = tempEnd.X - halfHour;
               }

               // Walks half steps up to the next major position, drawing minor lines that keep
               // MinorGridLineTol spacing and stay left of the right edge.
               while (tempEnd.X <= (temp1.X + displayInterval))
               {
                  if (tempEnd.X - lastMinorTick.X >= Util.DrawingConstants.MinorGridLineTol && tempEnd.X < maxPoint)
                  {
                     g.DrawLine(MinorGridPen, tempEnd, topp2);  
                     lastMinorTick.X = tempEnd.X;
                  }
                  preciseHalf += displayInterval/2;
                  tempEnd.X = (int)Math.Round(preciseHalf);
                  topp2.X = tempEnd.X;                                    
               }
                  // Time and pixel position advance together by one step.
                  lastTime += displayIncrement.Ticks;

                  precisePoint += displayInterval;
                  temp1.X = (int)Math.Round(precisePoint);
                  topp2.X = temp1.X;

            }
         }
      }

      /// <summary>
      /// Draws lines recursively at the specified tolerance.
      /// </summary>
      private void HorizDrawRecurse(Graphics g, Pen pen, int tol, long minVal, long maxVal, UnitLineGroup group, Point pt1, Point pt2, bool drawLines, bool drawTicks, Axis axis)
      {
         // Bisects the edge from pt1 to pt2: draws lines at both ends if asked, labels the
         // midpoint with the midpoint value if the half is at least tol long, then recurses on
         // each half. Example: a 200-pixel Y edge with tol 30 and range 0 to 10000 gets labels
         // 5000, 7500 and 2500 at 100, 50 and 150 pixels from the top, and grid lines every 50
         // pixels.
         if (Util.Distance(pt1, pt2) < tol) 
         {
            return;
         }

         Point begPt;
         Point endPt;

         if (axis == Axis.Y) 
         {
            begPt = new Point(mChartRect.Right, pt1.Y);
            endPt = new Point(mChartRect.Right, pt2.Y);
         } 
         else 
         {
            begPt = new Point(pt1.X, mChartRect.Top);
            endPt = new Point(pt2.X, mChartRect.Top);
         }

         Point mid = Util.MiddlePoint(pt1, pt2);
         // Integer midpoint; the first recursive call passes the upper half of the range with pt1
         // to mid, which on the Y axis is the top half of the edge.
         long val = (maxVal + minVal) / 2;

         if (drawLines == true) 
         {
            g.DrawLine(pen, pt1, begPt);
            g.DrawLine(pen, pt2, endPt);
         }

         if (drawTicks == true && 
            Util.Distance(pt1, mid) >= tol
         )
         {
            if (axis == Axis.Y) 
            {
               // Don't draw ticks for the right axis, since we use the same data line
               if (group.axisLoc == YAxisLocations.Left) 
               {
                  DrawYTick(g, group, val, mid);
               } 
               else 
               {
                  // Groups other than the left one are labelled at the right edge.
                  DrawYTick(g, group, val, new Point(mChartRect.Right, mid.Y));
               }                  
            } 
            else 
            {
               DrawXTick(g, new DateTime(val), mid);
            }
         }

         // Recursivly see if there is room for another line.
         HorizDrawRecurse(g, pen, tol, val, maxVal, group, pt1, mid, drawLines, drawTicks, axis);
         HorizDrawRecurse(g, pen, tol, minVal, val, group, mid, pt2, drawLines, drawTicks, axis);
      }

      protected void DrawXAxis(PaintEventArgs e)
      {
         Graphics g = e.Graphics;

         Point p1 = new Point(mChartRect.Left, mChartRect.Bottom);
         Point p2 = new Point(mChartRect.Right, mChartRect.Bottom);
         g.DrawLine(Pens.Black, p1, p2);
      }

      /// <summary>
      /// Draws a 5-pixel tick below location and centers the time label 10 pixels below it.
      /// </summary>
      protected void DrawXTick(Graphics g, DateTime time, Point location)
      {
         // Calc Location for number
         // Print out String
         Point pix1, pix2;

         string s = Util.GetTimeString(mLastStartTime, mLastEndTime, time);

         pix1 = new Point(location.X, location.Y + 5);
         pix2 = new Point(location.X -  (int)g.MeasureString(s, Font).Width/2, location.Y + 10);

         g.DrawLine(Pens.Black, location, pix1);
         g.DrawString(s, Font, Brushes.Black, pix2.X, pix2.Y);
      }

      /// <summary>
      /// Centers the bold time caption 30 pixels below the chart.
      /// </summary>
      protected void DrawXUnits(Graphics g)
      {
         Font unitFont = new Font(Font, FontStyle.Bold);
         string s = String.Format(Resource.GetString("Performance.MetricChart.TimeParams")); 
         PointF p = new PointF((mChartRect.Left + mChartRect.Right - g.MeasureString(s, unitFont).Width) / 2, 
            mChartRect.Bottom + 30);
         g.DrawString(s, unitFont, Brushes.Black, p);
      }

      /// <summary>
      /// Draws the axis line on the group's side and labels the rounded minimum at the bottom; the
      /// maximum is labelled only when the group's data range is not flat.
      /// </summary>
      protected void DrawYAxis(PaintEventArgs e, UnitLineGroup lineGroup)
      {
         Graphics g = e.Graphics;

         Point p1;
         Point p2;
         if (lineGroup.axisLoc == YAxisLocations.Left) 
         {
            p1 = new Point(mChartRect.Left, mChartRect.Bottom);
            p2 = new Point(mChartRect.Left, mChartRect.Top);
         }
         else if (lineGroup.axisLoc == YAxisLocations.Right) 
         {
            p1 = new Point(mChartRect.Right, mChartRect.Bottom);
            p2 = new Point(mChartRect.Right, mChartRect.Top);
         }
         else 
         {
            // Don't support drawing a third axis 
            return;
         }

         g.DrawLine(Pens.Black, p1, p2);
         DrawYTick(g, lineGroup, lineGroup.roundedMin, p1);

         if (lineGroup.maxValue - lineGroup.minValue  > 0) 
         {
             DrawYTick(g, lineGroup, lineGroup.roundedMax, p2);
         }
         else if (lineGroup.units.Equals("MHz") && mMetrics[0].Entity is Vmomi.HostSystem)
         {
            // With flat MHz data on a host entity, a fixed top label of 2800 is drawn instead.
            DrawYTick(g, lineGroup, 2800, p2);
         } 
      }

      /// <summary>
      /// Left-axis labels sit inside the chart right of the axis; other labels end 10 pixels left
      /// of the right axis. A translucent white box keeps grid lines from obscuring the text.
      /// Percent values are hundredths, so 10000 shows as 100.
      /// </summary>
      protected void DrawYTick(Graphics g, UnitLineGroup lineGroup, long num, Point location)
      {
         Point pix1, pix2;
         string s = "";

         if (lineGroup.units == "Percent")
         {
            s = (num / 100f).ToString();
         }
         else
         {
            s = num.ToString();
         }

         if (lineGroup.axisLoc == YAxisLocations.Left)
         {
            pix1 = new Point(location.X + 5, location.Y);
            pix2 = new Point(location.X + 10, location.Y - Font.Height/2);
         }
         else
         {
            pix1 = new Point(location.X - 5, location.Y);
            pix2 = new Point(location.X - 10, location.Y - Font.Height/2);
            pix2.X = pix2.X - Convert.ToInt32(g.MeasureString(s, Font).Width);  
         }
         g.DrawLine(Pens.Black, location, pix1);

         using (Brush b = new SolidBrush(Color.FromArgb(175, 255, 255, 255)))
         {
            g.FillRectangle(b, pix2.X, pix2.Y,
            g.MeasureString(s, Font).Width, g.MeasureString(s, Font).Height);
            g.DrawString(s, Font, Brushes.Black, pix2.X, pix2.Y);
         }
      }

      /// <summary>
      /// Writes the unit label vertically, centered along the chart height: at x 2 for the left
      /// axis and just right of the chart for any other group.
      /// </summary>
      protected void DrawYUnits(Graphics g, UnitLineGroup lineGroup)
      {
         StringFormat drawFormat = new StringFormat();
         Font unitFont = new Font(Font, FontStyle.Bold);
         drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;
         int width = (int)g.MeasureString(lineGroup.units, unitFont).Width;

         if (lineGroup.axisLoc == YAxisLocations.Left) 
         {
            g.DrawString(lineGroup.units, unitFont, Brushes.Black,
              2, (mChartRect.Top + mChartRect.Bottom - width) / 2,
              drawFormat);
         }
         else
         {
            g.DrawString(lineGroup.units, unitFont, Brushes.Black,
               mChartRect.Right + 5, (mChartRect.Top + mChartRect.Bottom - width) / 2,
              drawFormat);
         }
      }

      /// <summary>
      /// Catch the resize, and rescale the points
      /// If this becomes too slow, we can redraw with a new metrics query.
      /// </summary>
      protected override void OnResize(EventArgs e)
      {
         base.OnResize(e);
         // Points are rescaled only when the size really changed, since the cached points are
         // pixel positions for the previous size.
         if (mLastSize != this.Size)
         {
            RescalePoints(mLastSize, this.Size);
            Invalidate();
         }
      }

      /// <summary>
      /// Scales every cached point about the chart's top-left corner by the ratio of new to old
      /// chart width and height. Example: left 40 and width 200 growing to 400 move X 140 to 40 +
      /// 100 * 2 = 240.
      /// </summary>
      private void RescalePoints(Size oldSize, Size newSize)
      {
         Rectangle oldChartRect = CalculateChartRect(mLastSize);
         Rectangle newChartRect = CalculateChartRect(this.Size);

         // Make sure we don't have a null draw area
         if (newChartRect.Height == 0 || newChartRect.Width == 0)
         {
            // On a zero-sized area mLastSize stays unchanged, so the next resize scales from the
            // last usable size.
            return;
         }

         foreach(GraphLineInfo info in mGraphPointsHash.Values) {
            for(int i=0; i<info.graphPoints.Length; i++) {
               float wp = (float)newChartRect.Width  / (float)oldChartRect.Width;
               float hp = (float)newChartRect.Height / (float)oldChartRect.Height;

               info.graphPoints[i].X -= mChartRect.Left;
               info.graphPoints[i].X *= wp; // zoom:
               info.graphPoints[i].X += mChartRect.Left;
               
               info.graphPoints[i].Y -= mChartRect.Top;
               info.graphPoints[i].Y *= hp; // zoom:
               info.graphPoints[i].Y += mChartRect.Top;
            }    
         }

         // Save our current size so that we can calculate percentage changes
         mLastSize = this.Size;
         mChartRect = newChartRect;
      }

      private string GetSeriesKey(PerformanceManager.IntSeries series)
      {
         // The metric counter ID is the unique quantifier 
         return series.Id.Instance + series.Id.CounterId.ToString(); 
      }

      #region Standard Methods

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if (disposing && components != null) 
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Each move restarts the init timer and clears mInitToolTip, so the tooltip reappears only
      /// after the mouse rests for the init delay; the repaint moves any visible tooltip with the
      /// mouse.
      /// </summary>
      private void OnMouseMove(object sender, MouseEventArgs e)
      {
         mToolTipInitTimer.Stop();
         mInitToolTip = false;
         mToolTipInitTimer.Start();
         Invalidate(); 
      }

      /// <summary>
      /// Stops both timers and clears the show flag; no repaint is requested here.
      /// </summary>
      private void OnMouseLeave(object sender, EventArgs e)
      {
         mToolTipInitTimer.Stop();
         mToolTipShowTimer.Stop();
         mShowToolTip = false;
      }

      /// <summary>
      /// System.Timers.Timer repeats by default, so mInitToolTip lets only the first elapse after a
      /// move show the tooltip.
      /// </summary>
      private void mToolTipInitTimer_Elapsed(object sender, ElapsedEventArgs e)
      {
         if (mInitToolTip == false)
         {
            mShowToolTip = true;
            mInitToolTip = true;
            Invalidate();
         }
      }

      private void mToolTipShowTimer_Elapsed(object sender, ElapsedEventArgs e)
      {
         // Stopping itself means one showing is hidden only once.
         mToolTipShowTimer.Stop();
         mShowToolTip = false;
         Invalidate();
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MetricChart));
         this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
         this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "MetricChart";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.MouseMove += new MouseEventHandler(OnMouseMove);
         this.MouseLeave += new EventHandler(OnMouseLeave);
      }
      #endregion
   }
}
