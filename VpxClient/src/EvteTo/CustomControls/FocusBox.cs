using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls.Tranformation
{
	public class FocusBox
	{
		/// <summary>
		/// Makes control draw a dotted box around itself while it has the focus.
		/// </summary>
		public static void Apply(Control control)
		{
			control.GotFocus += new EventHandler(OnFocusChanged);
			control.LostFocus += new EventHandler(OnFocusChanged);
			control.Paint += new PaintEventHandler(OnPaint);
		}

		private static void OnFocusChanged(object sender, EventArgs e)
		{
			((Control)sender).Invalidate();
		}

		private static void OnPaint(object sender, PaintEventArgs e)
		{
			Control c = (Control)sender;
			if (c.Focused)
				ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(0, 0, c.Width, c.Height));
		}
	}
}
