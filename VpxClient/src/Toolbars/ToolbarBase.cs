/*
 * Base toolbar that builds ButtonEx controls from an id, text, tooltip and image resource and adds
 * them to Controls. Removed buttons go into a pool. NewButton draws from that pool first and
 * prefers a button that already carries the wanted image, so the bitmap is not loaded again. Once
 * the handle exists, the toolbar can shrink to fit its buttons, and it gets a bottom separator.
 * Separators are set on whatever control is last in Controls.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Localization;

using ButtonState = EvteTo.CustomControls.ButtonState;

namespace VpxClient.Toolbars
{
   public class ToolbarBase : ViewData
   {
      /// <summary>
      /// Stays null until RemoveButton creates it on the first removal.
      /// </summary>
      private ButtonExCollection mRecycleableButtons;
      /// <summary>
      /// Read only in OnHandleCreated, so setting AutoSizeToFitWidth after the handle exists does
      /// not resize anything by itself.
      /// </summary>
      private bool mSizeToFitWidth = true;

      #region Constructor
      public ToolbarBase()
      {
         InitializeComponent();

         // Set the toolbar properties
         ViewType = ViewType.Fixed;
      }
      private void InitializeComponent() 
      {
         // ToolbarBase
         //
         this.ButtonsStartPosition = new System.Drawing.Point(4, 0);
         this.GapBetweenButtons = 6;
         this.Size = new System.Drawing.Size(408, 32);
         this.ViewType = EvteTo.CustomControls.ViewType.Fixed;
      }

      protected override void OnHandleCreated(EventArgs e)
      {
         base.OnHandleCreated (e);

         // Fit the toolbar's width to its buttons by default
         if (mSizeToFitWidth)
            SizeToFitWidth();

         BottomSeparator = true;
      }
      #endregion

      #region Public properties
      public bool AutoSizeToFitWidth
      {
         get
         {
            return mSizeToFitWidth;
         }
         set
         {
            mSizeToFitWidth = value;
         }
      }

      #endregion

      #region Control overrides.
      protected override void Dispose( bool disposing )
      {
         base.Dispose( disposing );
      }
      #endregion

      #region Toolbar button support.

      /// <summary>
      /// Picks a button in this order: a pooled button with the same ImageResid, then the first
      /// pooled button, then a new one. Pooled buttons are reset to Normal and enabled. The image
      /// and ImageCount are set only when the resource id differs. A reused button with a matching
      /// id therefore keeps its earlier ImageCount.
      /// </summary>
      private ButtonEx NewButton(String id, string text, string tooltip,  string imageResId, int imageCount)
      {
         ButtonEx b = null;

         if (mRecycleableButtons != null && mRecycleableButtons.Count > 0)
         {
            // If a button has already been allocated using this imageResId, reuse it.
            //
            foreach (ButtonEx rb in mRecycleableButtons)
            {
                if (rb.ImageResid == imageResId)
                {
                    b = rb;
                    // The break is required, because removing from the collection while
                    // enumerating it would break the enumerator on the next step.
                    mRecycleableButtons.Remove(rb);
                    break;
                }
            }

            if (b == null)
            {
               // Reuse the first button available.  Setup the background image and resource id.
               //
               b = mRecycleableButtons[0];
               mRecycleableButtons.RemoveAt(0);
            }

            b.State = ButtonState.Normal;
            b.Enabled = true;
         }

         if (b == null)
         {
            b = new ButtonEx();
         }

         // For example, with a pool of "buttons/print-maps" and "buttons/x" and a request for
         // "buttons/export-maps", no id matches. The print button is taken and its bitmap is
         // loaded again here.
         if (b.ImageResid != imageResId)
         {
            b.ImageCount = imageCount;
            b.BackgroundImageEx = new System.Drawing.Bitmap(Resource.GetImage(imageResId));
            b.ImageResid = imageResId;
         }

         b.Name = id + "Button";
         b.ButtonTextOptions  = ButtonTextOptions.TextRight;
         b.GapBorder = 4;
         b.HasSeparator = false;
         b.HasText = true;
         b.ID = id;
         b.Location = new System.Drawing.Point(4, 0);
         b.Size = new System.Drawing.Size(24, 24);
         // Takes the toolbar's BackColor at the moment the button is made, so a later change to
         // BackColor does not reach existing buttons.
         b.DownStateColor = BackColor;
         b.Text = text;
         b.Tooltip = tooltip;
         b.HasBorder = true;
         b.BorderColor = System.Drawing.SystemColors.ControlDark;

         return b;
      }

      /// <summary>
      /// Always uses one image frame and leaves Style at whatever the button already has.
      /// </summary>
      public ButtonEx AddButton(String id, string text, string tooltip,  string imageResId)
      {
         ButtonEx b = NewButton(id,text,tooltip,imageResId, 1);
         b.SetTextOptions ();
         Controls.Add(b);

         return b;
      }

      protected ButtonEx AddButton(String id, string text, string tooltip, string imageResId,
         ButtonStyle style)
      {
         ButtonEx b = NewButton(id,text,tooltip,imageResId, 1);
         b.Style = style;
         // Only Dropdown buttons load the extra down-arrow image.
         if (b.Style == EvteTo.CustomControls.ButtonStyle.Dropdown)
         {
               b.DownArrowImage = new Bitmap(Resource.GetImage("buttons/downarrow"));
         }

         b.SetTextOptions ();
         Controls.Add(b);

         return b;
      }

      protected ButtonEx InsertButton(String id, string text, string tooltip, string imageResId,
         int insertIndex, int imageCount, ButtonStyle style)
      {
         ButtonEx b = NewButton(id, text, tooltip, imageResId, imageCount);
         b.Style = style;

         // Insert the control
         InsertControl = true;
         // InsertControl and ControlIndex are set just around the Controls.Add call. InsertControl
         // is cleared afterwards so that later adds append at the end again.
         ControlIndex = insertIndex;

         b.SetTextOptions ();
         Controls.Add(b);

         InsertControl = false;

         return b;
      }

      /// <summary>
      /// Takes the button out of Buttons and Controls and puts it in the pool for NewButton. It
      /// does not dispose the button.
      /// </summary>
      protected void RemoveButton(ButtonEx button)
      {
         Buttons.Remove(button);
         Controls.Remove(button);

         if (mRecycleableButtons == null)
         {
            mRecycleableButtons = new ButtonExCollection();
         }
         mRecycleableButtons.Add(button);
      }

      /// <summary>
      /// For a separator on the last button
      /// </summary>
      public void AddSeparator()
      {
         // Only the last control gets the separator. Debug builds assert when there are no
         // controls or when the last one is not a button, and nothing changes in either case.
         int count = Controls.Count;
         if (count > 0)
         {
            ButtonEx b = Controls[count - 1] as ButtonEx;
            if (b != null)
            {
               b.HasSeparator = true;
               return;
            }
            else 
               VpxDebug.Assert (false, "Last control is not a button.");
         }
         else 
            VpxDebug.Assert (false, "Button count is 0.");
      }

      public void RemoveSeparator()
      {
         // Unlike AddSeparator, an empty toolbar returns quietly without an assert.
         int count = Controls.Count;
         if (count == 0)
            return;

         ButtonEx b = Controls[count - 1] as ButtonEx;
         if (b != null)
         {
            b.HasSeparator = false;
            return;
         }
         else 
            VpxDebug.Assert (false, "Last control is not a button.");
      }

      /// <summary>
      /// Get the generic button state matching the specified boolean flag
      /// </summary>
      protected ButtonState GetButtonState(bool enabled)
      {
         // A disabled button maps to Gray rather than to a disabled flag.
         return (enabled) ? ButtonState.Normal : ButtonState.Gray;
      }

      /// <summary>
      /// Disables buttons for no privileges
      /// </summary>
      public virtual void DisableNoPrivilegeButtons()
      {
      }

      #endregion
   }
}
