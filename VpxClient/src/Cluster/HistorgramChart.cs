/*
 * Draws a grouped histogram: callers set bucket dividers, then supply id/value samples, and the
 * control counts samples per bucket for each id and paints one bar per id side by side in each
 * bucket. SetBuckets must run before SetChartData or ClearData, since both walk the bucket list it
 * builds. Counting fills each bucket's hashtable, the running per-id maximum and the list of ids
 * in the order first seen. Painting reads these, scales every bar to that maximum, and takes each
 * id's color and slot from its position in that list. The two subclasses fix the plot rectangle,
 * dividers, labels and background image in Init and can load sample data.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Cluster
{
	public class HistorgramChart : System.Windows.Forms.UserControl {

		private System.ComponentModel.Container components = null;

		#region Chart members

		/// <summary>
		/// Built by SetBuckets and null until then, in which case DrawChart draws nothing.
		/// </summary>
		private HistogramBucketArray mBuckets;	// Buckets for counting
		private Rectangle mChartRect;		// Rectangle containing the chart
		/// <summary>
		/// Ids in first-seen order; an id's index picks its bar color and its offset inside each
		/// bucket. ClearData leaves this list alone, so an id keeps its slot across data sets.
		/// </summary>
		private System.Collections.ArrayList mUniqueIds;
		private float mBucketWidth;		// Actual Width of Bars
		/// <summary>
		/// Highest count of one id in one bucket; every bar height is a fraction of it.
		/// </summary>
		private int mMaxCountInBucket;

		/// <summary>
		/// Bar and gap sizes in pixels. With a 32-pixel bucket, a 5-pixel gap and 10-pixel bars,
		/// two ids fill x 5 to 25 of each bucket.
		/// </summary>
		private float mBarWidth = 10;		// Width of Bars
		private float mBucketBuffer = 5;	// Width of Buffer between Buckets

		private int mLegendSize = 11;

		private Font mLabelFont = null;
		private Font mLabelFontBold = null;

		protected Image mBackgroundImage = null;
		protected string mHorzLabel = "";

		/// <summary>
		/// Color per id slot: entry 0 for the first id seen, entry 1 for the second. The legend
		/// uses the same pairing.
		/// </summary>
		public System.Drawing.Color[] mBarColors = new Color[] { Color.FromArgb(0, 162, 255), Color.FromArgb(255, 162, 0) };

		#endregion Chart members

		#region Construction

		public HistorgramChart()
		{
			InitializeComponent();

			// Double buffering avoids flicker, and ResizeRedraw repaints the whole control when
			// its size changes.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);

			mUniqueIds = new ArrayList(4);
			// Starting extents; SetChartExtents replaces them with the real plotting area.
			mChartRect = ClientRectangle;
			mLabelFont = VpxClient.Common.Util.Helper.CreateDefaultFont(FontStyle.Regular);
			mLabelFontBold = VpxClient.Common.Util.Helper.CreateDefaultFont(FontStyle.Bold);
		}

		/// <summary>
		/// Recomputes the bucket width from the new area, so it can be called before or after
		/// SetBuckets.
		/// </summary>
		public void SetChartExtents(Rectangle chartRect)
		{
			mChartRect = chartRect;
			CalculateDrawingConstants();
		}

		#endregion Construction

		#region Set Data and SetBuckets

		/// <summary>
		/// Each divider becomes the inclusive upper end of a bucket, and one extra bucket takes
		/// everything above the last divider, so nine dividers 10..90 give ten buckets. Counts held
		/// by the previous buckets are dropped along with them.
		/// </summary>
		public void SetBuckets(VirtualInfrastructure.FloatArray bucketDividers)
		{
			VpxDebug.Assert(bucketDividers.Count > 1, "specify at least 2 extents to the histogram");

			mBuckets = new HistogramBucketArray();
			for (int i = 0; i < bucketDividers.Count; i++)
			{
				HistogramBucket bucket = new HistogramBucket();
				bucket.end = bucketDividers[i];
				mBuckets.Add(bucket);
			}
			// add the last bucket
			HistogramBucket lastBucket = new HistogramBucket();
			// The scan in SetChartData stops at the last index by position, so this end value is
			// not what ends it.
			lastBucket.end = -1;  // this is understood to mean "positive infinity"
			mBuckets.Add(lastBucket);

			CalculateDrawingConstants();
		}

		public void SetChartData(HistogramValueArray values)
		{
			ClearData();

			// walk through each value to count how many high, medium, low utilization pts
			foreach (HistogramValue value in values)
			{
				// find the bucket this value fits in
				int bucketIndex = 0;
				// Linear scan that stops at the first bucket whose end is at or above the value,
				// or at the last index, which takes all larger values. With dividers 10..90, 45
				// passes 10, 20, 30 and 40 and stops at index 4 (end 50); 50 also stops there; 95
				// runs on to index 9.
				for (; value.val > mBuckets[bucketIndex].end && bucketIndex != mBuckets.Count - 1; bucketIndex++) {}
				// now bucketIndex is the index of the correct bucket

				if (mBuckets[bucketIndex].itemsInBucket == null)
				{
					mBuckets[bucketIndex].itemsInBucket = new Hashtable(4);
				}

				// Per-bucket count keyed by id; a missing key reads as null and starts the count
				// at 1.
				if (mBuckets[bucketIndex].itemsInBucket[value.id] == null)
				{
					mBuckets[bucketIndex].itemsInBucket[value.id] = 1;
				}
				else
				{
					mBuckets[bucketIndex].itemsInBucket[value.id] = (int)mBuckets[bucketIndex].itemsInBucket[value.id] + 1;
				}

				// The maximum is per id per bucket, not a bucket total. With six mem samples at 55
				// and four cpu samples at 45, it ends at 6.
				mMaxCountInBucket = Math.Max(mMaxCountInBucket, (int) mBuckets[bucketIndex].itemsInBucket[value.id]);
				if (!mUniqueIds.Contains(value.id))
				{
					mUniqueIds.Add(value.id);
				}
			}

			CalculateDrawingConstants();
		}

		/// <summary>
		/// Clears all counts and the maximum but keeps the buckets and the id list. It walks
		/// mBuckets, so SetBuckets must have run first.
		/// </summary>
		public void ClearData()
		{
			foreach (HistogramBucket bucket in mBuckets)
			{
				bucket.itemsInBucket = null;
			}

			mMaxCountInBucket = 0;
		}
		#endregion Set Data and SetBuckets

		#region Paint

		private void CalculateDrawingConstants()
		{
			if (mBuckets != null && mBuckets.Count > 0)
			{
				// Integer division: 320 / 10 gives 32 pixels per bucket. A 325-pixel width would
				// also give 32, leaving the remainder unused at the right.
				mBucketWidth = mChartRect.Width / mBuckets.Count;
			}
		}

		private void DrawXYLabels(System.Drawing.Graphics g, Image backgroundImage)
		{
			string vertLabel = Resource.GetString("HistorgramChart.VertLabel");
			
			SizeF sizeF = Helper.GetTextExtent(g, mLabelFont, vertLabel, false);
			GraphicsContainer container = g.BeginContainer();
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				g.RotateTransform(-90);

				int startX = (mChartRect.Height - (int) sizeF.Width) / 2;
				if (startX < 0)
					startX = 0;

				// After the -90 degree turn, local x points up the screen. Translating by -Bottom
				// + startX therefore starts the text startX pixels above the plot's bottom, at
				// screen x 0. With Bottom 98, height 77 and a 50-pixel label, startX is 13 and the
				// text runs upward from y 85.
				g.TranslateTransform(-mChartRect.Bottom + startX, 0);
				g.DrawString(vertLabel, mLabelFont, brush, 0, 0);
				g.ResetTransform();
			}
			g.EndContainer(container);

			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				sizeF = Helper.GetTextExtent(g, mLabelFont, mHorzLabel, false);
				// startY holds an x position. The label is centered under the plot and placed 25
				// pixels below its bottom; a 100-pixel label over a 320-wide plot at left 35
				// starts at x 145.
				int startY = (mChartRect.Width - (int) sizeF.Width) / 2 + mChartRect.Left;
				if (startY < 0)
					startY = 0;

				g.DrawString(mHorzLabel, mLabelFont, brush, startY, mChartRect.Bottom + 25);
			}
		}

		private void DrawLegend(Graphics g, int x, int y, Color color)
		{
			using (SolidBrush brush = new SolidBrush(color))
			{
				g.FillRectangle(brush, x, y, mLegendSize, mLegendSize);
			}
			
			using (Pen pen = new Pen(Color.Black))
			{
				g.DrawRectangle(pen, x, y, mLegendSize, mLegendSize);
			}
		}

		/// <summary>
		/// Lays the legend out right to left along the top, starting at the plot's right edge:
		/// memory text, its swatch in color 1, CPU text, then its swatch in color 0. Each swatch
		/// sits 2 pixels from its own text and 4 pixels from the next text. Bars match this legend
		/// only when the CPU id is seen first.
		/// </summary>
		private void DrawLegend(Graphics g, Image backgroundImage)
		{
			int width;
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				string label = Resource.GetString("HistorgramChart.MemoryLabel");
				SizeF sizeF = Helper.GetTextExtent(g, mLabelFontBold, label, false);
				width = mChartRect.Right - (int) sizeF.Width;
				g.DrawString(label, mLabelFontBold, brush, width, 0);
			}

			width -= mLegendSize + 2;
			DrawLegend(g, width, 2, mBarColors[1]);
			
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				string label = Resource.GetString("HistorgramChart.CpuLabel");
				SizeF sizeF = Helper.GetTextExtent(g, mLabelFontBold, label, false);
				width -= (int) sizeF.Width + 4;
				g.DrawString(label, mLabelFontBold, brush, width, 0);
			}
			
			width -= mLegendSize + 2;
			DrawLegend(g, width, 2, mBarColors[0]);
		}

		/// <summary>
		/// Background and axis labels are drawn only when a background image is set; the bars are
		/// drawn either way.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			System.Drawing.Graphics g = e.Graphics;

			if (mBackgroundImage != null)
			{
				g.DrawImage(mBackgroundImage, 0, 0);
				DrawXYLabels(g, mBackgroundImage);

				// Only the utilization chart carries the CPU/memory legend.
				if (this is DrsUtilizationChart)
				{
					DrawLegend(g, mBackgroundImage);
				}
			}

			DrawChart(g);
		}

		/// <summary>
		/// Being public, it can render the bars onto any Graphics. It returns without drawing until
		/// SetBuckets has run.
		/// </summary>
		public void DrawChart(Graphics g)
		{
			if (mBuckets == null)
			{
				return;
			}

			float startX = mChartRect.Left;
			float startY = mChartRect.Bottom;

			for (int i = 0; i < mBuckets.Count; i++)
			{
				float barX = startX + mBucketBuffer;

				if (mBuckets[i].itemsInBucket != null)
				{
					// Hashtable key order is unspecified, but each bar's slot and color come from
					// j, so the order does not change the picture.
					foreach (string str in mBuckets[i].itemsInBucket.Keys)
					{
						int j = 0;
						for (; j < mUniqueIds.Count; j++)
						{
							if (str == (string)mUniqueIds[j])
							{
								break;
							}
						}

						// The arithmetic is done in int before the float assignment: height 77
						// times count 3 over maximum 6 gives 231 / 6 = 38 pixels.
						float barHeight = mChartRect.Height * (int) mBuckets[i].itemsInBucket[str] / mMaxCountInBucket;
						using (SolidBrush brush = new SolidBrush(mBarColors[j]))
						{
							// Bars grow up from the plot's bottom edge, and j shifts each id right
							// by one bar width inside its bucket.
							g.FillRectangle(brush, barX + (j * mBarWidth), startY - barHeight, mBarWidth, barHeight);
							g.DrawRectangle(Pens.Black, barX + (j * mBarWidth), startY - barHeight, mBarWidth, barHeight);
						}
					}
				}

				startX += mBucketWidth;
			}

			// Writes the maximum count as the only axis value. It is right-aligned 4 pixels left
			// of the plot and vertically centered on the top edge, where a full-height bar ends.
			float w = g.MeasureString(mMaxCountInBucket.ToString(), this.Font).Width;
			float x = mChartRect.Left - (w + 4);
			int y = mChartRect.Top - this.Font.Height / 2;
			g.DrawString(mMaxCountInBucket.ToString(), this.Font, Brushes.Black, x, y);
		}
		#endregion Paint

		#region Region Window code

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion Region Window code
	}

	/// <summary>
	/// Same geometry and dividers as the utilization chart. It differs in label, background
	/// resource and sample data, and shows no legend.
	/// </summary>
	public class DrsFairnessChart : HistorgramChart
	{
		private System.ComponentModel.Container components = null;

		public DrsFairnessChart()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run before any data call, since it builds the buckets. The extents place a 320 x 77
		/// plot at (35, 21).
		/// </summary>
		public void Init()
		{
			mHorzLabel = Resource.GetString("DrsFairnessChart.HorzLabel");
			mBackgroundImage = Resource.GetImage("charts/drs-fairness-bg");
			SetChartExtents(new Rectangle(new Point(35, 21), new Size(320, 77)));

			VirtualInfrastructure.FloatArray buckets = new VirtualInfrastructure.FloatArray();
			buckets.Append(10);
			buckets.Append(20);
			buckets.Append(30);
			buckets.Append(40);
			buckets.Append(50);
			buckets.Append(60);
			buckets.Append(70);
			buckets.Append(80);
			buckets.Append(90);

			SetBuckets(buckets);
		}

		/// <summary>
		/// Adds 50 fixed samples per id (values 1, 5 and 0.1), and all of them fall in the first
		/// bucket (end 10). That bucket's count of at least 50 sets the scale.
		/// </summary>
		public void DoDummyData()
		{
			HistogramValueArray values = new HistogramValueArray();

			Random value = new Random();
			for (int i = 0; i < 20; i++)
			{
				float val1 = (float)((float)value.Next(5000) / (float)value.Next(50000));
				float val2 = (float)((float)value.Next(5000) / (float)value.Next(50000));
				values.AddValue("cpu", val1);
				values.AddValue("mem", val2);
			}

			for (int i = 0; i < 30; i++)
			{
				values.AddValue("cpu", 1);
				values.AddValue("mem", 1);

			}
			for (int i = 0; i < 10; i++)
			{
				values.AddValue("cpu", 5);
				values.AddValue("mem", 5);
			}
			for (int i = 0; i < 10; i++)
			{
				values.AddValue("cpu", .1f);
				values.AddValue("mem", .1f);
			}


			SetChartData(values);
		}
		#region Region Window code

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsFairnessChart));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DrsFairnessChart";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}

		#endregion Region Window code
	}

	public class DrsUtilizationChart : HistorgramChart
	{
		private System.ComponentModel.Container components = null;

		public DrsUtilizationChart()
		{
			InitializeComponent();
		}

		public void Init()
		{
			mHorzLabel = Resource.GetString("DrsUtilizationChart.HorzLabel");
			mBackgroundImage = Resource.GetImage("charts/drs-load-bg");
			SetChartExtents(new Rectangle(new Point(35, 21), new Size(320, 77)));

			VirtualInfrastructure.FloatArray buckets = new VirtualInfrastructure.FloatArray();
			buckets.Append(10);
			buckets.Append(20);
			buckets.Append(30);
			buckets.Append(40);
			buckets.Append(50);
			buckets.Append(60);
			buckets.Append(70);
			buckets.Append(80);
			buckets.Append(90);

			SetBuckets(buckets);
		}

		/// <summary>
		/// Sample data: cpu gets one value per bucket plus extra 35s and 45s, while mem peaks at
		/// six samples of 55. The scale maximum is therefore 6, and cpu, added first, takes color
		/// 0.
		/// </summary>
		public void DoDummyData()
		{
			HistogramValueArray values = new HistogramValueArray();

			values.AddValue("cpu", 5);
			values.AddValue("cpu", 15);
			values.AddValue("cpu", 25);
			values.AddValue("cpu", 35);
			values.AddValue("cpu", 45);
			values.AddValue("cpu", 55);
			values.AddValue("cpu", 65);
			values.AddValue("cpu", 75);
			values.AddValue("cpu", 85);
			values.AddValue("cpu", 95);
			values.AddValue("cpu", 35);
			values.AddValue("cpu", 45);
			values.AddValue("cpu", 45);
			values.AddValue("cpu", 45);
			
			values.AddValue("mem", 5);
			values.AddValue("mem", 15);
			values.AddValue("mem", 15);

			values.AddValue("mem", 25);
			values.AddValue("mem", 25);
			values.AddValue("mem", 25);

			values.AddValue("mem", 35);
			values.AddValue("mem", 35);
			values.AddValue("mem", 35);
			values.AddValue("mem", 35);
			
			values.AddValue("mem", 45);
			values.AddValue("mem", 45);
			values.AddValue("mem", 45);
			values.AddValue("mem", 45);
			values.AddValue("mem", 45);

			values.AddValue("mem", 55);
			values.AddValue("mem", 55);
			values.AddValue("mem", 55);
			values.AddValue("mem", 55);
			values.AddValue("mem", 55);
			values.AddValue("mem", 55);
			
			values.AddValue("mem", 65);
			values.AddValue("mem", 65);
			values.AddValue("mem", 65);
			values.AddValue("mem", 65);
			values.AddValue("mem", 65);
			
			values.AddValue("mem", 75);
			values.AddValue("mem", 75);
			values.AddValue("mem", 75);
			values.AddValue("mem", 75);

			values.AddValue("mem", 85);
			values.AddValue("mem", 85);
			values.AddValue("mem", 85);
			values.AddValue("mem", 95);
			values.AddValue("mem", 95);

			SetChartData(values);
		}

		#region Region Window code

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsUtilizationChart));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DrsUtilizationChart";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}

		#endregion Region Window code
	}

	/// <summary>
	/// One sample: an id naming the series and the value that is bucketed against the dividers.
	/// </summary>
	public class HistogramValue
	{
		public String id;
		public float val;
	}

	/// <summary>
	/// Typed list of samples over CollectionBase; AddValue wraps an id and a value into one entry.
	/// </summary>
	public class HistogramValueArray : System.Collections.CollectionBase
	{
		public HistogramValue this[int index]		{ get { return(List[index] as HistogramValue); } set { List[index] = value; } }

		public void AddValue(string id, float val)
		{
			HistogramValue value = new HistogramValue();
			value.id = id;
			value.val = val;

			this.Add(value);
		}		
		public void Add(HistogramValue val)		{ List.Add(val); }
	}

	/// <summary>
	/// end is the bucket's inclusive upper bound. itemsInBucket maps each id to its count and stays
	/// null until a sample lands in the bucket, or again after ClearData.
	/// </summary>
	internal class HistogramBucket
	{
		public float end = 0;
		public System.Collections.Hashtable itemsInBucket;
	}

	internal class HistogramBucketArray : System.Collections.CollectionBase
	{
		public HistogramBucket this[int index]	{ get { return(List[index] as HistogramBucket); } set { List[index] = value; } }
		public void Add(HistogramBucket bucket)	{ List.Add(bucket); }
	}
}
