/*
 * Hosts the event list under an optional toolbar and one button, and hands filtering, hit-test
 * sizing and selection to the list. InitializeComponent builds the three controls and sets the top
 * padding to 62. Init must run before PostInit, and PostInit points the list at the root folder.
 * On a single host, PostInit first removes the toolbar. From then on the null toolbar field acts
 * as a flag: toolbar methods do nothing or fall back to the base view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;

namespace VpxClient
{
   /// <summary>
   /// Root view for events and tasks
   /// </summary>
   public class EventPropView : ViewEx
   {
      //------------------------------------------------------------------------
      public EventPropView()
      {
         // Only builds and lays out the child controls. The list has no object until PostInit
         // calls SetObject.
         InitializeComponent();
      }
      //------------------------------------------------------------------------
      public override void Init(Form main, Control parent, Int64 styleEx)
      {
         base.Init(main, parent, styleEx);

         InitEx(main, this, styleEx);
         // The list's own Init makes its filter bar and the details pane a selected event shows in.
         m_eventView.Init(main, this, styleEx);
      }
      
      public override void PostInit()
      {
         if (VpxClient.Common.Globals.Vmomi.IsSingleHost)
         {
            // The toolbar is removed and set to null. Every later toolbar use checks for null
            // first.
            DoRemoveView(m_eventToolbar);
            m_eventToolbar = null;
            // Moves the button up into the space the toolbar left behind.
            buttonEx1.Location = new Point(buttonEx1.Location.X, 6);
         }
         PostInitEx();
         // The root folder is the default object, so the list starts with the full infrastructure.
         m_eventView.SetObject(VpxClient.Common.Globals.Vmomi.ServiceContent.RootFolder);
      }

      /// <summary>
      /// Returns the same list instance that InitializeComponent created.
      /// </summary>
      public EventView EventView
      {
         get
         {
            return m_eventView;
         }
      }
      
      /// <summary>
      /// Call this only after the toolbar's Visible has changed. The padding is adjusted by its
      /// height in the matching direction, so calling it twice in a row would shift the padding
      /// twice.
      /// </summary>
      private void DoResetDockPadding()
      {
         if(m_eventToolbar != null)
         {
            // Example: with Top at 62 and a 30-pixel toolbar, hiding it gives 32 and showing it
            // again restores 62.
            if (m_eventToolbar.Visible)
            {
               DockPadding.Top += m_eventToolbar.Height;
            }
            else
            {
               DockPadding.Top -= m_eventToolbar.Height;
            }
            
            // Runs only when the toolbar exists, so a single-host view never re-arranges buttons
            // here.
            DoAutoArrangeButtons();
         }
      }
      
      public override bool ToolbarVisible()
      {
         if (m_eventToolbar != null)
         {
            return m_eventToolbar.Visible;
         }
         // On a single host the toolbar is null, so the base view answers.
         return base.ToolbarVisible();
      }
      
      public override void ShowToolbar()
      {
         if(m_eventToolbar != null)
         {
            // Toggles visibility and then re-pads, keeping the padding and visibility in step.
            m_eventToolbar.Visible = !m_eventToolbar.Visible;
            DoResetDockPadding();
         }
      }
      
      public override bool FilteringVisible()
      {
         // The filter state belongs to the inner list, not to this container.
         return m_eventView.FilteringVisible();
      }
      
      public override void ShowFiltering()
      {
         m_eventView.ShowFiltering();
      }
      
      public override void ResetDockPadding()
      {
         // Goes through the same visibility-dependent shift, so it needs one call per visibility
         // change.
         DoResetDockPadding();
      }

      public override void ButtonClicked(ButtonEx button)
      {
         // Other IDs are ignored. The export case requires the top-level control to be a Form1, or
         // the cast throws.
         switch (button.ID)
         {
            // The button ID is not set in InitializeComponent, so this case runs only if an ID of
            // "Export" is assigned elsewhere.
            case "Export":
               ((Form1) TopLevelControl).DoExportEvents();
               break;
         }
      }
      
      public override void SetHitTestSizing(HitTestSizing hitTest)
      {
         m_eventView.SetHitTestSizing(hitTest);
      }
         
      public override Control Selectable(bool ignoreCount)
      {
         // Returns whatever the list offers and passes ignoreCount through unchanged.
         return m_eventView.Selectable(ignoreCount);
      }

      //------------------------------------------------------------------------
      void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EventPropView));
         m_eventToolbar = new EventToolbar();
         m_eventView = new EventView();
         this.buttonEx1 = new EvteTo.CustomControls.ButtonEx();
         this.viewIDObject1 = new EvteTo.CustomControls.ViewIDObject();
         this.SuspendLayout();
         // 
         // m_eventToolbar
         // 
         this.m_eventToolbar.AccessibleDescription = resources.GetString("m_eventToolbar.AccessibleDescription");
         this.m_eventToolbar.AccessibleName = resources.GetString("m_eventToolbar.AccessibleName");
         this.m_eventToolbar.Active = false;
         this.m_eventToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_eventToolbar.Anchor")));
         this.m_eventToolbar.AutoArrangeButtons = true;
         this.m_eventToolbar.AutoScroll = ((bool)(resources.GetObject("m_eventToolbar.AutoScroll")));
         this.m_eventToolbar.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_eventToolbar.AutoScrollMargin")));
         this.m_eventToolbar.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_eventToolbar.AutoScrollMinSize")));
         this.m_eventToolbar.BackColor = System.Drawing.SystemColors.Control;
         this.m_eventToolbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_eventToolbar.BackgroundImage")));
         this.m_eventToolbar.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_eventToolbar.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_eventToolbar.BottomSeparator = true;
         this.m_eventToolbar.ButtonsStartPosition = new System.Drawing.Point(4, 2);
         this.m_eventToolbar.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowButtonsText;
         this.m_eventToolbar.CanHideToolbar = true;
         this.m_eventToolbar.CanShowButtonsTextOptions = true;
         this.m_eventToolbar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_eventToolbar.Dock")));
         this.m_eventToolbar.Enabled = ((bool)(resources.GetObject("m_eventToolbar.Enabled")));
         this.m_eventToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_eventToolbar.Font")));
         this.m_eventToolbar.GapBetweenButtons = 2;
         this.m_eventToolbar.HasBorder = false;
         this.m_eventToolbar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_eventToolbar.ImeMode")));
         this.m_eventToolbar.Location = ((System.Drawing.Point)(resources.GetObject("m_eventToolbar.Location")));
         this.m_eventToolbar.Name = "m_eventToolbar";
         this.m_eventToolbar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_eventToolbar.RightToLeft")));
         this.m_eventToolbar.Size = ((System.Drawing.Size)(resources.GetObject("m_eventToolbar.Size")));
         this.m_eventToolbar.SlidingBtnText = "";
         this.m_eventToolbar.StyleEx = 0;
         this.m_eventToolbar.TabIndex = ((int)(resources.GetObject("m_eventToolbar.TabIndex")));
         this.m_eventToolbar.TabStyleButtons = false;
         this.m_eventToolbar.TopSeparator = false;
         this.m_eventToolbar.ViewID = ViewID.None;
         this.m_eventToolbar.ViewType = EvteTo.CustomControls.ViewType.Event;
         this.m_eventToolbar.Visible = ((bool)(resources.GetObject("m_eventToolbar.Visible")));
         // 
         // m_eventView
         // 
         this.m_eventView.AccessibleDescription = resources.GetString("m_eventView.AccessibleDescription");
         this.m_eventView.AccessibleName = resources.GetString("m_eventView.AccessibleName");
         this.m_eventView.Active = true;
         this.m_eventView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_eventView.Anchor")));
         this.m_eventView.AutoArrangeButtons = true;
         this.m_eventView.AutoScroll = ((bool)(resources.GetObject("m_eventView.AutoScroll")));
         this.m_eventView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_eventView.AutoScrollMargin")));
         this.m_eventView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_eventView.AutoScrollMinSize")));
         this.m_eventView.BackColor = System.Drawing.Color.White;
         this.m_eventView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_eventView.BackgroundImage")));
         this.m_eventView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.m_eventView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.m_eventView.BottomSeparator = false;
         this.m_eventView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.m_eventView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Default;
         this.m_eventView.CanHideToolbar = true;
         this.m_eventView.CanShowButtonsTextOptions = true;
         this.m_eventView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_eventView.Dock")));
         this.m_eventView.DockPadding.All = 4;
         this.m_eventView.Enabled = ((bool)(resources.GetObject("m_eventView.Enabled")));
         this.m_eventView.Font = ((System.Drawing.Font)(resources.GetObject("m_eventView.Font")));
         this.m_eventView.GapBetweenButtons = 4;
         this.m_eventView.HasBorder = false;
         this.m_eventView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_eventView.ImeMode")));
         this.m_eventView.Location = ((System.Drawing.Point)(resources.GetObject("m_eventView.Location")));
         this.m_eventView.Name = "m_eventView";
         this.m_eventView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_eventView.RightToLeft")));
         this.m_eventView.Size = ((System.Drawing.Size)(resources.GetObject("m_eventView.Size")));
         this.m_eventView.SlidingBtnText = "";
         this.m_eventView.StyleEx = 0;
         this.m_eventView.TabIndex = ((int)(resources.GetObject("m_eventView.TabIndex")));
         this.m_eventView.TabStyleButtons = false;
         this.m_eventView.TopSeparator = false;
         this.m_eventView.ViewID = ViewID.Event;
         this.m_eventView.ViewType = EvteTo.CustomControls.ViewType.FillView;
         this.m_eventView.Visible = ((bool)(resources.GetObject("m_eventView.Visible")));
         // 
         // buttonEx1
         // 
         this.buttonEx1.AcceptButton = true;
         this.buttonEx1.AccessibleDescription = resources.GetString("buttonEx1.AccessibleDescription");
         this.buttonEx1.AccessibleName = resources.GetString("buttonEx1.AccessibleName");
         this.buttonEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonEx1.Anchor")));
         this.buttonEx1.AntiAliasedText = false;
         this.buttonEx1.AutoArrange = true;
         this.buttonEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEx1.BackgroundImage")));
         this.buttonEx1.BackgroundImageEx = null;
         this.buttonEx1.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.buttonEx1.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Default;
         this.buttonEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonEx1.Dock")));
         this.buttonEx1.DownArrowImage = null;
         this.buttonEx1.DownStateColor = System.Drawing.Color.White;
         this.buttonEx1.DXRgn = 16;
         this.buttonEx1.Enabled = ((bool)(resources.GetObject("buttonEx1.Enabled")));
         this.buttonEx1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonEx1.FlatStyle")));
         this.buttonEx1.Font = ((System.Drawing.Font)(resources.GetObject("buttonEx1.Font")));
         this.buttonEx1.ForeColor = System.Drawing.Color.White;
         this.buttonEx1.GapBorder = 4;
         this.buttonEx1.GapEx = 0;
         this.buttonEx1.GapParent = 0;
         this.buttonEx1.GroupID = 0;
         this.buttonEx1.HasBorder = false;
         this.buttonEx1.HasSeparator = false;
         this.buttonEx1.HasText = true;
         this.buttonEx1.ID = "";
         this.buttonEx1.Image = ((System.Drawing.Image)(resources.GetObject("buttonEx1.Image")));
         this.buttonEx1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEx1.ImageAlign")));
         this.buttonEx1.ImageCount = 0;
         this.buttonEx1.ImageIndex = ((int)(resources.GetObject("buttonEx1.ImageIndex")));
         this.buttonEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonEx1.ImeMode")));
         this.buttonEx1.Location = ((System.Drawing.Point)(resources.GetObject("buttonEx1.Location")));
         this.buttonEx1.Name = "buttonEx1";
         this.buttonEx1.NormalStateColor = System.Drawing.Color.FromArgb(((System.Byte)(123)), ((System.Byte)(134)), ((System.Byte)(156)));
         this.buttonEx1.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Round;
         this.buttonEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonEx1.RightToLeft")));
         this.buttonEx1.Size = ((System.Drawing.Size)(resources.GetObject("buttonEx1.Size")));
         this.buttonEx1.State = EvteTo.CustomControls.ButtonState.Normal;
         this.buttonEx1.Style = EvteTo.CustomControls.ButtonStyle.Button;
         this.buttonEx1.StyleEx = 0;
         this.buttonEx1.TabIndex = ((int)(resources.GetObject("buttonEx1.TabIndex")));
         this.buttonEx1.TabStyleButton = true;
         this.buttonEx1.Text = resources.GetString("buttonEx1.Text");
         this.buttonEx1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEx1.TextAlign")));
         this.buttonEx1.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
         this.buttonEx1.TextDownStateColor = System.Drawing.SystemColors.ControlText;
         this.buttonEx1.TextOverStateColor = System.Drawing.SystemColors.ControlText;
         this.buttonEx1.Tooltip = "";
         this.buttonEx1.TransparentColor = System.Drawing.Color.Empty;
         this.buttonEx1.UseAlphaOnMouseOver = false;
         this.buttonEx1.Visible = ((bool)(resources.GetObject("buttonEx1.Visible")));
         // 
         // viewIDObject1
         // 
         this.viewIDObject1.ViewID = EvteTo.CustomControls.ViewID.None;
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(81)), ((System.Byte)(107)));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Buttons.Add(this.buttonEx1);
         this.ButtonsStartPosition = new System.Drawing.Point(4, 48);
         this.Controls.Add(this.m_eventView);
         this.Controls.Add(this.m_eventToolbar);
         this.Controls.Add(this.buttonEx1);
         this.DockPadding.Top = 62;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "EventPropView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.TabStyleButtons = true;
         this.Views.Add(this.m_eventToolbar);
         this.Views.Add(this.m_eventView);
         this.ResumeLayout(false);

      }
      //------------------------------------------------------------------------
      private EventView m_eventView;
      /// <summary>
      /// Its Y position comes from resources, and PostInit sets it to 6 on a single host.
      /// </summary>
      private EvteTo.CustomControls.ButtonEx buttonEx1;
      private EvteTo.CustomControls.ViewIDObject viewIDObject1;
      private EventToolbar m_eventToolbar;
      //------------------------------------------------------------------------
  }
}
