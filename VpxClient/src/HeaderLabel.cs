/*
 * Draws a header strip with a caption, as either a gradient box or a single bottom line. An
 * optional collapse button shrinks the parent control to the header's own height and later
 * restores the parent's stored height. Each change of the collapsed state raises
 * HeaderLabelClosed. ShowCloseButton must be called once the label has a parent. Its owner can
 * call ParentSizeChanged to resync the button image and Closed when the parent is resized from
 * outside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;

namespace VpxClient
{
	public class HeaderLabel : System.Windows.Forms.UserControl
	{
		private ButtonObject mCloseBtn = null;
		private string mCaption;
		/// <summary>
		/// Holds the parent height to restore on expand. It is set when the button is created and
		/// again on each collapse.
		/// </summary>
		private int mParentHeight = 0;
		private bool mClosed = false;
		private Style mStyle;
		private Color mColorTop;
		private Color mColorBottom;
		private Color mColorBorder;
		private Pen mPen;
		private Pen mPenBevel;
		private LinearGradientBrush mBrush;

		public event HeaderLabelClosedEventHandler HeaderLabelClosed;

		public enum Style
		{
			Box = 0,
			Line,		// solid line
			DottedLine	// dotted line
		}

		public HeaderLabel()
		{
			InitializeComponent();

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.Selectable, false);

			mColorTop = Color.FromArgb(192,192,192);
			mColorBottom = Color.FromArgb(255,255,255);
			mColorBorder = Color.FromArgb(192,192,192);
			mPen = new Pen(mColorBorder);
			mPenBevel = new Pen(mColorBottom);
			// The gradient runs vertically over the current Height, so it is rebuilt on each
			// resize.
			mBrush = new LinearGradientBrush(new Point(0,0), new Point(0,Height), mColorTop, mColorBottom);
			mStyle = Style.Box;
		}

		public string Caption
		{
			get{return mCaption;}
			set{mCaption = value;Invalidate();}
		}

		public Style BorderStyle
		{
			get{return mStyle;}
			set
			{
				mStyle = value;

				mPen.DashStyle = (mStyle==Style.DottedLine) ? DashStyle.Dot : DashStyle.Solid;
			}
		}

		public bool Closed
		{
			get{return mClosed;}
			set
			{
				// Setting false while already open does nothing. Any other assignment, including
				// true while already closed, raises HeaderLabelClosed.
				if (!mClosed && !value)
					return;

				mClosed = value;

				if (HeaderLabelClosed != null)
					HeaderLabelClosed();
			}
		}

		public void ShowCloseButton()
		{
			ImageEx image = new ImageEx();
			image.m_imageCount = 2;
			image.m_image = Resource.GetImage("icons/slidepanel/up_down");
			image.m_transparentColor = Color.White;

			mCloseBtn = new ButtonObject();
			mCloseBtn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			mCloseBtn.Click += new ClickEventHandler(OnCloseBtnClick);
			mCloseBtn.Owner = this;
			mCloseBtn.AddImage(image);
			// Places the button at the right edge, inset by GapEdge, and centres it vertically.
			// The Top and Right anchor keeps it there as the label widens.
			mCloseBtn.Location = new Point(Width-mCloseBtn.Width-mCloseBtn.GapEdge,(Height-mCloseBtn.Height)/2);
			mCloseBtn.SetLayout();

			// Parent is dereferenced here, so this must run after the label has been added to a
			// parent.
			mParentHeight = Parent.Height;
		}

		public void ParentSizeChanged()
		{
			// The parent counts as collapsed exactly when its height equals the header's. Image
			// index 1 marks the collapsed state and index 0 the expanded state.
			if (Parent.Height == Height)
			{
				mCloseBtn.SetImageIndex(0,1);
				Closed = true;
			}
			else
			{
				mCloseBtn.SetImageIndex(0,0);
				Closed = false;
			}
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HeaderLabel));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HeaderLabel";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Resize += new System.EventHandler(this.HeaderLabel_Resize);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.HeaderLabel_Paint);
		}


		private void HeaderLabel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			g.Flush(FlushIntention.Sync);

			if (mStyle == Style.Box)
			{
				g.FillRectangle(mBrush,ClientRectangle);
				// Draws a light line at y=1 under the top border to give a bevel. The border
				// rectangle uses Width-1 and Height-1 so its right and bottom edges stay inside
				// the client area.
				g.DrawLine(mPenBevel,new Point(0,1),new Point(Width,1));
				g.DrawRectangle(mPen,0,0,Width-1,Height-1);
			}else{
				g.DrawLine(mPen,0,Height-1,Width-1,Height-1);
			}

			g.DrawString(mCaption,this.Font,Brushes.Black,5,3);
		}

		private void HeaderLabel_Resize(object sender, System.EventArgs e)
		{
			mBrush = new LinearGradientBrush(new Point(0,0), new Point(0,Height), mColorTop, mColorBottom);
		}

		private void OnCloseBtnClick(object sender)
		{
			// Toggles the collapsed state. For example, with a header height of 20 and a parent
			// height of 200, a click stores 200 and shrinks the parent to 20. The next click
			// restores it to 200.
			if (Parent.Height == Height)
			{
				mCloseBtn.SetImageIndex(0,0);
				Parent.Height = mParentHeight;
				Closed = false;
			}
			else
			{
				mCloseBtn.SetImageIndex(0,1);
				mParentHeight = Parent.Height;
				Parent.Height = Height;
				Closed = true;
			}
		}

	}
}
