/*
 * Paints an alarm indicator: a yellow and/or red circle image with its count drawn beneath, placed
 * against the control's right edge. UpdateValues stores the two counts and invalidates, and
 * OnPaint decides which indicators to draw. When both counts are positive, the yellow one is drawn
 * first and the bounds it returns push the red one further left. When both counts are zero, only
 * the background color shows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.Common.Controls
{
    /// <summary>
    /// Summary description for AlarmCounter.
    /// </summary>
    public class AlarmCounter : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// InitializeComponent applies this as BackColor; as a field initializer it is already set
        /// when the constructor calls InitializeComponent.
        /// </summary>
        private Color DEFAULT_BACKGROUND_COLOR = Color.FromArgb(57, 81, 107);

        // The number of pixels to the right of the panel and or colored circle where the drawn counter 
        // will be placed
        private const int DEFAULT_RIGHT_OFFSET = 8;
        /// <summary>
        /// Pixels of gap between the yellow indicator's area and the red one when both are shown.
        /// </summary>
        private const int BETWEEN_OFFSET = 4;

        private int mNumRed = 0;
        private int mNumYellow = 0;

        private System.Drawing.Font mFont = null;

        /// <summary>
        /// Loaded once in the constructor; their Width and Height drive all layout in
        /// DrawOneAlarmCounter.
        /// </summary>
        private System.Drawing.Image mSingleRedAlarm = null;
        private System.Drawing.Image mSingleYellowAlarm = null;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public AlarmCounter()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            mSingleRedAlarm = Resource.GetImage("icons/red_alarms");
            mSingleYellowAlarm = Resource.GetImage("icons/yellow_alarms");
            mFont = new Font("Tahoma", 8f);
            return;
        }

        public int NumRed
        {
            get { return this.mNumRed; }
        }

        public int NumYellow
        {
            get { return this.mNumYellow; }
        }

        /// <summary>
        /// The counts are not validated; Invalidate only schedules a repaint, so OnPaint picks up
        /// both new values together.
        /// </summary>
        public void UpdateValues(int red, int yellow)
        {
            this.mNumRed = red;
            this.mNumYellow = yellow;
            this.Invalidate();
            return;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmCounter));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = DEFAULT_BACKGROUND_COLOR;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "AlarmCounter";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        #endregion

        #region Drawing
        protected
        override void OnPaint(
            System.Windows.Forms.PaintEventArgs pe
            )
        {
            if (mNumRed == 0 && mNumYellow == 0)
            {
                return; // Nothing to do
            }

            if (mNumRed > 0 && mNumYellow > 0)
            {
                // Well, then, we need to do two circles and two counters...
                System.Drawing.Rectangle rArea = DrawOneAlarmCounter(pe, mSingleYellowAlarm,
                    mNumYellow, DEFAULT_RIGHT_OFFSET);
                // The offset is the yellow area's width plus the gap. With a 16-pixel circle on a
                // 100-pixel control, yellow starts at 76 and spans 24, so red gets offset 28,
                // starts at 56 and ends at 72, four pixels left of yellow.
                DrawOneAlarmCounter(pe, mSingleRedAlarm, mNumRed,
                    rArea.Width + BETWEEN_OFFSET);
                return;
            }
            if (mNumRed > 0)
            {
                DrawOneAlarmCounter(pe, mSingleRedAlarm, mNumRed, DEFAULT_RIGHT_OFFSET);
                return;
            }

            DrawOneAlarmCounter(pe, mSingleYellowAlarm, mNumYellow, DEFAULT_RIGHT_OFFSET);
            return;
        } //OnPaint

        /// <summary>
        /// Draws one circle with its count centered below it, shifted left from the right edge by
        /// rightHandOffset. Returns the span from the leftmost drawn pixel to the control's right
        /// edge, so the caller can place the next indicator.
        /// </summary>
        private System.Drawing.Rectangle DrawOneAlarmCounter(
            System.Windows.Forms.PaintEventArgs pe,
            Image coloredCircle,
            int numAlarms,
            int rightHandOffset
            )
        {
            Color colorNumeric = Color.White;
            string strAlarmCount = Convert.ToString(numAlarms);

            // And center everything
            System.Drawing.StringFormat myStringFormat = new StringFormat();
            myStringFormat.Alignment = StringAlignment.Center;
            myStringFormat.FormatFlags = StringFormatFlags.NoClip;
            PointF zeroPointF = new PointF(0.0f, 0.0f);
            SizeF textSize = pe.Graphics.MeasureString(strAlarmCount,
                    mFont, zeroPointF, myStringFormat);

            // Figure out the center of the width of the side of the panel we are
            // going to draw onto
            int centerWidth;
            // centerWidth sits half the wider of circle or text in from the right edge. For
            // example, with a 16-pixel circle and 20-pixel text, the text half-width is 10,
            // centerWidth is Width minus 10, and the circle starts at Width minus 18 minus the
            // offset.
            int colorCircleWidthBy2 = (int)(((float)coloredCircle.Width) / 2.0);
            int textWidth = (int)(textSize.Width / 2.0);
            if (textSize.Width > coloredCircle.Width)
            {
                centerWidth = this.Width - textWidth;
            }
            else
            {
                centerWidth = this.Width - colorCircleWidthBy2;
            }
            int startX = centerWidth - colorCircleWidthBy2 - rightHandOffset;

            // Draw the circle first
            System.Drawing.Rectangle destCircle = new Rectangle(startX, 0,
                coloredCircle.Width, coloredCircle.Height);
            pe.Graphics.DrawImage(coloredCircle, destCircle);

            // Will store the furthest right pixel we have drawn on, so that we can
            //  return it to our caller
            int finalX;

            // Now the number of alarms
            int startTextX = centerWidth - textWidth - rightHandOffset;
            // The text starts at the circle's bottom edge, so the returned height is the circle
            // height plus the text height.
            int startTextY = coloredCircle.Height;
            using (Brush myBrush = new SolidBrush(colorNumeric))
            {
                System.Drawing.Rectangle rectNumeric = new Rectangle(startTextX, startTextY,
                        (int)textSize.Width + 1, (int)textSize.Height + 1);
                pe.Graphics.DrawString(strAlarmCount, mFont, myBrush,
                    rectNumeric, myStringFormat);
            }
            // Takes the smaller start, which is the text's start when the text is wider than the
            // circle.
            if (startTextX < startX) finalX = startTextX; else finalX = startX;

            return new System.Drawing.Rectangle(finalX, 0, Width - finalX,
                (int)(coloredCircle.Height + textSize.Height));
        }//DrawOneAlarmCounter

        #endregion
    }
}
