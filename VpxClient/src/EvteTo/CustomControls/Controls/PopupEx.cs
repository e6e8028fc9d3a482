/*
 * A panel that paints its own beveled 3D frame, double-buffered: light lines on the top and left
 * edges, a dark line just inside a black line on the bottom and right edges. Its background and
 * child controls are left to the Panel base.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EvteTo.CustomControls.Controls
{
	public class PopupEx :  Panel
	{
        public PopupEx()
        {
            // Turn off control paint so we can really do our own stuff in OnPaint 
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Flush(FlushIntention.Sync);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 1, 1, Width-1, 1);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 1, 1, 1, Height-1);
            // The dark lines are inset one pixel from the black outer lines that follow, which
            // gives the bottom-right edge a two-pixel shadow.
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, Height-2, Width-2, Height-2);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width-2, Height-2, Width-2, 1);
            e.Graphics.DrawLine(Pens.Black, 1, Height-1, Width-1, Height-1);
            e.Graphics.DrawLine(Pens.Black, Width-1, Height-1, Width-1, 1);
        }
    }
}
