using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.Common.Controls
{
   /// <summary>
   /// A panel of a summary page with a header line carrying its title and a button that collapses
   /// the panel to the header and opens it again. The content sits below the header; callers keep
   /// it clear of the header with DockPadding.Top.
   /// </summary>
   public class SlidePanel : System.Windows.Forms.Panel
   {
      private const int HEADER_HEIGHT = 20;

      private VpxClient.HeaderLabel mHeaderLabel;
      private bool mSlideDownOnCollapse = false;
      private int mExpandedHeight;

      public SlidePanel()
      {
         mHeaderLabel = new VpxClient.HeaderLabel();
         mHeaderLabel.Location = new Point(0, 0);
         mHeaderLabel.Size = new Size(this.Width, HEADER_HEIGHT);
         mHeaderLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
         this.Controls.Add(mHeaderLabel);

         mExpandedHeight = this.Height;
         mHeaderLabel.ShowCloseButton();
         mHeaderLabel.HeaderLabelClosed += new HeaderLabelClosedEventHandler(OnHeaderLabelClosed);
      }

      /// <summary>
      /// The title shown in the header.
      /// </summary>
      public string HeaderText
      {
         get
         {
            return mHeaderLabel.Caption;
         }
         set
         {
            mHeaderLabel.Caption = value;
         }
      }

      /// <summary>
      /// False (what the summary pages use) collapses the panel towards its top; true keeps its
      /// bottom edge, so the header slides down to where the panel ended.
      /// </summary>
      public bool SlideDownOnCollapse
      {
         get
         {
            return mSlideDownOnCollapse;
         }
         set
         {
            mSlideDownOnCollapse = value;
         }
      }

      /// <summary>
      /// Makes the panel just tall enough for its content: the lowest child, where a child that
      /// holds controls of its own (a command list) counts as tall as what it holds.
      /// </summary>
      public void ShrinkWrap()
      {
         int bottom = this.DockPadding.Top;

         foreach (Control child in this.Controls)
         {
            if (child == mHeaderLabel)
            {
               continue;
            }

            int height = child.Height;
            if (child.Controls.Count > 0)
            {
               height = 0;
               foreach (Control inner in child.Controls)
               {
                  height = Math.Max(height, inner.Bottom);
               }
               child.Height = height;
            }
            bottom = Math.Max(bottom, child.Top + height);
         }

         this.Height = bottom + this.DockPadding.Bottom;
      }

      protected override void OnSizeChanged(EventArgs e)
      {
         if (this.Height > mHeaderLabel.Height)
         {
            mExpandedHeight = this.Height;
         }
         base.OnSizeChanged(e);
      }

      private void OnHeaderLabelClosed()
      {
         if (!mSlideDownOnCollapse)
         {
            return;
         }

         // The header label has already resized the panel; move it so its bottom stays put.
         if (mHeaderLabel.Closed)
         {
            this.Top += mExpandedHeight - this.Height;
         }
         else
         {
            this.Top -= this.Height - mHeaderLabel.Height;
         }
      }
   }
}
