/*
 * Edits one iSCSI send target, an address and a port, in a dialog that serves both adding and
 * editing. The caller assigns Target first: null picks the add title and the default port, while
 * an existing target picks the edit title and fills both fields from it. While the user types,
 * OnValueEntered reports out-of-range port input. ValidateForm then rejects an empty address or an
 * empty port before the dialog closes. Reading Target afterwards copies the fields into the held
 * SendTarget, creating one if none was given.
 */
using System;
using System.Windows.Forms;
using static Vmomi.Host.InternetScsiHba;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VirtualInfrastructure;

namespace VpxClient.HostConfig.iSCSIInitiators
{
   /// <summary>
   /// Dialog for adding or editing an iSCSI send targets server.
   /// </summary>
   public class FormEditSendTargets : FormPropertiesBase
   {
      // constants
      private const int DEFAULT_TARGET_PORT = 3260;
      // members
      private System.Windows.Forms.GroupBox mSendTargetsGroup;
      private System.Windows.Forms.Label staticiScsiServer;
      private System.Windows.Forms.Label staticAuthInformation;
      private EvteTo.CustomControls.PanelEx panelEx1;
      private System.Windows.Forms.Label staticInfo;
      /// <summary>
      /// Both ValidateForm and the Target getter read the address as text through AddressString.
      /// </summary>
      private EvteTo.CustomControls.IPAddressEdit miScsiServer;
      private System.Windows.Forms.Label staticPort;
      /// <summary>
      /// Its Min, Max and Default are set in the constructor, and its Value is read by the Target
      /// getter.
      /// </summary>
      private EvteTo.CustomControls.NumericTextBox miScsiServerPort;

      /// <summary>
      /// Shared by the setter and the getter. In add mode it stays null until the first get creates
      /// an object, and later gets reuse that same object.
      /// </summary>
      SendTarget mTarget = null;
      /// <summary>
      /// Dispose releases this container only when it is non-null.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public FormEditSendTargets()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         // These limits and the default must be set after InitializeComponent, which leaves the
         // port box at the full int range with a default of 0 and would otherwise override them.
         this.miScsiServerPort.Min = 1;
         this.miScsiServerPort.Max = 65535;
         this.miScsiServerPort.Default = DEFAULT_TARGET_PORT;
         // Only the port box is subscribed, so OnValueEntered never receives input from the
         // address box.
         miScsiServerPort.OnInputCompleted +=
            new EvteTo.CustomControls.OnInputCompleted(this.OnValueEntered);
         this.staticInfo.Image = Resource.GetImage("icons/dialogBulletInfo");
         this.mHelpID = 1172;
         Dialogs.SetDialogDisplayParams(this);
      }
      /// <summary>
      /// Called when user field input is completed.
      /// Used for validating user input.
      /// </summary>
      /// <param name="editCtrl">Edit control that received the input</param>
      /// <param name="validity">Validity of the input</param>
      private void OnValueEntered(Control editCtrl,
                       EvteTo.CustomControls.InputCorrectness validity)
      {
         // Valid input falls through with no action.
         if (validity == EvteTo.CustomControls.InputCorrectness.Invalid)
         {
            string sMsg = string.Empty;
            // Only the numeric port box produces a message. Invalid input from any other control
            // returns without an error.
            if (editCtrl is EvteTo.CustomControls.NumericTextBox)
            {
               EvteTo.CustomControls.NumericTextBox numTextBox =
                  (EvteTo.CustomControls.NumericTextBox)editCtrl;
               // The message shows the box's current limits, for example 1 and 65535, so it stays
               // correct if those limits change.
               sMsg = string.Format(Resource.GetString(
                  "ClientSettings.Form.EnterValidValue"),
                  numTextBox.Min, numTextBox.Max);
            }
            else
               return;

            Dialogs.ShowError(sMsg);
            // Focus goes back to the rejected field so the user can correct it right away, once the
            // focus move that checked it is over (a move back in its midst checks it again).
            // Selected, not only focused, it is the dialog's active box again: a click into it checks nothing.
            editCtrl.BeginInvoke(new MethodInvoker(delegate { editCtrl.Select(); }));
         }
      }
      /// <summary>
      /// Validates the user input before dialog is closed.
      /// </summary>
      protected override bool ValidateForm()
      {
         // Trim makes an address of only spaces count as empty. The first failing check shows its
         // message and returns false, so each call shows at most one error.
         if (this.miScsiServer.AddressString.Trim().Length == 0)
         {
            Dialogs.ShowError("Please specify a send target");
            return false;
         }
         // This check only catches an empty port. The 1–65535 range is enforced by the port box
         // itself through OnValueEntered.
         if (this.miScsiServerPort.Text.Trim().Length == 0)
         {
            Dialogs.ShowError("Please specify a port");
            return false;
         }
         return true;
      }

