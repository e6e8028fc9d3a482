/*
 * Draws a flat button by hand and keeps hover, the held mouse button and a latched pushed state in
 * its fields. The mouse handlers update mouseOver, mouseCapture and mouseButton and call
 * Invalidate, and OnPaint reads them to pick a border style and a one-pixel press offset. While
 * Pushed is true, each mouse handler except OnMouseLeave returns early, so the button stays sunken
 * until Pushed is cleared by code or by a change to Enabled.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.ComponentModel;

namespace EvteTo.CustomControls.Controls
{
    public class FlatButton : Button
    {
        // Variables
        protected bool mPushed;
        /// <summary>
        /// True while the pointer is inside the client area; OnPaint shows a border only when it is
        /// set.
        /// </summary>
        protected bool mouseOver;
        /// <summary>
        /// Set by the first mouse press and cleared only when that same button is released;
        /// mouseButton holds which button, and MouseButtons.None means nothing is held.
        /// </summary>
        protected bool mouseCapture;
        protected MouseButtons  mouseButton;
        protected Image         mDisabledImage;

        public FlatButton()
        {
            // UserPaint makes OnPaint below draw the whole face instead of the standard button
            // look.
            SetStyle(ControlStyles.UserPaint, true);
            mPushed = false;
        }

        public Image DisabledImage
        {
            get {return mDisabledImage;}
            set
            {
                if (mDisabledImage != value)
                {
                    mDisabledImage = value;
                    Invalidate();
                }
            }
        }

        public bool Pushed
        {
            get {return mPushed;}
            set
            {
                // Repaints only when the value changes, so setting the same value does nothing.
                if (mPushed != value)
                {
                    mPushed = value;
                    Invalidate();
                }
            }
        }

        #region Event Handlers

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A latched button ignores presses and skips the base handler, so the base Button
            // never sees the press.
            if (Pushed)
                return;
            // A second button pressed while one is tracked leaves the tracked button unchanged.
            if (!mouseCapture)
            {
                mouseCapture = true;
                mouseButton = e.Button;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (Pushed)
                return;
            // Only the release of the tracked button ends the press; releasing another button sets
            // Capture again so the still-held tracked button keeps receiving mouse events.
            if (e.Button == mouseButton)
            {
                mouseCapture = false;
                mouseButton = MouseButtons.None;
                Invalidate();
            }
            else
                Capture = true;

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Pushed)
                return;
            // Hover is recomputed from the pointer position, and the control repaints only when it
            // flips.
            bool over = ClientRectangle.Contains(new Point(e.X, e.Y));
            if (over != mouseOver)
            {
                mouseOver = over;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (Pushed)
                return;
            mouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // There is no Pushed check here, so leaving always clears the hover flag, even while
            // latched.
            mouseOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Flush(System.Drawing.Drawing2D.FlushIntention.Sync);

            this.BackColor = Parent.Focused
                ? SystemColors.ActiveCaption
                : SystemColors.Control;

            ButtonBorderStyle borderStyle;
            // down is 1 while a tracked button is held and shifts the image and the text one pixel
            // right and down.
            int down = mouseButton == MouseButtons.None ? 0 : 1;
            // Hover with a held button gives Inset, hover alone gives Outset, and no hover gives
            // no border; Pushed overrides this to Inset below.
            if (mouseOver)
            {
                borderStyle = mouseCapture 
                    ? ButtonBorderStyle.Inset 
                    : ButtonBorderStyle.Outset;
            }
            else
            {
                borderStyle = ButtonBorderStyle.None;
            }
        
            e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
            int borderSize = 1;
            if (Pushed)
            {
                borderStyle = ButtonBorderStyle.Inset;
                // The light fill starts one pixel in on each side, leaving the border visible.
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, 1, 1, Width-2, Height-2);
            }
            ControlPaint.DrawBorder(
                e.Graphics, ClientRectangle,
                BackColor, borderSize, borderStyle,           // left
                BackColor, borderSize, borderStyle,           // top
                BackColor, borderSize, borderStyle,           // right
                BackColor, borderSize, borderStyle);          // bottom

            int imageWidth = 0;
            // A pushed button keeps its normal image even when disabled; otherwise a disabled
            // button uses DisabledImage, and if that is null no image is drawn.
            Image toDraw = Enabled || Pushed ? base.Image : mDisabledImage;
            
            if (toDraw != null)
            {
                imageWidth = toDraw.Width;
                // The image sits 3 pixels from the left and is centred vertically: a 16-pixel
                // image in a 24-pixel-high button lands at y = (24-16)/2 = 4, or 5 while pressed.
                e.Graphics.DrawImage(toDraw,
                    new Point(3+down, (Height-toDraw.Height)/2 + down));
            }

            if (Text != null)
            {
                if (Enabled)
                {
                    // Text starts 4 pixels after the image, so with a 16-pixel image it begins at
                    // x = 20, or at x = 4 with no image.
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlText,
                        new Point(imageWidth + 4 + down, (Height - Font.Height)/2 + down));

                }
                else
                {
                    // Disabled text is drawn twice, a light copy offset by one pixel and the dark
                    // text on top of it, for an etched look.
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlLightLight,
                        new Point(imageWidth + 4 + down + 1, (Height - Font.Height)/2 + down + 1));
        
                    e.Graphics.DrawString(Text, Font, SystemBrushes.ControlDark,
                        new Point(imageWidth + 4 + down, (Height - Font.Height)/2 + down));
                }
            }
        }
        
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Any change to Enabled clears the latched state.
            Pushed = false;
            base.OnEnabledChanged(e);
        }
        #endregion
    }
}
