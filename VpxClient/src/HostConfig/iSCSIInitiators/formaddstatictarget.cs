/*
 * Shows a fixed dialog for adding or editing one iSCSI static target: server address, port and
 * target name. A caller assigns StaticTarget before showing it, which keeps a clone and fills the
 * fields with the add or edit title. The caller reads StaticTarget afterwards, which copies the
 * three fields back into that clone, or into a new target in add mode. The port box is limited to
 * 1..65535 in the constructor, and an out-of-range entry raises OnValueEntered, which reports the
 * limits and returns focus to the box. The kept target is the only state shared between the
 * setter, the getter and the two helpers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;


namespace VpxClient.HostConfig.iSCSIInitiators
{
   public class FormAddStaticTarget : FormPropertiesBase
   {
      /// <summary>
      /// Standard iSCSI target port; the port box shows it in add mode and uses it as its default.
      /// </summary>
      const int            DEFAULT_TARGET_PORT = 3260;

      private PanelEx panelEx1;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label staticiScsiServer;
      private System.Windows.Forms.Label staticiScsiTargetName;
      private System.Windows.Forms.TextBox miScsiTargetName;
      private System.Windows.Forms.Label staticAuthDesc;
      private System.Windows.Forms.Label staticInfo;
      private EvteTo.CustomControls.NumericTextBox miScsiServerPort;
      private System.Windows.Forms.Label staticPort;
      private EvteTo.CustomControls.IPAddressEdit miScsiServer;

      /// <summary>
      /// Null until StaticTarget is set with a target or first read; when set, it holds a clone,
      /// not the caller's object.
      /// </summary>
      private Vmomi.Host.InternetScsiHba.StaticTarget mStaticTarget = null;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public FormAddStaticTarget()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         // Overrides the designer's full-int range and zero default for the port box, so only
         // 1..65535 count as valid input and an empty box falls back to 3260.
         miScsiServerPort.Min = 1;
         miScsiServerPort.Max = 65535; // Maximum port number
         miScsiServerPort.Default = FormAddStaticTarget.DEFAULT_TARGET_PORT;
         // Validation feedback for the port box arrives through this event; it is the only control
         // wired to OnValueEntered.
         miScsiServerPort.OnInputCompleted += OnValueEntered;
         staticInfo.Image = Resource.GetImage("icons/dialogBulletInfo");
         mHelpID = 1174;
         Dialogs.SetDialogDisplayParams(this);
      }

      /// <summary>
      /// Called when the port box finishes input; a Bad result shows an error with the allowed
      /// range, and other results do nothing.
      /// </summary>
      private void OnValueEntered(Control editCtrl, InputCorrectness validity)
      {
         if(validity == InputCorrectness.Bad)
         {
            // show error dialog
            String infomsg = String.Empty;
            // Only the numeric port box has a range to report; other controls are ignored and get
            // no error dialog.
            if(editCtrl is NumericTextBox)
            {
               NumericTextBox ctrl = (NumericTextBox)editCtrl;
               // The message is filled with the control's own limits, so with the values set in
               // the constructor it reads 1 and 65535.
               infomsg = String.Format(Resource.GetString("ClientSettings.Form.EnterValidValue"), ctrl.Min, ctrl.Max);
            }
            else
               return;

            Dialogs.ShowError(infomsg);
            // Focus goes back to the bad field so the user corrects it before moving on, once the
            // focus move that checked it is over (a move back in its midst checks it again).
            // Selected, not only focused, it is the dialog's active box again: a click into it checks nothing.
            editCtrl.BeginInvoke(new MethodInvoker(delegate { editCtrl.Select(); }));
         }
      }

      /// <summary>
      /// Set it before the dialog is shown to pick add or edit mode, and read it after to collect
      /// the edited values.
      /// </summary>
      public Vmomi.Host.InternetScsiHba.StaticTarget StaticTarget
      {
         set
         {
            if(value != null)
            {
               // A clone is edited, so the caller's target is left untouched until it reads
               // StaticTarget back.
               mStaticTarget = value.ValueClone() as Vmomi.Host.InternetScsiHba.StaticTarget;
            }
            else
            {
               mStaticTarget = null;
            }

            // Every assignment, null included, rewrites the title and all three fields, so the
            // setter also serves to reset the form to a blank "add" state.
            this.InitializeForm();
         }
         get
         {
            // Reading the property copies the current field values into the target, creating one
            // on first read; each get overwrites Address, Port and IScsiName.
            InitStaticTarget();
            return mStaticTarget;
         }
      }

      private void InitializeForm()
      {
         // A null target means "add" mode: the title uses the add text and the port starts at
         // 3260.
         if (mStaticTarget == null)
         {
            this.Text = Resource.GetString("iSCSIInitiators.FormEditSendTargets.AddSendTargetsServer");
            this.miScsiServer.Text          = "";
            this.miScsiTargetName.Text      = "";

            this.miScsiServerPort.Value       = DEFAULT_TARGET_PORT;
         }
         else
         {
            this.Text = Resource.GetString("iSCSIInitiators.FormEditSendTargets.EditSendTargetsServer");
            // The IP control is filled through AddressString, the same property InitStaticTarget
            // reads back.
            this.miScsiServer.AddressString         = mStaticTarget.Address;
            this.miScsiServerPort.Value       = (int)mStaticTarget.Port;
            this.miScsiTargetName.Text         = mStaticTarget.IScsiName;
         }
      }

      private void InitStaticTarget()
      {
         if (mStaticTarget == null)
         {
            // Add mode with no prior read: a fresh target is created here, and later reads reuse
            // and overwrite it.
            mStaticTarget = new Vmomi.Host.InternetScsiHba.StaticTarget();
         }

         mStaticTarget.Address = miScsiServer.AddressString;
         // Port comes straight from the box's Value; the range check happens only in
         // OnValueEntered, so this line does not enforce 1..65535 itself.
         mStaticTarget.Port    = (VirtualInfrastructure.IntOptional)miScsiServerPort.Value;
         mStaticTarget.IScsiName = miScsiTargetName.Text;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            // components stays null unless something assigns it, so this check keeps the call from
            // failing.
            if(components != null)
            {
               components.Dispose();
            }
         }
         // The base form's cleanup runs whether or not disposing is true, after the owned
         // components are released.
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAddStaticTarget));
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.staticInfo = new System.Windows.Forms.Label();
         this.staticAuthDesc = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.miScsiServerPort = new EvteTo.CustomControls.NumericTextBox();
         this.staticPort = new System.Windows.Forms.Label();
         this.miScsiServer = new EvteTo.CustomControls.IPAddressEdit();
         this.miScsiTargetName = new System.Windows.Forms.TextBox();
         this.staticiScsiTargetName = new System.Windows.Forms.Label();
         this.staticiScsiServer = new System.Windows.Forms.Label();
         this.panelEx1.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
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
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.staticInfo);
         this.panelEx1.Controls.Add(this.staticAuthDesc);
         this.panelEx1.Controls.Add(this.groupBox1);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // staticInfo
         // 
         this.staticInfo.AccessibleDescription = resources.GetString("staticInfo.AccessibleDescription");
         this.staticInfo.AccessibleName = resources.GetString("staticInfo.AccessibleName");
         this.staticInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticInfo.Anchor")));
         this.staticInfo.AutoSize = ((bool)(resources.GetObject("staticInfo.AutoSize")));
         this.staticInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticInfo.Dock")));
         this.staticInfo.Enabled = ((bool)(resources.GetObject("staticInfo.Enabled")));
         this.staticInfo.Font = ((System.Drawing.Font)(resources.GetObject("staticInfo.Font")));
         this.staticInfo.Image = ((System.Drawing.Image)(resources.GetObject("staticInfo.Image")));
         this.staticInfo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.ImageAlign")));
         this.staticInfo.ImageIndex = ((int)(resources.GetObject("staticInfo.ImageIndex")));
         this.staticInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticInfo.ImeMode")));
         this.staticInfo.Location = ((System.Drawing.Point)(resources.GetObject("staticInfo.Location")));
         this.staticInfo.Name = "staticInfo";
         this.staticInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticInfo.RightToLeft")));
         this.staticInfo.Size = ((System.Drawing.Size)(resources.GetObject("staticInfo.Size")));
         this.staticInfo.TabIndex = ((int)(resources.GetObject("staticInfo.TabIndex")));
         this.staticInfo.Text = resources.GetString("staticInfo.Text");
         this.staticInfo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfo.TextAlign")));
         this.staticInfo.Visible = ((bool)(resources.GetObject("staticInfo.Visible")));
         // 
         // staticAuthDesc
         // 
         this.staticAuthDesc.AccessibleDescription = resources.GetString("staticAuthDesc.AccessibleDescription");
         this.staticAuthDesc.AccessibleName = resources.GetString("staticAuthDesc.AccessibleName");
         this.staticAuthDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAuthDesc.Anchor")));
         this.staticAuthDesc.AutoSize = ((bool)(resources.GetObject("staticAuthDesc.AutoSize")));
         this.staticAuthDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAuthDesc.Dock")));
         this.staticAuthDesc.Enabled = ((bool)(resources.GetObject("staticAuthDesc.Enabled")));
         this.staticAuthDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticAuthDesc.Font")));
         this.staticAuthDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticAuthDesc.Image")));
         this.staticAuthDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAuthDesc.ImageAlign")));
         this.staticAuthDesc.ImageIndex = ((int)(resources.GetObject("staticAuthDesc.ImageIndex")));
         this.staticAuthDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAuthDesc.ImeMode")));
         this.staticAuthDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticAuthDesc.Location")));
         this.staticAuthDesc.Name = "staticAuthDesc";
         this.staticAuthDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAuthDesc.RightToLeft")));
         this.staticAuthDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticAuthDesc.Size")));
         this.staticAuthDesc.TabIndex = ((int)(resources.GetObject("staticAuthDesc.TabIndex")));
         this.staticAuthDesc.Text = resources.GetString("staticAuthDesc.Text");
         this.staticAuthDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAuthDesc.TextAlign")));
         this.staticAuthDesc.Visible = ((bool)(resources.GetObject("staticAuthDesc.Visible")));
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.miScsiServerPort);
         this.groupBox1.Controls.Add(this.staticPort);
         this.groupBox1.Controls.Add(this.miScsiServer);
         this.groupBox1.Controls.Add(this.miScsiTargetName);
         this.groupBox1.Controls.Add(this.staticiScsiTargetName);
         this.groupBox1.Controls.Add(this.staticiScsiServer);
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
         // miScsiServerPort
         // 
         this.miScsiServerPort.AccessibleDescription = resources.GetString("miScsiServerPort.AccessibleDescription");
         this.miScsiServerPort.AccessibleName = resources.GetString("miScsiServerPort.AccessibleName");
         this.miScsiServerPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiServerPort.Anchor")));
         this.miScsiServerPort.AutoSize = ((bool)(resources.GetObject("miScsiServerPort.AutoSize")));
         this.miScsiServerPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiServerPort.BackgroundImage")));
         this.miScsiServerPort.Default = 0;
         this.miScsiServerPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiServerPort.Dock")));
         this.miScsiServerPort.Enabled = ((bool)(resources.GetObject("miScsiServerPort.Enabled")));
         this.miScsiServerPort.Font = ((System.Drawing.Font)(resources.GetObject("miScsiServerPort.Font")));
         this.miScsiServerPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiServerPort.ImeMode")));
         this.miScsiServerPort.Location = ((System.Drawing.Point)(resources.GetObject("miScsiServerPort.Location")));
         this.miScsiServerPort.Max = 2147483647;
         this.miScsiServerPort.MaxLength = ((int)(resources.GetObject("miScsiServerPort.MaxLength")));
         this.miScsiServerPort.Min = -2147483648;
         this.miScsiServerPort.Multiline = ((bool)(resources.GetObject("miScsiServerPort.Multiline")));
         this.miScsiServerPort.Name = "miScsiServerPort";
         this.miScsiServerPort.PasswordChar = ((char)(resources.GetObject("miScsiServerPort.PasswordChar")));
         this.miScsiServerPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiServerPort.RightToLeft")));
         this.miScsiServerPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("miScsiServerPort.ScrollBars")));
         this.miScsiServerPort.Size = ((System.Drawing.Size)(resources.GetObject("miScsiServerPort.Size")));
         this.miScsiServerPort.TabIndex = ((int)(resources.GetObject("miScsiServerPort.TabIndex")));
         this.miScsiServerPort.Text = resources.GetString("miScsiServerPort.Text");
         this.miScsiServerPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiServerPort.TextAlign")));
         this.miScsiServerPort.Value = -2147483648;
         this.miScsiServerPort.Visible = ((bool)(resources.GetObject("miScsiServerPort.Visible")));
         this.miScsiServerPort.WordWrap = ((bool)(resources.GetObject("miScsiServerPort.WordWrap")));
         // 
         // staticPort
         // 
         this.staticPort.AccessibleDescription = resources.GetString("staticPort.AccessibleDescription");
         this.staticPort.AccessibleName = resources.GetString("staticPort.AccessibleName");
         this.staticPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPort.Anchor")));
         this.staticPort.AutoSize = ((bool)(resources.GetObject("staticPort.AutoSize")));
         this.staticPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPort.Dock")));
         this.staticPort.Enabled = ((bool)(resources.GetObject("staticPort.Enabled")));
         this.staticPort.Font = ((System.Drawing.Font)(resources.GetObject("staticPort.Font")));
         this.staticPort.Image = ((System.Drawing.Image)(resources.GetObject("staticPort.Image")));
         this.staticPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPort.ImageAlign")));
         this.staticPort.ImageIndex = ((int)(resources.GetObject("staticPort.ImageIndex")));
         this.staticPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPort.ImeMode")));
         this.staticPort.Location = ((System.Drawing.Point)(resources.GetObject("staticPort.Location")));
         this.staticPort.Name = "staticPort";
         this.staticPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPort.RightToLeft")));
         this.staticPort.Size = ((System.Drawing.Size)(resources.GetObject("staticPort.Size")));
         this.staticPort.TabIndex = ((int)(resources.GetObject("staticPort.TabIndex")));
         this.staticPort.Text = resources.GetString("staticPort.Text");
         this.staticPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPort.TextAlign")));
         this.staticPort.Visible = ((bool)(resources.GetObject("staticPort.Visible")));
         // 
         // miScsiServer
         // 
         this.miScsiServer.AccessibleDescription = resources.GetString("miScsiServer.AccessibleDescription");
         this.miScsiServer.AccessibleName = resources.GetString("miScsiServer.AccessibleName");
         this.miScsiServer.Address = 0;
         this.miScsiServer.AddressString = "";
         this.miScsiServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiServer.Anchor")));
         this.miScsiServer.AutoScroll = ((bool)(resources.GetObject("miScsiServer.AutoScroll")));
         this.miScsiServer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("miScsiServer.AutoScrollMargin")));
         this.miScsiServer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("miScsiServer.AutoScrollMinSize")));
         this.miScsiServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiServer.BackgroundImage")));
         this.miScsiServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiServer.Dock")));
         this.miScsiServer.Enabled = ((bool)(resources.GetObject("miScsiServer.Enabled")));
         this.miScsiServer.Font = ((System.Drawing.Font)(resources.GetObject("miScsiServer.Font")));
         this.miScsiServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiServer.ImeMode")));
         this.miScsiServer.Location = ((System.Drawing.Point)(resources.GetObject("miScsiServer.Location")));
         this.miScsiServer.Name = "miScsiServer";
         this.miScsiServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiServer.RightToLeft")));
         this.miScsiServer.Size = ((System.Drawing.Size)(resources.GetObject("miScsiServer.Size")));
         this.miScsiServer.TabIndex = ((int)(resources.GetObject("miScsiServer.TabIndex")));
         this.miScsiServer.Visible = ((bool)(resources.GetObject("miScsiServer.Visible")));
         // 
         // miScsiTargetName
         // 
         this.miScsiTargetName.AccessibleDescription = resources.GetString("miScsiTargetName.AccessibleDescription");
         this.miScsiTargetName.AccessibleName = resources.GetString("miScsiTargetName.AccessibleName");
         this.miScsiTargetName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiTargetName.Anchor")));
         this.miScsiTargetName.AutoSize = ((bool)(resources.GetObject("miScsiTargetName.AutoSize")));
         this.miScsiTargetName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiTargetName.BackgroundImage")));
         this.miScsiTargetName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiTargetName.Dock")));
         this.miScsiTargetName.Enabled = ((bool)(resources.GetObject("miScsiTargetName.Enabled")));
         this.miScsiTargetName.Font = ((System.Drawing.Font)(resources.GetObject("miScsiTargetName.Font")));
         this.miScsiTargetName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiTargetName.ImeMode")));
         this.miScsiTargetName.Location = ((System.Drawing.Point)(resources.GetObject("miScsiTargetName.Location")));
         this.miScsiTargetName.MaxLength = ((int)(resources.GetObject("miScsiTargetName.MaxLength")));
         this.miScsiTargetName.Multiline = ((bool)(resources.GetObject("miScsiTargetName.Multiline")));
         this.miScsiTargetName.Name = "miScsiTargetName";
         this.miScsiTargetName.PasswordChar = ((char)(resources.GetObject("miScsiTargetName.PasswordChar")));
         this.miScsiTargetName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiTargetName.RightToLeft")));
         this.miScsiTargetName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("miScsiTargetName.ScrollBars")));
         this.miScsiTargetName.Size = ((System.Drawing.Size)(resources.GetObject("miScsiTargetName.Size")));
         this.miScsiTargetName.TabIndex = ((int)(resources.GetObject("miScsiTargetName.TabIndex")));
         this.miScsiTargetName.Text = resources.GetString("miScsiTargetName.Text");
         this.miScsiTargetName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiTargetName.TextAlign")));
         this.miScsiTargetName.Visible = ((bool)(resources.GetObject("miScsiTargetName.Visible")));
         this.miScsiTargetName.WordWrap = ((bool)(resources.GetObject("miScsiTargetName.WordWrap")));
         // 
         // staticiScsiTargetName
         // 
         this.staticiScsiTargetName.AccessibleDescription = resources.GetString("staticiScsiTargetName.AccessibleDescription");
         this.staticiScsiTargetName.AccessibleName = resources.GetString("staticiScsiTargetName.AccessibleName");
         this.staticiScsiTargetName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiTargetName.Anchor")));
         this.staticiScsiTargetName.AutoSize = ((bool)(resources.GetObject("staticiScsiTargetName.AutoSize")));
         this.staticiScsiTargetName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiTargetName.Dock")));
         this.staticiScsiTargetName.Enabled = ((bool)(resources.GetObject("staticiScsiTargetName.Enabled")));
         this.staticiScsiTargetName.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiTargetName.Font")));
         this.staticiScsiTargetName.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiTargetName.Image")));
         this.staticiScsiTargetName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiTargetName.ImageAlign")));
         this.staticiScsiTargetName.ImageIndex = ((int)(resources.GetObject("staticiScsiTargetName.ImageIndex")));
         this.staticiScsiTargetName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiTargetName.ImeMode")));
         this.staticiScsiTargetName.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiTargetName.Location")));
         this.staticiScsiTargetName.Name = "staticiScsiTargetName";
         this.staticiScsiTargetName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiTargetName.RightToLeft")));
         this.staticiScsiTargetName.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiTargetName.Size")));
         this.staticiScsiTargetName.TabIndex = ((int)(resources.GetObject("staticiScsiTargetName.TabIndex")));
         this.staticiScsiTargetName.Text = resources.GetString("staticiScsiTargetName.Text");
         this.staticiScsiTargetName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiTargetName.TextAlign")));
         this.staticiScsiTargetName.Visible = ((bool)(resources.GetObject("staticiScsiTargetName.Visible")));
         // 
         // staticiScsiServer
         // 
         this.staticiScsiServer.AccessibleDescription = resources.GetString("staticiScsiServer.AccessibleDescription");
         this.staticiScsiServer.AccessibleName = resources.GetString("staticiScsiServer.AccessibleName");
         this.staticiScsiServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiServer.Anchor")));
         this.staticiScsiServer.AutoSize = ((bool)(resources.GetObject("staticiScsiServer.AutoSize")));
         this.staticiScsiServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiServer.Dock")));
         this.staticiScsiServer.Enabled = ((bool)(resources.GetObject("staticiScsiServer.Enabled")));
         this.staticiScsiServer.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiServer.Font")));
         this.staticiScsiServer.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiServer.Image")));
         this.staticiScsiServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiServer.ImageAlign")));
         this.staticiScsiServer.ImageIndex = ((int)(resources.GetObject("staticiScsiServer.ImageIndex")));
         this.staticiScsiServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiServer.ImeMode")));
         this.staticiScsiServer.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiServer.Location")));
         this.staticiScsiServer.Name = "staticiScsiServer";
         this.staticiScsiServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiServer.RightToLeft")));
         this.staticiScsiServer.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiServer.Size")));
         this.staticiScsiServer.TabIndex = ((int)(resources.GetObject("staticiScsiServer.TabIndex")));
         this.staticiScsiServer.Text = resources.GetString("staticiScsiServer.Text");
         this.staticiScsiServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiServer.TextAlign")));
         this.staticiScsiServer.Visible = ((bool)(resources.GetObject("staticiScsiServer.Visible")));
         // 
         // FormAddStaticTarget
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormAddStaticTarget";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.panelEx1.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.ResumeLayout(false);

       }
       #endregion
   }
}
