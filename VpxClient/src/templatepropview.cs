/*
 * Builds a composite template panel: a tab-style "Templates" label button, a template toolbar and
 * a TemplateView that fills the rest. Most view operations (filtering, rename, remove, selection
 * path, activation) are forwarded to the inner TemplateView. Every selection change in its list
 * recomputes which toolbar buttons are enabled, reading the single selected template's state
 * through a new VMDB context. Toolbar clicks are dispatched by button ID to template wizards. The
 * host must call Init before PostInit, and toggling the toolbar shifts the panel's top dock
 * padding by the toolbar height.
 */
namespace VpxClient
{
    using Vpx.Util;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteTo.CustomControls;
    using EvteTo.CustomControls.Win32;
    using VMDBCOMLib;
    using ButtonState = EvteTo.CustomControls.ButtonState;

    public class TemplatePropView : ViewEx
    {
        /// <summary>
        /// Inner view that owns the template list; most overrides below forward straight to it.
        /// </summary>
        private TemplateView m_templateView;
        private ButtonEx buttonEx1;
        private ViewIDObject viewIDObject1;
        private TemplateToolbar m_templateToolbar;

        public TemplatePropView()
        {
            this.InitializeComponent();
            // Subscribed only after InitializeComponent, because m_templateView does not exist
            // until then.
            this.m_templateView.List.SelectedIndexChanged += new EventHandler(this.List_SelectedIndexChanged);
        }
        
        public VmdbContext VmdbContext
        {
            set
            {
                // A null context is ignored, so the inner view keeps whatever context it had.
                if (value != null)
                {
                    this.m_templateView.VmdbContext = value;
                }
            }
        }

        public ListViewData List
        {
            get
            {
                return this.m_templateView.List;
            }
        }

        public override void Init(Form main, Control parent, long styleEx)
        {
            base.Init(main, parent, styleEx);
            this.InitEx(main, this, styleEx);
            // Sets the initial button state, which with nothing selected leaves Rename, Deploy,
            // Clone and Remove disabled.
            this.EnableTemplateToolbar();
        }

        public override void PostInit()
        {
            // The toolbar finishes its own setup before the base class applies text options,
            // padding, layout and tooltips.
            this.m_templateToolbar.PostInit();
            base.SetButtonsTextOptions();
            base.SetDockPadding();
            base.DoAutoArrangeButtons();
            base.SetButtonsTooltip();
            this.PostInitEx();
            base.ViewActivatedEx();
        }

        private void List_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EnableTemplateToolbar();
        }

        /// <summary>
        /// All three single-item buttons are reset to disabled first, so each call starts from a
        /// known state. Remove needs any selection and Rename exactly one item. Deploy and Clone
        /// also need that item's state to be "enabled". Example: with two items selected, only
        /// Remove is enabled.
        /// </summary>
        private void EnableTemplateToolbar()
        {
            this.m_templateToolbar.EnableButton("Rename", false);
            this.m_templateToolbar.EnableButton("Deploy", false);
            this.m_templateToolbar.EnableButton("Clone", false);
            this.m_templateToolbar.EnableButton("Remove", this.m_templateView.List.SelectedItems.Count > 0);
            if (this.m_templateView.List.SelectedItems.Count == 1)
            {
                this.m_templateToolbar.EnableButton("Rename", true);
                VmdbContext vmdbContext = Vpx.Util.Globals.CreateContext();
                // The state path is the selected item's ItemInfo tag followed by "info/state".
                string str = (string)vmdbContext.get_Value(((ItemInfo)this.m_templateView.List.SelectedItems[0].Tag).Tag + "info/state");
                if (str == "enabled")
                {
                    this.m_templateToolbar.EnableButton("Deploy", true);
                    this.m_templateToolbar.EnableButton("Clone", true);
                }
            }
        }

        /// <summary>
        /// Reads visibility after it has been flipped. A visible toolbar grows the top padding by
        /// its height and a hidden one shrinks it, then the buttons are re-laid out.
        /// </summary>
        private void DoResetDockPadding()
        {
            if (this.m_templateToolbar.Visible)
            {
                base.DockPadding.Top = base.DockPadding.Top + this.m_templateToolbar.Height;
            }
            else
            {
                base.DockPadding.Top = base.DockPadding.Top - this.m_templateToolbar.Height;
            }
            base.DoAutoArrangeButtons();
        }

