/*
 * Edits three client settings in one modal dialog: the remote-method timeout (server default or
 * custom seconds), a consoles limit and the tasks/events page size. The constructor copies current
 * values from the connection spec, MKSview.ConsolesLimit and the preferences registry into
 * NumericTextBox controls. It narrows each box's bounds and routes completed input from all three
 * boxes to OnValuesEntered. That handler only reports invalid entries and puts the focus back; it
 * changes no setting. Only mBtnOk_Click writes anything back: the spec fields, two preference
 * strings and, if edited, the consoles limit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient.ClientSettings
{
   /// <summary>
   /// The dialog closes through the buttons' DialogResult values, and CancelButton makes Escape act
   /// like mBtnCancel. That button has CausesValidation off, so moving focus to it raises no
   /// Validating event on the box being left.
   /// </summary>
   public class Form : System.Windows.Forms.Form
   {
      private const int DEFAULT_CONSOLES_LIMIT = 100;

      private System.Windows.Forms.Button mBtnCancel;
      private System.Windows.Forms.Button mBtnOk;
      private EvteTo.CustomControls.NumericTextBox mTxtTimeout;
      private System.Windows.Forms.Label label2;
      private VirtualInfrastructure.ServerConnection.Spec mCnxSpec;
      private int mOldNumConsolesLimit = 0;
      private System.Windows.Forms.TabControl tabControl;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.TabPage mTabConnection;
      private System.Windows.Forms.Button mHelpButton;
      private System.Windows.Forms.RadioButton mRadioUseServerDeflt;
      private System.Windows.Forms.RadioButton mRadioUseCustomVal;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.Label mLabelConsoles;
      private EvteTo.CustomControls.NumericTextBox mNumConsolesLimit;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.Label mLabelPageSize;
      private EvteTo.CustomControls.NumericTextBox mPageSize;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      #region Constructor, Dispose, and InitializeComponent

      /// <summary>
      /// Loads the spec, console limit and page size into the controls; the spec is written back
      /// only in mBtnOk_Click.
      /// </summary>
      public Form(VirtualInfrastructure.ServerConnection.Spec cnxSpec)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // Increase size of dialog if the window DPI is large
         VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);

         this.mCnxSpec = cnxSpec;

         // Checking this radio unchecks the server-default radio, which the designer checks,
         // because both sit in groupBox1.
         this.mRadioUseCustomVal.Checked = !cnxSpec.UseDefaultOrServerDefinedRemoteMethodTimeout;
         this.mTxtTimeout.Value = cnxSpec.ClientDefinedRemoteMethodTimeoutSecs;
         // Default takes the loaded value instead of the designer's 0, and the other two boxes do
         // the same.
         this.mTxtTimeout.Default = this.mTxtTimeout.Value;
         // Overrides the designer's int.MinValue so the timeout is at least 1 second; the upper
         // bound stays int.MaxValue.
         this.mTxtTimeout.Min = 1;
         // The shared handler formats the box's own bounds, so an invalid timeout is reported with
         // 1 and 2147483647.
         this.mTxtTimeout.OnInputCompleted += new OnInputCompleted(OnValuesEntered);
         // Set explicitly because CheckedChanged does not fire when the custom radio stays
         // unchecked.
         this.mTxtTimeout.Enabled = this.mRadioUseCustomVal.Checked;

         this.mNumConsolesLimit.Value = MKSview.ConsolesLimit;
         this.mNumConsolesLimit.Default = this.mNumConsolesLimit.Value;
         this.mNumConsolesLimit.Min = 0;
         // Range is 0 to 100; DEFAULT_CONSOLES_LIMIT serves here as the upper bound.
         this.mNumConsolesLimit.Max = Form.DEFAULT_CONSOLES_LIMIT;
         // An invalid consoles entry is reported with the bounds 0 and 100.
         this.mNumConsolesLimit.OnInputCompleted += new OnInputCompleted(OnValuesEntered);
         // Kept so that OK writes MKSview.ConsolesLimit only when the user changed it.
         this.mOldNumConsolesLimit = this.mNumConsolesLimit.Value;

         // The page size shown comes from the stored preference, not from the designer's 100.
         this.mPageSize.Value = VpxClient.Common.Util.Helper.RegKey.GetTasksEventsPageSize();
         this.mPageSize.Default = this.mPageSize.Value;
         // These Helper bounds replace the designer's 1 to 1000 range.
         this.mPageSize.Min = VpxClient.Common.Util.Helper.TasksEventsMinPageSize;
         this.mPageSize.Max = VpxClient.Common.Util.Helper.TasksEventsGlobalPageSize;
         this.mPageSize.OnInputCompleted += new OnInputCompleted(OnValuesEntered);
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Owned components are released only on explicit disposal, not when Dispose is called
         // from a finalizer.
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form));
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.mBtnOk = new System.Windows.Forms.Button();
         this.mTxtTimeout = new EvteTo.CustomControls.NumericTextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.tabControl = new System.Windows.Forms.TabControl();
         this.mTabConnection = new System.Windows.Forms.TabPage();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mNumConsolesLimit = new EvteTo.CustomControls.NumericTextBox();
         this.mLabelConsoles = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mRadioUseCustomVal = new System.Windows.Forms.RadioButton();
         this.mRadioUseServerDeflt = new System.Windows.Forms.RadioButton();
         this.mHelpButton = new System.Windows.Forms.Button();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.mLabelPageSize = new System.Windows.Forms.Label();
         this.mPageSize = new EvteTo.CustomControls.NumericTextBox();
         this.tabControl.SuspendLayout();
         this.mTabConnection.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.SuspendLayout();
         // 
         // mBtnCancel
         // 
         this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
         this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
         this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
         this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
         this.mBtnCancel.CausesValidation = false;
         this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnCancel.Dock")));
         this.mBtnCancel.Enabled = ((bool)(resources.GetObject("mBtnCancel.Enabled")));
         this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnCancel.FlatStyle")));
         this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject("mBtnCancel.Font")));
         this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.Image")));
         this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.ImageAlign")));
         this.mBtnCancel.ImageIndex = ((int)(resources.GetObject("mBtnCancel.ImageIndex")));
         this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnCancel.ImeMode")));
         this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("mBtnCancel.Location")));
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnCancel.RightToLeft")));
         this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("mBtnCancel.Size")));
         this.mBtnCancel.TabIndex = ((int)(resources.GetObject("mBtnCancel.TabIndex")));
         this.mBtnCancel.Text = resources.GetString("mBtnCancel.Text");
         this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.TextAlign")));
         this.mBtnCancel.Visible = ((bool)(resources.GetObject("mBtnCancel.Visible")));
         // 
         // mBtnOk
         // 
         this.mBtnOk.AccessibleDescription = resources.GetString("mBtnOk.AccessibleDescription");
         this.mBtnOk.AccessibleName = resources.GetString("mBtnOk.AccessibleName");
         this.mBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOk.Anchor")));
         this.mBtnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOk.BackgroundImage")));
         this.mBtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mBtnOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOk.Dock")));
         this.mBtnOk.Enabled = ((bool)(resources.GetObject("mBtnOk.Enabled")));
         this.mBtnOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOk.FlatStyle")));
         this.mBtnOk.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOk.Font")));
         this.mBtnOk.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOk.Image")));
         this.mBtnOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.ImageAlign")));
         this.mBtnOk.ImageIndex = ((int)(resources.GetObject("mBtnOk.ImageIndex")));
         this.mBtnOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOk.ImeMode")));
         this.mBtnOk.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOk.Location")));
         this.mBtnOk.Name = "mBtnOk";
         this.mBtnOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOk.RightToLeft")));
         this.mBtnOk.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOk.Size")));
         this.mBtnOk.TabIndex = ((int)(resources.GetObject("mBtnOk.TabIndex")));
         this.mBtnOk.Text = resources.GetString("mBtnOk.Text");
         this.mBtnOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.TextAlign")));
         this.mBtnOk.Visible = ((bool)(resources.GetObject("mBtnOk.Visible")));
         this.mBtnOk.Click += new System.EventHandler(this.mBtnOk_Click);
         // 
         // mTxtTimeout
         // 
         this.mTxtTimeout.AccessibleDescription = resources.GetString("mTxtTimeout.AccessibleDescription");
         this.mTxtTimeout.AccessibleName = resources.GetString("mTxtTimeout.AccessibleName");
         this.mTxtTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtTimeout.Anchor")));
         this.mTxtTimeout.AutoSize = ((bool)(resources.GetObject("mTxtTimeout.AutoSize")));
         this.mTxtTimeout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtTimeout.BackgroundImage")));
         this.mTxtTimeout.Default = 0;
         this.mTxtTimeout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtTimeout.Dock")));
         this.mTxtTimeout.Enabled = ((bool)(resources.GetObject("mTxtTimeout.Enabled")));
         this.mTxtTimeout.Font = ((System.Drawing.Font)(resources.GetObject("mTxtTimeout.Font")));
         this.mTxtTimeout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtTimeout.ImeMode")));
         this.mTxtTimeout.Location = ((System.Drawing.Point)(resources.GetObject("mTxtTimeout.Location")));
         this.mTxtTimeout.Max = 2147483647;
         this.mTxtTimeout.MaxLength = ((int)(resources.GetObject("mTxtTimeout.MaxLength")));
         this.mTxtTimeout.Min = -2147483648;
         this.mTxtTimeout.Multiline = ((bool)(resources.GetObject("mTxtTimeout.Multiline")));
         this.mTxtTimeout.Name = "mTxtTimeout";
         this.mTxtTimeout.PasswordChar = ((char)(resources.GetObject("mTxtTimeout.PasswordChar")));
         this.mTxtTimeout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtTimeout.RightToLeft")));
         this.mTxtTimeout.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtTimeout.ScrollBars")));
         this.mTxtTimeout.Size = ((System.Drawing.Size)(resources.GetObject("mTxtTimeout.Size")));
         this.mTxtTimeout.TabIndex = ((int)(resources.GetObject("mTxtTimeout.TabIndex")));
         this.mTxtTimeout.Text = resources.GetString("mTxtTimeout.Text");
         this.mTxtTimeout.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtTimeout.TextAlign")));
         this.mTxtTimeout.Value = -2147483648;
         this.mTxtTimeout.Visible = ((bool)(resources.GetObject("mTxtTimeout.Visible")));
         this.mTxtTimeout.WordWrap = ((bool)(resources.GetObject("mTxtTimeout.WordWrap")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // tabControl
         // 
         this.tabControl.AccessibleDescription = resources.GetString("tabControl.AccessibleDescription");
         this.tabControl.AccessibleName = resources.GetString("tabControl.AccessibleName");
         this.tabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControl.Alignment")));
         this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControl.Anchor")));
         this.tabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControl.Appearance")));
         this.tabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControl.BackgroundImage")));
         this.tabControl.Controls.Add(this.mTabConnection);
         this.tabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControl.Dock")));
         this.tabControl.Enabled = ((bool)(resources.GetObject("tabControl.Enabled")));
         this.tabControl.Font = ((System.Drawing.Font)(resources.GetObject("tabControl.Font")));
         this.tabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControl.ImeMode")));
         this.tabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControl.ItemSize")));
         this.tabControl.Location = ((System.Drawing.Point)(resources.GetObject("tabControl.Location")));
         this.tabControl.Name = "tabControl";
         this.tabControl.Padding = ((System.Drawing.Point)(resources.GetObject("tabControl.Padding")));
         this.tabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControl.RightToLeft")));
         this.tabControl.SelectedIndex = 0;
         this.tabControl.ShowToolTips = ((bool)(resources.GetObject("tabControl.ShowToolTips")));
         this.tabControl.Size = ((System.Drawing.Size)(resources.GetObject("tabControl.Size")));
         this.tabControl.TabIndex = ((int)(resources.GetObject("tabControl.TabIndex")));
         this.tabControl.Text = resources.GetString("tabControl.Text");
         this.tabControl.Visible = ((bool)(resources.GetObject("tabControl.Visible")));
         // 
         // mTabConnection
         // 
         this.mTabConnection.AccessibleDescription = resources.GetString("mTabConnection.AccessibleDescription");
         this.mTabConnection.AccessibleName = resources.GetString("mTabConnection.AccessibleName");
         this.mTabConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTabConnection.Anchor")));
         this.mTabConnection.AutoScroll = ((bool)(resources.GetObject("mTabConnection.AutoScroll")));
         this.mTabConnection.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTabConnection.AutoScrollMargin")));
         this.mTabConnection.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTabConnection.AutoScrollMinSize")));
         this.mTabConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTabConnection.BackgroundImage")));
         this.mTabConnection.Controls.Add(this.groupBox3);
         this.mTabConnection.Controls.Add(this.groupBox2);
         this.mTabConnection.Controls.Add(this.label2);
         this.mTabConnection.Controls.Add(this.groupBox1);
         this.mTabConnection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTabConnection.Dock")));
         this.mTabConnection.Enabled = ((bool)(resources.GetObject("mTabConnection.Enabled")));
         this.mTabConnection.Font = ((System.Drawing.Font)(resources.GetObject("mTabConnection.Font")));
         this.mTabConnection.ImageIndex = ((int)(resources.GetObject("mTabConnection.ImageIndex")));
         this.mTabConnection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTabConnection.ImeMode")));
         this.mTabConnection.Location = ((System.Drawing.Point)(resources.GetObject("mTabConnection.Location")));
         this.mTabConnection.Name = "mTabConnection";
         this.mTabConnection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTabConnection.RightToLeft")));
         this.mTabConnection.Size = ((System.Drawing.Size)(resources.GetObject("mTabConnection.Size")));
         this.mTabConnection.TabIndex = ((int)(resources.GetObject("mTabConnection.TabIndex")));
         this.mTabConnection.Text = resources.GetString("mTabConnection.Text");
         this.mTabConnection.ToolTipText = resources.GetString("mTabConnection.ToolTipText");
         this.mTabConnection.Visible = ((bool)(resources.GetObject("mTabConnection.Visible")));
         // 
         // groupBox2
         // 
         this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
         this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
         this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
         this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
         this.groupBox2.Controls.Add(this.mNumConsolesLimit);
         this.groupBox2.Controls.Add(this.mLabelConsoles);
         this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
         this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
         this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
         this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
         this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
         this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
         this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = resources.GetString("groupBox2.Text");
         this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
         // 
         // mNumConsolesLimit
         // 
         this.mNumConsolesLimit.AccessibleDescription = resources.GetString("mNumConsolesLimit.AccessibleDescription");
         this.mNumConsolesLimit.AccessibleName = resources.GetString("mNumConsolesLimit.AccessibleName");
         this.mNumConsolesLimit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNumConsolesLimit.Anchor")));
         this.mNumConsolesLimit.AutoSize = ((bool)(resources.GetObject("mNumConsolesLimit.AutoSize")));
         this.mNumConsolesLimit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNumConsolesLimit.BackgroundImage")));
         this.mNumConsolesLimit.Default = 0;
         this.mNumConsolesLimit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNumConsolesLimit.Dock")));
         this.mNumConsolesLimit.Enabled = ((bool)(resources.GetObject("mNumConsolesLimit.Enabled")));
         this.mNumConsolesLimit.Font = ((System.Drawing.Font)(resources.GetObject("mNumConsolesLimit.Font")));
         this.mNumConsolesLimit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNumConsolesLimit.ImeMode")));
         this.mNumConsolesLimit.Location = ((System.Drawing.Point)(resources.GetObject("mNumConsolesLimit.Location")));
         this.mNumConsolesLimit.Max = 2147483647;
         this.mNumConsolesLimit.MaxLength = ((int)(resources.GetObject("mNumConsolesLimit.MaxLength")));
         this.mNumConsolesLimit.Min = -2147483648;
         this.mNumConsolesLimit.Multiline = ((bool)(resources.GetObject("mNumConsolesLimit.Multiline")));
         this.mNumConsolesLimit.Name = "mNumConsolesLimit";
         this.mNumConsolesLimit.PasswordChar = ((char)(resources.GetObject("mNumConsolesLimit.PasswordChar")));
         this.mNumConsolesLimit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNumConsolesLimit.RightToLeft")));
         this.mNumConsolesLimit.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mNumConsolesLimit.ScrollBars")));
         this.mNumConsolesLimit.Size = ((System.Drawing.Size)(resources.GetObject("mNumConsolesLimit.Size")));
         this.mNumConsolesLimit.TabIndex = ((int)(resources.GetObject("mNumConsolesLimit.TabIndex")));
         this.mNumConsolesLimit.Text = resources.GetString("mNumConsolesLimit.Text");
         this.mNumConsolesLimit.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNumConsolesLimit.TextAlign")));
         this.mNumConsolesLimit.Value = 25;
         this.mNumConsolesLimit.Visible = ((bool)(resources.GetObject("mNumConsolesLimit.Visible")));
         this.mNumConsolesLimit.WordWrap = ((bool)(resources.GetObject("mNumConsolesLimit.WordWrap")));
         // 
         // mLabelConsoles
         // 
         this.mLabelConsoles.AccessibleDescription = resources.GetString("mLabelConsoles.AccessibleDescription");
         this.mLabelConsoles.AccessibleName = resources.GetString("mLabelConsoles.AccessibleName");
         this.mLabelConsoles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelConsoles.Anchor")));
         this.mLabelConsoles.AutoSize = ((bool)(resources.GetObject("mLabelConsoles.AutoSize")));
         this.mLabelConsoles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelConsoles.Dock")));
         this.mLabelConsoles.Enabled = ((bool)(resources.GetObject("mLabelConsoles.Enabled")));
         this.mLabelConsoles.Font = ((System.Drawing.Font)(resources.GetObject("mLabelConsoles.Font")));
         this.mLabelConsoles.Image = ((System.Drawing.Image)(resources.GetObject("mLabelConsoles.Image")));
         this.mLabelConsoles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConsoles.ImageAlign")));
         this.mLabelConsoles.ImageIndex = ((int)(resources.GetObject("mLabelConsoles.ImageIndex")));
         this.mLabelConsoles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelConsoles.ImeMode")));
         this.mLabelConsoles.Location = ((System.Drawing.Point)(resources.GetObject("mLabelConsoles.Location")));
         this.mLabelConsoles.Name = "mLabelConsoles";
         this.mLabelConsoles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelConsoles.RightToLeft")));
         this.mLabelConsoles.Size = ((System.Drawing.Size)(resources.GetObject("mLabelConsoles.Size")));
         this.mLabelConsoles.TabIndex = ((int)(resources.GetObject("mLabelConsoles.TabIndex")));
         this.mLabelConsoles.Text = resources.GetString("mLabelConsoles.Text");
         this.mLabelConsoles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConsoles.TextAlign")));
         this.mLabelConsoles.Visible = ((bool)(resources.GetObject("mLabelConsoles.Visible")));
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mRadioUseCustomVal);
         this.groupBox1.Controls.Add(this.mRadioUseServerDeflt);
         this.groupBox1.Controls.Add(this.mTxtTimeout);
         this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         // 
         // mRadioUseCustomVal
         // 
         this.mRadioUseCustomVal.AccessibleDescription = resources.GetString("mRadioUseCustomVal.AccessibleDescription");
         this.mRadioUseCustomVal.AccessibleName = resources.GetString("mRadioUseCustomVal.AccessibleName");
         this.mRadioUseCustomVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioUseCustomVal.Anchor")));
         this.mRadioUseCustomVal.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioUseCustomVal.Appearance")));
         this.mRadioUseCustomVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioUseCustomVal.BackgroundImage")));
         this.mRadioUseCustomVal.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseCustomVal.CheckAlign")));
         this.mRadioUseCustomVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioUseCustomVal.Dock")));
         this.mRadioUseCustomVal.Enabled = ((bool)(resources.GetObject("mRadioUseCustomVal.Enabled")));
         this.mRadioUseCustomVal.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioUseCustomVal.FlatStyle")));
         this.mRadioUseCustomVal.Font = ((System.Drawing.Font)(resources.GetObject("mRadioUseCustomVal.Font")));
         this.mRadioUseCustomVal.Image = ((System.Drawing.Image)(resources.GetObject("mRadioUseCustomVal.Image")));
         this.mRadioUseCustomVal.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseCustomVal.ImageAlign")));
         this.mRadioUseCustomVal.ImageIndex = ((int)(resources.GetObject("mRadioUseCustomVal.ImageIndex")));
         this.mRadioUseCustomVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioUseCustomVal.ImeMode")));
         this.mRadioUseCustomVal.Location = ((System.Drawing.Point)(resources.GetObject("mRadioUseCustomVal.Location")));
         this.mRadioUseCustomVal.Name = "mRadioUseCustomVal";
         this.mRadioUseCustomVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioUseCustomVal.RightToLeft")));
         this.mRadioUseCustomVal.Size = ((System.Drawing.Size)(resources.GetObject("mRadioUseCustomVal.Size")));
         this.mRadioUseCustomVal.TabIndex = ((int)(resources.GetObject("mRadioUseCustomVal.TabIndex")));
         this.mRadioUseCustomVal.Text = resources.GetString("mRadioUseCustomVal.Text");
         this.mRadioUseCustomVal.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseCustomVal.TextAlign")));
         this.mRadioUseCustomVal.Visible = ((bool)(resources.GetObject("mRadioUseCustomVal.Visible")));
         this.mRadioUseCustomVal.CheckedChanged += new System.EventHandler(this.mRadioUseCustomVal_CheckedChanged);
         // 
         // mRadioUseServerDeflt
         // 
         this.mRadioUseServerDeflt.AccessibleDescription = resources.GetString("mRadioUseServerDeflt.AccessibleDescription");
         this.mRadioUseServerDeflt.AccessibleName = resources.GetString("mRadioUseServerDeflt.AccessibleName");
         this.mRadioUseServerDeflt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioUseServerDeflt.Anchor")));
         this.mRadioUseServerDeflt.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioUseServerDeflt.Appearance")));
         this.mRadioUseServerDeflt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioUseServerDeflt.BackgroundImage")));
         this.mRadioUseServerDeflt.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseServerDeflt.CheckAlign")));
         this.mRadioUseServerDeflt.Checked = true;
         this.mRadioUseServerDeflt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioUseServerDeflt.Dock")));
         this.mRadioUseServerDeflt.Enabled = ((bool)(resources.GetObject("mRadioUseServerDeflt.Enabled")));
         this.mRadioUseServerDeflt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioUseServerDeflt.FlatStyle")));
         this.mRadioUseServerDeflt.Font = ((System.Drawing.Font)(resources.GetObject("mRadioUseServerDeflt.Font")));
         this.mRadioUseServerDeflt.Image = ((System.Drawing.Image)(resources.GetObject("mRadioUseServerDeflt.Image")));
         this.mRadioUseServerDeflt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseServerDeflt.ImageAlign")));
         this.mRadioUseServerDeflt.ImageIndex = ((int)(resources.GetObject("mRadioUseServerDeflt.ImageIndex")));
         this.mRadioUseServerDeflt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioUseServerDeflt.ImeMode")));
         this.mRadioUseServerDeflt.Location = ((System.Drawing.Point)(resources.GetObject("mRadioUseServerDeflt.Location")));
         this.mRadioUseServerDeflt.Name = "mRadioUseServerDeflt";
         this.mRadioUseServerDeflt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioUseServerDeflt.RightToLeft")));
         this.mRadioUseServerDeflt.Size = ((System.Drawing.Size)(resources.GetObject("mRadioUseServerDeflt.Size")));
         this.mRadioUseServerDeflt.TabIndex = ((int)(resources.GetObject("mRadioUseServerDeflt.TabIndex")));
         this.mRadioUseServerDeflt.TabStop = true;
         this.mRadioUseServerDeflt.Text = resources.GetString("mRadioUseServerDeflt.Text");
         this.mRadioUseServerDeflt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioUseServerDeflt.TextAlign")));
         this.mRadioUseServerDeflt.Visible = ((bool)(resources.GetObject("mRadioUseServerDeflt.Visible")));
         // 
         // mHelpButton
         // 
         this.mHelpButton.AccessibleDescription = resources.GetString("mHelpButton.AccessibleDescription");
         this.mHelpButton.AccessibleName = resources.GetString("mHelpButton.AccessibleName");
         this.mHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHelpButton.Anchor")));
         this.mHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHelpButton.BackgroundImage")));
         this.mHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHelpButton.Dock")));
         this.mHelpButton.Enabled = ((bool)(resources.GetObject("mHelpButton.Enabled")));
         this.mHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHelpButton.FlatStyle")));
         this.mHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("mHelpButton.Font")));
         this.mHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("mHelpButton.Image")));
         this.mHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.ImageAlign")));
         this.mHelpButton.ImageIndex = ((int)(resources.GetObject("mHelpButton.ImageIndex")));
         this.mHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHelpButton.ImeMode")));
         this.mHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("mHelpButton.Location")));
         this.mHelpButton.Name = "mHelpButton";
         this.mHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHelpButton.RightToLeft")));
         this.mHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("mHelpButton.Size")));
         this.mHelpButton.TabIndex = ((int)(resources.GetObject("mHelpButton.TabIndex")));
         this.mHelpButton.Text = resources.GetString("mHelpButton.Text");
         this.mHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHelpButton.TextAlign")));
         this.mHelpButton.Visible = ((bool)(resources.GetObject("mHelpButton.Visible")));
         this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
         // 
         // groupBox3
         // 
         this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
         this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
         this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
         this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
         this.groupBox3.Controls.Add(this.mPageSize);
         this.groupBox3.Controls.Add(this.mLabelPageSize);
         this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
         this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
         this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
         this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
         this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
         this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
         this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = resources.GetString("groupBox3.Text");
         this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
         // 
         // mLabelPageSize
         // 
         this.mLabelPageSize.AccessibleDescription = resources.GetString("mLabelPageSize.AccessibleDescription");
         this.mLabelPageSize.AccessibleName = resources.GetString("mLabelPageSize.AccessibleName");
         this.mLabelPageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelPageSize.Anchor")));
         this.mLabelPageSize.AutoSize = ((bool)(resources.GetObject("mLabelPageSize.AutoSize")));
         this.mLabelPageSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelPageSize.Dock")));
         this.mLabelPageSize.Enabled = ((bool)(resources.GetObject("mLabelPageSize.Enabled")));
         this.mLabelPageSize.Font = ((System.Drawing.Font)(resources.GetObject("mLabelPageSize.Font")));
         this.mLabelPageSize.Image = ((System.Drawing.Image)(resources.GetObject("mLabelPageSize.Image")));
         this.mLabelPageSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPageSize.ImageAlign")));
         this.mLabelPageSize.ImageIndex = ((int)(resources.GetObject("mLabelPageSize.ImageIndex")));
         this.mLabelPageSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelPageSize.ImeMode")));
         this.mLabelPageSize.Location = ((System.Drawing.Point)(resources.GetObject("mLabelPageSize.Location")));
         this.mLabelPageSize.Name = "mLabelPageSize";
         this.mLabelPageSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelPageSize.RightToLeft")));
         this.mLabelPageSize.Size = ((System.Drawing.Size)(resources.GetObject("mLabelPageSize.Size")));
         this.mLabelPageSize.TabIndex = ((int)(resources.GetObject("mLabelPageSize.TabIndex")));
         this.mLabelPageSize.Text = resources.GetString("mLabelPageSize.Text");
         this.mLabelPageSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPageSize.TextAlign")));
         this.mLabelPageSize.Visible = ((bool)(resources.GetObject("mLabelPageSize.Visible")));
         // 
         // mPageSize
         // 
         this.mPageSize.AccessibleDescription = resources.GetString("mPageSize.AccessibleDescription");
         this.mPageSize.AccessibleName = resources.GetString("mPageSize.AccessibleName");
         this.mPageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPageSize.Anchor")));
         this.mPageSize.AutoSize = ((bool)(resources.GetObject("mPageSize.AutoSize")));
         this.mPageSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPageSize.BackgroundImage")));
         this.mPageSize.Default = 0;
         this.mPageSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPageSize.Dock")));
         this.mPageSize.Enabled = ((bool)(resources.GetObject("mPageSize.Enabled")));
         this.mPageSize.Font = ((System.Drawing.Font)(resources.GetObject("mPageSize.Font")));
         this.mPageSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPageSize.ImeMode")));
         this.mPageSize.Location = ((System.Drawing.Point)(resources.GetObject("mPageSize.Location")));
         this.mPageSize.Max = 1000;
         this.mPageSize.MaxLength = ((int)(resources.GetObject("mPageSize.MaxLength")));
         this.mPageSize.Min = 1;
         this.mPageSize.Multiline = ((bool)(resources.GetObject("mPageSize.Multiline")));
         this.mPageSize.Name = "mPageSize";
         this.mPageSize.PasswordChar = ((char)(resources.GetObject("mPageSize.PasswordChar")));
         this.mPageSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPageSize.RightToLeft")));
         this.mPageSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mPageSize.ScrollBars")));
         this.mPageSize.Size = ((System.Drawing.Size)(resources.GetObject("mPageSize.Size")));
         this.mPageSize.TabIndex = ((int)(resources.GetObject("mPageSize.TabIndex")));
         this.mPageSize.Text = resources.GetString("mPageSize.Text");
         this.mPageSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mPageSize.TextAlign")));
         this.mPageSize.Value = 100;
         this.mPageSize.Visible = ((bool)(resources.GetObject("mPageSize.Visible")));
         this.mPageSize.WordWrap = ((bool)(resources.GetObject("mPageSize.WordWrap")));
         // 
         // Form
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mHelpButton);
         this.Controls.Add(this.mBtnOk);
         this.Controls.Add(this.mBtnCancel);
         this.Controls.Add(this.tabControl);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "Form";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.tabControl.ResumeLayout(false);
         this.mTabConnection.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox3.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
      #endregion

      private void mBtnOk_Click(object sender, System.EventArgs e)
      {
         // Reverses the constructor's mapping: when the custom radio is selected, the
         // server-default flag is set to false.
         mCnxSpec.UseDefaultOrServerDefinedRemoteMethodTimeout = !this.mRadioUseCustomVal.Checked;
         // The custom seconds are stored even when the server default is chosen, so they reappear
         // next time.
         mCnxSpec.ClientDefinedRemoteMethodTimeoutSecs         = this.mTxtTimeout.Value;

         // An empty stored string records the server default; otherwise the box's text is stored.
         string timeoutStr
            = this.mRadioUseCustomVal.Checked ? mTxtTimeout.Text : String.Empty;
         VpxClient.Common.Util.Helper.RegKey.SavePreferencesProp(VpxMain.CMD_TIMEOUT_REG_KEY, timeoutStr);

         // Example: a limit loaded as 25 and left at 25 writes nothing, while a limit changed to
         // 40 assigns 40 once.
         if (mOldNumConsolesLimit != this.mNumConsolesLimit.Value)
         {
            MKSview.ConsolesLimit = this.mNumConsolesLimit.Value;
         }

         // update prefs key
         VpxClient.Common.Util.Helper.RegKey.SavePreferencesProp(
            VpxClient.Common.Util.Helper.TasksEventsPageSizeKey, this.mPageSize.Text);
      }

      /// <summary>
      /// Reports an out-of-range entry with its Min and Max and refocuses the box. Valid input and
      /// other control types show nothing.
      /// </summary>
      private void OnValuesEntered(Control editCtrl, InputCorrectness validity)
      {
         if (validity == InputCorrectness.Invalid)
         {
            String msg = String.Empty;
            if (editCtrl is NumericTextBox)
            {
               NumericTextBox numBox = (NumericTextBox) editCtrl;
               // The box's Min and Max are the format arguments, so the text names the range that
               // this box enforces.
               msg = String.Format(
                  VpxClient.Common.Localization.Resource.GetString("ClientSettings.Form.EnterValidValue"),
                  numBox.Min, numBox.Max);
            }
            else
            {
               return;
            }

            // msg stays empty only on the path that has already returned, so ShowError always
            // receives formatted text.
            VpxClient.Common.Util.Dialogs.ShowError(msg);
            // The check runs while the focus is leaving the box: the focus is put back only once
            // that move is over, as a move back in its midst makes the box leave and check again.
            // Selected, not only focused, it is the dialog's active box again: a click into it checks nothing.
            editCtrl.BeginInvoke(new MethodInvoker(delegate { editCtrl.Select(); }));
         }
      }

      /// <summary>
      /// The help button has no DialogResult, so clicking it leaves the dialog open.
      /// </summary>
      private void mHelpButton_Click(object sender, System.EventArgs e)
      {
         VpxClient.Common.Util.Help.OpenHelp(1023);
      }

      /// <summary>
      /// Keeps the timeout box editable only while the custom option is selected.
      /// </summary>
      private void mRadioUseCustomVal_CheckedChanged(object sender, System.EventArgs e)
      {
         // This handler also runs when the constructor checks the custom radio, because that
         // changes Checked from the designer's false to true.
         mTxtTimeout.Enabled = mRadioUseCustomVal.Checked;
      }
   }
}
