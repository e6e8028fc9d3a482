using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace EvteTo.CustomControls.Controls
{
	/// <summary>
	/// Summary description for HeadreLabel.
	/// </summary>
	public class HeaderLabel : System.Windows.Forms.UserControl
	{
		private  string mCaption;
		private  Color  mColorTop, mColorBottom, mColorBorder;
		private  Pen    mPen, mPenBevel;
		private  Font   mFont;
		private LinearGradientBrush mBrush;

		public string Caption
		{
			get{return mCaption;}
			set{  mCaption = value;}
		}

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		public HeaderLabel()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Double buffering plus painting only in WM_PAINT avoids flicker, because Paint
			// redraws the whole surface itself.
			SetStyle(ControlStyles.DoubleBuffer,true);
			SetStyle(ControlStyles.UserPaint,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);	

			// Define Colors.
			mColorTop    = Color.FromArgb(192,192,192); // Color at Top
			mColorBottom = Color.FromArgb(255,255,255); // Color at Bottom
			mColorBorder = Color.FromArgb(192,192,192);    // Color of Border

			// Define Default Font.
			mFont = new Font("Arial",8,FontStyle.Bold);

			// Create Drawing Objects.
			mPen       = new Pen(mColorBorder);
			mPenBevel  = new Pen(mColorBottom);
			mBrush     = new LinearGradientBrush(
				new Point(0,0),
				new Point(0,Height),
				mColorTop,
				mColorBottom);
		}


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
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
			this.Name = "HeaderLabel";
			this.Resize += new System.EventHandler(this.HeaderLabel_Resize);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.HeaderLabel_Paint);
		}
		#endregion

		private void HeaderLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Flush(FlushIntention.Flush);

			g.FillRectangle(mBrush,ClientRectangle);
			// A light line one pixel below the top edge gives a bevel highlight over the grey top
			// of the gradient.
			g.DrawLine(mPenBevel,new Point(0,1),new Point(Width,1));
			g.DrawRectangle(mPen,0,0,(Width - 1),(Height - 1));										  
			// The caption is offset by 5,3 so it sits inside the one-pixel border.
			g.DrawString(mCaption,mFont,Brushes.Black,5,3);

		}

		private void HeaderLabel_Resize(object sender, System.EventArgs e)
		{
			// The gradient runs from 0 to Height, so the brush is rebuilt whenever the size
			// changes. The constructor's brush only fits the height at construction time.
			mBrush     = new LinearGradientBrush( 
				new Point(0,0),
				new Point(0,Height),
				mColorTop,
				mColorBottom);
		}
	}
}