      /// <summary>
      /// Member desc is:  get/set method of Target
      /// </summary>
      public SendTarget Target
      {
         get
         {
            try
            {
               // When an existing target was passed in, the getter writes the current field values
               // into that same object rather than a copy, so the caller's instance changes.
               if (null == mTarget)
               {
                  mTarget = SendTarget.NewInstance();
               }
               // The address is written before the port. If the port assignment throws, the catch
               // returns null, but a target that was passed in already holds the new address.
               mTarget.Address = miScsiServer.AddressString;
               mTarget.Port = (IntOptional)miScsiServerPort.Value;
               return mTarget;
            }
            catch (Exception ex)
            {
               // If reading or converting a field throws, the error is shown and the getter
               // returns null, so callers must handle a null result.
               Dialogs.ShowException(ex);
            }
            return null;
         }

         // The title and fields are set here, so this must run before the dialog is shown for them
         // to appear.
         set
         {
            mTarget = value;
            // A null target means the dialog adds a new server: it gets the add title, the port
            // starts at 3260, and the address stays empty.
            if (null == mTarget)
            {
               this.Text = Resource.GetString(
                  "iSCSIInitiators.FormEditSendTargets.AddSendTargetsServer");
               miScsiServerPort.Value = DEFAULT_TARGET_PORT;
            }
            else
            {
               this.Text = Resource.GetString(
                  "iSCSIInitiators.FormEditSendTargets.EditSendTargetsServer");
               miScsiServer.AddressString = mTarget.Address;
               // The stored port is cast to int and placed in the box unchanged; its limits apply
               // only when the user completes input.
               miScsiServerPort.Value = (int)mTarget.Port;
            }
         }
      }

      /// <summary>
      /// With disposing true, the components container is released first. The base class is
      /// disposed in every case.
      /// </summary>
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

