using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A panel with a 3D border on the sides Side names, in the style BorderStyleEx names.
	/// </summary>
	public class PanelEx : Panel
	{
		private Border3DStyle mBorderStyleEx = Border3DStyle.Etched;
		private Border3DSide mSide = Border3DSide.All;

		public PanelEx()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		public Border3DStyle BorderStyleEx
		{
			get { return mBorderStyleEx; }
			set
			{
				mBorderStyleEx = value;
				Invalidate();
			}
		}

		public Border3DSide Side
		{
			get { return mSide; }
			set
			{
				mSide = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, mBorderStyleEx, mSide);
		}
	}
}
