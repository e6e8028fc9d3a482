using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Vpx.Util;

namespace EvteTo.CustomControls.Controls
{
	/// <summary>
	/// Raised after autoscale changes Max, so linked controls can follow the new scale.
	/// </summary>
	public delegate void RescaleHandler(Control src);

	/// <summary>
	/// Draws named StatsVector series, either as separate lines or as stacked filled areas, scaled
	/// between Min and Max. The newest NumPoints samples are aligned to the right edge.
	/// </summary>
	public class MultiLineChart : System.Windows.Forms.UserControl
	{
		private static Random rand = new Random();
		private System.ComponentModel.IContainer components;

		public class TickInfo
		{
			public enum TickStyle
			{
				Internal,
				Full,
			}
			public TickInfo.TickStyle Style = TickInfo.TickStyle.Full;
			public bool Relative            = true;
			/// <summary>
			/// When Relative is true, Offset and spacings are fractions of the axis length.
			/// Otherwise they are in points along X or value units along Y.
			/// </summary>
			public float Offset             = 0f;
			public float MajorSpacing       = 0f;
			public float MinorSpacing       = 0f;
		}

		private TickInfo mTickX;
		private TickInfo mTickY;

		public enum MultiLineChartStyle
		{
			StylePercent,
			StyleRange,
		} // mode for chart, percentage or range

		private MultiLineChartStyle mStyle;
		private bool  mStack;
		private bool  mAutoScale;
		private float mMin;
		private float mMax;
		private int   mNumPts;
		private System.Collections.SortedList mStats;
		private System.Collections.Hashtable  mBrushes;
		private System.Collections.Hashtable  mPens;

		public event RescaleHandler Rescale;

		public MultiLineChart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Double buffering and full repaint on resize avoid flicker, because every paint
			// redraws the whole area.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			mMin = 0;
			mMax = 1000;
			mNumPts = 10;

			mStyle = MultiLineChartStyle.StyleRange; // default to StyleRange
			mStack = false;
			mAutoScale = false;
			mStats = new SortedList();
			mBrushes = new Hashtable();
			mPens = new Hashtable();
			mTickX = new TickInfo();
			mTickY = new TickInfo();

			// make some sample data (it looks a little more real this way)
			string[] labels = { "a", "b", "c" };
			foreach (string label in labels)
			{
				StatsVector stats = new StatsVector(mNumPts);
				for (int i = 0; i < mNumPts; i++)
				{
					// Placeholder series with rising values so the designer shows a plausible
					// chart before real data arrives.
					stats[i] = rand.Next(200 + 800 * i / mNumPts);
				}
				mStats.Add(label, stats);
			}
		}

		// property for changing the mode of the control, either
		// MultiLineChartStyle.StylePercent, or MultiLineChartStyle.StyleRange
		public MultiLineChartStyle Style
		{
			get
			{
				return mStyle;
			}
			set
			{
				mStyle = value;
				// Percent mode fixes the range to 0..100. Range mode with stacking pins Min to 0
				// so the stacked areas start from the baseline.
				if (MultiLineChartStyle.StylePercent == mStyle)
				{
					mMin = 0;
					mMax = 100;
				}
				else if (MultiLineChartStyle.StyleRange == mStyle && mStack)
				{
					mMin = 0;
				}
				Invalidate();
			}
		}

		public bool Stack
		{
			get
			{
				return mStack;
			}
			set
			{
				mStack = value;
				if (MultiLineChartStyle.StyleRange == mStyle && mStack)
				{
					mMin = 0;
				}
				Invalidate();
			}
		}

		public bool AutoScale
		{
			get
			{
				return mAutoScale;
			}
			set
			{
				mAutoScale = value;
			}
		}

		public void SetValue(string field, StatsVector stats)
		{
			if (mStats.Contains(field))
			{
				// Passing null removes an existing series. Null for an unknown field is a no-op
				// and does not repaint.
				if (null == stats) mStats.Remove(field);
				else mStats[field] = stats;
			}
			else if (null != stats)
			{
				mStats.Add(field, stats);
			}
			else return;
			Invalidate();
		}

		// property for getting the values the chart is displaying
		// each element in ArrayList is a StatsVector, which consists of
		// a set of consecutive points for usage over time
		public SortedList Value
		{
			get
			{
				return mStats;
			}
			set
			{
				mStats = value;
				Invalidate();
			}
		}

		// property for getting or setting the brushes for each dataset
		// Note: the index of the each brush/pen in the array needs to match the index
		// of the dataset in mDatasets
		public Hashtable BrushTable
		{
			get
			{
				return mBrushes;
			}
			set
			{
				mBrushes = value;
				Invalidate();
			}
		}

		// property for getting or setting the pens for each dataset
		public Hashtable PenTable
		{
			get
			{
				return mPens;
			}
			set
			{
				mPens = value;
				Invalidate();
			}
		}

