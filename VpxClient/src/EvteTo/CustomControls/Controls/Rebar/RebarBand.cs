using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;

namespace EvteTo.CustomControls.Controls.Rebar {
	/// <summary>
	/// A control designed to contain one toolstrip or toolbar. This control will automatically use the chevron and
	/// and popup mechanism when toolitems don't fit within the container.
	/// </summary>
	public class RebarBand : System.Windows.Forms.Panel {

		private System.Windows.Forms.Button mChevron;
		private PopupEx mPopup;
		private HybridDictionary mDictionary;
		private int mPopupBorderSize = 4;
		#region constructor
		public RebarBand() {
			// create the HybridDictionary
			mDictionary = new HybridDictionary(8);

			// create the chevron button
			mChevron = new Button();
			mChevron.Text = "^";
			mChevron.Size = new Size(20,20);
			mChevron.Click += new EventHandler(mChevron_Click);
			mChevron.Visible = false;

			// create the popup
			mPopup = new PopupEx();
			mPopup.Size = new Size(mPopupBorderSize * 2, mPopupBorderSize * 2);
			mPopup.Enter += new EventHandler(mPopup_Enter);
			mPopup.Leave += new EventHandler(mPopup_Leave);
			mPopup.MouseDown += new MouseEventHandler(mPopup_MouseDown);
			
			this.Controls.Add(mChevron);
		}
		#endregion
		#region public method(s)
		/// <summary>
		/// If none of the contained toolbar/toolstrip items are clipped, the chevron is hidden. Otherwise the
		/// chevron is displayed and all non visible toolbar items are kept track of using a HybridDictionary
		/// </summary>
		public void CheckLayout() {
			
			bool showChevron = false;

			// Every control except the chevron is checked, so a control is hidden and recorded
			// when its right edge passes the band's width and shown again and forgotten once it
			// fits.
			foreach(Control c in this.Controls) {
				
				if (c != mChevron) {
					if (IsClipped(c)) {
						showChevron = true;
						c.Visible = false;
						MarkControl(c);
					}
					else {
						UnmarkControl(c);
						c.Visible = true;
					}
					// This runs once per control with the running flag, so the chevron ends up
					// visible if any control so far was clipped.
					ShowChevron(showChevron);
				}
			}
		}
		#endregion
		#region private method(s)
		/// <summary>
		/// Keeps track of a control and its original sizeing/location
		/// </summary>
		/// <param name="c">the control to be marked</param>
		private void MarkControl(Control c) {
			// A control already recorded keeps its first size and location, so a repeated layout
			// pass never overwrites them with values changed by the popup.
			if (mDictionary.Contains(c)) {
				return;
			}
			ControlSettings controlSettings = new ControlSettings();
			controlSettings.Size = c.Size;
			controlSettings.Location = c.Location;
			mDictionary.Add(c, controlSettings);
		}
		/// <summary>
		/// Removes control from the HybridDictionary if it exists
		/// </summary>
		/// <param name="c">the control to be removed</param>
		private void UnmarkControl(Control c) {
			if (!mDictionary.Contains(c)) {
				return;
			}
			mDictionary.Remove(c);
		}
		/// <summary>
		/// Chevron will only be visible if one or more toolbar/toolstrip items are not visible
		/// </summary>
		/// <param name="show"></param>
		private void ShowChevron(bool show) {
			
			if (show) {
				// The chevron is pinned to the top right corner, so it moves whenever the band is
				// resized.
				mChevron.Location = new Point(this.Width - mChevron.Width, 0);
			}
			mChevron.Visible = show;
		}
		/// <summary>
		/// Returns true if the control is "partially off screen"
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		private bool IsClipped(Control c) {
			// A control is clipped when its right edge is past the width; with width 100, a
			// control at X 90 and 20 wide ends at 110 and is clipped.
			if (c.Location.X + c.Size.Width > this.Size.Width) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Places all clipped controls into the popup and makes it visible to the user. Reverses action setting controls
		/// back into their original positioning in the band
		/// </summary>
		/// <param name="show">true to show the popup, false to hide the popup</param>
		private void ShowPopup(bool show) {

			// The keys are copied first because moving controls between parents happens while
			// walking the list.
			ArrayList keys = new ArrayList(mDictionary.Keys);
			if (show) {
				for (int i = 0; i < keys.Count; i++) {
					Control c = (Control) keys[i];
					// Each control is placed at the popup's current bottom edge less the border,
					// and the popup then grows by that control's height, so items stack downward
					// in dictionary order.
					c.Location = new Point(mPopupBorderSize, mPopup.Height - mPopupBorderSize);
					c.Visible = true;
					mPopup.Controls.Add(c);
					mPopup.Size = new Size(Math.Max(mPopup.Width, c.Width + (mPopupBorderSize*2)), mPopup.Size.Height+c.Height);
				}
				// The popup's right edge lines up with the chevron's right edge and sits just
				// below it.
				mPopup.Location = this.TopLevelControl.PointToClient(this.PointToScreen(new Point(mChevron.Right - mPopup.Width, mChevron.Bottom)));
				// Parenting to the top level control lets the popup draw outside the band's
				// bounds.
				mPopup.Parent = this.TopLevelControl;
				mPopup.BringToFront();
				mPopup.Show();
				mPopup.Focus();
			}
			else {
				for (int i = 0; i < keys.Count; i++) {
					Control c = (Control) keys[i];
					// Restoring the recorded size and location undoes the stacking layout, and the
					// control stays hidden until the next layout pass finds room.
					ControlSettings cs = (ControlSettings) mDictionary[c];
					c.Location = cs.Location;
					c.Size = cs.Size;
					c.Visible = false;
					this.Controls.Add(c);
				}
				// The popup shrinks back to just its borders so the next showing starts stacking
				// from the top again.
				mPopup.Size = new Size(mPopupBorderSize*2,mPopupBorderSize*2);
				mPopup.Hide();
			}
		}
		#endregion
		#region overridden method(s)
		protected override void OnResize(EventArgs eventargs) {
			// Layout is rechecked before the base handler raises Resize, so handlers already see
			// the updated chevron and visibility.
			CheckLayout();
			base.OnResize(eventargs);
		}
		#endregion
		#region event handlers
		private void mChevron_Click(object sender, EventArgs e) {
			ShowPopup(true);
		}

		private void mPopup_Enter(object sender, EventArgs e) {
			// Capturing the mouse on entry lets the popup see clicks outside itself, which close
			// it.
			mPopup.Capture = true;
		}

		private void mPopup_MouseDown(object sender, MouseEventArgs e) {
			// Clicks inside the client area are left alone so the hosted toolbar items keep
			// working.
			if (mPopup.ClientRectangle.Contains(new Point(e.X,e.Y))) {
				// one of the toolbar/toolstrip items was clicked
				return;
			}
			// the mouse was not over the toolbar/toolstrip. lose capture and hide the popup
			mPopup.Capture = false;
			ShowPopup(false);
		}

		private void mPopup_Leave(object sender, EventArgs e) {
			ShowPopup(false);
		}

		#endregion
	}
}
