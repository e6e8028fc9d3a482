/*
 * Draws a capacity bar and a three-line legend under it, all in OnPaint from the stored values.
 * Every property setter only stores its value and repaints, so values may be set in any order.
 * Each of the three figures is set on its own and shown as given, either as its text or as its
 * number with Units.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A bar splitting MaxCapacity into its used part (UsedColor) and its free part (FreeColor),
	/// with a legend of the three figures under it. The figures show the *CapacityString texts,
	/// or the numbers with Units when a text is not set.
	/// </summary>
	public class DiskCapacity : UserControl
	{
		private float mMaxCapacity;
		private float mFreeCapacity;
		private float mUsedCapacity;
		private string mMaxCapacityString;
		private string mFreeCapacityString;
		private string mUsedCapacityString;
		private string mUnits;
		private Color mFreeColor = Color.FromArgb(176, 196, 222);
		private Color mUsedColor = Color.FromArgb(80, 136, 184);

		public DiskCapacity()
		{
			// ResizeRedraw repaints on every resize, so the bar always spans the current width.
			SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public float MaxCapacity
		{
			get { return mMaxCapacity; }
			set { mMaxCapacity = value; Invalidate(); }
		}

		public float FreeCapacity
		{
			get { return mFreeCapacity; }
			set { mFreeCapacity = value; Invalidate(); }
		}

		public float UsedCapacity
		{
			get { return mUsedCapacity; }
			set { mUsedCapacity = value; Invalidate(); }
		}

		public string MaxCapacityString
		{
			get { return mMaxCapacityString; }
			set { mMaxCapacityString = value; Invalidate(); }
		}

		public string FreeCapacityString
		{
			get { return mFreeCapacityString; }
			set { mFreeCapacityString = value; Invalidate(); }
		}

		public string UsedCapacityString
		{
			get { return mUsedCapacityString; }
			set { mUsedCapacityString = value; Invalidate(); }
		}

		public string Units
		{
			get { return mUnits; }
			set { mUnits = value; Invalidate(); }
		}

		public Color FreeColor
		{
			get { return mFreeColor; }
			set { mFreeColor = value; Invalidate(); }
		}

		public Color UsedColor
		{
			get { return mUsedColor; }
			set { mUsedColor = value; Invalidate(); }
		}

		/// <summary>
		/// A non-empty text wins; otherwise two decimals plus Units, so 12.5 with Units "GB" shows
		/// "12.50 GB".
		/// </summary>
		private string Figure(string text, float value)
		{
			if (text != null && text.Length > 0)
				return text;
			return value.ToString("F2") + (mUnits != null ? " " + mUnits : "");
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int lineHeight = Font.Height + 2;
			// The bar takes the height left after three legend lines and a 4-pixel gap, but never
			// less than one line. It is one pixel narrower than the control so its outline fits.
			Rectangle bar = new Rectangle(0, 0, Math.Max(0, Width - 1), Math.Max(0, Height - 3 * lineHeight - 4));
			if (bar.Height < lineHeight)
				bar.Height = lineHeight;

			// The used part grows from the left; a capacity of 0 shows the whole bar free.
			int usedWidth = 0;
			if (mMaxCapacity > 0)
				usedWidth = (int)(bar.Width * Math.Max(0f, Math.Min(1f, mUsedCapacity / mMaxCapacity)));

			using (Brush free = new SolidBrush(mFreeColor))
				g.FillRectangle(free, bar);
			using (Brush used = new SolidBrush(mUsedColor))
				g.FillRectangle(used, new Rectangle(bar.Left, bar.Top, usedWidth, bar.Height));
			g.DrawRectangle(SystemPens.ControlDark, bar);

			int y = bar.Bottom + 4;
			// Capacity gets no colour box because DrawLegend skips the box for Color.Empty.
			DrawLegend(g, y, Color.Empty, "Capacity", Figure(mMaxCapacityString, mMaxCapacity));
			DrawLegend(g, y + lineHeight, mUsedColor, "Used space", Figure(mUsedCapacityString, mUsedCapacity));
			DrawLegend(g, y + 2 * lineHeight, mFreeColor, "Free space", Figure(mFreeCapacityString, mFreeCapacity));
		}

		private void DrawLegend(Graphics g, int y, Color color, string label, string figure)
		{
			// The colour box is 4 pixels shorter than a text line and sits 2 pixels down in it.
			int box = Font.Height - 4;
			if (color != Color.Empty)
			{
				using (Brush b = new SolidBrush(color))
					g.FillRectangle(b, 0, y + 2, box, box);
				g.DrawRectangle(SystemPens.ControlDark, 0, y + 2, box, box);
			}
			using (Brush text = new SolidBrush(ForeColor))
				g.DrawString(label + ": " + figure, Font, text, box + 4, y);
		}
	}
}
