/*
 * Supplies owner-drawn buttons and the small pieces they are drawn from. ButtonEx keeps one state
 * field that enables the control and also picks the frame of its image strip, its colours and its
 * border in OnPaint. The State setter, clicks and Enabled changes all go through that field and
 * repaint. OnPaint wraps the strip in a temporary ImageEx, so ButtonEx and ButtonObject cut frames
 * the same way through ImageEx.Draw. A click on a ButtonEx whose parent is a ViewEx is passed to
 * that view after the normal Click event. ButtonObject adds itself to its Owner and raises its own
 * sender-only Click when the left button is released over it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvteTo.CustomControls
{
	/// <summary>
	/// Names the view a tab button shows.
	/// </summary>
	public class ViewIDObject : Component
	{
		public ViewID ViewID;

		public ViewIDObject()
		{
		}
	}

	public class ButtonExCollection : List<ButtonEx>
	{
	}

	/// <summary>
	/// A picture with m_imageCount frames side by side, m_transparentColor drawn clear and m_text
	/// written over it; m_id names it.
	/// </summary>
	public class ImageEx
	{
		public Image m_image;
		/// <summary>
		/// Number of equal-width frames laid side by side; Draw treats 0 or less as 1.
		/// </summary>
		public int m_imageCount = 1;
		/// <summary>
		/// Color.Empty means no colour key is set, so every pixel is drawn.
		/// </summary>
		public Color m_transparentColor = Color.Empty;
		public string m_text = "";
		public int m_id;

		public ImageEx()
		{
		}

		/// <summary>
		/// Draws one frame at r's top-left corner, at the frame's own size; r's width and height
		/// are not used for scaling. Frame width is the image width divided by the frame count, so
		/// a 64-pixel strip of 4 frames gives 16-pixel frames, and frame 2 is cut from x 32 to 48.
		/// </summary>
		internal void Draw(Graphics g, int frame, Rectangle r)
		{
			if (m_image == null)
				return;
			int w = m_image.Width / Math.Max(1, m_imageCount);
			// Out-of-range frame numbers are clamped: with 4 frames, -1 draws frame 0 and 7 draws
			// frame 3.
			frame = Math.Min(Math.Max(frame, 0), Math.Max(1, m_imageCount) - 1);
			System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes();
			// The same colour is given as both low and high key, so only that exact colour becomes
			// clear.
			if (m_transparentColor != Color.Empty)
				ia.SetColorKey(m_transparentColor, m_transparentColor);
			g.DrawImage(m_image, new Rectangle(r.X, r.Y, w, m_image.Height), frame * w, 0, w, m_image.Height, GraphicsUnit.Pixel, ia);
		}
	}

	/// <summary>
	/// An owner-drawn toolbar or tab button. BackgroundImageEx holds ImageCount frames side by
	/// side, one per state (normal, hot, pressed, disabled). A Toggle or Switch button flips
	/// between Normal and Pressed when clicked; a PushButton stuck down (Activated) takes no click;
	/// a button with ViewIDs is a tab of its ViewEx.
	/// </summary>
	public class ButtonEx : Button
	{
		/// <summary>
		/// The one source for the enabled, down and disabled look; several enum values share each
		/// meaning, as IsDisabled and IsDown show.
		/// </summary>
		private ButtonState mState = ButtonState.Normal;
		private Bitmap mBackgroundImageEx;
		private bool mHasSeparator;
		/// <summary>
		/// True while the pointer is over the button; it picks the hot frame and the hot text
		/// colour.
		/// </summary>
		private bool mHot;
		private ArrayList mImagesEx = new ArrayList();
		private ToolTip mToolTip;
		private string mTooltip = "";

		public string ID = "";
		public int GroupID;
		public string ImageResid;
		/// <summary>
		/// Frames in BackgroundImageEx; ImageSize divides the strip width by this.
		/// </summary>
		public int ImageCount = 1;
		public ButtonStyle Style = ButtonStyle.Standard;
		public long StyleEx;
		public ButtonTextOptions ButtonTextOptions = ButtonTextOptions.ImageAndText;
		public bool AcceptButton;
		public bool AntiAliasedText;
		public bool AutoArrange = true;
		public bool DropDownHitTestAll;
		public bool HasBorder;
		public bool HasRaisedBorder;
		public bool HasText = true;
		public bool TabStyleButton;
		public bool TextOnRight;
		public bool UseAlphaOnMouseOver;
		/// <summary>
		/// Padding around image and text in SetTextOptions and OnPaint, and also the width taken
		/// off the right for the separator.
		/// </summary>
		public int GapBorder = 4;
		public int GapEx;
		public int GapParent;
		public int DXRgn;
		public ButtonRgnStyle RgnStyle = ButtonRgnStyle.Rectangle;
		public Color BorderColor = SystemColors.ControlDark;
		public Color DownStateColor = SystemColors.ControlLight;
		public Color NormalStateColor = SystemColors.Control;
		public Color TextDisableStateColor = SystemColors.GrayText;
		public Color TextDownStateColor = SystemColors.ControlText;
		public Color TextOverStateColor = SystemColors.ControlText;
		public Color TransparentColor = Color.Empty;
		public Bitmap DownArrowImage;
		public List<ViewIDObject> ViewIDs = new List<ViewIDObject>();

		public ButtonEx()
		{
			// With UserPaint and double buffering, OnPaint draws the whole face and no system
			// button face is painted underneath.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public ButtonState State
		{
			get { return mState; }
			set
			{
				// Setting a disabled state also disables the control so it takes no input;
				// OnEnabledChanged then finds the state already disabled and leaves it alone.
				mState = value;
				base.Enabled = !IsDisabled;
				Invalidate();
			}
		}

		private bool IsDisabled
		{
			get { return mState == ButtonState.Disabled || mState == ButtonState.Disable || mState == ButtonState.Gray; }
		}

		private bool IsDown
		{
			// Four enum values all count as down; each draws the pressed frame, DownStateColor and
			// a one-pixel shift.
			get { return mState == ButtonState.Pressed || mState == ButtonState.Pushed || mState == ButtonState.Activated || mState == ButtonState.On; }
		}

		public Bitmap BackgroundImageEx
		{
			get { return mBackgroundImageEx; }
			set
			{
				mBackgroundImageEx = value;
				Invalidate();
			}
		}

		public bool HasSeparator
		{
			get { return mHasSeparator; }
			set
			{
				mHasSeparator = value;
				Invalidate();
			}
		}

		public string Tooltip
		{
			get { return mTooltip; }
			set
			{
				// Null is stored as an empty string; the ToolTip is made on first use and reused
				// afterwards.
				mTooltip = value == null ? "" : value;
				if (mToolTip == null)
					mToolTip = new ToolTip();
				mToolTip.SetToolTip(this, mTooltip);
			}
		}

		/// <summary>
		/// Sizes the button to its image and, as ButtonTextOptions says, its text.
		/// </summary>
		public void SetTextOptions()
		{
			// HasText is recomputed from ButtonTextOptions here, so a value set on HasText
			// directly holds only until the next call.
			HasText = ShowsText;
			Size image = ImageSize;
			if (!HasText || Text == null || Text.Length == 0)
			{
				// With no text the width is the image plus padding on both sides, and the height
				// never shrinks below the current Height; a 16-pixel frame with GapBorder 4 gives
				// width 24.
				Size = new Size(image.Width + 2 * GapBorder, Math.Max(Height, image.Height + 2 * GapBorder));
				return;
			}
			Size text = TextRenderer.MeasureText(Text, Font, Size.Empty, TextFormatFlags.NoPrefix);
			// Text below: the width is the wider of image and text, and the height stacks both.
			// Text beside: a third gap sits between image and text, so image 16, text 40 and
			// GapBorder 4 give width 68.
			if (TextBelow)
				Size = new Size(Math.Max(image.Width, text.Width) + 2 * GapBorder, image.Height + text.Height + 2 * GapBorder);
			else
				Size = new Size(image.Width + text.Width + 3 * GapBorder, Math.Max(Height, Math.Max(image.Height, text.Height) + 2 * GapBorder));
		}

		private bool ShowsText
		{
			get
			{
				// Any of these option values hides the text; every other value shows it.
				switch (ButtonTextOptions)
				{
					case ButtonTextOptions.None: case ButtonTextOptions.NONE: case ButtonTextOptions.NoText:
					case ButtonTextOptions.noText: case ButtonTextOptions.DontShow: case ButtonTextOptions.OnlyImages:
					case ButtonTextOptions.ShowImage: case ButtonTextOptions.ShowImageOnly: case ButtonTextOptions.HiddenForcedOff:
						return false;
				}
				return true;
			}
		}

		private bool TextBelow
		{
			get
			{
				switch (ButtonTextOptions)
				{
					case ButtonTextOptions.TextBelow: case ButtonTextOptions.TextBottom: case ButtonTextOptions.TextBeneathIcon:
					case ButtonTextOptions.VerticalBelow:
						return true;
				}
				return false;
			}
		}

		private Size ImageSize
		{
			get
			{
				if (mBackgroundImageEx == null)
					return Size.Empty;
				// The size of one frame: a 96-pixel strip with ImageCount 4 is 24 wide.
				return new Size(mBackgroundImageEx.Width / Math.Max(1, ImageCount), mBackgroundImageEx.Height);
			}
		}

		public bool ImageExExists(int id)
		{
			return FindImageEx(id) != null;
		}

		public void SetImageListExText(int id, string text)
		{
			ImageEx image = FindImageEx(id);
			if (image != null)
			{
				image.m_text = text;
				Invalidate();
			}
		}

		public void RemoveImageEx(int id)
		{
			// An unknown id hands null to Remove; the control repaints either way.
			mImagesEx.Remove(FindImageEx(id));
			Invalidate();
		}

		private ImageEx FindImageEx(int id)
		{
			// Linear search; if ids repeat, the first image with a matching id wins.
			foreach (ImageEx image in mImagesEx)
				if (image.m_id == id)
					return image;
			return null;
		}

		protected override void OnClick(EventArgs e)
		{
			// A disabled button, or a PushButton held in Activated, ignores the click entirely: no
			// Click event and no ViewEx notice.
			if (IsDisabled || Style == ButtonStyle.PushButton && mState == ButtonState.Activated)
				return;
			// Toggle and Switch flip before Click is raised, so handlers already see the new
			// State.
			if (Style == ButtonStyle.Toggle || Style == ButtonStyle.Switch)
				State = IsDown ? ButtonState.Normal : ButtonState.Pressed;
			base.OnClick(e);
			// The parent ViewEx hears of the click only after the Click handlers have run.
			ViewEx view = Parent as ViewEx;
			if (view != null)
				view.OnButtonClicked(this);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// Disabling from outside marks the state Disabled unless it is Activated, which keeps
			// its look. Re-enabling only resets a disabled state to Normal, so a pressed toggle
			// stays pressed.
			if (!Enabled && !IsDisabled && mState != ButtonState.Activated)
				mState = ButtonState.Disabled;
			else if (Enabled && IsDisabled)
				mState = ButtonState.Normal;
			base.OnEnabledChanged(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			mHot = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			mHot = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = ClientRectangle;
			// The separator strip at the right is kept out of the face and the border.
			if (mHasSeparator)
				r.Width -= GapBorder;
			// A button that is not down takes its parent's background colour and blends in;
			// NormalStateColor is used only when there is no parent.
			using (SolidBrush b = new SolidBrush(IsDown ? DownStateColor : (Parent != null ? Parent.BackColor : NormalStateColor)))
				g.FillRectangle(b, r);
			// The border shows only while the button is hot or down, and never on a disabled
			// button.
			if (HasBorder && (mHot || IsDown) && !IsDisabled)
				ControlPaint.DrawBorder(g, r, BorderColor, IsDown ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
			Size image = ImageSize;
			// Down content is shifted one pixel right and down so it looks pressed.
			int down = IsDown ? 1 : 0;
			if (mBackgroundImageEx != null)
			{
				// Frames: 0 normal, 1 hot, 2 pressed, 3 disabled, as far as the strip has them.
				int frame = IsDisabled ? 3 : IsDown ? 2 : mHot ? 1 : 0;
				ImageEx strip = new ImageEx();
				strip.m_image = mBackgroundImageEx;
				strip.m_imageCount = ImageCount;
				strip.m_transparentColor = TransparentColor;
				// With text below or no text, the image sits GapBorder from the top; otherwise it
				// is centred vertically. It is centred horizontally unless text follows it on the
				// right.
				int y = TextBelow || !HasText ? GapBorder : (r.Height - image.Height) / 2;
				int x = TextBelow || !HasText || Text.Length == 0 ? (r.Width - image.Width) / 2 : GapBorder;
				// Math.Min keeps a short strip on its last frame: with ImageCount 2, a disabled
				// button draws frame 1.
				strip.Draw(g, Math.Min(frame, ImageCount - 1), new Rectangle(x + down, y + down, image.Width, image.Height));
			}
			if (HasText && Text != null && Text.Length > 0)
			{
				Color color = IsDisabled ? TextDisableStateColor : IsDown ? TextDownStateColor : mHot ? TextOverStateColor : ForeColor;
				// Beside the image, text starts after the image plus two gaps, or after one gap
				// when there is no image; a 16-pixel frame with GapBorder 4 starts the text at x
				// 24.
				Rectangle tr = TextBelow ? new Rectangle(0, GapBorder + image.Height, r.Width, r.Height - GapBorder - image.Height)
					: new Rectangle(image.Width + (image.Width > 0 ? 2 * GapBorder : GapBorder), 0, r.Width - image.Width - 2 * GapBorder, r.Height);
				tr.Offset(down, down);
				TextRenderer.DrawText(g, Text, Font, tr, color, (TextBelow ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			}
			if (DownArrowImage != null)
				g.DrawImage(DownArrowImage, r.Right - DownArrowImage.Width - 2, (r.Height - DownArrowImage.Height) / 2);
			if (mHasSeparator)
			{
				// The separator is a dark and a light line side by side, placed in the middle of
				// the GapBorder strip taken off r.
				int x = ClientRectangle.Right - GapBorder / 2 - 1;
				g.DrawLine(SystemPens.ControlDark, x, 3, x, Height - 4);
				g.DrawLine(SystemPens.ControlLightLight, x + 1, 3, x + 1, Height - 4);
			}
		}
	}

	public delegate void ClickEventHandler(object sender);

	/// <summary>
	/// A small image button drawn from an ImageEx strip; SetImageIndex picks the frame. It adds
	/// itself to Owner and raises Click with only the sender.
	/// </summary>
	public class ButtonObject : Control
	{
		private ImageEx mImage;
		private int mFrame;
		private Control mOwner;

		public int GapEdge = 2;
		/// <summary>
		/// Hides Control.Click with a sender-only event that OnMouseUp raises.
		/// </summary>
		public new event ClickEventHandler Click;

		public ButtonObject()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
			// A 16 by 16 default holds until SetLayout sizes the control to a frame.
			Size = new Size(16, 16);
		}

		public Control Owner
		{
			get { return mOwner; }
			set
			{
				mOwner = value;
				// Setting Owner also adds this control to that owner's Controls.
				if (value != null)
					value.Controls.Add(this);
			}
		}

		public void AddImage(ImageEx image)
		{
			mImage = image;
			SetLayout();
		}

		/// <summary>
		/// Sizes the button to one frame of its image.
		/// </summary>
		public void SetLayout()
		{
			// Sizes only when an image is set; the frame width is worked out as in ImageEx.Draw.
			if (mImage != null && mImage.m_image != null)
				Size = new Size(mImage.m_image.Width / Math.Max(1, mImage.m_imageCount), mImage.m_image.Height);
		}

		/// <summary>
		/// Stores the frame for the next paint; ImageEx.Draw clamps it to the strip.
		/// </summary>
		public void SetImageIndex(int image, int frame)
		{
			mFrame = frame;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (mImage != null)
				mImage.Draw(e.Graphics, mFrame, ClientRectangle);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Click fires only when the left button is released inside the control, so moving off
			// before release cancels it.
			if (e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location) && Click != null)
				Click(this);
		}
	}
}