		public void Clear()
		{
			mStats.Clear();
			Invalidate();
		}

		public float Min
		{
			get
			{
				return mMin;
			}
			set
			{
				mMin = value;
				Invalidate();
			}
		}

		public float Max
		{
			get
			{
				return mMax;
			}
			set
			{
				mMax = value;
				Invalidate();
			}
		}

		public int NumPoints
		{
			get
			{
				return mNumPts;
			}
			set
			{
				// Zero or negative counts are ignored, since the drawing code divides by NumPoints
				// - 1.
				if (value > 0 && mNumPts != value)
				{
					mNumPts = value;
					Invalidate();
				}
			}
		}

		public TickInfo TickX
		{
			get
			{
				return mTickX;
			}
		}

		public TickInfo TickY
		{
			get
			{
				return mTickY;
			}
		}
		
		public void Copy(MultiLineChart src)
		{
			mMin    = src.mMin;
			mMax    = src.mMax;
			// The series list is shared by reference, not copied. Brushes, pens and ticks are not
			// taken from the source.
			mStats  = src.mStats;
			mStyle      = src.mStyle;
			mStack      = src.mStack;
			mAutoScale  = src.mAutoScale;
			mNumPts = src.mNumPts;
			Invalidate();
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			g.Flush(FlushIntention.Sync);

			// fill in the background
			float val = 0;
			g.FillRectangle(Brushes.White, 0, 0, Width - 1, Height - 1);

			// Drawing is skipped when Max <= Min, which would otherwise be a division by zero or
			// an inverted scale.
			if (mMax > mMin)
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				val = mStack ? DrawStack(g) : DrawLines(g);
				g.SmoothingMode = SmoothingMode.None;
			}

			if (mAutoScale && val > 0)
			{
				bool changed = false;
				// Max doubles until the peak is at most 95% of the range, then halves while the
				// peak is under 33%. Example: a peak of 1500 with Max 1000 gives Max 2000.
				while (val > mMax * .95)
				{
					mMax *= 2;
					changed = true;
				}
				while (val < mMax * .33)
				{
					mMax /= 2;
					changed = true;
				}
				if (changed)
				{
					// The chart repaints at the new scale. Rescale fires only when Max actually
					// changed, so a stable scale never loops.
					Invalidate();
					if (null != Rescale)
					{
						Rescale(this);
					}
				}
			}
			
