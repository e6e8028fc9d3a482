/*
 * Builds the inventory toolbar's buttons and turns clicks on them into commands on virtual
 * machines and inventory objects. OnButtonClicked routes each click, by the button's ID, to a Do
 * method. The power, console, migrate and clone commands get their VM paths from GetSelection. New
 * and AddPermission use m_selectionPath, which EnableToolbars saves. EnableToolbars and
 * EnableVmButtons set each button's state from the selected path and the VM's power state read
 * through m_ctx. Setting CnxPath registers a callback on the connection's lastError value, and
 * each update to it refreshes the Back and Forward buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMAPPSDKLib;
using Vpx.Util;
using static Vpx.Util.Wizards;
using ButtonState = EvteTo.CustomControls.ButtonState;

namespace VpxClient
{
	/// <summary>
	/// This toolbar assumes its Parent is an InventoryView; the navigation methods cast Parent to
	/// that type.
	/// </summary>
	public class InventoryToolbar : VpxClient.ViewData
	{
		/// <summary>
		/// Each button's ID string set in InitializeComponent is the key that ChangeButtonState,
		/// EnableButton, GetButton and OnButtonClicked use, so changing an ID means changing every
		/// one of those string literals.
		/// </summary>
		protected EvteTo.CustomControls.ButtonEx m_backButton;
		protected EvteTo.CustomControls.ButtonEx m_forwardButton;
		protected EvteTo.CustomControls.ButtonEx m_powerOffButton;
		protected EvteTo.CustomControls.ButtonEx m_suspendButton;
		protected EvteTo.CustomControls.ButtonEx m_powerOnButton;
		protected EvteTo.CustomControls.ButtonEx m_newButton;
		protected EvteTo.CustomControls.ButtonEx m_migrateButton;
		protected EvteTo.CustomControls.ButtonEx m_cloneButton;
		protected EvteTo.CustomControls.ButtonEx m_addPermissionButton;
		protected EvteTo.CustomControls.ButtonEx m_resetButton;
		protected EvteTo.CustomControls.ButtonEx m_consoleButton;

		/// <summary>
		/// Every button gets the same Location (4,2), so placement is left to the arranging that
		/// PostInit does. The three power buttons are the only Toggle buttons and the only ones in
		/// GroupID 1. Reset is added to Buttons right after PowerOn but to Controls last.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InventoryToolbar));
			this.m_backButton = new EvteTo.CustomControls.ButtonEx();
			this.m_forwardButton = new EvteTo.CustomControls.ButtonEx();
			this.m_powerOffButton = new EvteTo.CustomControls.ButtonEx();
			this.m_suspendButton = new EvteTo.CustomControls.ButtonEx();
			this.m_powerOnButton = new EvteTo.CustomControls.ButtonEx();
			this.m_newButton = new EvteTo.CustomControls.ButtonEx();
			this.m_migrateButton = new EvteTo.CustomControls.ButtonEx();
			this.m_cloneButton = new EvteTo.CustomControls.ButtonEx();
			this.m_addPermissionButton = new EvteTo.CustomControls.ButtonEx();
			this.m_consoleButton = new EvteTo.CustomControls.ButtonEx();
			this.m_resetButton = new EvteTo.CustomControls.ButtonEx();
			this.SuspendLayout();
			// 
			// m_backButton
			// 
			this.m_backButton.AntiAliasedText = false;
			this.m_backButton.AutoArrange = true;
			this.m_backButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_backButton.BackgroundImageEx")));
			this.m_backButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_backButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_backButton.DownArrowImage = null;
			this.m_backButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_backButton.DXRgn = 0;
			this.m_backButton.GapBorder = 4;
			this.m_backButton.GapEx = 0;
			this.m_backButton.GapParent = 0;
			this.m_backButton.GroupID = 0;
			this.m_backButton.HasBorder = true;
			this.m_backButton.HasSeparator = false;
			this.m_backButton.HasText = true;
			this.m_backButton.ID = "Back";
			this.m_backButton.ImageCount = 4;
			this.m_backButton.Location = new System.Drawing.Point(4, 2);
			this.m_backButton.Name = "m_backButton";
			this.m_backButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_backButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_backButton.Size = new System.Drawing.Size(24, 24);
			this.m_backButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_backButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_backButton.StyleEx = 0;
			this.m_backButton.TabIndex = 0;
			this.m_backButton.TabStyleButton = false;
			this.m_backButton.Text = "Back";
			this.m_backButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_backButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_backButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_backButton.Tooltip = "Back";
			this.m_backButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_backButton.UseAlphaOnMouseOver = false;
			// 
			// m_forwardButton
			// 
			this.m_forwardButton.AntiAliasedText = false;
			this.m_forwardButton.AutoArrange = true;
			this.m_forwardButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_forwardButton.BackgroundImageEx")));
			this.m_forwardButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_forwardButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_forwardButton.DownArrowImage = null;
			this.m_forwardButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_forwardButton.DXRgn = 0;
			this.m_forwardButton.GapBorder = 4;
			this.m_forwardButton.GapEx = 8;
			this.m_forwardButton.GapParent = 0;
			this.m_forwardButton.GroupID = 0;
			this.m_forwardButton.HasBorder = true;
			this.m_forwardButton.HasSeparator = true;
			this.m_forwardButton.HasText = true;
			this.m_forwardButton.ID = "Forward";
			this.m_forwardButton.ImageCount = 4;
			this.m_forwardButton.Location = new System.Drawing.Point(4, 2);
			this.m_forwardButton.Name = "m_forwardButton";
			this.m_forwardButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_forwardButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_forwardButton.Size = new System.Drawing.Size(24, 24);
			this.m_forwardButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_forwardButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_forwardButton.StyleEx = 0;
			this.m_forwardButton.TabIndex = 1;
			this.m_forwardButton.TabStyleButton = false;
			this.m_forwardButton.Text = "Forward";
			this.m_forwardButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_forwardButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_forwardButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_forwardButton.Tooltip = "Forward";
			this.m_forwardButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_forwardButton.UseAlphaOnMouseOver = false;
			// 
			// m_powerOffButton
			// 
			this.m_powerOffButton.AntiAliasedText = false;
			this.m_powerOffButton.AutoArrange = true;
			this.m_powerOffButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_powerOffButton.BackgroundImageEx")));
			this.m_powerOffButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_powerOffButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_powerOffButton.DownArrowImage = null;
			this.m_powerOffButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_powerOffButton.DXRgn = 0;
			this.m_powerOffButton.GapBorder = 4;
			this.m_powerOffButton.GapEx = 0;
			this.m_powerOffButton.GapParent = 0;
			this.m_powerOffButton.GroupID = 1;
			this.m_powerOffButton.HasBorder = true;
			this.m_powerOffButton.HasSeparator = false;
			this.m_powerOffButton.HasText = true;
			this.m_powerOffButton.ID = "PowerOff";
			this.m_powerOffButton.ImageCount = 4;
			this.m_powerOffButton.Location = new System.Drawing.Point(4, 2);
			this.m_powerOffButton.Name = "m_powerOffButton";
			this.m_powerOffButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_powerOffButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_powerOffButton.Size = new System.Drawing.Size(24, 24);
			this.m_powerOffButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_powerOffButton.Style = EvteTo.CustomControls.ButtonStyle.Toggle;
			this.m_powerOffButton.StyleEx = 0;
			this.m_powerOffButton.TabIndex = 2;
			this.m_powerOffButton.TabStyleButton = false;
			this.m_powerOffButton.Text = "Power Off";
			this.m_powerOffButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_powerOffButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_powerOffButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_powerOffButton.Tooltip = "Power Off   Ctrl+E";
			this.m_powerOffButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_powerOffButton.UseAlphaOnMouseOver = false;
			// 
			// m_suspendButton
			// 
			this.m_suspendButton.AntiAliasedText = false;
			this.m_suspendButton.AutoArrange = true;
			this.m_suspendButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_suspendButton.BackgroundImageEx")));
			this.m_suspendButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_suspendButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_suspendButton.DownArrowImage = null;
			this.m_suspendButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_suspendButton.DXRgn = 0;
			this.m_suspendButton.GapBorder = 4;
			this.m_suspendButton.GapEx = 0;
			this.m_suspendButton.GapParent = 0;
			this.m_suspendButton.GroupID = 1;
			this.m_suspendButton.HasBorder = true;
			this.m_suspendButton.HasSeparator = false;
			this.m_suspendButton.HasText = true;
			this.m_suspendButton.ID = "Suspend";
			this.m_suspendButton.ImageCount = 4;
			this.m_suspendButton.Location = new System.Drawing.Point(4, 2);
			this.m_suspendButton.Name = "m_suspendButton";
			this.m_suspendButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_suspendButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_suspendButton.Size = new System.Drawing.Size(24, 24);
			this.m_suspendButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_suspendButton.Style = EvteTo.CustomControls.ButtonStyle.Toggle;
			this.m_suspendButton.StyleEx = 0;
			this.m_suspendButton.TabIndex = 3;
			this.m_suspendButton.TabStyleButton = false;
			this.m_suspendButton.Text = "Suspend";
			this.m_suspendButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_suspendButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_suspendButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_suspendButton.Tooltip = "Suspend   Ctrl+Z";
			this.m_suspendButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_suspendButton.UseAlphaOnMouseOver = false;
			// 
			// m_powerOnButton
			// 
			this.m_powerOnButton.AntiAliasedText = false;
			this.m_powerOnButton.AutoArrange = true;
			this.m_powerOnButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_powerOnButton.BackgroundImageEx")));
			this.m_powerOnButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_powerOnButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_powerOnButton.DownArrowImage = null;
			this.m_powerOnButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_powerOnButton.DXRgn = 0;
			this.m_powerOnButton.GapBorder = 4;
			this.m_powerOnButton.GapEx = 0;
			this.m_powerOnButton.GapParent = 0;
			this.m_powerOnButton.GroupID = 1;
			this.m_powerOnButton.HasBorder = true;
			this.m_powerOnButton.HasSeparator = false;
			this.m_powerOnButton.HasText = true;
			this.m_powerOnButton.ID = "PowerOn";
			this.m_powerOnButton.ImageCount = 4;
			this.m_powerOnButton.Location = new System.Drawing.Point(4, 2);
			this.m_powerOnButton.Name = "m_powerOnButton";
			this.m_powerOnButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_powerOnButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_powerOnButton.Size = new System.Drawing.Size(24, 24);
			this.m_powerOnButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_powerOnButton.Style = EvteTo.CustomControls.ButtonStyle.Toggle;
			this.m_powerOnButton.StyleEx = 0;
			this.m_powerOnButton.TabIndex = 4;
			this.m_powerOnButton.TabStyleButton = false;
			this.m_powerOnButton.Text = "Power On";
			this.m_powerOnButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_powerOnButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_powerOnButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_powerOnButton.Tooltip = "Power On   Ctrl+B";
			this.m_powerOnButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_powerOnButton.UseAlphaOnMouseOver = false;
			// 
			// m_newButton
			// 
			this.m_newButton.AntiAliasedText = false;
			this.m_newButton.AutoArrange = true;
			this.m_newButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_newButton.BackgroundImageEx")));
			this.m_newButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_newButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_newButton.DownArrowImage = ((System.Drawing.Bitmap)(resources.GetObject("m_newButton.DownArrowImage")));
			this.m_newButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_newButton.DXRgn = 0;
			this.m_newButton.GapBorder = 4;
			this.m_newButton.GapEx = 0;
			this.m_newButton.GapParent = 0;
			this.m_newButton.GroupID = 0;
			this.m_newButton.HasBorder = true;
			this.m_newButton.HasSeparator = false;
			this.m_newButton.HasText = true;
			this.m_newButton.ID = "New";
			this.m_newButton.ImageCount = 4;
			this.m_newButton.Location = new System.Drawing.Point(4, 2);
			this.m_newButton.Name = "m_newButton";
			this.m_newButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_newButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_newButton.Size = new System.Drawing.Size(35, 24);
			this.m_newButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_newButton.Style = EvteTo.CustomControls.ButtonStyle.DropDown;
			this.m_newButton.StyleEx = 0;
			this.m_newButton.TabIndex = 5;
			this.m_newButton.TabStyleButton = false;
			this.m_newButton.Text = "New";
			this.m_newButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_newButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_newButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_newButton.Tooltip = "New";
			this.m_newButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_newButton.UseAlphaOnMouseOver = false;
			// 
			// m_migrateButton
			// 
			this.m_migrateButton.AntiAliasedText = false;
			this.m_migrateButton.AutoArrange = true;
			this.m_migrateButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_migrateButton.BackgroundImageEx")));
			this.m_migrateButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_migrateButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_migrateButton.DownArrowImage = null;
			this.m_migrateButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_migrateButton.DXRgn = 0;
			this.m_migrateButton.GapBorder = 4;
			this.m_migrateButton.GapEx = 0;
			this.m_migrateButton.GapParent = 0;
			this.m_migrateButton.GroupID = 0;
			this.m_migrateButton.HasBorder = true;
			this.m_migrateButton.HasSeparator = false;
			this.m_migrateButton.HasText = true;
			this.m_migrateButton.ID = "Migrate";
			this.m_migrateButton.ImageCount = 4;
			this.m_migrateButton.Location = new System.Drawing.Point(4, 2);
			this.m_migrateButton.Name = "m_migrateButton";
			this.m_migrateButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_migrateButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_migrateButton.Size = new System.Drawing.Size(24, 24);
			this.m_migrateButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_migrateButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_migrateButton.StyleEx = 0;
			this.m_migrateButton.TabIndex = 6;
			this.m_migrateButton.TabStyleButton = false;
			this.m_migrateButton.Text = "Migrate";
			this.m_migrateButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_migrateButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_migrateButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_migrateButton.Tooltip = "Migrate";
			this.m_migrateButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_migrateButton.UseAlphaOnMouseOver = false;
			// 
			// m_cloneButton
			// 
			this.m_cloneButton.AntiAliasedText = false;
			this.m_cloneButton.AutoArrange = true;
			this.m_cloneButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_cloneButton.BackgroundImageEx")));
			this.m_cloneButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_cloneButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_cloneButton.DownArrowImage = null;
			this.m_cloneButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_cloneButton.DXRgn = 0;
			this.m_cloneButton.GapBorder = 4;
			this.m_cloneButton.GapEx = 8;
			this.m_cloneButton.GapParent = 0;
			this.m_cloneButton.GroupID = 0;
			this.m_cloneButton.HasBorder = true;
			this.m_cloneButton.HasSeparator = true;
			this.m_cloneButton.HasText = true;
			this.m_cloneButton.ID = "Clone";
			this.m_cloneButton.ImageCount = 4;
			this.m_cloneButton.Location = new System.Drawing.Point(4, 2);
			this.m_cloneButton.Name = "m_cloneButton";
			this.m_cloneButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_cloneButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_cloneButton.Size = new System.Drawing.Size(24, 24);
			this.m_cloneButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_cloneButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_cloneButton.StyleEx = 0;
			this.m_cloneButton.TabIndex = 7;
			this.m_cloneButton.TabStyleButton = false;
			this.m_cloneButton.Text = "Clone";
			this.m_cloneButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_cloneButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_cloneButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_cloneButton.Tooltip = "Clone";
			this.m_cloneButton.TransparentColor = System.Drawing.Color.White;
			this.m_cloneButton.UseAlphaOnMouseOver = false;
			// 
			// m_addPermissionButton
			// 
			this.m_addPermissionButton.AntiAliasedText = false;
			this.m_addPermissionButton.AutoArrange = true;
			this.m_addPermissionButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_addPermissionButton.BackgroundImageEx")));
			this.m_addPermissionButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_addPermissionButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_addPermissionButton.DownArrowImage = null;
			this.m_addPermissionButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_addPermissionButton.DXRgn = 0;
			this.m_addPermissionButton.GapBorder = 4;
			this.m_addPermissionButton.GapEx = 8;
			this.m_addPermissionButton.GapParent = 0;
			this.m_addPermissionButton.GroupID = 0;
			this.m_addPermissionButton.HasBorder = true;
			this.m_addPermissionButton.HasSeparator = true;
			this.m_addPermissionButton.HasText = true;
			this.m_addPermissionButton.ID = "AddPermission";
			this.m_addPermissionButton.ImageCount = 4;
			this.m_addPermissionButton.Location = new System.Drawing.Point(4, 2);
			this.m_addPermissionButton.Name = "m_addPermissionButton";
			this.m_addPermissionButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_addPermissionButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_addPermissionButton.Size = new System.Drawing.Size(24, 24);
			this.m_addPermissionButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_addPermissionButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_addPermissionButton.StyleEx = 0;
			this.m_addPermissionButton.TabIndex = 8;
			this.m_addPermissionButton.TabStyleButton = false;
			this.m_addPermissionButton.Text = "Add permission";
			this.m_addPermissionButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_addPermissionButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_addPermissionButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_addPermissionButton.Tooltip = "Add permission";
			this.m_addPermissionButton.TransparentColor = System.Drawing.Color.White;
			this.m_addPermissionButton.UseAlphaOnMouseOver = false;
			// 
			// m_consoleButton
			// 
			this.m_consoleButton.AntiAliasedText = false;
			this.m_consoleButton.AutoArrange = true;
			this.m_consoleButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_consoleButton.BackgroundImageEx")));
			this.m_consoleButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_consoleButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_consoleButton.DownArrowImage = null;
			this.m_consoleButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_consoleButton.DXRgn = 0;
			this.m_consoleButton.GapBorder = 4;
			this.m_consoleButton.GapEx = 0;
			this.m_consoleButton.GapParent = 0;
			this.m_consoleButton.GroupID = 0;
			this.m_consoleButton.HasBorder = true;
			this.m_consoleButton.HasSeparator = false;
			this.m_consoleButton.HasText = true;
			this.m_consoleButton.ID = "Console";
			this.m_consoleButton.ImageCount = 4;
			this.m_consoleButton.Location = new System.Drawing.Point(4, 2);
			this.m_consoleButton.Name = "m_consoleButton";
			this.m_consoleButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_consoleButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_consoleButton.Size = new System.Drawing.Size(24, 24);
			this.m_consoleButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_consoleButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_consoleButton.StyleEx = 0;
			this.m_consoleButton.TabIndex = 9;
			this.m_consoleButton.TabStyleButton = false;
			this.m_consoleButton.Text = "Console";
			this.m_consoleButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_consoleButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_consoleButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_consoleButton.Tooltip = "Console";
			this.m_consoleButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_consoleButton.UseAlphaOnMouseOver = false;
			// 
			// m_resetButton
			// 
			this.m_resetButton.AntiAliasedText = false;
			this.m_resetButton.AutoArrange = true;
			this.m_resetButton.BackgroundImageEx = ((System.Drawing.Bitmap)(resources.GetObject("m_resetButton.BackgroundImageEx")));
			this.m_resetButton.BorderColor = System.Drawing.SystemColors.ControlDark;
			this.m_resetButton.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.m_resetButton.DownArrowImage = null;
			this.m_resetButton.DownStateColor = System.Drawing.SystemColors.Control;
			this.m_resetButton.DXRgn = 0;
			this.m_resetButton.GapBorder = 4;
			this.m_resetButton.GapEx = 8;
			this.m_resetButton.GapParent = 0;
			this.m_resetButton.GroupID = 0;
			this.m_resetButton.HasBorder = true;
			this.m_resetButton.HasSeparator = true;
			this.m_resetButton.HasText = true;
			this.m_resetButton.ID = "Reset";
			this.m_resetButton.ImageCount = 4;
			this.m_resetButton.Location = new System.Drawing.Point(4, 2);
			this.m_resetButton.Name = "m_resetButton";
			this.m_resetButton.NormalStateColor = System.Drawing.SystemColors.ControlDark;
			this.m_resetButton.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.XRgnWidth;
			this.m_resetButton.Size = new System.Drawing.Size(24, 24);
			this.m_resetButton.State = EvteTo.CustomControls.ButtonState.Normal;
			this.m_resetButton.Style = EvteTo.CustomControls.ButtonStyle.Simple;
			this.m_resetButton.StyleEx = 0;
			this.m_resetButton.TabIndex = 10;
			this.m_resetButton.TabStyleButton = false;
			this.m_resetButton.Text = "Reset";
			this.m_resetButton.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
			this.m_resetButton.TextDownStateColor = System.Drawing.SystemColors.ControlText;
			this.m_resetButton.TextOverStateColor = System.Drawing.SystemColors.ControlText;
			this.m_resetButton.Tooltip = "Reset   Ctrl+R";
			this.m_resetButton.TransparentColor = System.Drawing.Color.Empty;
			this.m_resetButton.UseAlphaOnMouseOver = false;
			// 
			// InventoryToolbar
			// 
			this.BottomSeparator = true;
			this.Buttons.Add(this.m_backButton);
			this.Buttons.Add(this.m_forwardButton);
			this.Buttons.Add(this.m_powerOffButton);
			this.Buttons.Add(this.m_suspendButton);
			this.Buttons.Add(this.m_powerOnButton);
			this.Buttons.Add(this.m_resetButton);
			this.Buttons.Add(this.m_newButton);
			this.Buttons.Add(this.m_migrateButton);
			this.Buttons.Add(this.m_cloneButton);
			this.Buttons.Add(this.m_addPermissionButton);
			this.Buttons.Add(this.m_consoleButton);
			this.ButtonsStartPosition = new System.Drawing.Point(4, 2);
			this.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextOnly;
			this.Controls.Add(this.m_backButton);
			this.Controls.Add(this.m_forwardButton);
			this.Controls.Add(this.m_powerOffButton);
			this.Controls.Add(this.m_suspendButton);
			this.Controls.Add(this.m_powerOnButton);
			this.Controls.Add(this.m_newButton);
			this.Controls.Add(this.m_migrateButton);
			this.Controls.Add(this.m_cloneButton);
			this.Controls.Add(this.m_addPermissionButton);
			this.Controls.Add(this.m_consoleButton);
			this.Controls.Add(this.m_resetButton);
			this.GapBetweenButtons = 2;
			this.Name = "InventoryToolbar";
			this.Size = new System.Drawing.Size(368, 32);
			this.ViewType = EvteTo.CustomControls.ViewType.Inventory;
			this.ResumeLayout(false);
		}

		public InventoryToolbar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The form and styleEx arguments are ignored; the base class always gets a null form and
		/// 0.
		/// </summary>
		public override void Init(System.Windows.Forms.Form main /*unused-here*/, System.Windows.Forms.Control parent, long styleEx /*unused-here*/)
		{
			base.Init(null, parent, 0);
		}

		/// <summary>
		/// Text options are set before auto-arranging and the size recalculation, so button widths
		/// are measured with their final text.
		/// </summary>
		public override void PostInit()
		{
			SetButtonsTextOptions();
			DoAutoArrangeButtons();
			SetButtonsTooltip();
			RecalcSize(0);
		}

		/// <summary>
		/// Returns a list whose entries are all VM path strings, or null. For example, a selection
		/// of one VM path and one host path stops the loop at the host. The list is cleared, and
		/// the result is the VM view's selection if that view is active, or null otherwise.
		/// </summary>
		private ArrayList GetSelection()
		{
			// Globals.TheApp.CurrSelectionPath is used directly, so the Clear() below empties the
			// app's own selection list, not a copy.
			ArrayList selectionPath = Globals.TheApp.CurrSelectionPath;

			//if null set the current selection and try again
			if (selectionPath == null)
			{
				// When the app has no current selection list, it is asked to build one, and the
				// list is read again.
				Globals.TheApp.SetCurrSelectionPath();
				selectionPath = Globals.TheApp.CurrSelectionPath;
			}

			//just use the InventoryView selection
			if (selectionPath == null)
			{
				selectionPath = new ArrayList(1);
				// The fallback is the path saved by EnableToolbars, so it can be empty if
				// EnableToolbars has not run yet.
				selectionPath.Add(m_selectionPath);
			}
			if (selectionPath != null)
			{
			bool allVms = true;

			//keep the current selection only if all of the objects are of type VM
			foreach (string o in selectionPath)
			{
				string type = Inventory.PathToTypeEx(o);
				if (type != "vm")
				{
					allVms = false;
					break;
				}
			}

			//otherwise use the View selection
			if (!allVms)
			{
				// The list is emptied before the reference is dropped; if it came from
				// CurrSelectionPath, the app's selection is cleared as well.
				selectionPath.Clear();
				selectionPath = null;
				ViewEx view = Globals.TheApp.GetActivePropView();
				if (view != null && view.ViewID == EvteTo.CustomControls.ViewID.VirtualMachines)
					selectionPath = ((VMView)view).GetSelection();
			}
			}
			return selectionPath;
		}


		private void DoPowerOff()
		{
			try
			{
				bool bRet = false;
				ArrayList selectionPath = GetSelection();
				if (selectionPath != null)
				{
					// One path goes to the single-VM call as a string, and any other count goes to
					// the multi call with the whole list, including an empty list.
					if (selectionPath.Count == 1)
						bRet = Vm.PowerOff(m_ctx, selectionPath[0].ToString());
					else
						bRet = Vm.PowerOffMulti(m_ctx, selectionPath);
					// If power off reports failure, the two toggle buttons go back to the
					// powered-on look: PowerOn stays pressed (Hot) and PowerOff becomes clickable
					// again.
					if (bRet == false)
					{
						ChangeButtonState("PowerOn", EvteTo.CustomControls.ButtonState.Hot);
						ChangeButtonState("PowerOff", EvteTo.CustomControls.ButtonState.Normal);
					}
				}
			}
			catch (Exception e)
			{
				Dialogs.ShowException(e);
			}
		}

		private void DoPowerOn()
		{
			try
			{
				ArrayList selectionPath = GetSelection();
				if (selectionPath != null)
				{
					// For a single VM, the state at path + "info/state" picks the call: only
					// "poweredOff" is powered on, and any other state goes to Resume. Several VMs
					// go to PowerOnMulti without any state check.
					if (selectionPath.Count == 1)
					{
						//handle suspended as special case
						if (((string)m_ctx.get_Value(selectionPath[0] +  "info/state")) == "poweredOff")
							Vm.PowerOn(m_ctx, selectionPath[0].ToString());
						else	//suspended
							Vm.Resume(m_ctx, selectionPath[0].ToString());
					}
					else
						Vm.PowerOnMulti(m_ctx, selectionPath);
				}
			}
			catch (Exception e)
			{
				Dialogs.ShowException(e);
			}
		}

		private void DoConsole()
		{
			// Unlike the power-off and power-on commands, this method, DoSuspend and DoReset have
			// no try/catch, so their exceptions reach the caller of OnButtonClicked. Each expects
			// a non-empty list when it indexes element 0.
			ArrayList selectionPath = GetSelection();
			// Only the first selected VM gets a console, even when several are selected.
			if (selectionPath != null)
				Vm.LaunchConsole(selectionPath[0].ToString());
		}

		private void DoSuspend()
		{
			ArrayList selectionPath = GetSelection();
			if (selectionPath != null)
			{
					if (selectionPath.Count == 1)
						Vm.Suspend(m_ctx, selectionPath[0].ToString());
					else
						Vm.SuspendMulti(m_ctx, selectionPath);
			}
		}

		private void DoReset()
		{
			ArrayList selectionPath = GetSelection();
			if (selectionPath != null)
			{
					if (selectionPath.Count == 1)
						Vm.Reset(m_ctx, selectionPath[0].ToString());
					else
						Vm.ResetMulti(m_ctx, selectionPath);
			}
		}

		private void DoBack()
		{
			((InventoryView)this.Parent).NavigateBack();
		}

		private void DoForward()
		{
			((InventoryView)this.Parent).NavigateForward();
		}

		private void DoNew()
		{
			// New and AddPermission act on the single inventory selection saved by EnableToolbars.
			// They ignore the multi-VM selection that GetSelection returns.
			ArrayList selectionPath = new ArrayList(1);
			selectionPath.Add(m_selectionPath);
			InventoryContextMenus contextMenu = new InventoryContextMenus(m_ctx, selectionPath);
			EvteTo.CustomControls.ButtonEx button = GetButton("New");
			// The drop-down menu opens directly below the New button, at its left edge. For
			// example, a button at (4,2) with height 24 gives client point (4,26).
			System.Drawing.Point p = new Point(button.Location.X, button.Location.Y + button.Size.Height);
			// PointToScreen turns the client point below the button into screen coordinates before
			// it is passed to ShowNewMenu.
			contextMenu.ShowNewMenu(PointToScreen(p));
		}

		private void DoMigrate()
		{
			ArrayList selectionPath = GetSelection();
			if (selectionPath != null)
			{
				if (selectionPath.Count == 1)
					Vm.Migrate(this, m_ctx, selectionPath[0].ToString(),"");
				else
					Vm.MigrateMulti(this, m_ctx, selectionPath, "");
			}
		}

		private void DoClone()
		{
			// Only the first selected path is cloned, however many VMs are selected.
			ArrayList selectionPath = GetSelection();
			if (selectionPath != null)
				Vm.Clone(this, m_ctx, selectionPath[0].ToString());
		}

		private void DoAddPermission()
		{
			// The one-element list holds whatever EnableToolbars last saved. Before EnableToolbars
			// runs, that is the empty string, and afterwards it can also be null.
			ArrayList selectionPath = new ArrayList(1);
			selectionPath.Add(m_selectionPath);
			Globals.TheApp.DoNewAddPermission(selectionPath);
		}

		public override void OnButtonClicked(ButtonEx button)
		{
			// The base handler always runs first, even for IDs that no case below handles.
			base.OnButtonClicked(button);
			// The IDs here must match the ID values set in InitializeComponent. An ID with no
			// matching case is ignored after the base handler runs.
			switch (button.ID)
			{
				case "PowerOff":		//Power Off
					DoPowerOff();
					break;
				case "PowerOn":					//PowerOn
					DoPowerOn();
					break;
				case "Console":				//Console
					DoConsole();
					break;
				case "Suspend":				//Suspend
					DoSuspend();
					break;
				case "Reset":				//Reset
					DoReset();
					break;
				case "Back":				//Back
					DoBack();
					break;
				case "Forward":				//Forward
					DoForward();
					break;
				case "New":				//New
					DoNew();
					break;
				case "Migrate":				//Migrate
					DoMigrate();
					break;
				case "Clone":				//Clone
					DoClone();
					break;
				case "AddPermission":				//Add Permission
					DoAddPermission();
					break;
			}
		}




		public string CnxPath
		{
			set
			{
				// Null, empty, or design-time values are ignored, so the callback is registered
				// only for a real connection path.
				if (value != null && value != "" && !DesignMode)
				{
					// The path is stored before the callback is registered, because the callback
					// path and the later match in OnVmdbContext are both built from m_path.
					m_path = value;
					RegisterCallback(m_path + "lastError", VMDBCOMLib.PathFlags.DF_Arbitrary);
					EnableNavigationButtons();
				}
			}
			get
			{
				return m_path;
			}
		}

		// general message callback
		//
		protected override void OnVmdbContext(int data, VMDBCOMLib.VmdbUpdates updates)
		{
			// Only an update to this connection's lastError refreshes the navigation buttons, and
			// every other update in the batch is ignored.
			foreach (VMDBCOMLib.VmdbUpdate update in updates)
			{
				// The update path ends with a slash, unlike the path registered in CnxPath.
				if (update.Path == m_path + "lastError/")
				{
					EnableNavigationButtons();
				}
			}
		}

		public void EnableToolbars()
		{
			// The path is saved before the checks below, because DoNew and DoAddPermission read
			// this field later instead of asking the app again.
			m_selectionPath = Globals.TheApp.SelectionPath;
			EnableNavigationButtons();
			EnableVmButtons();
			// Add permission is disabled when nothing is selected or a host is selected, and for a
			// VM that has a long-running task.
			if(m_selectionPath == null || m_selectionPath == "" ||
				Inventory.PathToType(m_selectionPath) == "host")
				ChangeButtonState("AddPermission", ButtonState.Disabled);
			else if(Inventory.PathToType(m_selectionPath) == "vm" &&
					Inventory.HasLongActiveTask(m_ctx, m_selectionPath+"info/activeLro/#/"))
				ChangeButtonState("AddPermission", ButtonState.Disabled);
			else
				ChangeButtonState("AddPermission", ButtonState.Normal);
		}

		private void EnableNavigationButtons()
		{
			// This reads Parent as an InventoryView, so it can only run once the toolbar has been
			// placed in such a view. It runs from both CnxPath and EnableToolbars.
			EnableButton("Back",    ((InventoryView)Parent).CanNavigateBack());
			EnableButton("Forward", ((InventoryView)Parent).CanNavigateForward());
		}

		private void EnableVmButtons()
		{
			try
			{
				// This uses the app's VM selection path, which is separate from the SelectionPath
				// saved by EnableToolbars.
				string selectionPath = Globals.TheApp.VmSelectionPath;
				if (selectionPath == null || selectionPath == "")
				{
					DisableVmButtons();
				}
				else
				{
					bool bLongActive = Inventory.HasLongActiveTask(m_ctx, selectionPath +"info/activeLro/#/");

					// Every VM button is disabled first; the switch then enables only the ones
					// valid for the current power state. Any unknown state leaves them all
					// disabled.
					ChangeButtonState("Console", ButtonState.Disabled);
					ChangeButtonState("Migrate", ButtonState.Disabled);
					ChangeButtonState("PowerOn", ButtonState.Disabled);
					ChangeButtonState("PowerOff", ButtonState.Disabled);
					ChangeButtonState("Suspend", ButtonState.Disabled);
					ChangeButtonState("Reset", ButtonState.Disabled);
					ChangeButtonState("Clone", ButtonState.Disabled);

					//Power buttons are disabled if there is a long running active task
					//These will be set to Normal (enabled)state in the switch statement
					//below if they are valid options for the vm power states
					EvteTo.CustomControls.ButtonState powerButtonState = ButtonState.Disabled;
					// A long-running task keeps the power-related buttons disabled. The Hot states
					// below still show as pressed.
					if (bLongActive == false)
						powerButtonState = ButtonState.Normal;

					// Worked case: a poweredOn VM with a long-running task leaves PowerOff,
					// Suspend, Reset, Console and Migrate disabled, shows PowerOn as Hot, and
					// leaves Clone disabled.
					string powerState = (string)m_ctx.get_Value(selectionPath + "info/state");
					switch(powerState)
					{
						case "poweredOff":
							ChangeButtonState("PowerOn", powerButtonState);
							// Hot marks the toggle that matches the current state as pressed. It
							// is set whether or not a task is running.
							ChangeButtonState("PowerOff", ButtonState.Hot);
							ChangeButtonState("Console", powerButtonState);
							ChangeButtonState("Migrate", powerButtonState);
							ChangeButtonState("Clone", powerButtonState);
							break;
						case "poweredOn":
							ChangeButtonState("PowerOff", powerButtonState);
							ChangeButtonState("Suspend", powerButtonState);
							ChangeButtonState("Reset", powerButtonState);
							ChangeButtonState("Console", powerButtonState);
							ChangeButtonState("PowerOn", ButtonState.Hot);
							// Migrating a powered-on VM is offered only when the VM is not hosted.
							if (Inventory.IsVmHosted(m_ctx, selectionPath) == false)
								ChangeButtonState("Migrate", powerButtonState);
							break;
						case "suspended":
							ChangeButtonState("PowerOn", powerButtonState);
							ChangeButtonState("Suspend", ButtonState.Hot);
							ChangeButtonState("Console", powerButtonState);
							break;
						// While the VM is starting, it can only be powered off or reset.
						case "_starting":
							ChangeButtonState("PowerOff", powerButtonState);
							ChangeButtonState("Reset", powerButtonState);
							ChangeButtonState("PowerOn", ButtonState.Hot);
							break;
					}
				}
			}
			catch (Exception e)
			{
				Dialogs.ShowException(e);
			}
		}

		/// <summary>
		/// This turns off the same seven buttons as the first block in EnableVmButtons and leaves
		/// Back, Forward, New and AddPermission unchanged. Both lists must change together when a
		/// VM button is added.
		/// </summary>
		private void DisableVmButtons()
		{
			ChangeButtonState("Console", ButtonState.Disabled);
			ChangeButtonState("Migrate", ButtonState.Disabled);
			ChangeButtonState("PowerOn", ButtonState.Disabled);
			ChangeButtonState("PowerOff", ButtonState.Disabled);
			ChangeButtonState("Suspend", ButtonState.Disabled);
			ChangeButtonState("Reset", ButtonState.Disabled);
			ChangeButtonState("Clone", ButtonState.Disabled);
		}

		/// <summary>
		/// This starts as an empty string, so DoNew and DoAddPermission pass an empty path until
		/// EnableToolbars assigns the app's selection. That selection may be null.
		/// </summary>
		private string m_selectionPath = string.Empty;
	}
}
