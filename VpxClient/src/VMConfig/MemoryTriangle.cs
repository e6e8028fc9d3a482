using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VpxClient.VMConfig {
   /// <summary>
   /// A small triangle that marks a value (a guest OS memory minimum, recommendation, maximum, a
   /// reservation limit) on a track bar. Associated as a mark, it moves under the track bar to the
   /// position of its value; associated as a legend, it stays where it was created, beside the
   /// label that explains the color. A click on either puts its value into the associated number
   /// box, or the track bar when there is none.
   /// </summary>
   public class MemoryTriangle : System.Windows.Forms.Control {
      private const int TRIANGLE_WIDTH = 9;
      private const int TRIANGLE_HEIGHT = 8;
      // The track bar's thumb keeps this far from each end of the control.
      private const int TRACK_MARGIN = 13;

      private Color mFill;
      private Color mHighlight;
      private bool mHot = false;
      private TrackBar mBar = null;
      private NumericUpDown mNum = null;
      private long mValue;

      public MemoryTriangle(int x, int y, Color fill, Color highlight) {
         mFill = fill;
         mHighlight = highlight;
         SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
         BackColor = Color.Transparent;
         Location = new Point(x, y);
         Size = new Size(TRIANGLE_WIDTH, TRIANGLE_HEIGHT);
         Cursor = Cursors.Hand;
      }

      /// <summary>
      /// Ties the triangle to a value of the track bar. With onBar it is placed under the bar, at
      /// the x of the value; otherwise only its size follows the scaling.
      /// </summary>
      public void Associate(TrackBar bar, NumericUpDown num, long value, bool onBar, SizeF scaling) {
         mBar = bar;
         mNum = num;
         mValue = value;
         Size = new Size((int) Math.Round(TRIANGLE_WIDTH * scaling.Width),
                         (int) Math.Round(TRIANGLE_HEIGHT * scaling.Height));
         if (onBar && bar != null) {
            int margin = (int) Math.Round(TRACK_MARGIN * scaling.Width);
            int track = bar.Width - 2 * margin;
            long range = (long) bar.Maximum - bar.Minimum;
            long offset = Math.Max(0, Math.Min(range, value - bar.Minimum));
            int x = bar.Left + margin;
            if (range > 0) {
               x += (int) (offset * track / range);
            }
            Location = new Point(x - Width / 2, bar.Bottom);
         }
         Invalidate();
      }

      protected override void OnPaint(PaintEventArgs e) {
         base.OnPaint(e);
         Point[] pts = new Point[] {
            new Point(Width / 2, 0),
            new Point(Width - 1, Height - 1),
            new Point(0, Height - 1)
         };
         using (Brush b = new SolidBrush(mHot ? mHighlight : mFill)) {
            e.Graphics.FillPolygon(b, pts);
         }
         using (Pen p = new Pen(ControlPaint.Dark(mFill))) {
            e.Graphics.DrawPolygon(p, pts);
         }
      }

      protected override void OnMouseEnter(EventArgs e) {
         base.OnMouseEnter(e);
         mHot = true;
         Invalidate();
      }

      protected override void OnMouseLeave(EventArgs e) {
         base.OnMouseLeave(e);
         mHot = false;
         Invalidate();
      }

      protected override void OnClick(EventArgs e) {
         base.OnClick(e);
         if (!Enabled) {
            return;
         }
         if (mNum != null && mNum.Enabled) {
            if (mValue >= mNum.Minimum && mValue <= mNum.Maximum) {
               mNum.Value = mValue;
            }
         } else if (mBar != null && mBar.Enabled) {
            if (mValue >= mBar.Minimum && mValue <= mBar.Maximum) {
               mBar.Value = (int) mValue;
            }
         }
      }
   }
}