			// draw in the boundaries
			g.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);

			// draw the ticks
			if (null != mTickX) DrawTicks(g, mTickX, true);
			if (null != mTickY) DrawTicks(g, mTickY, false);
		}

		private float DrawStack(Graphics g)
		{
			float val = 0;
			// acc holds the running sum of the series drawn so far, which is the lower edge of the
			// next band.
			StatsVector acc = new StatsVector(mNumPts);
			foreach (string label in mStats.Keys)
			{
				StatsVector stats = (StatsVector) mStats[label];
				if (StatsVector.Invalid != stats.Max)
				{
					ArrayList topPoints = new ArrayList();
					ArrayList botPoints = new ArrayList();

					Brush br = mBrushes.Contains(label) ?
						(Brush) mBrushes[label] : Brushes.Black;

					for (int j = 0;j < mNumPts;j++)
					{
						// NOTE: only call insert / lace when we're
						// dealing with longer stats than current mode
						int index = stats.Length - (mNumPts - j);
						if (index >= 0 && mNumPts != 1)
						{
							// Invalid samples count as 0 so each band stays continuous.
							float last = acc[index]   != StatsVector.Invalid ? acc[index]   : 0;
							float cur  = stats[index] != StatsVector.Invalid ? stats[index] : 0;
			
							float x    = (Width  - 1) * j / (mNumPts - 1);
							// off1 is the band's lower edge and off2 its upper edge, both in
							// pixels measured up from the bottom.
							float off1 = ((Height - 1) * ( last       - mMin) / (mMax - mMin));
							float off2 = off1 + ((Height - 1) * (cur  - mMin) / (mMax - mMin));

							topPoints.Add(new PointF(x, Height - 1 - off1));
							botPoints.Add(new PointF(x, Height - 1 - off2));
						}
					}

					if (topPoints.Count > 0 && botPoints.Count > 0)
					{
						// link the two lines to form a polygon
						PointF[] shape = new PointF[topPoints.Count + botPoints.Count];
						topPoints.CopyTo(          shape);
						// Reversing the upper edge closes the outline into one polygon that can be
						// filled.
						botPoints.Reverse();
						botPoints.CopyTo(shape, topPoints.Count);

						// fill the area and outline the shape so it's distinct
						g.FillPolygon(br, shape);
						using(Pen pen = new Pen(Color.FromArgb(128, Color.Black)))
						{
							g.DrawLines(pen, shape);
						}
					}

					acc += stats;
				}
			}

			// hack - if there is any extra space, fill with white, otherwise we can get
			// some weird rendering in situations where only one line is selected
			int noPts = -1;
			for (int j = 0;j < mNumPts;j++)
			{
				// NOTE: only call insert / lace when we're
				// dealing with longer stats than current mode
				int index = acc.Length - (mNumPts - j);
				if (index >= 0 && mNumPts != 1)
				{
					if (-1 == noPts && acc[index] == StatsVector.Invalid)
					{
						noPts = (j == 0) ? 0 : j - 1;
					}
					else if (-1 != noPts)
					{
						if (acc[index] != StatsVector.Invalid || j == mNumPts - 1)
						{
							float x1 = (Width  - 1) * noPts / (mNumPts - 1);
							float x2 = (Width  - 1) * j     / (mNumPts - 1);
							PointF[] p = { new PointF(x1, 0),
											 new PointF(x1, Height - 1),
											 new PointF(x2, Height - 1),
											 new PointF(x2, 0) };
							g.FillPolygon(Brushes.White, p);
							noPts = -1;
						}
					}
				}
			}
			// The peak of the stacked total drives autoscale.
			val = acc.Max;
			return val;
		}

		private float DrawLines(Graphics g)
		{
			float val = 0;
			foreach (string label in mStats.Keys)
			{
				StatsVector stats = (StatsVector) mStats[label];
				if (StatsVector.Invalid != stats.Max)
				{
					Pen pen = mPens.Contains(label) ?
						(Pen) mPens[label] : Pens.Black;

					val = Math.Max(val, (float) stats.Max);
					ArrayList points = new ArrayList();

					for (int j = 0;j < mNumPts;j++)
					{
						// NOTE: only call insert / lace when we're
						// dealing with longer stats than current mode
						int index = stats.Length - (mNumPts - j);
						if (index >= 0 && mNumPts != 1)
						{
							if (stats[index] != StatsVector.Invalid)
							{
								float x = (Width - 1) * j / (mNumPts - 1);
								float y = ((Height - 1) * (stats[index] - mMin) / (mMax - mMin));

								points.Add(new PointF(x, Height - 1 - y));
							}
							// A line segment ends at an invalid sample or at the last column. Runs
							// of a single point are not drawn.
							if (stats[index] == StatsVector.Invalid || j == mNumPts - 1)
							{
								if (points.Count > 1)
								{
									// draw the data points
									PointF[] p = new PointF[points.Count];
									points.CopyTo(p);
									g.DrawLines(pen, p);
								}
								points.Clear();
							}
						}
					}
				}
			}
			return val;
		}

		private void DrawTicks(Graphics g, TickInfo tick, bool xAxis)
		{
			bool full = (TickInfo.TickStyle.Full == tick.Style);
			float total = 1;
			if (!tick.Relative)
			{
				total = xAxis ? mNumPts : mMax;
			}

			int   width     = xAxis ? Width : Height;
			// phase shifts the ticks so they scroll with the data. The modulo keeps the first tick
			// within one axis length.
			int   phase     = (int) ((width * (tick.Offset / total))) % width;
			float majorTick = width * (tick.MajorSpacing / total);
			float minorTick = width * (tick.MinorSpacing / total);

			if (minorTick > 0)
			{
				Color color = full ? Color.FromArgb(32, Color.Black) : Color.Black;
				using(Pen pen = new Pen(color))
				{
					// invert phase to make ticks move towards right
					for (float pos = -phase;pos < width;pos += minorTick)
					{
						if (xAxis)
						{
							float from = Height - 1;
							// Internal ticks are short marks. Minor ticks are 1% of the height on
							// X and 0.5% of the width on Y; major ticks are twice that.
							float to   = full ? 0 : from - (Height / 100f);
							g.DrawLine(pen, pos, from, pos, to);
						}
						else
						{
							float from = 0;
							float to   = full ? Width - 1 : from + (Width / 200f);
							g.DrawLine(pen, from, pos, to, pos);
						}
					}
				}
			}
			if (majorTick > 0)
			{
				Color color = full ? Color.FromArgb(64, Color.Black) : Color.Black;
				using(Pen pen = new Pen(color))
				{
					// invert phase to make ticks move towards right
					for (float pos = -phase;pos < width;pos += majorTick)
					{
						if (xAxis)
						{
							float from = Height - 1;
							float to   = full ? 0 : from - (Height / 50f);
							g.DrawLine(pen, pos, from, pos, to);
						}
						else
						{
							float from = 0;
							float to   = full ? Width - 1 : from + (Width / 100f);
							g.DrawLine(pen, from, pos, to, pos);
						}
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if( null != components )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
