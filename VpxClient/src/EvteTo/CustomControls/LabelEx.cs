using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// A label that can draw its text anti-aliased.
	/// </summary>
	public class LabelEx : Label
	{
		private bool mAntiAliasedText;

		public LabelEx()
		{
		}

		public bool AntiAliasedText
		{
			get { return mAntiAliasedText; }
			set
			{
				mAntiAliasedText = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (mAntiAliasedText)
				e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			base.OnPaint(e);
		}
	}

	/// <summary>
	/// A link label that can draw its text anti-aliased.
	/// </summary>
	public class LinkLabelEx : LinkLabel
	{
		private bool mAntiAliasedText;

		public LinkLabelEx()
		{
		}

		public bool AntiAliasedText
		{
			get { return mAntiAliasedText; }
			set
			{
				mAntiAliasedText = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (mAntiAliasedText)
				e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			base.OnPaint(e);
		}
	}
}
