using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls.Win32;

namespace EvteTo.CustomControls
{
	public class ViewExCollection : List<ViewEx>
	{
	}

	public delegate void ContentChangedEventHandler(object sender, object reason);
	public delegate void ViewChangedEventHandler(object sender);
	public delegate void ViewExBeforeClose();
	public delegate void ViewExAfterOpen();

	/// <summary>
	/// A view: a control with a row of ButtonEx buttons along its top and child views below.
	/// A button whose ViewIDs names a child view is its tab: clicking it shows that view and hides
	/// the other tabbed views. A Slider view closes to its button row when its active button is
	/// clicked again, and opens on the next click.
	/// </summary>
	public class ViewEx : UserControl
	{
		private ViewExCollection mViews = new ViewExCollection();
		private ButtonExCollection mButtons = new ButtonExCollection();
		private ViewEx mActiveView;
		private bool mFirstActive = true;
		private bool mClosed;
		private int mOpenHeight;
		private HitTestSizing mHitTestSizing;
		private Form mMain;

		public ViewID ViewID = ViewID.None;
		public ViewType ViewType = ViewType.Normal;
		public long StyleEx;
		public bool Active;
		public bool AutoArrangeButtons = true;
		public Point ButtonsStartPosition = new Point(4, 4);
		public int GapBetweenButtons = 2;
		public ButtonTextOptions ButtonTextOptions = ButtonTextOptions.TextRight;
		public bool HasBorder;
		public Color BorderColor = SystemColors.ControlDark;
		public bool TopSeparator;
		public bool BottomSeparator;
		public bool RightSeparator;
		public bool LeftSeparator;
		public int DockPaddingExtend;
		public string ToolbarProp = "";
		public Splitter m_splitter = new Splitter();
		public bool TabStyleButtons;
		public bool CanHideToolbar;
		public bool CanShowButtonsTextOptions;
		public string SlidingBtnText = "";
		public bool InsertControl;
		public int ControlIndex;

		public event ContentChangedEventHandler ContentChanged;
		public event ViewChangedEventHandler ViewChanged;
		public event ViewExBeforeClose BeforeClose;
		public event ViewExAfterOpen AfterOpen;

		public ViewEx()
		{
			m_splitter.MouseDown += new MouseEventHandler(OnSplitterMouseDown);
		}

		public ViewExCollection Views
		{
			get { return mViews; }
		}

		public ButtonExCollection Buttons
		{
			get { return mButtons; }
		}

		public bool FirstActive
		{
			get { return mFirstActive; }
		}

		#region Life cycle

		public virtual void Init(Form main, Control parent, long styleEx)
		{
			InitEx(main, parent, styleEx);
		}

		/// <summary>
		/// Records the main form and style and places this view in parent.
		/// </summary>
		public void InitEx(Form main, Control parent, long styleEx)
		{
			mMain = main;
			StyleEx = styleEx;
			// A split view stands at the left of its parent beside its splitter; a horizontal view
			// fills what is left.
			if (ViewType == ViewType.SplitView)
				Dock = DockStyle.Left;
			else if (ViewType == ViewType.HorizontalView)
				Dock = DockStyle.Fill;
			if (parent != null && parent != this && Parent == null)
				parent.Controls.Add(this);
		}

		/// <summary>
		/// The splitter docks on the side the view docks on, so it sizes the view.
		/// </summary>
		protected override void OnDockChanged(EventArgs e)
		{
			base.OnDockChanged(e);
			if (Dock != DockStyle.None && Dock != DockStyle.Fill)
				m_splitter.Dock = Dock;
		}

		public virtual void PostInit()
		{
			PostInitEx();
		}

		/// <summary>
		/// Lays out the buttons and shows the first tab.
		/// </summary>
		public void PostInitEx()
		{
			SetButtonsTextOptions();
			DoAutoArrangeButtons();
			if (mActiveView == null)
				foreach (ButtonEx b in mButtons)
					if (b.ViewIDs.Count > 0 && GetView(b.ViewIDs[0].ViewID) != null)
					{
						SetActiveView(b.ViewIDs[0].ViewID);
						break;
					}
		}

