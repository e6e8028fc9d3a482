/*
 * Draws a list of integer values as horizontal bars, each in its own color, with positive values
 * extending right of a shared zero line and negative values extending left of it. AddItem appends
 * to two parallel lists and widens a running minimum and maximum. OnPaint then uses that range to
 * place the zero line and scale each bar. The control grows its height by one 16-pixel row per
 * item, and Clear empties both lists and resets the range.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace VpxClient
{
	/// <summary>
	/// Horizontal bar chart that draws positive and negative values around a zero line.
	/// </summary>
	public class BarChart : System.Windows.Forms.UserControl
	{
		#region Defaults

		/// <summary>
		/// mItems and mColors are parallel lists: index i in each belongs to the same bar, so both
		/// must be added to and cleared together.
		/// </summary>
		private System.Collections.ArrayList mItems;//only value is used
		private System.Collections.ArrayList mColors;//only color is used

		/// <summary>
		/// Both bounds start at zero and only widen, so zero always lies within the range from
		/// mMinValue to mMaxValue.
		/// </summary>
		private int mMinValue = 0;
		private int mMaxValue = 0;

		private int mBorderWidth = 4;
		private int mRowGap = 3;

		#endregion

		public BarChart()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			//Set up the styles
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			mItems = new System.Collections.ArrayList();
			mColors = new System.Collections.ArrayList();

			AddItem(100,System.Drawing.Color.Red);
			AddItem(50,System.Drawing.Color.Orange);
			AddItem(-20,System.Drawing.Color.Yellow);
			AddItem(-50,System.Drawing.Color.Yellow);
			AddItem(-80,System.Drawing.Color.Yellow);
		}

		public int Maximum
		{
			get
			{
				return mMaxValue;
			}
			set
			{
				mMaxValue = value;
			}

		}

		public void AddItem(int val,Color color)
		{
			mItems.Add(val);
			mColors.Add(color);
			if (val < mMinValue)
				mMinValue = val;
			else if (val > mMaxValue)
				mMaxValue = val;
			
			// Each row takes 16 pixels, a 13-pixel bar plus the 3-pixel mRowGap used in OnPaint,
			// so five items give a height of 81.
			this.Height = mItems.Count*16+1;
		}

		public void Clear()
		{
			mItems.Clear();
			mColors.Clear();
			mMinValue = 0;
			mMaxValue = 0;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Flush(FlushIntention.Sync);

			Rectangle rc = new Rectangle(mBorderWidth,mBorderWidth,Width - mBorderWidth * 2,Height - mBorderWidth*2);
			int zeroposition = rc.Left;
			// The zero line's offset is the fraction of the range that lies below zero, times the
			// inner width; with a minimum of -80 and a maximum of 100 it sits 80/180 of the way
			// across. When the range is empty, because there are no items or all values are zero,
			// the offset stays at rc.Left and no zero line is drawn.
			if (mMaxValue != mMinValue)
			{
				float fzeropos = ((float)(0 - mMinValue))/((float)(mMaxValue - mMinValue));
				fzeropos *= rc.Right-rc.Left;
				zeroposition = System.Convert.ToInt32(fzeropos);
			}

			if (mMaxValue != mMinValue)
				g.DrawLine(new Pen(new SolidBrush(Color.FromArgb(64,0,0,0))),new Point(zeroposition,rc.Top),new Point(zeroposition,rc.Bottom));

			int left = rc.Left;
			int barleft = zeroposition;
			int graphleft = left;
			int rheight = 13;
			for (int i=0; i<mItems.Count; i++)
			{
				int len = 0;
				barleft = zeroposition;

				if (mMaxValue != mMinValue)
				{
					if ((int) mItems[i]== 0)
					{
						len = 0;
						barleft = zeroposition;
					}
					else if ((int)mItems[i] > 0)
					{
						// Positive bars scale against mMaxValue over the space right of zero, so
						// the maximum fills that space. Negative values divide by mMinValue, which
						// is also negative, giving a positive length that is drawn leftward from
						// zero.
						float fval = ((float) (int)mItems[i])/((float) mMaxValue);
						fval *= rc.Right - zeroposition;
						len = System.Convert.ToInt32(fval);
						barleft = zeroposition;
					}
					else
					{
						float fval = ((float) (int) mItems[i])/((float)mMinValue);
						fval *= (zeroposition-rc.Left);
						len = System.Convert.ToInt32(fval);
						barleft = zeroposition - len;
					}
				}

				// graphleft holds the row's top y. The shadow brush fades from translucent black
				// at the bar's bottom to transparent at its top, and it is painted over the solid
				// color.
				LinearGradientBrush brushshadow = new LinearGradientBrush(new Point(barleft,graphleft+rheight),new Point(barleft,graphleft+1),Color.FromArgb(64,0,0,0),Color.FromArgb(0,0,0,0));
				g.FillRectangle(new SolidBrush((Color)mColors[i]),barleft,graphleft,len,rheight);
				g.FillRectangle(brushshadow,barleft,graphleft,len,rheight);
				g.DrawRectangle(new Pen(new SolidBrush(Color.FromArgb(64,0,0,0))),barleft,graphleft,len - 1,rheight-1);
				graphleft = graphleft + rheight + mRowGap;
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