        public override bool ToolbarVisible()
        {
            return this.m_templateToolbar.Visible;
        }

        public override void ShowToolbar()
        {
            // Flipping visibility before DoResetDockPadding decides whether padding is added or
            // removed.
            this.m_templateToolbar.Visible = !this.m_templateToolbar.Visible;
            this.DoResetDockPadding();
        }

        public override bool FilteringVisible()
        {
            return this.m_templateView.FilteringVisible();
        }

        public override void ShowFiltering()
        {
            this.m_templateView.ShowFiltering();
        }

        public override void ResetDockPadding()
        {
            this.DoResetDockPadding();
        }

        public override void ButtonClicked(ButtonEx button)
        {
            // A context is created for every click, even for IDs that match no case; a null or
            // unknown ID does nothing.
            VmdbContext vmdbContext = Vpx.Util.Globals.CreateContext();
            string id = button.ID;            
            if (id != null)
            {
                switch (id)
                {
                    case "New":
                        {
                            Wizards.Template.Add(this, vmdbContext, "", "");
                            return;
                        }
                    case "Deploy":
                        {
                            // Indexing SelectedItems[0] relies on EnableTemplateToolbar allowing
                            // Deploy, Rename and Clone only when exactly one item is selected.
                            Wizards.DeployVM(this, vmdbContext, "", (string) ((ItemInfo) this.m_templateView.List.SelectedItems[0].Tag).Tag);
                            return;
                        }
                    case "Remove":
                        {
                            // Remove is enabled for any non-empty selection, so the whole
                            // selection goes to the view's own Remove, as DoRemove does.
                            this.m_templateView.DoRemove();
                            return;
                        }
                    case "Rename":
                        {
                            Wizards.Template.Rename(this, (string) ((ItemInfo) this.m_templateView.List.SelectedItems[0].Tag).Tag, vmdbContext);
                            return;
                        }
                    case "Clone":
                        {
                            // Clone reuses the Add wizard, passing the selected template's tag
                            // where New passes an empty string.
                            Wizards.Template.Add(this, vmdbContext, "", (string) ((ItemInfo) this.m_templateView.List.SelectedItems[0].Tag).Tag);
                            return;
                        }
                }
            }            
        }

        public override ArrayList GetCurrSelectionPath()
        {
            return this.m_templateView.GetCurrSelectionPath();
        }

        public override void ViewActivated()
        {
            this.m_templateView.ViewActivated();
        }

        public override void ViewActivating()
        {
            this.m_templateView.ViewActivating();
        }

        public override bool DoRename()
        {
            return this.m_templateView.DoRename();
        }

        public override bool DoRemove()
        {
            return this.m_templateView.DoRemove();
        }

        public override void SetHitTestSizing(HitTestSizing hitTest)
        {
            this.m_templateView.SetHitTestSizing(hitTest);
        }

        public override Control Selectable()
        {
            return this.m_templateView.Selectable();
        }

