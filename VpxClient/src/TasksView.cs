/*
 * Hosts one TaskView with a TaskToolbar above it, both set up from this type's resources. Most
 * view calls, including clicks, selection, removal and filtering, go straight to the TaskView,
 * while button enabling goes to the toolbar. Showing or hiding the toolbar changes the top dock
 * padding by the toolbar's height.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient
{
	public class TasksView : EvteTo.CustomControls.ViewEx
	{
		private TaskView m_taskView;
		private ButtonEx m_tasksButton;
		private ViewIDObject m_tasksViewID;
		private TaskToolbar m_taskToolbar;
		
		/// <summary>
		/// Loads text, images and layout from this type's resources and starts with a top dock
		/// padding of 62 and buttons at (4, 46).
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TasksView));
			this.m_tasksButton = new EvteTo.CustomControls.ButtonEx();
			this.m_tasksViewID = new EvteTo.CustomControls.ViewIDObject();
			this.m_taskView = new VpxClient.TaskView();
			this.m_taskToolbar = new VpxClient.TaskToolbar();
			this.SuspendLayout();
			// m_tasksButton
			this.m_tasksButton.AcceptButton = true;
			this.m_tasksButton.AccessibleDescription = resources.GetString("m_tasksButton.AccessibleDescription");
			this.m_tasksButton.AccessibleName = resources.GetString("m_tasksButton.AccessibleName");
			this.m_tasksButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tasksButton.Anchor")));
			this.m_tasksButton.AntiAliasedText = false;
			this.m_tasksButton.AutoArrange = true;
			this.m_tasksButton.BackColor = System.Drawing.SystemColors.Control;
			this.m_tasksButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tasksButton.BackgroundImage")));
			this.m_tasksButton.BackgroundImageEx = null;
			this.m_tasksButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_tasksButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.None;
			this.m_tasksButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tasksButton.Dock")));
			this.m_tasksButton.DownArrowImage = null;
			this.m_tasksButton.DownStateColor = System.Drawing.Color.White;
			this.m_tasksButton.DXRgn = 16;
			this.m_tasksButton.Enabled = ((bool)(resources.GetObject("m_tasksButton.Enabled")));
			this.m_tasksButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_tasksButton.FlatStyle")));
			this.m_tasksButton.Font = ((System.Drawing.Font)(resources.GetObject("m_tasksButton.Font")));
			this.m_tasksButton.ForeColor = System.Drawing.Color.White;
			this.m_tasksButton.GapBorder = 4;
			this.m_tasksButton.GapEx = 0;
			this.m_tasksButton.GapParent = 0;
			this.m_tasksButton.GroupID = 1;
			this.m_tasksButton.HasBorder = false;
			this.m_tasksButton.HasSeparator = false;
			this.m_tasksButton.HasText = true;
			this.m_tasksButton.ID = "";
			this.m_tasksButton.Image = ((System.Drawing.Image)(resources.GetObject("m_tasksButton.Image")));
			this.m_tasksButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tasksButton.ImageAlign")));
			this.m_tasksButton.ImageCount = 0;
			this.m_tasksButton.ImageIndex = ((int)(resources.GetObject("m_tasksButton.ImageIndex")));
			this.m_tasksButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tasksButton.ImeMode")));
			this.m_tasksButton.Location = ((System.Drawing.Point)(resources.GetObject("m_tasksButton.Location")));
			this.m_tasksButton.Name = "m_tasksButton";
			this.m_tasksButton.NormalStateColor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(134)), ((System.Byte)(156)));
			this.m_tasksButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Square;
			this.m_tasksButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tasksButton.RightToLeft")));
			this.m_tasksButton.Size = ((System.Drawing.Size)(resources.GetObject("m_tasksButton.Size")));
			this.m_tasksButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_tasksButton.Style = EvteTo.CustomControls.ButtonStyle.PushButton;
			this.m_tasksButton.StyleEx = 0L;
			this.m_tasksButton.TabIndex = ((int)(resources.GetObject("m_tasksButton.TabIndex")));
			this.m_tasksButton.TabStyleButton = true;
			this.m_tasksButton.Text = resources.GetString("m_tasksButton.Text");
			this.m_tasksButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_tasksButton.TextAlign")));
			this.m_tasksButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_tasksButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_tasksButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_tasksButton.Tooltip = "";
			this.m_tasksButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_tasksButton.UseAlphaOnMouseOver = false;
			this.m_tasksButton.ViewIDs.AddRange(new EvteTo.CustomControls.ViewIDObject[] {
																							 this.m_tasksViewID});
			this.m_tasksButton.Visible = ((bool)(resources.GetObject("m_tasksButton.Visible")));
			// m_tasksViewID
			this.m_tasksViewID.ViewID = EvteTo.CustomControls.ViewID.Alarms;
			// m_taskView
			this.m_taskView.AccessibleDescription = resources.GetString("m_taskView.AccessibleDescription");
			this.m_taskView.AccessibleName = resources.GetString("m_taskView.AccessibleName");
			this.m_taskView.Active = false;
			this.m_taskView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_taskView.Anchor")));
			this.m_taskView.AutoArrangeButtons = true;
			this.m_taskView.AutoScroll = ((bool)(resources.GetObject("m_taskView.AutoScroll")));
			this.m_taskView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_taskView.AutoScrollMargin")));
			this.m_taskView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_taskView.AutoScrollMinSize")));
			this.m_taskView.BackColor = System.Drawing.Color.White;
			this.m_taskView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_taskView.BackgroundImage")));
			this.m_taskView.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_taskView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_taskView.BottomSeparator = false;
			this.m_taskView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
			this.m_taskView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.None;
			this.m_taskView.CanHideToolbar = true;
			this.m_taskView.CanShowButtonsTextOptions = true;
			this.m_taskView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_taskView.Dock")));
			this.m_taskView.DockPadding.All = 4;
			this.m_taskView.Enabled = ((bool)(resources.GetObject("m_taskView.Enabled")));
			this.m_taskView.Font = ((System.Drawing.Font)(resources.GetObject("m_taskView.Font")));
			this.m_taskView.GapBetweenButtons = 4;
			this.m_taskView.HasBorder = false;
			this.m_taskView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_taskView.ImeMode")));
			this.m_taskView.Location = ((System.Drawing.Point)(resources.GetObject("m_taskView.Location")));
			this.m_taskView.Name = "m_taskView";
			this.m_taskView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_taskView.RightToLeft")));
			this.m_taskView.Size = ((System.Drawing.Size)(resources.GetObject("m_taskView.Size")));
			this.m_taskView.SlidingBtnText = "";
			this.m_taskView.StyleEx = 0L;
			this.m_taskView.TabIndex = ((int)(resources.GetObject("m_taskView.TabIndex")));
			this.m_taskView.TabStyleButtons = false;
			this.m_taskView.TopSeparator = false;
			this.m_taskView.ViewID = EvteTo.CustomControls.ViewID.Alarms;
			this.m_taskView.ViewType = EvteTo.CustomControls.ViewType.MainViews;
			this.m_taskView.Visible = ((bool)(resources.GetObject("m_taskView.Visible")));
			// m_taskToolbar
			this.m_taskToolbar.AccessibleDescription = resources.GetString("m_taskToolbar.AccessibleDescription");
			this.m_taskToolbar.AccessibleName = resources.GetString("m_taskToolbar.AccessibleName");
			this.m_taskToolbar.Active = false;
			this.m_taskToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_taskToolbar.Anchor")));
			this.m_taskToolbar.AutoArrangeButtons = true;
			this.m_taskToolbar.AutoScroll = ((bool)(resources.GetObject("m_taskToolbar.AutoScroll")));
			this.m_taskToolbar.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_taskToolbar.AutoScrollMargin")));
			this.m_taskToolbar.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_taskToolbar.AutoScrollMinSize")));
			this.m_taskToolbar.BackColor = System.Drawing.SystemColors.Control;
			this.m_taskToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_taskToolbar.BackgroundImage")));
			this.m_taskToolbar.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_taskToolbar.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.m_taskToolbar.BottomSeparator = true;
			this.m_taskToolbar.ButtonsStartPosition = new System.Drawing.Point(4, 2);
			this.m_taskToolbar.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowText;
			this.m_taskToolbar.CanHideToolbar = true;
			this.m_taskToolbar.CanShowButtonsTextOptions = true;
			this.m_taskToolbar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_taskToolbar.Dock")));
			this.m_taskToolbar.Enabled = ((bool)(resources.GetObject("m_taskToolbar.Enabled")));
			this.m_taskToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_taskToolbar.Font")));
			this.m_taskToolbar.GapBetweenButtons = 2;
			this.m_taskToolbar.HasBorder = false;
			this.m_taskToolbar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_taskToolbar.ImeMode")));
			this.m_taskToolbar.Location = ((System.Drawing.Point)(resources.GetObject("m_taskToolbar.Location")));
			this.m_taskToolbar.Name = "m_taskToolbar";
			this.m_taskToolbar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_taskToolbar.RightToLeft")));
			this.m_taskToolbar.Size = ((System.Drawing.Size)(resources.GetObject("m_taskToolbar.Size")));
			this.m_taskToolbar.SlidingBtnText = "";
			this.m_taskToolbar.StyleEx = 0L;
			this.m_taskToolbar.TabIndex = ((int)(resources.GetObject("m_taskToolbar.TabIndex")));
			this.m_taskToolbar.TabStyleButtons = false;
			this.m_taskToolbar.TopSeparator = false;
			this.m_taskToolbar.ViewID = EvteTo.CustomControls.ViewID.None;
			this.m_taskToolbar.ViewType = EvteTo.CustomControls.ViewType.SubViews;
			this.m_taskToolbar.Visible = ((bool)(resources.GetObject("m_taskToolbar.Visible")));
			// TasksView
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(81)), ((System.Byte)(107)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Buttons.AddRange(new EvteTo.CustomControls.ButtonEx[] {
																		   this.m_tasksButton});
			this.ButtonsStartPosition = new System.Drawing.Point(4, 46);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.m_taskView,
																		  this.m_taskToolbar,
																		  this.m_tasksButton});
			this.DockPadding.Top = 62;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "TasksView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabStyleButtons = true;
			this.ViewID = EvteTo.CustomControls.ViewID.Status;
			this.Views.AddRange(new EvteTo.CustomControls.ViewEx[] {
																	   this.m_taskView,
																	   this.m_taskToolbar});
			this.ResumeLayout(false);
		}
		
		public TasksView()
		{
			InitializeComponent();
		}

	    public override void Init(Form main, Control parent, long styleEx)
		{
			base.Init(main, parent, styleEx);
			// Calls InitEx with this view as its own parent after the base Init.
			this.InitEx(main, this, styleEx);
		}

		public override void PostInit()
		{
			base.PostInitEx();
		}
		
		public override void ButtonClicked(EvteTo.CustomControls.ButtonEx button)
		{
			// Clicks go to the task view and not to the toolbar, whose buttons are switched on and
			// off through EnableButton.
			this.m_taskView.ButtonClicked(button);
		}
		
		public override void EnableButton(string id, bool enable)
		{
			this.m_taskToolbar.EnableButton(id, enable);
		}
		
		public override bool CanEnableButton(string id)
		{
			return this.m_taskView.CanEnableButton(id);
		}

		public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
		{
			return this.m_taskView.GetCurrSelectionObject(ignoreFocus);
		}
		
		public override void ViewActivated()
		{
			base.ViewActivated ();
			this.m_taskView.ViewActivated();
		}

		public override void ViewActivating()
		{
			this.m_taskView.ViewActivating();
		}

		/// <summary>
		/// Changes the padding by the toolbar height relative to its current value: with 62 and a
		/// 25 pixel toolbar, showing gives 87 and hiding returns it to 62. Each call must therefore
		/// follow a change in visibility.
		/// </summary>
		private void DoResetDockPadding()
		{
			if (m_taskToolbar.Visible) {
				this.DockPadding.Top += this.m_taskToolbar.Height;
			} else {
				this.DockPadding.Top -= this.m_taskToolbar.Height;
			}
			this.DoAutoArrangeButtons();
		}
		
		public override bool ToolbarVisible()
		{
			return this.m_taskToolbar.Visible;
		}
		
		public override void ShowToolbar ()
		{
			// Visibility flips first, so DoResetDockPadding reads the new state.
			this.m_taskToolbar.Visible = !this.m_taskToolbar.Visible;
			this.DoResetDockPadding();
		}
		
		public override bool FilteringVisible()
		{
			return m_taskView.FilteringVisible();
		}
		
		public override void ShowFiltering()
		{
			this.m_taskView.ShowFiltering();
		}

		public override void ResetDockPadding()
		{
			this.DoResetDockPadding();
		}
		
		public override bool DoRemove ()
		{
			return this.m_taskView.DoRemove ();
		}

		public override void SelectObject(object selectionObject)
		{
			this.m_taskView.SelectObject(selectionObject);	
		}
		
		public override void SetHitTestSizing(EvteTo.CustomControls.Win32.HitTestSizing hitTest)
		{
			this.m_taskView.SetHitTestSizing(hitTest);
		}
		
		public override Control Selectable(bool ignoreCount)
		{
			return this.m_taskView.Selectable(ignoreCount);
		}
    }
}
