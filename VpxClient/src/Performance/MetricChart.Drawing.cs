using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VpxClient.Performance
{
   public partial class MetricChart
   {
      // Room around the plot for the axis labels and unit texts: the vertical unit text on the
      // left and right, the time labels and the time unit text below.
      private const int ChartMarginLeft = 25;
      private const int ChartMarginRight = 25;
      private const int ChartMarginTop = 10;
      private const int ChartMarginBottom = 50;

      // Steps the time axis can use, from the finest.
      private static readonly TimeSpan[] XIncrements = new TimeSpan[] {
         TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(5),
         TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(30),
         TimeSpan.FromHours(1), TimeSpan.FromHours(2), TimeSpan.FromHours(4), TimeSpan.FromHours(6),
         TimeSpan.FromHours(12), TimeSpan.FromDays(1), TimeSpan.FromDays(2), TimeSpan.FromDays(7),
         TimeSpan.FromDays(14), TimeSpan.FromDays(30), TimeSpan.FromDays(91), TimeSpan.FromDays(365) };

      /// <summary>
      /// The plot area of a control of the given size; it becomes the chart's ChartRect.
      /// </summary>
      private Rectangle CalculateChartRect(Size size)
      {
         mChartRect = new Rectangle(ChartMarginLeft, ChartMarginTop,
                                    Math.Max(0, size.Width - ChartMarginLeft - ChartMarginRight),
                                    Math.Max(0, size.Height - ChartMarginTop - ChartMarginBottom));
         return mChartRect;
      }

      /// <summary>
      /// The time step between major ticks: the finest step whose ticks lie at least
      /// MajorGridLineTol pixels apart. Returns the step's width in pixels; endStamp is the first
      /// whole step at or after the range start.
      /// </summary>
      private double GetXInterval(out DateTime endStamp, out TimeSpan displayIncrement)
      {
         double seconds = (mLastEndTime - mLastStartTime).TotalSeconds;
         double pixelsPerSecond = seconds > 0 ? mChartRect.Width / seconds : 0;

         displayIncrement = XIncrements[XIncrements.Length - 1];
         foreach (TimeSpan increment in XIncrements)
         {
            if (increment.TotalSeconds * pixelsPerSecond >= Util.DrawingConstants.MajorGridLineTol)
            {
               displayIncrement = increment;
               break;
            }
         }

         // Steps of a day or more start at midnight; shorter ones at a multiple of the step.
         long step = displayIncrement.Ticks < TimeSpan.TicksPerDay ? displayIncrement.Ticks : TimeSpan.TicksPerDay;
         long ticks = (mLastStartTime.Ticks + step - 1) / step * step;
         endStamp = new DateTime(ticks);

         return displayIncrement.TotalSeconds * pixelsPerSecond;
      }

      /// <summary>
      /// Paints one line of a stacked chart. A line of an instance fills the band down to the line
      /// below it, or to the bottom of the chart when it is the first; a total line is only drawn.
      /// </summary>
      protected void PaintStackedLine(PaintEventArgs e, GraphLineInfo line, GraphLineInfo below, int lineIndex)
      {
         Graphics g = e.Graphics;
         g.SetClip(mChartRect);
         g.SmoothingMode = SmoothingMode.AntiAlias;

         if (line.series.Id.Instance != "" && line.graphPoints.Length > 1)
         {
            PointF[] band = new PointF[line.graphPoints.Length * 2];
            for (int i = 0; i < line.graphPoints.Length; i++)
            {
               band[i] = line.graphPoints[i];
               int j = line.graphPoints.Length - 1 - i;
               float bottom = (below != null && j < below.graphPoints.Length) ? below.graphPoints[j].Y : mChartRect.Bottom;
               band[line.graphPoints.Length + i] = new PointF(line.graphPoints[j].X, bottom);
            }
            using (SolidBrush b = new SolidBrush(Color.FromArgb(128, line.color)))
            {
               g.FillPolygon(b, band);
            }
         }

         using (Pen p = new Pen(line.color, 1.0F))
         {
            for (int i = 0; i < line.graphPoints.Length - 1; i++)
            {
               if (line.skipLines.ContainsKey(i) == false)
               {
                  g.DrawLine(p, line.graphPoints[i], line.graphPoints[i + 1]);
               }
            }
         }

         g.ResetClip();
         g.SmoothingMode = SmoothingMode.None;
      }

      /// <summary>
      /// The chart's tooltip: a marker at the sample nearest the pointer and, beside the pointer,
      /// a box with that sample's time and the values of the nearest lines.
      /// </summary>
      private void DrawChartInfo(Graphics g)
      {
         int i = GetGraphXPosition();
         if (i < 0 || mMetrics == null || mMetrics.Count == 0 || i >= mMetrics[0].SampleInfo.Count)
         {
            return;
         }

         GraphLineInfo first = (GraphLineInfo)((UnitLineGroup)mUnitLineGroups[0]).lineInfos[0];
         mPt1 = new Point((int)first.graphPoints[i].X, mChartRect.Top);
         mPt2 = new Point(mPt1.X, mChartRect.Bottom);
         g.DrawLine(Pens.Gray, mPt1, mPt2);

         ArrayList closestLines = new ArrayList();
         int width = 0;
         if (ComputeClosestInfoLines(g, i, closestLines, ref width) < 0 || closestLines.Count == 0)
         {
            return;
         }

         string time = Util.GetTimeString(mLastStartTime, mLastEndTime, mMetrics[0].SampleInfo[i].Timestamp);
         width = Math.Max(width + 10, (int)g.MeasureString(time, Font).Width + 20);
         int height = (closestLines.Count + 2) * 12 + 6;

         int x = mMousePoint.X + 10;
         if (x + width > mChartRect.Right)
         {
            x = mMousePoint.X - 10 - width;
         }
         int y = Math.Min(mMousePoint.Y, mChartRect.Bottom - height);
         mInfoRect = new Rectangle(x, y, width, height);

         g.FillRectangle(SystemBrushes.Info, mInfoRect);
         g.DrawRectangle(Pens.Black, mInfoRect);
         g.DrawString(time, Font, Brushes.Black, mInfoRect.X + 10, mInfoRect.Y + 6);
         DrawClosestInfoLines(g, i, closestLines);
      }
   }
}