        /// <summary>
        /// The toolbar is docked above the inner view by the base top padding, and both are
        /// registered in Views so the base class can manage them.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_templateToolbar = new TemplateToolbar();
            this.m_templateView = new TemplateView();
            this.buttonEx1 = new ButtonEx();
            this.viewIDObject1 = new ViewIDObject();
            base.SuspendLayout();
            this.m_templateToolbar.Active = false;
            this.m_templateToolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.m_templateToolbar.AutoArrangeButtons = true;
            this.m_templateToolbar.BackColor = SystemColors.Control;
            this.m_templateToolbar.BorderColor = SystemColors.ControlDark;
            this.m_templateToolbar.BorderStyle = BorderStyle.None;
            this.m_templateToolbar.BottomSeparator = true;
            this.m_templateToolbar.ButtonsStartPosition = new Point(4, 2);
            this.m_templateToolbar.ButtonTextOptions = ButtonTextOptions.smallText;
            this.m_templateToolbar.CanHideToolbar = true;
            this.m_templateToolbar.CanShowButtonsTextOptions = true;
            this.m_templateToolbar.GapBetweenButtons = 2;
            this.m_templateToolbar.HasBorder = false;
            this.m_templateToolbar.Location = new Point(0, 0);
            this.m_templateToolbar.Name = "m_templateToolbar";
            this.m_templateToolbar.Size = new Size(0x278, 0x20);
            this.m_templateToolbar.TabIndex = 2;
            this.m_templateToolbar.TabStyleButtons = false;
            this.m_templateToolbar.TopSeparator = false;
            this.m_templateToolbar.ViewID = ViewID.Null;
            this.m_templateToolbar.ViewType = ViewType.Dockable;
            this.m_templateView.Active = false;
            this.m_templateView.AutoArrangeButtons = true;
            this.m_templateView.BackColor = Color.White;
            this.m_templateView.BorderColor = SystemColors.ControlDark;
            this.m_templateView.BorderStyle = BorderStyle.None;
            this.m_templateView.BottomSeparator = false;
            this.m_templateView.ButtonsStartPosition = new Point(4, 6);
            this.m_templateView.ButtonTextOptions = ButtonTextOptions.noText;
            this.m_templateView.CanHideToolbar = true;
            this.m_templateView.CanShowButtonsTextOptions = true;
            this.m_templateView.Dock = DockStyle.Fill;
            this.m_templateView.DockPadding.All = 4;
            this.m_templateView.GapBetweenButtons = 4;
            this.m_templateView.HasBorder = false;
            this.m_templateView.Location = new Point(0, 0x3e);
            this.m_templateView.Name = "m_templateView";
            this.m_templateView.Size = new Size(0x278, 0x16a);
            this.m_templateView.TabIndex = 3;
            this.m_templateView.TabStyleButtons = false;
            this.m_templateView.TopSeparator = false;
            this.m_templateView.ViewID = ViewID.Template;
            this.m_templateView.ViewType = ViewType.Document;
            this.buttonEx1.AntiAliasedText = false;
            this.buttonEx1.AutoArrange = true;
            this.buttonEx1.BackgroundImageEx = null;
            this.buttonEx1.BorderColor = SystemColors.ControlDark;
            this.buttonEx1.ButtonTextOptions = ButtonTextOptions.noText;
            this.buttonEx1.DownArrowImage = null;
            this.buttonEx1.DownStateColor = Color.White;
            this.buttonEx1.DXRgn = 0;
            this.buttonEx1.ForeColor = Color.White;
            this.buttonEx1.GapBorder = 4;
            this.buttonEx1.GapEx = 0;
            this.buttonEx1.GapParent = 0;
            this.buttonEx1.GroupID = 1;
            this.buttonEx1.HasBorder = false;
            this.buttonEx1.HasSeparator = false;
            this.buttonEx1.HasText = true;
            this.buttonEx1.ID = "";
            this.buttonEx1.ImageCount = 0;
            this.buttonEx1.Location = new Point(4, 0x2e);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.NormalStateColor = Color.FromArgb(0x7b, 0x86, 0x9c);
            this.buttonEx1.RgnStyle = ButtonRgnStyle.Rectangle;
            this.buttonEx1.Size = new Size(0x3b, 0x10);
            this.buttonEx1.State = ButtonState.Normal;
            this.buttonEx1.Style = ButtonStyle.LabelStyle;
            this.buttonEx1.StyleEx = 0L;
            this.buttonEx1.TabIndex = 4;
            this.buttonEx1.TabStyleButton = true;
            this.buttonEx1.Text = "Templates";
            this.buttonEx1.TextDisableStateColor = SystemColors.GrayText;
            this.buttonEx1.TextDownStateColor = SystemColors.ControlText;
            this.buttonEx1.TextOverStateColor = SystemColors.ControlText;
            this.buttonEx1.Tooltip = "";
            this.buttonEx1.TransparentColor = Color.Empty;
            this.buttonEx1.UseAlphaOnMouseOver = false;
            this.buttonEx1.ViewIDs.Add(this.viewIDObject1);
            this.viewIDObject1.ViewID = ViewID.Template;
            this.BackColor = Color.FromArgb(0x39, 0x51, 0x6b);
            base.Buttons.Add(this.buttonEx1);
            base.ButtonsStartPosition = new Point(4, 0x2e);
            base.Controls.Add(this.m_templateView);
            base.Controls.Add(this.m_templateToolbar);
            base.Controls.Add(this.buttonEx1);
            base.DockPadding.Top = 0x3e;
            base.Name = "TemplatePropView";
            base.Size = new Size(0x278, 0x1a8);
            base.TabStyleButtons = true;
            base.Views.Add(this.m_templateView);
            base.Views.Add(this.m_templateToolbar);
            base.ResumeLayout(false);
        }
    }
}
