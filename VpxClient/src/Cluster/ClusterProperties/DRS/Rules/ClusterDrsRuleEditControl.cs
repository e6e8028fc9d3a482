/*
 * A modal dialog for building a new DRS affinity or anti-affinity rule, or for renaming an
 * existing one and changing its machines. The caller calls Attach to supply the rules editor and
 * may call EditRule to load an existing rule before showing the form. OnLoad then builds a
 * VirtualMachineTable from the rule and editor, and the list box always shows that table's marked
 * items. The Add dialog and Remove both change those marks. On OK, an existing rule is updated in
 * place; for a new rule the caller reads the result through CreateRuleInfo after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using Vmomi;
using VpxClient.Common.Util;
using VmomiClusterRuleInfo = Vmomi.Cluster.RuleInfo;
using VmomiClusterRuleSpec = Vmomi.Cluster.RuleSpec;
using VmomiClusterAffinityRuleSpec = Vmomi.Cluster.AffinityRuleSpec;
using VmomiClusterAntiAffinityRuleSpec = Vmomi.Cluster.AntiAffinityRuleSpec;
using VpxClient.Cluster.ClusterProperties.DRS.Rules;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DRS.Rules
{
   internal class ClusterDrsRuleEditControl : Form
   {
      /// <summary>
      /// Entry in the rule-type combo box. The code tests its class with `is` to decide affinity;
      /// the text only supplies the localized label.
      /// </summary>
      private class AffinityRuleItem
      {
         public override string ToString()
         {
            return mDisplayName;
         }

         private string mDisplayName =
            Resource.GetString("Cluster.AffinityRule");
      }

      private class AntiAffinityRuleItem
      {
         public override string ToString()
         {
            return mDisplayName;
         }

         private string mDisplayName =
            Resource.GetString("Cluster.AntiAffinityRule");
      }

      /// <summary>
      /// Rules editor given through Attach. The VM table and the rule created by CreateRuleInfo
      /// both come from it.
      /// </summary>
      private IClusterRulesEditor mRulesEditor;
      /// <summary>
      /// Rule being edited. It stays null when the dialog creates a new rule, and several methods
      /// branch on that null.
      /// </summary>
      private DrsRule mDrsRule;
      /// <summary>
      /// Names of the other rules. A trimmed rule name must not match any entry here.
      /// </summary>
      private StringCollection mExistingRuleNames;
      private VirtualMachineTable mVirtualMachineTable;

      private System.Windows.Forms.GroupBox staticGroupBoxRuleName;
      private System.Windows.Forms.TextBox mTextBoxRuleName;
      private System.Windows.Forms.GroupBox staticGroupBoxRuleType;
      private System.Windows.Forms.ComboBox mComboBoxRuleType;
      private System.Windows.Forms.ListBox mListBoxMachines;
      private System.Windows.Forms.GroupBox staticGroupBoxVirtualMachines;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Label staticLabelTitle;
      private System.Windows.Forms.ErrorProvider mRuleNameErrorProvider;
      private EvteTo.CustomControls.PanelEx panelEx1;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      private System.Windows.Forms.Button mButtonRemove;
      private System.Windows.Forms.Button mButtonAdd;

      public ClusterDrsRuleEditControl()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         //
         // Initialize dialog.
         //
         InitDialog.Hookup(this, new EventHandler(OnInitDialog));

         InitializeSelf();
      }

      /// <summary>
      /// Puts focus on the name box with the caret after any preloaded name, so the user can type
      /// straight on.
      /// </summary>
      private void OnInitDialog(Object source, EventArgs args)
      {
         mTextBoxRuleName.Focus();
         mTextBoxRuleName.SelectionStart = mTextBoxRuleName.Text.Length;
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDrsRuleEditControl));
         this.staticGroupBoxRuleName = new System.Windows.Forms.GroupBox();
         this.mTextBoxRuleName = new System.Windows.Forms.TextBox();
         this.staticGroupBoxVirtualMachines = new System.Windows.Forms.GroupBox();
         this.mListBoxMachines = new System.Windows.Forms.ListBox();
         this.mButtonRemove = new System.Windows.Forms.Button();
         this.mButtonAdd = new System.Windows.Forms.Button();
         this.staticGroupBoxRuleType = new System.Windows.Forms.GroupBox();
         this.mComboBoxRuleType = new System.Windows.Forms.ComboBox();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.staticLabelTitle = new System.Windows.Forms.Label();
         this.mRuleNameErrorProvider = new System.Windows.Forms.ErrorProvider();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.staticGroupBoxRuleName.SuspendLayout();
         this.staticGroupBoxVirtualMachines.SuspendLayout();
         this.staticGroupBoxRuleType.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticGroupBoxRuleName
         // 
         this.staticGroupBoxRuleName.AccessibleDescription = resources.GetString("staticGroupBoxRuleName.AccessibleDescription");
         this.staticGroupBoxRuleName.AccessibleName = resources.GetString("staticGroupBoxRuleName.AccessibleName");
         this.staticGroupBoxRuleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxRuleName.Anchor")));
         this.staticGroupBoxRuleName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxRuleName.BackgroundImage")));
         this.staticGroupBoxRuleName.Controls.Add(this.mTextBoxRuleName);
         this.staticGroupBoxRuleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxRuleName.Dock")));
         this.staticGroupBoxRuleName.Enabled = ((bool)(resources.GetObject("staticGroupBoxRuleName.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.staticGroupBoxRuleName, resources.GetString("staticGroupBoxRuleName.Error"));
         this.staticGroupBoxRuleName.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxRuleName.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.staticGroupBoxRuleName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("staticGroupBoxRuleName.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.staticGroupBoxRuleName, ((int)(resources.GetObject("staticGroupBoxRuleName.IconPadding"))));
         this.staticGroupBoxRuleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxRuleName.ImeMode")));
         this.staticGroupBoxRuleName.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxRuleName.Location")));
         this.staticGroupBoxRuleName.Name = "staticGroupBoxRuleName";
         this.staticGroupBoxRuleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxRuleName.RightToLeft")));
         this.staticGroupBoxRuleName.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxRuleName.Size")));
         this.staticGroupBoxRuleName.TabIndex = ((int)(resources.GetObject("staticGroupBoxRuleName.TabIndex")));
         this.staticGroupBoxRuleName.TabStop = false;
         this.staticGroupBoxRuleName.Text = resources.GetString("staticGroupBoxRuleName.Text");
         this.staticGroupBoxRuleName.Visible = ((bool)(resources.GetObject("staticGroupBoxRuleName.Visible")));
         // 
         // mTextBoxRuleName
         // 
         this.mTextBoxRuleName.AccessibleDescription = resources.GetString("mTextBoxRuleName.AccessibleDescription");
         this.mTextBoxRuleName.AccessibleName = resources.GetString("mTextBoxRuleName.AccessibleName");
         this.mTextBoxRuleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxRuleName.Anchor")));
         this.mTextBoxRuleName.AutoSize = ((bool)(resources.GetObject("mTextBoxRuleName.AutoSize")));
         this.mTextBoxRuleName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxRuleName.BackgroundImage")));
         this.mTextBoxRuleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxRuleName.Dock")));
         this.mTextBoxRuleName.Enabled = ((bool)(resources.GetObject("mTextBoxRuleName.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mTextBoxRuleName, resources.GetString("mTextBoxRuleName.Error"));
         this.mTextBoxRuleName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxRuleName.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mTextBoxRuleName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mTextBoxRuleName.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mTextBoxRuleName, ((int)(resources.GetObject("mTextBoxRuleName.IconPadding"))));
         this.mTextBoxRuleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxRuleName.ImeMode")));
         this.mTextBoxRuleName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxRuleName.Location")));
         this.mTextBoxRuleName.MaxLength = ((int)(resources.GetObject("mTextBoxRuleName.MaxLength")));
         this.mTextBoxRuleName.Multiline = ((bool)(resources.GetObject("mTextBoxRuleName.Multiline")));
         this.mTextBoxRuleName.Name = "mTextBoxRuleName";
         this.mTextBoxRuleName.PasswordChar = ((char)(resources.GetObject("mTextBoxRuleName.PasswordChar")));
         this.mTextBoxRuleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxRuleName.RightToLeft")));
         this.mTextBoxRuleName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxRuleName.ScrollBars")));
         this.mTextBoxRuleName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxRuleName.Size")));
         this.mTextBoxRuleName.TabIndex = ((int)(resources.GetObject("mTextBoxRuleName.TabIndex")));
         this.mTextBoxRuleName.Text = resources.GetString("mTextBoxRuleName.Text");
         this.mTextBoxRuleName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxRuleName.TextAlign")));
         this.mTextBoxRuleName.Visible = ((bool)(resources.GetObject("mTextBoxRuleName.Visible")));
         this.mTextBoxRuleName.WordWrap = ((bool)(resources.GetObject("mTextBoxRuleName.WordWrap")));
         this.mTextBoxRuleName.TextChanged += new System.EventHandler(this.mTextBoxRuleName_TextChanged);
         // 
         // staticGroupBoxVirtualMachines
         // 
         this.staticGroupBoxVirtualMachines.AccessibleDescription = resources.GetString("staticGroupBoxVirtualMachines.AccessibleDescription");
         this.staticGroupBoxVirtualMachines.AccessibleName = resources.GetString("staticGroupBoxVirtualMachines.AccessibleName");
         this.staticGroupBoxVirtualMachines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxVirtualMachines.Anchor")));
         this.staticGroupBoxVirtualMachines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxVirtualMachines.BackgroundImage")));
         this.staticGroupBoxVirtualMachines.Controls.Add(this.mListBoxMachines);
         this.staticGroupBoxVirtualMachines.Controls.Add(this.mButtonRemove);
         this.staticGroupBoxVirtualMachines.Controls.Add(this.mButtonAdd);
         this.staticGroupBoxVirtualMachines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxVirtualMachines.Dock")));
         this.staticGroupBoxVirtualMachines.Enabled = ((bool)(resources.GetObject("staticGroupBoxVirtualMachines.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.staticGroupBoxVirtualMachines, resources.GetString("staticGroupBoxVirtualMachines.Error"));
         this.staticGroupBoxVirtualMachines.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxVirtualMachines.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.staticGroupBoxVirtualMachines, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("staticGroupBoxVirtualMachines.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.staticGroupBoxVirtualMachines, ((int)(resources.GetObject("staticGroupBoxVirtualMachines.IconPadding"))));
         this.staticGroupBoxVirtualMachines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxVirtualMachines.ImeMode")));
         this.staticGroupBoxVirtualMachines.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxVirtualMachines.Location")));
         this.staticGroupBoxVirtualMachines.Name = "staticGroupBoxVirtualMachines";
         this.staticGroupBoxVirtualMachines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxVirtualMachines.RightToLeft")));
         this.staticGroupBoxVirtualMachines.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxVirtualMachines.Size")));
         this.staticGroupBoxVirtualMachines.TabIndex = ((int)(resources.GetObject("staticGroupBoxVirtualMachines.TabIndex")));
         this.staticGroupBoxVirtualMachines.TabStop = false;
         this.staticGroupBoxVirtualMachines.Text = resources.GetString("staticGroupBoxVirtualMachines.Text");
         this.staticGroupBoxVirtualMachines.Visible = ((bool)(resources.GetObject("staticGroupBoxVirtualMachines.Visible")));
         // 
         // mListBoxMachines
         // 
         this.mListBoxMachines.AccessibleDescription = resources.GetString("mListBoxMachines.AccessibleDescription");
         this.mListBoxMachines.AccessibleName = resources.GetString("mListBoxMachines.AccessibleName");
         this.mListBoxMachines.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListBoxMachines.Anchor")));
         this.mListBoxMachines.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListBoxMachines.BackgroundImage")));
         this.mListBoxMachines.ColumnWidth = ((int)(resources.GetObject("mListBoxMachines.ColumnWidth")));
         this.mListBoxMachines.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListBoxMachines.Dock")));
         this.mListBoxMachines.Enabled = ((bool)(resources.GetObject("mListBoxMachines.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mListBoxMachines, resources.GetString("mListBoxMachines.Error"));
         this.mListBoxMachines.Font = ((System.Drawing.Font)(resources.GetObject("mListBoxMachines.Font")));
         this.mListBoxMachines.HorizontalExtent = ((int)(resources.GetObject("mListBoxMachines.HorizontalExtent")));
         this.mListBoxMachines.HorizontalScrollbar = ((bool)(resources.GetObject("mListBoxMachines.HorizontalScrollbar")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mListBoxMachines, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mListBoxMachines.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mListBoxMachines, ((int)(resources.GetObject("mListBoxMachines.IconPadding"))));
         this.mListBoxMachines.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListBoxMachines.ImeMode")));
         this.mListBoxMachines.IntegralHeight = ((bool)(resources.GetObject("mListBoxMachines.IntegralHeight")));
         this.mListBoxMachines.ItemHeight = ((int)(resources.GetObject("mListBoxMachines.ItemHeight")));
         this.mListBoxMachines.Location = ((System.Drawing.Point)(resources.GetObject("mListBoxMachines.Location")));
         this.mListBoxMachines.Name = "mListBoxMachines";
         this.mListBoxMachines.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListBoxMachines.RightToLeft")));
         this.mListBoxMachines.ScrollAlwaysVisible = ((bool)(resources.GetObject("mListBoxMachines.ScrollAlwaysVisible")));
         this.mListBoxMachines.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
         this.mListBoxMachines.Size = ((System.Drawing.Size)(resources.GetObject("mListBoxMachines.Size")));
         this.mListBoxMachines.Sorted = true;
         this.mListBoxMachines.TabIndex = ((int)(resources.GetObject("mListBoxMachines.TabIndex")));
         this.mListBoxMachines.Visible = ((bool)(resources.GetObject("mListBoxMachines.Visible")));
         this.mListBoxMachines.SelectedIndexChanged += new System.EventHandler(this.mListBoxMachines_SelectedIndexChanged);
         // 
         // mButtonRemove
         // 
         this.mButtonRemove.AccessibleDescription = resources.GetString("mButtonRemove.AccessibleDescription");
         this.mButtonRemove.AccessibleName = resources.GetString("mButtonRemove.AccessibleName");
         this.mButtonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonRemove.Anchor")));
         this.mButtonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonRemove.BackgroundImage")));
         this.mButtonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonRemove.Dock")));
         this.mButtonRemove.Enabled = ((bool)(resources.GetObject("mButtonRemove.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mButtonRemove, resources.GetString("mButtonRemove.Error"));
         this.mButtonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonRemove.FlatStyle")));
         this.mButtonRemove.Font = ((System.Drawing.Font)(resources.GetObject("mButtonRemove.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mButtonRemove, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mButtonRemove.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mButtonRemove, ((int)(resources.GetObject("mButtonRemove.IconPadding"))));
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
         // mButtonAdd
         // 
         this.mButtonAdd.AccessibleDescription = resources.GetString("mButtonAdd.AccessibleDescription");
         this.mButtonAdd.AccessibleName = resources.GetString("mButtonAdd.AccessibleName");
         this.mButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdd.Anchor")));
         this.mButtonAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdd.BackgroundImage")));
         this.mButtonAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdd.Dock")));
         this.mButtonAdd.Enabled = ((bool)(resources.GetObject("mButtonAdd.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mButtonAdd, resources.GetString("mButtonAdd.Error"));
         this.mButtonAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdd.FlatStyle")));
         this.mButtonAdd.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdd.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mButtonAdd, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mButtonAdd.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mButtonAdd, ((int)(resources.GetObject("mButtonAdd.IconPadding"))));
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
         // staticGroupBoxRuleType
         // 
         this.staticGroupBoxRuleType.AccessibleDescription = resources.GetString("staticGroupBoxRuleType.AccessibleDescription");
         this.staticGroupBoxRuleType.AccessibleName = resources.GetString("staticGroupBoxRuleType.AccessibleName");
         this.staticGroupBoxRuleType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxRuleType.Anchor")));
         this.staticGroupBoxRuleType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxRuleType.BackgroundImage")));
         this.staticGroupBoxRuleType.Controls.Add(this.mComboBoxRuleType);
         this.staticGroupBoxRuleType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxRuleType.Dock")));
         this.staticGroupBoxRuleType.Enabled = ((bool)(resources.GetObject("staticGroupBoxRuleType.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.staticGroupBoxRuleType, resources.GetString("staticGroupBoxRuleType.Error"));
         this.staticGroupBoxRuleType.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxRuleType.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.staticGroupBoxRuleType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("staticGroupBoxRuleType.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.staticGroupBoxRuleType, ((int)(resources.GetObject("staticGroupBoxRuleType.IconPadding"))));
         this.staticGroupBoxRuleType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxRuleType.ImeMode")));
         this.staticGroupBoxRuleType.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxRuleType.Location")));
         this.staticGroupBoxRuleType.Name = "staticGroupBoxRuleType";
         this.staticGroupBoxRuleType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxRuleType.RightToLeft")));
         this.staticGroupBoxRuleType.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxRuleType.Size")));
         this.staticGroupBoxRuleType.TabIndex = ((int)(resources.GetObject("staticGroupBoxRuleType.TabIndex")));
         this.staticGroupBoxRuleType.TabStop = false;
         this.staticGroupBoxRuleType.Text = resources.GetString("staticGroupBoxRuleType.Text");
         this.staticGroupBoxRuleType.Visible = ((bool)(resources.GetObject("staticGroupBoxRuleType.Visible")));
         // 
         // mComboBoxRuleType
         // 
         this.mComboBoxRuleType.AccessibleDescription = resources.GetString("mComboBoxRuleType.AccessibleDescription");
         this.mComboBoxRuleType.AccessibleName = resources.GetString("mComboBoxRuleType.AccessibleName");
         this.mComboBoxRuleType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxRuleType.Anchor")));
         this.mComboBoxRuleType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxRuleType.BackgroundImage")));
         this.mComboBoxRuleType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxRuleType.Dock")));
         this.mComboBoxRuleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxRuleType.Enabled = ((bool)(resources.GetObject("mComboBoxRuleType.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mComboBoxRuleType, resources.GetString("mComboBoxRuleType.Error"));
         this.mComboBoxRuleType.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxRuleType.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mComboBoxRuleType, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mComboBoxRuleType.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mComboBoxRuleType, ((int)(resources.GetObject("mComboBoxRuleType.IconPadding"))));
         this.mComboBoxRuleType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxRuleType.ImeMode")));
         this.mComboBoxRuleType.IntegralHeight = ((bool)(resources.GetObject("mComboBoxRuleType.IntegralHeight")));
         this.mComboBoxRuleType.ItemHeight = ((int)(resources.GetObject("mComboBoxRuleType.ItemHeight")));
         this.mComboBoxRuleType.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxRuleType.Location")));
         this.mComboBoxRuleType.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxRuleType.MaxDropDownItems")));
         this.mComboBoxRuleType.MaxLength = ((int)(resources.GetObject("mComboBoxRuleType.MaxLength")));
         this.mComboBoxRuleType.Name = "mComboBoxRuleType";
         this.mComboBoxRuleType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxRuleType.RightToLeft")));
         this.mComboBoxRuleType.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxRuleType.Size")));
         this.mComboBoxRuleType.TabIndex = ((int)(resources.GetObject("mComboBoxRuleType.TabIndex")));
         this.mComboBoxRuleType.Text = resources.GetString("mComboBoxRuleType.Text");
         this.mComboBoxRuleType.Visible = ((bool)(resources.GetObject("mComboBoxRuleType.Visible")));
         // 
         // mButtonCancel
         // 
         this.mButtonCancel.AccessibleDescription = resources.GetString("mButtonCancel.AccessibleDescription");
         this.mButtonCancel.AccessibleName = resources.GetString("mButtonCancel.AccessibleName");
         this.mButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonCancel.Anchor")));
         this.mButtonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.BackgroundImage")));
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonCancel.Dock")));
         this.mButtonCancel.Enabled = ((bool)(resources.GetObject("mButtonCancel.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mButtonCancel, resources.GetString("mButtonCancel.Error"));
         this.mButtonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonCancel.FlatStyle")));
         this.mButtonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mButtonCancel.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mButtonCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mButtonCancel.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mButtonCancel, ((int)(resources.GetObject("mButtonCancel.IconPadding"))));
         this.mButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mButtonCancel.Image")));
         this.mButtonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.ImageAlign")));
         this.mButtonCancel.ImageIndex = ((int)(resources.GetObject("mButtonCancel.ImageIndex")));
         this.mButtonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonCancel.ImeMode")));
         this.mButtonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mButtonCancel.Location")));
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonCancel.RightToLeft")));
         this.mButtonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mButtonCancel.Size")));
         this.mButtonCancel.TabIndex = ((int)(resources.GetObject("mButtonCancel.TabIndex")));
         this.mButtonCancel.Text = resources.GetString("mButtonCancel.Text");
         this.mButtonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonCancel.TextAlign")));
         this.mButtonCancel.Visible = ((bool)(resources.GetObject("mButtonCancel.Visible")));
         // 
         // mButtonOK
         // 
         this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
         this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
         this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
         this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
         this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.mButtonOK, resources.GetString("mButtonOK.Error"));
         this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
         this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.mButtonOK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("mButtonOK.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.mButtonOK, ((int)(resources.GetObject("mButtonOK.IconPadding"))));
         this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
         this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
         this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
         this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
         this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
         this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
         this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
         this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
         this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
         this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         // 
         // staticLabelTitle
         // 
         this.staticLabelTitle.AccessibleDescription = resources.GetString("staticLabelTitle.AccessibleDescription");
         this.staticLabelTitle.AccessibleName = resources.GetString("staticLabelTitle.AccessibleName");
         this.staticLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitle.Anchor")));
         this.staticLabelTitle.AutoSize = ((bool)(resources.GetObject("staticLabelTitle.AutoSize")));
         this.staticLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitle.Dock")));
         this.staticLabelTitle.Enabled = ((bool)(resources.GetObject("staticLabelTitle.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.staticLabelTitle, resources.GetString("staticLabelTitle.Error"));
         this.staticLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitle.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.staticLabelTitle, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("staticLabelTitle.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.staticLabelTitle, ((int)(resources.GetObject("staticLabelTitle.IconPadding"))));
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
         // mRuleNameErrorProvider
         // 
         this.mRuleNameErrorProvider.ContainerControl = this;
         this.mRuleNameErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("mRuleNameErrorProvider.Icon")));
         // 
         // panelEx1
         // 
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Etched;
         this.panelEx1.Controls.Add(this.staticGroupBoxRuleName);
         this.panelEx1.Controls.Add(this.staticLabelTitle);
         this.panelEx1.Controls.Add(this.staticGroupBoxVirtualMachines);
         this.panelEx1.Controls.Add(this.staticGroupBoxRuleType);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.mRuleNameErrorProvider.SetError(this.panelEx1, resources.GetString("panelEx1.Error"));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.mRuleNameErrorProvider.SetIconAlignment(this.panelEx1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panelEx1.IconAlignment"))));
         this.mRuleNameErrorProvider.SetIconPadding(this.panelEx1, ((int)(resources.GetObject("panelEx1.IconPadding"))));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = ((System.Windows.Forms.Border3DSide)(resources.GetObject("panelEx1.Side")));
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // ClusterDrsRuleEditControl
         // 
         this.AcceptButton = this.mButtonOK;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "ClusterDrsRuleEditControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.staticGroupBoxRuleName.ResumeLayout(false);
         this.staticGroupBoxVirtualMachines.ResumeLayout(false);
         this.staticGroupBoxRuleType.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      public void Attach(IClusterRulesEditor rulesEditor)
      {
         VpxDebug.Assert(!(null == rulesEditor));

         mRulesEditor = rulesEditor;
      }

      private void RebuildVirtualMachineTable()
      {
         mVirtualMachineTable = new VirtualMachineTable(mDrsRule, mRulesEditor);
      }

      /// <summary>
      /// A null drsRule leaves the dialog in create mode, but existingNames is still kept for the
      /// name check.
      /// </summary>
      public void EditRule(DrsRule drsRule, StringCollection existingNames)
      {
         mExistingRuleNames = existingNames;

         if (null != drsRule)
         {
            mDrsRule = drsRule;
            // Removes the rule's own name from the caller's collection. Keeping the current name
            // is then not a conflict, but the caller's collection is changed.
            existingNames.Remove(mDrsRule.GetRuleName());

            mTextBoxRuleName.Text = mDrsRule.GetRuleName();

            mComboBoxRuleType.Enabled = false;

            RebuildVirtualMachineTable();
            PopulateListBoxMachines();

            // Items[0] is the affinity entry and Items[1] the anti-affinity entry, because
            // InitializeSelf adds them in that order.
            if (drsRule.GetAffinity())
            {
               mComboBoxRuleType.SelectedItem = mComboBoxRuleType.Items[0];
            }
            else
            {
               mComboBoxRuleType.SelectedItem = mComboBoxRuleType.Items[1];
            }

            mComboBoxRuleType.Enabled = false;
         }
      }

      /// <summary>
      /// Fills the rule-type combo and preselects affinity, so a new rule has a type before the
      /// user picks one.
      /// </summary>
      private void InitializeSelf()
      {
         mComboBoxRuleType.Items.Add(new AffinityRuleItem());
         mComboBoxRuleType.Items.Add(new AntiAffinityRuleItem());
         mComboBoxRuleType.SelectedItem = mComboBoxRuleType.Items[0];
      }

      /// <summary>
      /// Rebuilds the table here because EditRule may run after construction. For a new rule the
      /// table is built with a null rule. Button states are then set from the filled list.
      /// </summary>
      protected override void OnLoad(System.EventArgs e)
      {
         base.OnLoad (e);

         RebuildVirtualMachineTable();
         PopulateListBoxMachines();
         UpdateRemoveButtonEnabled();
         UpdateButtonOKEnabled();
      }

      /// <summary>
      /// Rebuilds the list only from the table's marked items, discarding current rows. This keeps
      /// the list in step after the Add dialog changes marks.
      /// </summary>
      private void PopulateListBoxMachines()
      {
         ICollection markedItems = mVirtualMachineTable.GetMarkedItems();
         mListBoxMachines.Items.Clear();

         foreach (Object markedItem in markedItems)
         {
            mListBoxMachines.Items.Add(markedItem);
         }
      }

      /// <summary>
      /// Collects the DrsMachine of each listed VirtualMachineItem. Rows of another type, or with a
      /// null DrsMachine, are skipped.
      /// </summary>
      private ICollection GetDrsMachines()
      {
         ArrayList drsMachines = new ArrayList();
         foreach (Object unknown in mListBoxMachines.Items)
         {
            VirtualMachineItem virtualMachineItem = unknown as VirtualMachineItem;
            if (null != virtualMachineItem)
            {
               DrsMachine drsMachine = virtualMachineItem.DrsMachine;
               if (null != drsMachine)
               {
                  drsMachines.Add(drsMachine);
               }
            }
         }
         return drsMachines;
      }

      /// <summary>
      /// Meant for create mode, after the dialog closes. It returns null unless the dialog ended
      /// with OK. Otherwise it asks the editor to add a rule from the listed machines, the trimmed
      /// name and the selected type.
      /// </summary>
      public DrsRule CreateRuleInfo()
      {
         DrsRule rtValue = null;
         if (DialogResult.OK == DialogResult)
         {
            VpxDebug.Assert(null == mDrsRule);
            ICollection drsMachines = GetDrsMachines();
            string name = mTextBoxRuleName.Text.Trim();
            bool affinity =
               (mComboBoxRuleType.SelectedItem is AffinityRuleItem);
            rtValue =
               mRulesEditor.AddRule(drsMachines, true, name, affinity);
         }
         return rtValue;
      }

      /// <summary>
      /// An existing rule's stored affinity takes priority over the combo, which is disabled in
      /// edit mode anyway.
      /// </summary>
      private bool GetRuleAffinity()
      {
         if (null != mDrsRule)
         {
            return mDrsRule.GetAffinity();
         }
         else
         {
            return mComboBoxRuleType.SelectedItem is AffinityRuleItem;
         }
      }

      /// <summary>
      /// Writes the trimmed name to the rule and has the table push its marked machines back into
      /// it. The rule type is not touched.
      /// </summary>
      private void ApplyRuleInfo()
      {
         VpxDebug.Assert(null != mDrsRule);
         if (null != mDrsRule)
         {
            mDrsRule.SetRuleName(mTextBoxRuleName.Text.Trim());
            mVirtualMachineTable.UpdateDrsRuleMachines();
         }
      }
      /// <summary>
      /// Returns the Vm array of an affinity or anti-affinity spec, and null for any other RuleInfo
      /// type.
      /// </summary>
      private VirtualMachineArray GetVirtualMachineArray(VmomiClusterRuleInfo ruleInfo)
      {
         VirtualMachineArray rtValue = null;
         if (ruleInfo is VmomiClusterAffinityRuleSpec)
         {
            VmomiClusterAffinityRuleSpec affinityRuleSpec =
               ruleInfo as VmomiClusterAffinityRuleSpec;
            rtValue = affinityRuleSpec.Vm;
         }
         else if (ruleInfo is VmomiClusterAntiAffinityRuleSpec)
         {
            VmomiClusterAntiAffinityRuleSpec antiAffinityRuleSpec =
               ruleInfo as VmomiClusterAntiAffinityRuleSpec;
            rtValue = antiAffinityRuleSpec.Vm;
         }
         return rtValue;
      }

      private void UpdateRemoveButtonEnabled()
      {
         mButtonRemove.Enabled = (0 != mListBoxMachines.SelectedItems.Count);
      }

      /// <summary>
      /// Exact, case-sensitive match on the trimmed name. With no list supplied, no name conflicts.
      /// </summary>
      private bool ConflictsExisingRuleName()
      {
         if (null != mExistingRuleNames)
         {
            string name = mTextBoxRuleName.Text.Trim();
            return mExistingRuleNames.Contains(name);
         }
         else
         {
            return false;
         }
      }

      private void UpdateButtonOKEnabled()
      {
         mButtonOK.Enabled = ValidateUserData();
      }

      /// <summary>
      /// The name must be non-blank after trimming, and at least two machines must be listed. For
      /// example, " a " with one machine gives false, and with two machines gives true.
      /// </summary>
      private bool ValidateUserData()
      {
         string name = mTextBoxRuleName.Text.Trim();
         bool validName = String.Empty != name;
         bool validType = (null != mComboBoxRuleType.SelectedItem);
         
         bool validMachineCount = (mListBoxMachines.Items.Count > 1);
         return validName && validType && validMachineCount;
      }

      /// <summary>
      /// After the selection dialog the machine count may have changed, so OK is re-evaluated.
      /// </summary>
      private void mButtonAdd_Click(object sender, EventArgs e)
      {
         VpxDebug.Assert(null != mRulesEditor);

         if (null != mRulesEditor)
         {
            ShowDialog_SelectMachines();
            UpdateButtonOKEnabled();
         }
      }

      /// <summary>
      /// The Add form works directly on the table's collection. The list is refilled from the marks
      /// once the form closes.
      /// </summary>
      private void ShowDialog_SelectMachines()
      {
         using (ClusterDrsRuleAddVmForm dlg = new ClusterDrsRuleAddVmForm())
         {
            dlg.AttachVirtualMachineList(mVirtualMachineTable.GetCollection());
            dlg.ShowDialog();

            PopulateListBoxMachines();
         }
      }

      private void ShowAntiAffinityWarning()
      {
         string message = Resource.GetString("Rules.ClusterDrsRuleEditControl.IncludeTwoMachines");
         string caption = Resource.GetString("Rules.ClusterDrsRuleEditControl.AddVM");
         Dialogs.ShowWarning(message, caption,
            MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
      }

      /// <summary>
      /// Machines are removed only after the user confirms the warning.
      /// </summary>
      private void mButtonRemove_Click(object sender, EventArgs e)
      {
         string caption = Resource.GetString("ClusterProperties.DRS.RemoveVMCaption");
         string message = Resource.GetString("ClusterProperties.DRS.RemoveVMWarning");
         DialogResult dr = Dialogs.ShowWarning(
            message, caption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1);
         if (DialogResult.Yes == dr)
         {
            RemoveSelectedMachines();
            UpdateButtonOKEnabled();
         }
      }

      /// <summary>
      /// Copies the selection first, because removing items from the list changes the live
      /// SelectedItems collection. Each removed item is unmarked so a later refill does not bring
      /// it back.
      /// </summary>
      private void RemoveSelectedMachines()
      {
         if (0 != mListBoxMachines.SelectedItems.Count)
         {
            ArrayList selectedItems =
               new ArrayList(mListBoxMachines.SelectedItems);
            foreach (VirtualMachineItem item in selectedItems)
            {
               mListBoxMachines.Items.Remove(item);
               item.Marked = false;
            }
         }
      }


      /// <summary>
      /// A name conflict shows an error and keeps the dialog open so the user can rename. Otherwise
      /// edit mode applies the changes, and OK closes the dialog.
      /// </summary>
      private void mButtonOK_Click(object sender, EventArgs e)
      {
         if (ConflictsExisingRuleName())
         {
            string hint = Resource.GetString("Rules.ClusterDrsRuleEditControl.RuleNameExists");
            Dialogs.ShowError(hint, Text);
            return;
         }

         if (null != mDrsRule)
         {
            ApplyRuleInfo();
         }

         DialogResult = DialogResult.OK;
         Close();
      }

      /// <summary>
      /// Selection changes affect the Remove button. OK is re-checked too, so both stay in step
      /// with the list.
      /// </summary>
      private void mListBoxMachines_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         UpdateRemoveButtonEnabled();
         UpdateButtonOKEnabled();
      }

      private void mTextBoxRuleName_TextChanged(object sender, System.EventArgs e)
      {
         UpdateButtonOKEnabled();
      }

   }
}