		public virtual void OnFirstActive()
		{
			mFirstActive = false;
		}

		public virtual void ViewActivating()
		{
		}

		/// <summary>
		/// Marks the view active and passes activation on to the child view shown (GetView): the
		/// active tab, or in a view without tabs its first child view.
		/// </summary>
		public virtual void ViewActivated()
		{
			if (mFirstActive)
				OnFirstActive();
			Active = true;
			if (GetView() != null)
				GetView().ViewActivated();
			AfterViewActivated();
		}

		public void ViewActivatedEx()
		{
			Active = true;
		}

		public virtual void AfterViewActivated()
		{
		}

		public virtual void BeforeDispose()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				BeforeDispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Child views

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new ViewControlCollection(this);
		}

		/// <summary>
		/// Adding a child the view already holds moves it to the back, as .NET does (Mono leaves it
		/// in place); views re-add their children in docking order after Init placed them.
		/// </summary>
		private class ViewControlCollection : Control.ControlCollection
		{
			public ViewControlCollection(Control owner) : base(owner)
			{
			}

			public override void Add(Control value)
			{
				if (value != null && value.Parent == Owner)
				{
					value.SendToBack();
					return;
				}
				base.Add(value);
			}
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			ButtonEx b = e.Control as ButtonEx;
			if (b != null && !mButtons.Contains(b))
			{
				if (InsertControl && ControlIndex >= 0 && ControlIndex <= mButtons.Count)
				{
					mButtons.Insert(ControlIndex, b);
					Controls.SetChildIndex(b, ControlIndex);
				}
				else
					mButtons.Add(b);
				if (AutoArrangeButtons)
					DoAutoArrangeButtons();
			}
			ViewEx v = e.Control as ViewEx;
			if (v != null && !mViews.Contains(v))
				mViews.Add(v);
			base.OnControlAdded(e);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			if (e.Control is ButtonEx)
				mButtons.Remove((ButtonEx)e.Control);
			if (e.Control is ViewEx)
			{
				mViews.Remove((ViewEx)e.Control);
				if (mActiveView == e.Control)
					mActiveView = null;
			}
			base.OnControlRemoved(e);
		}

