using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EvteTo.CustomControls.Controls {
	public enum StatMeterStyle {
		StylePercent			= 0,
		StyleNonLinear	    = 1
	}
	/// <summary>
	/// Windows Xp style status meter control.
	/// </summary>
    public class StatMeter : System.Windows.Forms.UserControl {
		public const int barHeight = 11;
		public const int barWidth = 4;
		public const int barSpacing = 1;
		public const int numBars = 20;
		
		private StatMeterStyle mStyle; // display style

		private int mMin; // minimum value (0)
		private int mMax; // maximum value (100)
		private int mVal; // current value
		private int mNumBarsFilled; // number of bars filled

		// colors
		private System.Drawing.Color mColorEmpty; 
		private System.Drawing.Color mColorEmptyFill; 
		private System.Drawing.Color mColorGreen; 
		private System.Drawing.Color mColorGreenFill; 
		private System.Drawing.Color mColorYellow; 
		private System.Drawing.Color mColorYellowFill; 
		private System.Drawing.Color mColorRed; 
		private System.Drawing.Color mColorRedFill; 

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor
		/// </summary>
        public StatMeter() {
            InitializeComponent();
            
			// default to percent style 
			Style = StatMeterStyle.StylePercent;

			// set colors
			mColorEmpty = Color.FromArgb(128, 128,128);
			mColorEmptyFill = Color.FromArgb(220, 220,220);
			mColorGreen = Color.FromArgb(0, 144,0);
			mColorGreenFill = Color.FromArgb(0, 255,0);
			mColorYellow = Color.FromArgb(198, 91,0);
			mColorYellowFill = Color.FromArgb(255, 198,0);
			mColorRed = Color.FromArgb(144, 0,0);
			mColorRedFill = Color.FromArgb(255, 0,0);
			Value = 40;
		}

		#region Public methods and properties

		/// <summary>
		/// Set / Get type of style.
		/// </summary>
		public StatMeterStyle Style {
			get { return mStyle; }
			set { 
				mStyle = value; 
				// Only the percent style forces the range to 0 to 100; the other style keeps
				// whatever range was set.
				if (mStyle == StatMeterStyle.StylePercent) {
					// set range to between 0 and 100
					mMin = 0;
					mMax = 100;
				}
			}
		}
		/// <summary>
		/// Set / get current value to display
		/// </summary>
		public int Value {
			get {return mVal;}
			set { 
				mVal = value; 
				// With Min equal to Max this divides by zero; the double division gives infinity
				// or NaN instead of throwing.
				double frac = (double)(mVal - mMin) / (double)(mMax - mMin);
				// With a range of 0 to 100 and a value of 37, the fraction is 0.37 and 7 bars are
				// filled after truncation.
				mNumBarsFilled = (int) (frac * 20.0); // hardcode 20 bars

				// Any value above the minimum shows at least one bar, so a value of 3 out of 100
				// fills one bar rather than none.
				if (mNumBarsFilled == 0 && mVal > mMin) { // value not at min but 1 bar too small to draw
					mNumBarsFilled = 1;
				}
				Invalidate();
			}
		}
		/// <summary>
		/// Set / Get lowest value allowed.
		/// </summary>
		public int Min {
			get {return mMin;}
			set { mMin = value; Invalidate();}
		}
		/// <summary>
		/// Set / Get Highest Value allowed
		/// </summary>
		public int Max {
			get {return mMax;}
			set { mMax = value; Invalidate();}
		}
		/// <summary>
		/// Sets the range using min/max
		/// </summary>
		/// <param name="min">Minimum value (lowest)</param>
		/// <param name="max">Maximum value (highest)</param>
		public void SetRange(int min, int max) {
			// Setting the range does not recompute the filled bars or repaint; that happens only
			// when Value is set again.
			mMin = min; mMax = max;
		}

		#endregion // Public methods and properties

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )	{
				if(components != null)	 {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Create the UserControl
		/// </summary>
		private void InitializeComponent()
		{
			//
			// StatMeter
			//
			this.Name = "StatMeter";
			this.Size = new System.Drawing.Size(216, 72);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.StatMeter_Paint);
		}
		#endregion // Component Designer generated code

		/// <summary>
		/// Here is the code that actually paints the control based on the current settings.
		/// </summary>
		private void StatMeter_Paint(object sender, PaintEventArgs e) {
			Graphics g = e.Graphics;
			g.Flush(System.Drawing.Drawing2D.FlushIntention.Sync);
			Font f = new Font("Arial",8);
			
			string str = this.mVal.ToString();
			if (this.mStyle == StatMeterStyle.StylePercent) {
				str = str + " %";
			}
			SizeF strSz = g.MeasureString(str,f);
			g.DrawString(str,f,System.Drawing.Brushes.Black,0f,0f);
			// draw the bars
			int xpos, ypos;
			// The fill is 10 high inside an 11-high outline drawn from y 0.
			ypos = 10;		// height of the filled part of a bar
			// The bars start 5 pixels past the measured width of the text, so wider text moves the
			// whole row to the right.
			xpos = (int)strSz.Width + 5;	// a bit of horizontal spacing
			

			SolidBrush sb = new SolidBrush(Color.Black);
			Pen p = new System.Drawing.Pen(Color.Black);
			for (int i=0; i<numBars; ++i) {
				if (i < mNumBarsFilled) {
					p.Color = mColorGreen;
					sb.Color = mColorGreenFill;
				}
				else {
					p.Color = mColorEmpty;
					sb.Color = mColorEmptyFill;
				}
				g.FillRectangle(sb, xpos+1,1,3,ypos);
				g.DrawRectangle(p, xpos,0,4,barHeight);
				// Each step is 6 pixels: a 4-wide outline spans 5 pixels, plus one pixel of gap.
				xpos += 6;
			}
		}
	}
}
