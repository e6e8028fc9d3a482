using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls.Controls.Rebar {
	/// <summary>
	/// A separator control that draws an etched vertical line between rebar bands.
	/// </summary>
	public class RebarSeperator : System.Windows.Forms.Control {
		public RebarSeperator() {
			SetStyle(ControlStyles.UserPaint, true);
		}
		#region overridden methods
		protected override void OnPaint(PaintEventArgs e) {

			//line in the middle of the control
			int x = this.Width/2;

			//offset from the sides
			int top = 3;
			int bottom = this.Height - 3;

			// The graphics flush is synchronous, so earlier drawing finishes before the background
			// is filled over.
			e.Graphics.Flush(System.Drawing.Drawing2D.FlushIntention.Sync);
			e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
			
			// draw a dark line next to a light line on the control background
			e.Graphics.DrawLine(SystemPens.ControlDark, x, top, x, bottom);
			// The light line one pixel to the right of the dark one gives the etched look; the
			// line runs from 3 pixels below the top to 3 above the bottom.
			e.Graphics.DrawLine(SystemPens.ControlLightLight, x+1, top, x+1, bottom);
		}
		#endregion
	}
}