		/// <summary>
		/// The child view with viewID, searched through the child views' own children too.
		/// </summary>
		public ViewEx GetView(ViewID viewID)
		{
			foreach (ViewEx v in mViews)
				if (v.ViewID == viewID)
					return v;
			foreach (ViewEx v in mViews)
			{
				ViewEx found = v.GetView(viewID);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// The child view shown: the active tab, else the first child view.
		/// </summary>
		public ViewEx GetView()
		{
			return mActiveView != null ? mActiveView : mViews.Count > 0 ? mViews[0] : null;
		}

		public ViewEx GetActiveView()
		{
			return mActiveView;
		}

		/// <summary>
		/// Shows the tab with viewID (in this view, or in the child view holding it) and returns
		/// it; null when there is none.
		/// </summary>
		public virtual ViewEx SetActiveView(ViewID viewID)
		{
			ViewEx view = null;
			foreach (ViewEx v in mViews)
				if (v.ViewID == viewID)
					view = v;
			if (view == null)
			{
				foreach (ViewEx v in mViews)
				{
					ViewEx found = v.SetActiveView(viewID);
					if (found != null)
					{
						ActivateChild(v);
						return found;
					}
				}
				return null;
			}
			ActivateChild(view);
			return view;
		}

		private void ActivateChild(ViewEx view)
		{
			if (!IsTab(view.ViewID))
				return;
			foreach (ButtonEx b in mButtons)
				if (b.ViewIDs.Count > 0 && b.State != ButtonState.Disabled)
					b.State = b.ViewIDs[0].ViewID == view.ViewID ? ButtonState.Activated : ButtonState.Normal;
			if (mActiveView == view)
			{
				// The tab may have been hidden from outside (PropView hides the tab of the view it leaves);
				// shown again, it is activated again, so an object given to it while hidden is loaded.
				bool hidden = !view.Visible;
				view.Visible = true;
				if (hidden)
					view.ViewActivated();
				return;
			}
			foreach (ViewEx v in mViews)
				if (v != view && IsTab(v.ViewID))
				{
					v.Visible = false;
					v.Active = false;
				}
			mActiveView = view;
			view.ViewActivating();
			view.Visible = true;
			view.BringToFront();
			view.ViewActivated();
			DoViewChanged(this);
		}

		private bool IsTab(ViewID viewID)
		{
			foreach (ButtonEx b in mButtons)
				if (b.ViewIDs.Count > 0 && b.ViewIDs[0].ViewID == viewID)
					return true;
			return false;
		}

		public void DoRemoveView(ViewEx view)
		{
			if (view == null)
				return;
			mViews.Remove(view);
			Controls.Remove(view);
		}

		/// <summary>
		/// Removes the child view with viewID and its tab button; dispose also disposes the view.
		/// </summary>
		public void DoRemoveView(ViewID viewID, bool dispose)
		{
			ViewEx view = null;
			foreach (ViewEx v in mViews)
				if (v.ViewID == viewID)
					view = v;
			foreach (ButtonEx b in mButtons.ToArray())
				if (b.ViewIDs.Count > 0 && b.ViewIDs[0].ViewID == viewID)
					Controls.Remove(b);
			DoRemoveView(view);
			if (view != null && dispose)
				view.Dispose();
			DoAutoArrangeButtons();
		}

		public void DoViewChanged(object sender)
		{
			if (ViewChanged != null)
				ViewChanged(sender);
			ViewEx parent = Parent as ViewEx;
			if (parent != null)
				parent.DoViewChanged(sender);
		}

		public void DoContentChanged(object sender, object reason)
		{
			if (ContentChanged != null)
				ContentChanged(sender, reason);
			ViewEx parent = Parent as ViewEx;
			if (parent != null)
				parent.DoContentChanged(sender, reason);
		}

		#endregion

		#region Buttons

		public ButtonEx GetButton(string id)
		{
			foreach (ButtonEx b in mButtons)
				if (b.ID == id)
					return b;
			return null;
		}

		public void ChangeButtonState(string id, ButtonState state)
		{
			ButtonEx b = GetButton(id);
			if (b != null)
				b.State = state;
		}

		public virtual bool CanEnableButton(string id)
		{
			return true;
		}

		public virtual void EnableButton(string id, bool enable)
		{
			ButtonEx b = GetButton(id);
			if (b != null)
				b.State = enable && CanEnableButton(id) ? ButtonState.Normal : ButtonState.Disabled;
		}

		/// <summary>
		/// Gives each button without a tooltip its text as tooltip.
		/// </summary>
		public void SetButtonsTooltip()
		{
			foreach (ButtonEx b in mButtons)
				if (b.Tooltip.Length == 0)
					SetButtonsTooltip(b);
		}

		public void SetButtonsTooltip(ButtonEx button)
		{
			SetButtonsTooltip(button, button.Text);
		}

		public void SetButtonsTooltip(ButtonEx button, string tooltip)
		{
			button.Tooltip = tooltip;
		}

		public void SetButtonsTextOptions()
		{
			foreach (ButtonEx b in mButtons)
			{
				b.ButtonTextOptions = ButtonTextOptions;
				b.SetTextOptions();
			}
		}

		/// <summary>
		/// A tab button for the child view viewID, labelled text, for a Slider view.
		/// </summary>
		public ButtonEx AddSlidingButton(string text, Bitmap image, int imageCount, Color transparentColor, int groupID, ViewID viewID)
		{
			ButtonEx b = new ButtonEx();
			b.Text = text;
			b.BackgroundImageEx = image;
			b.ImageCount = imageCount;
			b.TransparentColor = transparentColor;
			b.GroupID = groupID;
			b.TabStyleButton = true;
			ViewIDObject id = new ViewIDObject();
			id.ViewID = viewID;
			b.ViewIDs.Add(id);
			b.ButtonTextOptions = ButtonTextOptions;
			b.SetTextOptions();
			Controls.Add(b);
			// The views below start under the tab row.
			DockPadding.Top = Math.Max(DockPadding.Top, b.Height + 2 * ButtonsStartPosition.Y);
			return b;
		}

		/// <summary>
		/// Places the shown buttons in a row from ButtonsStartPosition, GapBetweenButtons apart.
		/// </summary>
		public void DoAutoArrangeButtons()
		{
			int x = ButtonsStartPosition.X;
			foreach (ButtonEx b in mButtons)
			{
				if (!b.Visible && b.IsHandleCreated)
					continue;
				b.Location = new Point(x, ButtonsStartPosition.Y);
				x += b.Width + GapBetweenButtons;
			}
		}

		/// <summary>
		/// Moves every button by dx, dy from where it stands.
		/// </summary>
		public void DoAutoArrangeButtons(int dx, int dy)
		{
			foreach (ButtonEx b in mButtons)
				b.Location = new Point(b.Location.X + dx, b.Location.Y + dy);
		}

		/// <summary>
		/// Places the buttons, then the shown child views (toolbars) in a row from the left, each as
		/// wide as its buttons.
		/// </summary>
		public void DoAutoArrangeControls()
		{
			DoAutoArrangeButtons();
			int x = 0;
			foreach (Control c in Controls)
			{
				ViewEx v = c as ViewEx;
				if (v == null || (!v.Visible && v.IsHandleCreated))
					continue;
				v.SizeToFitWidth();
				v.Location = new Point(x, v.Top);
				x += v.Width;
			}
		}

		/// <summary>
		/// Makes the view as wide as its shown buttons.
		/// </summary>
		public void SizeToFitWidth()
		{
			int width = ButtonsStartPosition.X;
			foreach (ButtonEx b in mButtons)
				if (b.Visible || !b.IsHandleCreated)
					width += b.Width + GapBetweenButtons;
			Width = width;
		}

		/// <summary>
		/// Tab buttons switch tabs; a Slider view's active tab button closes or opens the view.
		/// Then ButtonClicked.
		/// </summary>
		public virtual void OnButtonClicked(ButtonEx b)
		{
			if (b.ViewIDs.Count > 0)
			{
				ViewEx view = GetView(b.ViewIDs[0].ViewID);
				if (ViewType == ViewType.Slider && view != null && view == mActiveView)
					SlideView(!mClosed);
				else
				{
					if (mClosed)
						SlideView(false);
					SetActiveView(b.ViewIDs[0].ViewID);
				}
			}
			ButtonClicked(b);
		}

		public virtual void ButtonClicked(ButtonEx button)
		{
		}

		private void SlideView(bool close)
		{
			if (close == mClosed)
				return;
			if (close)
			{
				if (BeforeClose != null)
					BeforeClose();
				mOpenHeight = Height;
				int h = ButtonsStartPosition.Y;
				foreach (ButtonEx b in mButtons)
					h = Math.Max(h, b.Bottom);
				Height = h + ButtonsStartPosition.Y;
			}
			else
			{
				Height = mOpenHeight;
			}
			mClosed = close;
			if (!close && AfterOpen != null)
				AfterOpen();
		}

		#endregion

		#region What the owning window asks of a view

		public virtual bool FilteringVisible() { return false; }
		public virtual void ShowFiltering() { }
		public virtual bool CanFilter() { return false; }
		public virtual bool ToolbarVisible() { return mButtons.Count > 0 && (mButtons[0].Visible || !mButtons[0].IsHandleCreated); }

		/// <summary>
		/// Shows or hides the button row, when CanHideToolbar allows.
		/// </summary>
		public virtual void ShowToolbar()
		{
			if (!CanHideToolbar)
				return;
			bool show = !ToolbarVisible();
			foreach (ButtonEx b in mButtons)
				b.Visible = show;
		}

		public virtual bool CanRemove() { return false; }
		public virtual bool DoRemove() { return false; }
		public virtual bool DoRename() { return false; }
		public virtual void SelectObject(object selectionObject) { }
		public virtual void SelectPath(string selectionPath) { }
		public virtual void SaveToolbarProp() { }
		public virtual void GetToolbarProp() { }

		/// <summary>
		/// Saves whether the button row shows and how it shows button texts, under
		/// HKCU\keyPath\subKey as value name.
		/// </summary>
		public void SaveToolbarProp(string keyPath, string subKey, string name)
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(keyPath + "\\" + subKey);
			if (key == null)
				return;
			key.SetValue(name, ToolbarVisible() + ";" + ButtonTextOptions);
			key.Close();
		}

		/// <summary>
		/// Applies what SaveToolbarProp saved; nothing saved leaves the view as it is.
		/// </summary>
		public void GetToolbarProp(string keyPath, string subKey, string name)
		{
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(keyPath + "\\" + subKey);
			string saved = key == null ? null : key.GetValue(name) as string;
			if (key != null)
				key.Close();
			string[] parts = saved == null ? new string[0] : saved.Split(';');
			bool visible;
			if (parts.Length != 2 || !Boolean.TryParse(parts[0], out visible))
				return;
			try
			{
				ButtonTextOptions = (ButtonTextOptions)Enum.Parse(typeof(ButtonTextOptions), parts[1]);
			}
			catch (ArgumentException)
			{
			}
			SetButtonsTextOptions();
			if (visible != ToolbarVisible() && CanHideToolbar)
				ShowToolbar();
		}
		public virtual void DoContextMenu(Point p) { }

		/// <summary>
		/// A context menu asked for in this view or a child control without one of its own (a
		/// right click, or the menu key: -1, -1) goes to DoContextMenu with the screen point.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WinUser.WM_CONTEXTMENU)
			{
				int lParam = (int)m.LParam.ToInt64();
				DoContextMenu(lParam == -1 ? new Point(-1, -1) : new Point((short)(lParam & 0xffff), (short)(lParam >> 16)));
				return;
			}
			base.WndProc(ref m);
		}