      #region Windows generated code
      /// <summary>
      /// Builds the group, labels, address box and port box, and reads layout and text from
      /// resources keyed by control name. The port box is left at the full int range with value
      /// int.MinValue, which the constructor then replaces. Layout stays suspended until all
      /// children are nested: the port and address controls inside the group, then the group and
      /// labels inside the panel, then the panel on the form.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new
            System.Resources.ResourceManager(typeof(FormEditSendTargets));
         this.mSendTargetsGroup = new System.Windows.Forms.GroupBox();
         this.staticPort = new System.Windows.Forms.Label();
         this.staticiScsiServer = new System.Windows.Forms.Label();
         this.miScsiServer = new EvteTo.CustomControls.IPAddressEdit();
         this.staticAuthInformation = new System.Windows.Forms.Label();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.staticInfo = new System.Windows.Forms.Label();
         this.miScsiServerPort =
            new EvteTo.CustomControls.NumericTextBox();
         this.mSendTargetsGroup.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.SuspendLayout();
         //
         // mSendTargetsGroup
         //
         this.mSendTargetsGroup.AccessibleDescription = resources.GetString(
            "mSendTargetsGroup.AccessibleDescription");
         this.mSendTargetsGroup.AccessibleName = resources.GetString(
            "mSendTargetsGroup.AccessibleName");
         this.mSendTargetsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("mSendTargetsGroup.Anchor")));
         this.mSendTargetsGroup.BackgroundImage = ((System.Drawing.Image)(
            resources.GetObject("mSendTargetsGroup.BackgroundImage")));
         this.mSendTargetsGroup.Controls.Add(this.miScsiServerPort);
         this.mSendTargetsGroup.Controls.Add(this.staticPort);
         this.mSendTargetsGroup.Controls.Add(this.staticiScsiServer);
         this.mSendTargetsGroup.Controls.Add(this.miScsiServer);
         this.mSendTargetsGroup.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("mSendTargetsGroup.Dock")));
         this.mSendTargetsGroup.Enabled = ((bool)(resources.GetObject(
            "mSendTargetsGroup.Enabled")));
         this.mSendTargetsGroup.Font = ((System.Drawing.Font)(
            resources.GetObject("mSendTargetsGroup.Font")));
         this.mSendTargetsGroup.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("mSendTargetsGroup.ImeMode")));
         this.mSendTargetsGroup.Location = ((System.Drawing.Point)(
            resources.GetObject("mSendTargetsGroup.Location")));
         this.mSendTargetsGroup.Name = "mSendTargetsGroup";
         this.mSendTargetsGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("mSendTargetsGroup.RightToLeft")));
         this.mSendTargetsGroup.Size = ((System.Drawing.Size)(
            resources.GetObject("mSendTargetsGroup.Size")));
         this.mSendTargetsGroup.TabIndex = ((int)(resources.GetObject(
            "mSendTargetsGroup.TabIndex")));
         this.mSendTargetsGroup.TabStop = false;
         this.mSendTargetsGroup.Text = resources.GetString(
            "mSendTargetsGroup.Text");
         this.mSendTargetsGroup.Visible = ((bool)(resources.GetObject(
            "mSendTargetsGroup.Visible")));
         //
         // staticPort
         //
         this.staticPort.AccessibleDescription = resources.GetString(
            "staticPort.AccessibleDescription");
         this.staticPort.AccessibleName = resources.GetString(
            "staticPort.AccessibleName");
         this.staticPort.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("staticPort.Anchor")));
         this.staticPort.AutoSize = ((bool)(resources.GetObject(
            "staticPort.AutoSize")));
         this.staticPort.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("staticPort.Dock")));
         this.staticPort.Enabled = ((bool)(resources.GetObject(
            "staticPort.Enabled")));
         this.staticPort.Font = ((System.Drawing.Font)(
            resources.GetObject("staticPort.Font")));
         this.staticPort.Image = ((System.Drawing.Image)(
            resources.GetObject("staticPort.Image")));
         this.staticPort.ImageAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticPort.ImageAlign")));
         this.staticPort.ImageIndex = ((int)(resources.GetObject(
            "staticPort.ImageIndex")));
         this.staticPort.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("staticPort.ImeMode")));
         this.staticPort.Location = ((System.Drawing.Point)(
            resources.GetObject("staticPort.Location")));
         this.staticPort.Name = "staticPort";
         this.staticPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("staticPort.RightToLeft")));
         this.staticPort.Size = ((System.Drawing.Size)(
            resources.GetObject("staticPort.Size")));
         this.staticPort.TabIndex = ((int)(resources.GetObject(
            "staticPort.TabIndex")));
         this.staticPort.Text = resources.GetString(
            "staticPort.Text");
         this.staticPort.TextAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticPort.TextAlign")));
         this.staticPort.Visible = ((bool)(resources.GetObject(
            "staticPort.Visible")));
         //
         // staticiScsiServer
         //
         this.staticiScsiServer.AccessibleDescription = resources.GetString(
            "staticiScsiServer.AccessibleDescription");
         this.staticiScsiServer.AccessibleName = resources.GetString(
            "staticiScsiServer.AccessibleName");
         this.staticiScsiServer.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("staticiScsiServer.Anchor")));
         this.staticiScsiServer.AutoSize = ((bool)(resources.GetObject(
            "staticiScsiServer.AutoSize")));
         this.staticiScsiServer.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("staticiScsiServer.Dock")));
         this.staticiScsiServer.Enabled = ((bool)(resources.GetObject(
            "staticiScsiServer.Enabled")));
         this.staticiScsiServer.Font = ((System.Drawing.Font)(
            resources.GetObject("staticiScsiServer.Font")));
         this.staticiScsiServer.Image = ((System.Drawing.Image)(
            resources.GetObject("staticiScsiServer.Image")));
         this.staticiScsiServer.ImageAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticiScsiServer.ImageAlign")));
         this.staticiScsiServer.ImageIndex = ((int)(resources.GetObject(
            "staticiScsiServer.ImageIndex")));
         this.staticiScsiServer.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("staticiScsiServer.ImeMode")));
         this.staticiScsiServer.Location = ((System.Drawing.Point)(
            resources.GetObject("staticiScsiServer.Location")));
         this.staticiScsiServer.Name = "staticiScsiServer";
         this.staticiScsiServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("staticiScsiServer.RightToLeft")));
         this.staticiScsiServer.Size = ((System.Drawing.Size)(
            resources.GetObject("staticiScsiServer.Size")));
         this.staticiScsiServer.TabIndex = ((int)(resources.GetObject(
            "staticiScsiServer.TabIndex")));
         this.staticiScsiServer.Text = resources.GetString(
            "staticiScsiServer.Text");
         this.staticiScsiServer.TextAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticiScsiServer.TextAlign")));
         this.staticiScsiServer.Visible = ((bool)(resources.GetObject(
            "staticiScsiServer.Visible")));
         //
         // miScsiServer
         //
         this.miScsiServer.AccessibleDescription = resources.GetString(
            "miScsiServer.AccessibleDescription");
         this.miScsiServer.AccessibleName = resources.GetString(
            "miScsiServer.AccessibleName");
         this.miScsiServer.Address = 0;
         this.miScsiServer.AddressString = "";
         this.miScsiServer.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("miScsiServer.Anchor")));
         this.miScsiServer.AutoScroll = ((bool)(resources.GetObject(
            "miScsiServer.AutoScroll")));
         this.miScsiServer.AutoScrollMargin = ((System.Drawing.Size)(
            resources.GetObject("miScsiServer.AutoScrollMargin")));
         this.miScsiServer.AutoScrollMinSize = ((System.Drawing.Size)(
            resources.GetObject("miScsiServer.AutoScrollMinSize")));
         this.miScsiServer.BackgroundImage = ((System.Drawing.Image)(
            resources.GetObject("miScsiServer.BackgroundImage")));
         this.miScsiServer.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("miScsiServer.Dock")));
         this.miScsiServer.Enabled = ((bool)(resources.GetObject(
            "miScsiServer.Enabled")));
         this.miScsiServer.Font = ((System.Drawing.Font)(
            resources.GetObject("miScsiServer.Font")));
         this.miScsiServer.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("miScsiServer.ImeMode")));
         this.miScsiServer.Location = ((System.Drawing.Point)(
            resources.GetObject("miScsiServer.Location")));
         this.miScsiServer.Name = "miScsiServer";
         this.miScsiServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("miScsiServer.RightToLeft")));
         this.miScsiServer.Size = ((System.Drawing.Size)(
            resources.GetObject("miScsiServer.Size")));
         this.miScsiServer.TabIndex = ((int)(resources.GetObject(
            "miScsiServer.TabIndex")));
         this.miScsiServer.Visible = ((bool)(resources.GetObject(
            "miScsiServer.Visible")));
         //
         // staticAuthInformation
         //
         this.staticAuthInformation.AccessibleDescription = resources.GetString(
            "staticAuthInformation.AccessibleDescription");
         this.staticAuthInformation.AccessibleName = resources.GetString(
            "staticAuthInformation.AccessibleName");
         this.staticAuthInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("staticAuthInformation.Anchor")));
         this.staticAuthInformation.AutoSize = ((bool)(resources.GetObject(
            "staticAuthInformation.AutoSize")));
         this.staticAuthInformation.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("staticAuthInformation.Dock")));
         this.staticAuthInformation.Enabled = ((bool)(resources.GetObject(
            "staticAuthInformation.Enabled")));
         this.staticAuthInformation.Font = ((System.Drawing.Font)(
            resources.GetObject("staticAuthInformation.Font")));
         this.staticAuthInformation.Image = ((System.Drawing.Image)(
            resources.GetObject("staticAuthInformation.Image")));
         this.staticAuthInformation.ImageAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticAuthInformation.ImageAlign")));
         this.staticAuthInformation.ImageIndex = ((int)(resources.GetObject(
            "staticAuthInformation.ImageIndex")));
         this.staticAuthInformation.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("staticAuthInformation.ImeMode")));
         this.staticAuthInformation.Location = ((System.Drawing.Point)(
            resources.GetObject("staticAuthInformation.Location")));
         this.staticAuthInformation.Name = "staticAuthInformation";
         this.staticAuthInformation.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("staticAuthInformation.RightToLeft")));
         this.staticAuthInformation.Size = ((System.Drawing.Size)(
            resources.GetObject("staticAuthInformation.Size")));
         this.staticAuthInformation.TabIndex = ((int)(resources.GetObject(
            "staticAuthInformation.TabIndex")));
         this.staticAuthInformation.Text = resources.GetString(
            "staticAuthInformation.Text");
         this.staticAuthInformation.TextAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticAuthInformation.TextAlign")));
         this.staticAuthInformation.Visible = ((bool)(resources.GetObject(
            "staticAuthInformation.Visible")));
         //
         // panelEx1
         //
         this.panelEx1.AccessibleDescription = resources.GetString(
            "panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString(
            "panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject(
            "panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(
            resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(
            resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(
            resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx =
            System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.staticInfo);
         this.panelEx1.Controls.Add(this.staticAuthInformation);
         this.panelEx1.Controls.Add(this.mSendTargetsGroup);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject(
            "panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(
            resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(
            resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(
            resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject(
            "panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject(
            "panelEx1.Visible")));
         //
         // staticInfo
         //
         this.staticInfo.AccessibleDescription = resources.GetString(
            "staticInfo.AccessibleDescription");
         this.staticInfo.AccessibleName = resources.GetString(
            "staticInfo.AccessibleName");
         this.staticInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("staticInfo.Anchor")));
         this.staticInfo.AutoSize = ((bool)(resources.GetObject(
            "staticInfo.AutoSize")));
         this.staticInfo.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("staticInfo.Dock")));
         this.staticInfo.Enabled = ((bool)(resources.GetObject(
            "staticInfo.Enabled")));
         this.staticInfo.Font = ((System.Drawing.Font)(
            resources.GetObject("staticInfo.Font")));
         this.staticInfo.Image = ((System.Drawing.Image)(
            resources.GetObject("staticInfo.Image")));
         this.staticInfo.ImageAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticInfo.ImageAlign")));
         this.staticInfo.ImageIndex = ((int)(resources.GetObject(
            "staticInfo.ImageIndex")));
         this.staticInfo.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("staticInfo.ImeMode")));
         this.staticInfo.Location = ((System.Drawing.Point)(
            resources.GetObject("staticInfo.Location")));
         this.staticInfo.Name = "staticInfo";
         this.staticInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("staticInfo.RightToLeft")));
         this.staticInfo.Size = ((System.Drawing.Size)(
            resources.GetObject("staticInfo.Size")));
         this.staticInfo.TabIndex = ((int)(resources.GetObject(
            "staticInfo.TabIndex")));
         this.staticInfo.Text = resources.GetString(
            "staticInfo.Text");
         this.staticInfo.TextAlign = ((System.Drawing.ContentAlignment)(
            resources.GetObject("staticInfo.TextAlign")));
         this.staticInfo.Visible = ((bool)(resources.GetObject(
            "staticInfo.Visible")));
         //
         // miScsiServerPort
         //
         this.miScsiServerPort.AccessibleDescription = resources.GetString(
            "miScsiServerPort.AccessibleDescription");
         this.miScsiServerPort.AccessibleName = resources.GetString(
            "miScsiServerPort.AccessibleName");
         this.miScsiServerPort.Anchor = ((System.Windows.Forms.AnchorStyles)(
            resources.GetObject("miScsiServerPort.Anchor")));
         this.miScsiServerPort.AutoSize = ((bool)(resources.GetObject(
            "miScsiServerPort.AutoSize")));
         this.miScsiServerPort.BackgroundImage = ((System.Drawing.Image)(
            resources.GetObject("miScsiServerPort.BackgroundImage")));
         this.miScsiServerPort.Default = 0;
         this.miScsiServerPort.Dock = ((System.Windows.Forms.DockStyle)(
            resources.GetObject("miScsiServerPort.Dock")));
         this.miScsiServerPort.Enabled = ((bool)(resources.GetObject(
            "miScsiServerPort.Enabled")));
         this.miScsiServerPort.Font = ((System.Drawing.Font)(
            resources.GetObject("miScsiServerPort.Font")));
         this.miScsiServerPort.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("miScsiServerPort.ImeMode")));
         this.miScsiServerPort.Location = ((System.Drawing.Point)(
            resources.GetObject("miScsiServerPort.Location")));
         this.miScsiServerPort.Max = 2147483647;
         this.miScsiServerPort.MaxLength = ((int)(resources.GetObject(
            "miScsiServerPort.MaxLength")));
         this.miScsiServerPort.Min = -2147483648;
         this.miScsiServerPort.Multiline = ((bool)(resources.GetObject(
            "miScsiServerPort.Multiline")));
         this.miScsiServerPort.Name = "miScsiServerPort";
         this.miScsiServerPort.PasswordChar = ((char)(resources.GetObject(
            "miScsiServerPort.PasswordChar")));
         this.miScsiServerPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("miScsiServerPort.RightToLeft")));
         this.miScsiServerPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(
            resources.GetObject("miScsiServerPort.ScrollBars")));
         this.miScsiServerPort.Size = ((System.Drawing.Size)(
            resources.GetObject("miScsiServerPort.Size")));
         this.miScsiServerPort.TabIndex = ((int)(resources.GetObject(
            "miScsiServerPort.TabIndex")));
         this.miScsiServerPort.Text = resources.GetString(
            "miScsiServerPort.Text");
         this.miScsiServerPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(
            resources.GetObject("miScsiServerPort.TextAlign")));
         this.miScsiServerPort.Value = -2147483648;
         this.miScsiServerPort.Visible = ((bool)(resources.GetObject(
            "miScsiServerPort.Visible")));
         this.miScsiServerPort.WordWrap = ((bool)(resources.GetObject(
            "miScsiServerPort.WordWrap")));
         //
         // FormEditSendTargets
         //
         this.AccessibleDescription = resources.GetString(
            "$this.AccessibleDescription");
         this.AccessibleName = resources.GetString(
            "$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(
            resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject(
            "$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(
            resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(
            resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(
            resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(
            resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(
            resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(
            resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(
            resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(
            resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(
            resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(
            resources.GetObject("$this.MinimumSize")));
         this.Name = "FormEditSendTargets";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(
            resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(
            resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.mSendTargetsGroup.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
