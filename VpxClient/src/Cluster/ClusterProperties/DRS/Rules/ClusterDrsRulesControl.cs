/*
 * A Windows Forms control that lists the DRS rules held by an attached rules editor, with each
 * rule's machines under it, and offers buttons and context menus to add, edit, remove and inspect
 * them. Attach must store the editor before the control loads, because OnLoad fills the view from
 * it straight away. Each selection change in the view runs UpdateButtons, which enables the
 * buttons and picks the context menu depending on whether a machine, a rule or nothing is
 * selected. The add, edit and add-VM dialogs work on the shared editor, and UpdateAllViews then
 * refills the view and reselects a rule.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules {
	/// <summary>
	/// Displays the existing DRS rules.
	/// </summary>
	internal class ClusterDrsRulesControl : UserControl {
		
		//--------------------------
		// Constructor and Helpers
		//--------------------------
		
		/// <summary>
		/// Default constructor. Should not be called directly.
		/// </summary>
		public ClusterDrsRulesControl() {
			// InitializeComponent must run first because it creates mDrsRulesView, and
			// InitializeSelf subscribes to that view's event; in the other order the subscription
			// would hit a null field.
			InitializeComponent();
			InitializeSelf();
		}

		/// <summary>
		/// Helper method for initialization code.
		/// </summary>
		private void InitializeSelf() {
			// Every change of selection in the view reapplies the button and menu state.
			mDrsRulesView.SelectionChanged += new System.EventHandler(mDrsRulesView_SelectionChanged);
		}
		
		//---------------------
		// Public Interface
		//---------------------

		/// <summary>
		/// Attaches the RulesEditor object that will be providing us
		/// with our DRS rules data.
		/// </summary>
		public void Attach( IClusterRulesEditor rulesEditor ) {
			// This may be called only once, with a non-null editor, and it must happen before the
			// control loads.
			VpxDebug.Assert( null != rulesEditor );
			VpxDebug.Assert( null == mRulesEditor );
			
			this.mRulesEditor = rulesEditor;
		}
		
		//---------------------
		// Implementation
		//---------------------

		protected override void OnLoad(EventArgs e) {
			base.OnLoad (e);

			// Attach must already have been called by now, since UpdateAllViews reads from
			// mRulesEditor straight away; the assert below only reports the problem after that
			// first access.
			UpdateAllViews( null );
			VpxDebug.Assert( null != mRulesEditor );
		}
		
		/// <summary>
		/// Fetches the DRS rules and updates the rules list control.
		/// </summary>
		private void UpdateAllViews( DrsRule rule ) {		
			ICollection drsRules = mRulesEditor.DrsRulesCollection;
			// The view is refilled from the editor's current collection on every call, so it
			// always reflects edits made in the dialogs.
			mDrsRulesView.Populate( drsRules );
			// A null rule falls back to the first node. After a successful add, the new rule is
			// passed in here, so it ends up selected.
			if( null == rule ) {
				mDrsRulesView.SelectFirstNode();
			} else {
				mDrsRulesView.SelectDrsRule( rule );
			}
			// The buttons are recomputed after the selection is set, so they match the node chosen
			// just above.
			UpdateButtons();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Nearly every property is read from the resource manager under the key "name.Property",
		/// so layout, text and visibility all come from the localized resources. Each menu item's
		/// Index matches its position in its menu's AddRange array. The two separator-style items,
		/// menuItem7 and menuItem8, get no Click handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDrsRulesControl));
			this.staticLabelTitle = new System.Windows.Forms.Label();
			this.mContextMenuForMachine = new System.Windows.Forms.ContextMenu();
			this.mMenuItemVmRemove = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.mMenuItemMachineDetails = new System.Windows.Forms.MenuItem();
			this.mButtonAdd = new System.Windows.Forms.Button();
			this.mButtonEdit = new System.Windows.Forms.Button();
			this.mButtonRemove = new System.Windows.Forms.Button();
			this.mDrsRulesView = new VpxClient.Cluster.ClusterProperties.DRS.Rules.DrsRulesView();
			this.mButtonDetails = new System.Windows.Forms.Button();
			this.mContextMenuForRule = new System.Windows.Forms.ContextMenu();
			this.mMenuItemAddVm = new System.Windows.Forms.MenuItem();
			this.mMenuItemRuleRemove = new System.Windows.Forms.MenuItem();
			this.mMenuItemRuleEdit = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mMenuItemRuleDetails = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// staticLabelTitle
			// 
			this.staticLabelTitle.AccessibleDescription = resources.GetString("staticLabelTitle.AccessibleDescription");
			this.staticLabelTitle.AccessibleName = resources.GetString("staticLabelTitle.AccessibleName");
			this.staticLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitle.Anchor")));
			this.staticLabelTitle.AutoSize = ((bool)(resources.GetObject("staticLabelTitle.AutoSize")));
			this.staticLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitle.Dock")));
			this.staticLabelTitle.Enabled = ((bool)(resources.GetObject("staticLabelTitle.Enabled")));
			this.staticLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitle.Font")));
			this.staticLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitle.Image")));
			this.staticLabelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.ImageAlign")));
			this.staticLabelTitle.ImageIndex = ((int)(resources.GetObject("staticLabelTitle.ImageIndex")));
			this.staticLabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitle.ImeMode")));
			this.staticLabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitle.Location")));
			this.staticLabelTitle.Name = "staticLabelTitle";
			this.staticLabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitle.RightToLeft")));
			this.staticLabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitle.Size")));
			this.staticLabelTitle.TabIndex = ((int)(resources.GetObject("staticLabelTitle.TabIndex")));
			this.staticLabelTitle.Text = resources.GetString("staticLabelTitle.Text");
			this.staticLabelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.TextAlign")));
			this.staticLabelTitle.Visible = ((bool)(resources.GetObject("staticLabelTitle.Visible")));
			// 
			// mContextMenuForMachine
			// 
			this.mContextMenuForMachine.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								   this.mMenuItemVmRemove,
																								   this.menuItem7,
																								   this.mMenuItemMachineDetails});
			this.mContextMenuForMachine.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContextMenuForMachine.RightToLeft")));
			// 
			// mMenuItemVmRemove
			// 
			this.mMenuItemVmRemove.Enabled = ((bool)(resources.GetObject("mMenuItemVmRemove.Enabled")));
			this.mMenuItemVmRemove.Index = 0;
			this.mMenuItemVmRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemVmRemove.Shortcut")));
			this.mMenuItemVmRemove.ShowShortcut = ((bool)(resources.GetObject("mMenuItemVmRemove.ShowShortcut")));
			this.mMenuItemVmRemove.Text = resources.GetString("mMenuItemVmRemove.Text");
			this.mMenuItemVmRemove.Visible = ((bool)(resources.GetObject("mMenuItemVmRemove.Visible")));
			this.mMenuItemVmRemove.Click += new System.EventHandler(this.mMenuItemVmRemove_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 1;
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			// 
			// mMenuItemMachineDetails
			// 
			this.mMenuItemMachineDetails.Enabled = ((bool)(resources.GetObject("mMenuItemMachineDetails.Enabled")));
			this.mMenuItemMachineDetails.Index = 2;
			this.mMenuItemMachineDetails.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemMachineDetails.Shortcut")));
			this.mMenuItemMachineDetails.ShowShortcut = ((bool)(resources.GetObject("mMenuItemMachineDetails.ShowShortcut")));
			this.mMenuItemMachineDetails.Text = resources.GetString("mMenuItemMachineDetails.Text");
			this.mMenuItemMachineDetails.Visible = ((bool)(resources.GetObject("mMenuItemMachineDetails.Visible")));
			this.mMenuItemMachineDetails.Click += new System.EventHandler(this.mMenuItemMachineDetails_Click);
			// 
			// mButtonAdd
			// 
			this.mButtonAdd.AccessibleDescription = resources.GetString("mButtonAdd.AccessibleDescription");
			this.mButtonAdd.AccessibleName = resources.GetString("mButtonAdd.AccessibleName");
			this.mButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdd.Anchor")));
			this.mButtonAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.BackgroundImage")));
			this.mButtonAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdd.Dock")));
			this.mButtonAdd.Enabled = ((bool)(resources.GetObject("mButtonAdd.Enabled")));
			this.mButtonAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdd.FlatStyle")));
			this.mButtonAdd.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdd.Font")));
			this.mButtonAdd.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.Image")));
			this.mButtonAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.ImageAlign")));
			this.mButtonAdd.ImageIndex = ((int)(resources.GetObject("mButtonAdd.ImageIndex")));
			this.mButtonAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAdd.ImeMode")));
			this.mButtonAdd.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAdd.Location")));
			this.mButtonAdd.Name = "mButtonAdd";
			this.mButtonAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAdd.RightToLeft")));
			this.mButtonAdd.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAdd.Size")));
			this.mButtonAdd.TabIndex = ((int)(resources.GetObject("mButtonAdd.TabIndex")));
			this.mButtonAdd.Text = resources.GetString("mButtonAdd.Text");
			this.mButtonAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdd.TextAlign")));
			this.mButtonAdd.Visible = ((bool)(resources.GetObject("mButtonAdd.Visible")));
			this.mButtonAdd.Click += new System.EventHandler(this.mButtonAdd_Click);
			// 
			// mButtonEdit
			// 
			this.mButtonEdit.AccessibleDescription = resources.GetString("mButtonEdit.AccessibleDescription");
			this.mButtonEdit.AccessibleName = resources.GetString("mButtonEdit.AccessibleName");
			this.mButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonEdit.Anchor")));
			this.mButtonEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonEdit.BackgroundImage")));
			this.mButtonEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonEdit.Dock")));
			this.mButtonEdit.Enabled = ((bool)(resources.GetObject("mButtonEdit.Enabled")));
			this.mButtonEdit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonEdit.FlatStyle")));
			this.mButtonEdit.Font = ((System.Drawing.Font)(resources.GetObject("mButtonEdit.Font")));
			this.mButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("mButtonEdit.Image")));
			this.mButtonEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonEdit.ImageAlign")));
			this.mButtonEdit.ImageIndex = ((int)(resources.GetObject("mButtonEdit.ImageIndex")));
			this.mButtonEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonEdit.ImeMode")));
			this.mButtonEdit.Location = ((System.Drawing.Point)(resources.GetObject("mButtonEdit.Location")));
			this.mButtonEdit.Name = "mButtonEdit";
			this.mButtonEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonEdit.RightToLeft")));
			this.mButtonEdit.Size = ((System.Drawing.Size)(resources.GetObject("mButtonEdit.Size")));
			this.mButtonEdit.TabIndex = ((int)(resources.GetObject("mButtonEdit.TabIndex")));
			this.mButtonEdit.Text = resources.GetString("mButtonEdit.Text");
			this.mButtonEdit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonEdit.TextAlign")));
			this.mButtonEdit.Visible = ((bool)(resources.GetObject("mButtonEdit.Visible")));
			this.mButtonEdit.Click += new System.EventHandler(this.mButtonEdit_Click);
			// 
			// mButtonRemove
			// 
			this.mButtonRemove.AccessibleDescription = resources.GetString("mButtonRemove.AccessibleDescription");
			this.mButtonRemove.AccessibleName = resources.GetString("mButtonRemove.AccessibleName");
			this.mButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRemove.Anchor")));
			this.mButtonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRemove.BackgroundImage")));
			this.mButtonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRemove.Dock")));
			this.mButtonRemove.Enabled = ((bool)(resources.GetObject("mButtonRemove.Enabled")));
			this.mButtonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRemove.FlatStyle")));
			this.mButtonRemove.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRemove.Font")));
			this.mButtonRemove.Image = ((System.Drawing.Image)(resources.GetObject("mButtonRemove.Image")));
			this.mButtonRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemove.ImageAlign")));
			this.mButtonRemove.ImageIndex = ((int)(resources.GetObject("mButtonRemove.ImageIndex")));
			this.mButtonRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonRemove.ImeMode")));
			this.mButtonRemove.Location = ((System.Drawing.Point)(resources.GetObject("mButtonRemove.Location")));
			this.mButtonRemove.Name = "mButtonRemove";
			this.mButtonRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonRemove.RightToLeft")));
			this.mButtonRemove.Size = ((System.Drawing.Size)(resources.GetObject("mButtonRemove.Size")));
			this.mButtonRemove.TabIndex = ((int)(resources.GetObject("mButtonRemove.TabIndex")));
			this.mButtonRemove.Text = resources.GetString("mButtonRemove.Text");
			this.mButtonRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonRemove.TextAlign")));
			this.mButtonRemove.Visible = ((bool)(resources.GetObject("mButtonRemove.Visible")));
			this.mButtonRemove.Click += new System.EventHandler(this.mButtonRemove_Click);
			// 
			// mDrsRulesView
			// 
			this.mDrsRulesView.AccessibleDescription = resources.GetString("mDrsRulesView.AccessibleDescription");
			this.mDrsRulesView.AccessibleName = resources.GetString("mDrsRulesView.AccessibleName");
			this.mDrsRulesView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDrsRulesView.Anchor")));
			this.mDrsRulesView.AutoScroll = ((bool)(resources.GetObject("mDrsRulesView.AutoScroll")));
			this.mDrsRulesView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDrsRulesView.AutoScrollMargin")));
			this.mDrsRulesView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDrsRulesView.AutoScrollMinSize")));
			this.mDrsRulesView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDrsRulesView.BackgroundImage")));
			this.mDrsRulesView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDrsRulesView.Dock")));
			this.mDrsRulesView.Enabled = ((bool)(resources.GetObject("mDrsRulesView.Enabled")));
			this.mDrsRulesView.Font = ((System.Drawing.Font)(resources.GetObject("mDrsRulesView.Font")));
			this.mDrsRulesView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDrsRulesView.ImeMode")));
			this.mDrsRulesView.Location = ((System.Drawing.Point)(resources.GetObject("mDrsRulesView.Location")));
			this.mDrsRulesView.Name = "mDrsRulesView";
			this.mDrsRulesView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDrsRulesView.RightToLeft")));
			this.mDrsRulesView.Size = ((System.Drawing.Size)(resources.GetObject("mDrsRulesView.Size")));
			this.mDrsRulesView.TabIndex = ((int)(resources.GetObject("mDrsRulesView.TabIndex")));
			this.mDrsRulesView.Visible = ((bool)(resources.GetObject("mDrsRulesView.Visible")));
			// 
			// mButtonDetails
			// 
			this.mButtonDetails.AccessibleDescription = resources.GetString("mButtonDetails.AccessibleDescription");
			this.mButtonDetails.AccessibleName = resources.GetString("mButtonDetails.AccessibleName");
			this.mButtonDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonDetails.Anchor")));
			this.mButtonDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonDetails.BackgroundImage")));
			this.mButtonDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonDetails.Dock")));
			this.mButtonDetails.Enabled = ((bool)(resources.GetObject("mButtonDetails.Enabled")));
			this.mButtonDetails.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonDetails.FlatStyle")));
			this.mButtonDetails.Font = ((System.Drawing.Font)(resources.GetObject("mButtonDetails.Font")));
			this.mButtonDetails.Image = ((System.Drawing.Image)(resources.GetObject("mButtonDetails.Image")));
			this.mButtonDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDetails.ImageAlign")));
			this.mButtonDetails.ImageIndex = ((int)(resources.GetObject("mButtonDetails.ImageIndex")));
			this.mButtonDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonDetails.ImeMode")));
			this.mButtonDetails.Location = ((System.Drawing.Point)(resources.GetObject("mButtonDetails.Location")));
			this.mButtonDetails.Name = "mButtonDetails";
			this.mButtonDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonDetails.RightToLeft")));
			this.mButtonDetails.Size = ((System.Drawing.Size)(resources.GetObject("mButtonDetails.Size")));
			this.mButtonDetails.TabIndex = ((int)(resources.GetObject("mButtonDetails.TabIndex")));
			this.mButtonDetails.Text = resources.GetString("mButtonDetails.Text");
			this.mButtonDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonDetails.TextAlign")));
			this.mButtonDetails.Visible = ((bool)(resources.GetObject("mButtonDetails.Visible")));
			this.mButtonDetails.Click += new System.EventHandler(this.mButtonDetails_Click);
			// 
			// mContextMenuForRule
			// 
			this.mContextMenuForRule.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.mMenuItemAddVm,
																								this.mMenuItemRuleRemove,
																								this.mMenuItemRuleEdit,
																								this.menuItem8,
																								this.mMenuItemRuleDetails});
			this.mContextMenuForRule.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mContextMenuForRule.RightToLeft")));
			// 
			// mMenuItemAddVm
			// 
			this.mMenuItemAddVm.Enabled = ((bool)(resources.GetObject("mMenuItemAddVm.Enabled")));
			this.mMenuItemAddVm.Index = 0;
			this.mMenuItemAddVm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemAddVm.Shortcut")));
			this.mMenuItemAddVm.ShowShortcut = ((bool)(resources.GetObject("mMenuItemAddVm.ShowShortcut")));
			this.mMenuItemAddVm.Text = resources.GetString("mMenuItemAddVm.Text");
			this.mMenuItemAddVm.Visible = ((bool)(resources.GetObject("mMenuItemAddVm.Visible")));
			this.mMenuItemAddVm.Click += new System.EventHandler(this.mMenuItemAddVm_Click);
			// 
			// mMenuItemRuleRemove
			// 
			this.mMenuItemRuleRemove.Enabled = ((bool)(resources.GetObject("mMenuItemRuleRemove.Enabled")));
			this.mMenuItemRuleRemove.Index = 1;
			this.mMenuItemRuleRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemRuleRemove.Shortcut")));
			this.mMenuItemRuleRemove.ShowShortcut = ((bool)(resources.GetObject("mMenuItemRuleRemove.ShowShortcut")));
			this.mMenuItemRuleRemove.Text = resources.GetString("mMenuItemRuleRemove.Text");
			this.mMenuItemRuleRemove.Visible = ((bool)(resources.GetObject("mMenuItemRuleRemove.Visible")));
			this.mMenuItemRuleRemove.Click += new System.EventHandler(this.mMenuItemRuleRemove_Click);
			// 
			// mMenuItemRuleEdit
			// 
			this.mMenuItemRuleEdit.Enabled = ((bool)(resources.GetObject("mMenuItemRuleEdit.Enabled")));
			this.mMenuItemRuleEdit.Index = 2;
			this.mMenuItemRuleEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemRuleEdit.Shortcut")));
			this.mMenuItemRuleEdit.ShowShortcut = ((bool)(resources.GetObject("mMenuItemRuleEdit.ShowShortcut")));
			this.mMenuItemRuleEdit.Text = resources.GetString("mMenuItemRuleEdit.Text");
			this.mMenuItemRuleEdit.Visible = ((bool)(resources.GetObject("mMenuItemRuleEdit.Visible")));
			this.mMenuItemRuleEdit.Click += new System.EventHandler(this.mMenuItemRuleEdit_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 3;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
			// 
			// mMenuItemRuleDetails
			// 
			this.mMenuItemRuleDetails.Enabled = ((bool)(resources.GetObject("mMenuItemRuleDetails.Enabled")));
			this.mMenuItemRuleDetails.Index = 4;
			this.mMenuItemRuleDetails.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mMenuItemRuleDetails.Shortcut")));
			this.mMenuItemRuleDetails.ShowShortcut = ((bool)(resources.GetObject("mMenuItemRuleDetails.ShowShortcut")));
			this.mMenuItemRuleDetails.Text = resources.GetString("mMenuItemRuleDetails.Text");
			this.mMenuItemRuleDetails.Visible = ((bool)(resources.GetObject("mMenuItemRuleDetails.Visible")));
			this.mMenuItemRuleDetails.Click += new System.EventHandler(this.mMenuItemRuleDetails_Click);
			// 
			// ClusterDrsRulesControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mButtonDetails);
			this.Controls.Add(this.mButtonRemove);
			this.Controls.Add(this.mButtonEdit);
			this.Controls.Add(this.mButtonAdd);
			this.Controls.Add(this.staticLabelTitle);
			this.Controls.Add(this.mDrsRulesView);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ClusterDrsRulesControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion


		private void mButtonAdd_Click(object sender, System.EventArgs e) {
			ShowDialog_AddRule();
			// ShowDialog_AddRule already refreshes the buttons through UpdateAllViews; this extra
			// call leaves them matching whatever selection remains after the dialog closes.
			UpdateButtons();
		}

		private void mButtonEdit_Click(object sender, System.EventArgs e) {
			ShowDialog_EditRule();
		}

		private void mButtonRemove_Click(object sender, System.EventArgs e) {
			this.OnRemoveRule();
		}

		/// <summary>
		/// Both the Remove button and the rule menu's Remove item come through here. UpdateButtons
		/// enables the button for machine selections as well as rule selections, so the view
		/// decides from its current selection what to delete.
		/// </summary>
		private void OnRemoveRule()
		{
			mDrsRulesView.OnDeleteClicked();
			// The buttons are refreshed because the delete changes the selection, which may now be
			// empty.
			UpdateButtons();
		}

		private void mButtonDetails_Click(object sender, System.EventArgs e) {
			DoShowDetails();
		}

		/// <summary>
		/// There are three cases, keyed on the selected pair. With a machine selected, Add and Edit
		/// are off and Details is on. With a rule only, everything is on. With nothing selected,
		/// only Add is on. For example, a machine in a rule with two machines can be removed, while
		/// the sole machine of a rule cannot.
		/// </summary>
		private void UpdateButtons() {
			DrsRule drsRule = null;
			DrsMachine drsMachine = null;
			mDrsRulesView.GetSelectedPair( out drsRule, out drsMachine );
			if( null != drsMachine) {
				mButtonAdd.Enabled = false;
				mButtonDetails.Enabled = true;
				mButtonEdit.Enabled = false;
				// drsRule is dereferenced unguarded here, so the view must always return the
				// owning rule whenever a machine is selected. Removing a machine is disabled when
				// it is the rule's only one, so a rule can never be left with no machines through
				// this button or menu item.
				if( drsRule.GetAttachedMachines().Count > 1) {
					mMenuItemVmRemove.Enabled = mButtonRemove.Enabled = true;
				} else  {
					mMenuItemVmRemove.Enabled = mButtonRemove.Enabled = false;
				}
				// The context menu is swapped on each selection change, so right-clicking offers
				// machine actions on a machine, rule actions on a rule, and nothing on empty
				// space.
				mDrsRulesView.ContextMenu = this.mContextMenuForMachine;
			} else if( null != drsRule ) {
				mButtonAdd.Enabled = true;
				mButtonRemove.Enabled = true;
				mButtonDetails.Enabled = true;
				mButtonEdit.Enabled = true;
				mDrsRulesView.ContextMenu = this.mContextMenuForRule;
			} else {
				mButtonAdd.Enabled = true;
				mButtonDetails.Enabled = false;
				mButtonEdit.Enabled = false;
				mButtonRemove.Enabled = false;
				// Add stays enabled with nothing selected, so a first rule can still be created
				// when the list is empty.
				mDrsRulesView.ContextMenu = null;
			}
		}

		/// <summary>
		/// This item sits only on the machine context menu, and UpdateButtons enables it only when
		/// the owning rule has more than one machine.
		/// </summary>
		private void mMenuItemVmRemove_Click(object sender, System.EventArgs e) {
			mDrsRulesView.OnDeleteClicked();
		}

		private void mMenuItemMachineDetails_Click(object sender, System.EventArgs e) {
			DoShowDetails();
		}

		private void mMenuItemAddVm_Click(object sender, System.EventArgs e) {
			// This item sits only on the rule context menu, which is shown when a rule and no
			// machine is selected.
			DrsRule drsRule = GetSelectedRule();
			if( null != drsRule ) {
				ShowDialog_AddVm( drsRule );
			}
			// The refresh runs even when no rule is selected, in which case the null argument
			// makes it select the first node.
			UpdateAllViews( drsRule );
		}

		private void mMenuItemRuleRemove_Click(object sender, System.EventArgs e) {
			this.OnRemoveRule();
		}

		private void mMenuItemRuleEdit_Click(object sender, System.EventArgs e) {
			ShowDialog_EditRule();
		}

		private void mMenuItemRuleDetails_Click(object sender, System.EventArgs e) {
			DoShowDetails();
		}

		private void ShowDialog_AddRule() {
			ClusterDrsRuleEditControl control = new ClusterDrsRuleEditControl();
			control.Attach( mRulesEditor );
			DrsRule rule = null;
			// A null rule is passed, so the dialog starts with no rule, and it gets every name
			// currently in use.
			control.EditRule( rule, BuildExistingNames() );
			// On cancel, rule stays null, so the refresh selects the first node instead of the new
			// rule.
			if( DialogResult.OK == control.ShowDialog( this ) ) {
				// The new rule is read back only after OK and is then passed on to the refresh so
				// it gets selected.
				rule = control.CreateRuleInfo();
			}
			UpdateAllViews( rule );
		}

		private void ShowDialog_EditRule() {
			ClusterDrsRuleEditControl control = new ClusterDrsRuleEditControl();
			control.Attach( mRulesEditor );
			// Edit is reachable only from the Edit button or the rule menu, and both are enabled
			// only when a rule, not a machine, is selected.
			DrsRule rule = GetSelectedRule();
			// This list includes the edited rule's own name, since that rule is not marked for
			// deletion.
			StringCollection existingNames = BuildExistingNames();
			control.EditRule( rule, existingNames );
			// The dialog result is ignored, so the views are refreshed and the same rule is
			// reselected whether the user pressed OK or cancelled.
			control.ShowDialog( this );
			UpdateAllViews( rule );
		}

		/// <summary>
		/// The result is built fresh from the editor on each call. For rules A and B with B marked
		/// for deletion, it returns just A. StringCollection keeps duplicates, so two rules sharing
		/// a name both appear.
		/// </summary>
		private StringCollection BuildExistingNames() {
			StringCollection existingNames = new StringCollection();
			ICollection rulesCollection = mRulesEditor.DrsRulesCollection;
			foreach( DrsRule rule in rulesCollection ) {
				// Rules marked for deletion are left out, so a new or edited rule may reuse the
				// name of a rule that is pending removal.
				if( !rule.MarkedForDeletion ) {
					string name = rule.GetRuleName();
					existingNames.Add( name );
				}
			}
			return existingNames;
		}

		private DrsRule GetSelectedRule() {
			return mDrsRulesView.GetSelectedRule();
		}

		private string GetRuleTypeDisplayName( Vmomi.Cluster.RuleInfo ruleInfo ) {
			string name = String.Empty;
			if( ruleInfo is Vmomi.Cluster.AffinityRuleSpec ) {
				name = Resource.GetString("Cluster.AffinityRule");
			} else if( ruleInfo is Vmomi.Cluster.AntiAffinityRuleSpec ) {
				name = Resource.GetString("Cluster.AntiAffinityRule");
			} else {
				// Any other rule type gets an empty display name instead of an error.
				name = "";
			}
			return name;
		}

		/// <summary>
		/// With nothing selected this does nothing, which matches UpdateButtons disabling Details
		/// in that case.
		/// </summary>
		private void DoShowDetails() {
			DrsRule drsRule = null;
			DrsMachine drsMachine = null;
			mDrsRulesView.GetSelectedPair( out drsRule, out drsMachine );
			// A selected machine is checked before its rule, because a machine selection carries
			// its rule as well.
			if( null != drsMachine ) {
				DrsMachine_ShowDetails( drsRule, drsMachine );
			} else if( null != drsRule ) {
				DrsRule_ShowDetails( drsRule );
			}
		}

		/// <summary>
		/// The form receives the machine together with its owning rule. The goto rule is only read
		/// when the form returns OK.
		/// </summary>
		private void DrsMachine_ShowDetails( DrsRule drsRule, DrsMachine drsMachine ) {
			DrsMachineDetailsForm form = new DrsMachineDetailsForm( drsMachine, drsRule );
			DialogResult result = form.ShowDialog( this );
			if( DialogResult.OK == result ) {
				DrsRule gotoRule = form.GetGotoDrsRule();
				// The dialog may ask to jump to another rule; only the selection moves, and the
				// list is not rebuilt.
				if( null != gotoRule ) { // user wants to go to a different rule
					this.mDrsRulesView.SelectDrsRule( gotoRule );
				}
			}
		}

		/// <summary>
		/// This mirrors the machine case but reads the target through GetDestinationRule.
		/// </summary>
		private void DrsRule_ShowDetails( DrsRule drsRule ) {
			DrsRuleDetailsForm form = new DrsRuleDetailsForm( drsRule );
			DialogResult result = form.ShowDialog( this );
			if( DialogResult.OK == result ) {
				DrsRule gotoRule = form.GetDestinationRule();
				if( null != gotoRule ) { // user wants to go to a different rule
					this.mDrsRulesView.SelectDrsRule( gotoRule );
				}
			}
		}

		/// <summary>
		/// This handler is wired up in InitializeSelf.
		/// </summary>
		private void mDrsRulesView_SelectionChanged(object sender, System.EventArgs e) {
			UpdateButtons();
		}

		/// <summary>
		/// Shows the Add VM dialog
		/// </summary>
		private void ShowDialog_AddVm( DrsRule drsRule ) {
			// The table is built from the rule and the shared editor. The form edits the
			// collection that the table hands it, and the table writes the result back to the
			// rule.
			ClusterDrsRuleAddVmForm form = new ClusterDrsRuleAddVmForm();
			VirtualMachineTable vmTable = new VirtualMachineTable( drsRule, this.mRulesEditor );
			form.AttachVirtualMachineList( vmTable.GetCollection() );
			// Affinity rules accept any number of machines (maximum -1), while the other kind is
			// limited to between 1 and 2 checked machines. Either way at least one machine must be
			// checked.
			if( drsRule.GetAffinity() ) {
				form.MinimumCheckedCount = 1;
				form.MaximumCheckedCount = -1;
			} else {
				form.MinimumCheckedCount = 1;
				form.MaximumCheckedCount = 2;
			}
			form.ShowDialog();
			// The rule's machines are rewritten only when the dialog returns OK; on cancel the
			// table's changes are discarded and the rule is left as it was.
			if( DialogResult.OK == form.DialogResult ) {
				vmTable.UpdateDrsRuleMachines();
			}
		}

		//--------------------------
		// Instance variables
		//--------------------------

		private const int UNCHECKED_IMAGE_INDEX = 0;
		private const int CHECKED_IMAGE_INDEX = 1;

		/// <summary>
		/// Our Rule editor that handles all our messy details.
		/// </summary>
		private IClusterRulesEditor mRulesEditor = null;

		/// <summary>
		/// These controls are all created and configured in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Label staticLabelTitle;
		private System.Windows.Forms.Button mButtonAdd;
		private System.Windows.Forms.Button mButtonEdit;
		private System.Windows.Forms.Button mButtonRemove;
		/// <summary>
		/// The selection in this view drives UpdateButtons, DoShowDetails and the choice of context
		/// menu.
		/// </summary>
		private DrsRulesView mDrsRulesView;
		private System.Windows.Forms.Button mButtonDetails;
		private System.Windows.Forms.ContextMenu mContextMenuForRule;
		private System.Windows.Forms.ContextMenu mContextMenuForMachine;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem mMenuItemVmRemove;
		private System.Windows.Forms.MenuItem mMenuItemMachineDetails;
		private System.Windows.Forms.MenuItem mMenuItemAddVm;
		private System.Windows.Forms.MenuItem mMenuItemRuleRemove;
		private System.Windows.Forms.MenuItem mMenuItemRuleEdit;
		private System.Windows.Forms.MenuItem mMenuItemRuleDetails;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
	}
}