		public virtual ArrayList GetCurrSelectionObject(bool ignoreFocus)
		{
			return mActiveView == null ? null : mActiveView.GetCurrSelectionObject(ignoreFocus);
		}

		public virtual ArrayList GetCurrSelectionPath()
		{
			return mActiveView == null ? null : mActiveView.GetCurrSelectionPath();
		}

		public virtual Control Selectable()
		{
			return Selectable(false);
		}

		public virtual Control Selectable(bool ignoreCount)
		{
			return SelectableEx(ignoreCount);
		}

		/// <summary>
		/// The control that takes the focus: the active child view's, else this view.
		/// </summary>
		public Control SelectableEx(bool ignoreCount)
		{
			return mActiveView != null ? mActiveView.Selectable(ignoreCount) : this;
		}

		public virtual void SetHitTestSizing(HitTestSizing hitTest)
		{
			mHitTestSizing = hitTest;
		}

		public virtual void ResetDockPadding()
		{
			SetDockPadding();
		}

		/// <summary>
		/// Leaves room at the top for the button row.
		/// </summary>
		public void SetDockPadding()
		{
			int top = 0;
			foreach (ButtonEx b in mButtons)
				if (b.Visible || !b.IsHandleCreated)
					top = Math.Max(top, b.Bottom + ButtonsStartPosition.Y);
			DockPadding.All = DockPaddingExtend;
			DockPadding.Top = top + DockPaddingExtend;
		}

		public Point DoPointToClient(Point pt)
		{
			return PointToClient(pt);
		}

		/// <summary>
		/// 0 suspends layout until the matching 1.
		/// </summary>
		public void SetRedraw(int redraw)
		{
			if (redraw == 0)
				SuspendLayout();
			else
				ResumeLayout(true);
		}

		protected virtual void OnSplitterMouseDown(object sender, MouseEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			if (HasBorder)
				ControlPaint.DrawBorder(g, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
			if (TopSeparator)
				g.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			if (BottomSeparator)
				g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
			if (LeftSeparator)
				g.DrawLine(SystemPens.ControlDark, 0, 0, 0, Height);
			if (RightSeparator)
				g.DrawLine(SystemPens.ControlDark, Width - 1, 0, Width - 1, Height);
		}

		#endregion
	}
}
