/*
 * A confirmation dialog for deleting an authorization role, letting the user either drop the
 * role's assignments or move them to another role first. The caller constructs the form, then must
 * call Init with the role before showing it; Init fills the warning text and the list of
 * replacement roles. On OK the chosen option runs against the authorization manager, and the role
 * is removed and announced as deleted. Radio changes keep the replacement-role list enabled only
 * while reassignment is selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient.Admin
{
   public class DeleteRoleOptionsForm : System.Windows.Forms.Form
   {
      private System.Windows.Forms.PictureBox errorPictureBox;
      private System.Windows.Forms.Button okButton;
      private System.Windows.Forms.Button cancelButton;
      private System.Windows.Forms.Label deleteRoleWarningLabel;
      private System.Windows.Forms.RadioButton removeRoleAssignmentsRadioButton;
      private System.Windows.Forms.RadioButton reassignAffectedUsersRadioButton;
      private System.Windows.Forms.Label removeRoleAssignmentsHelpLabel;
      private System.Windows.Forms.Label reassignAffectedUsersHelpLabel;
      private System.Windows.Forms.ComboBox remainingRolesComboBox;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      private Vmomi.AuthorizationManager.Role mRole = null;

      /// <summary>
      /// Holds the label's designer text as a format string, so Init can insert the role name
      /// without losing the template.
      /// </summary>
      private readonly string deleteRoleWarningFormat = null;

      public DeleteRoleOptionsForm()
      {
         InitializeComponent();

         errorPictureBox.Image = SystemIcons.Error.ToBitmap();
         errorPictureBox.BorderStyle = BorderStyle.None;
         // Must be captured before Init overwrites the label text with the formatted message.
         deleteRoleWarningFormat = deleteRoleWarningLabel.Text;
         EnableControls();
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            errorPictureBox.Dispose();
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeleteRoleOptionsForm));
         this.errorPictureBox = new System.Windows.Forms.PictureBox();
         this.okButton = new System.Windows.Forms.Button();
         this.cancelButton = new System.Windows.Forms.Button();
         this.deleteRoleWarningLabel = new System.Windows.Forms.Label();
         this.removeRoleAssignmentsRadioButton = new System.Windows.Forms.RadioButton();
         this.reassignAffectedUsersRadioButton = new System.Windows.Forms.RadioButton();
         this.remainingRolesComboBox = new System.Windows.Forms.ComboBox();
         this.removeRoleAssignmentsHelpLabel = new System.Windows.Forms.Label();
         this.reassignAffectedUsersHelpLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // errorPictureBox
         // 
         this.errorPictureBox.AccessibleDescription = resources.GetString("errorPictureBox.AccessibleDescription");
         this.errorPictureBox.AccessibleName = resources.GetString("errorPictureBox.AccessibleName");
         this.errorPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("errorPictureBox.Anchor")));
         this.errorPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("errorPictureBox.BackgroundImage")));
         this.errorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.errorPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("errorPictureBox.Dock")));
         this.errorPictureBox.Enabled = ((bool)(resources.GetObject("errorPictureBox.Enabled")));
         this.errorPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("errorPictureBox.Font")));
         this.errorPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("errorPictureBox.Image")));
         this.errorPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("errorPictureBox.ImeMode")));
         this.errorPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("errorPictureBox.Location")));
         this.errorPictureBox.Name = "errorPictureBox";
         this.errorPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("errorPictureBox.RightToLeft")));
         this.errorPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("errorPictureBox.Size")));
         this.errorPictureBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("errorPictureBox.SizeMode")));
         this.errorPictureBox.TabIndex = ((int)(resources.GetObject("errorPictureBox.TabIndex")));
         this.errorPictureBox.TabStop = false;
         this.errorPictureBox.Text = resources.GetString("errorPictureBox.Text");
         this.errorPictureBox.Visible = ((bool)(resources.GetObject("errorPictureBox.Visible")));
         // 
         // okButton
         // 
         this.okButton.AccessibleDescription = resources.GetString("okButton.AccessibleDescription");
         this.okButton.AccessibleName = resources.GetString("okButton.AccessibleName");
         this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("okButton.Anchor")));
         this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
         this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("okButton.Dock")));
         this.okButton.Enabled = ((bool)(resources.GetObject("okButton.Enabled")));
         this.okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("okButton.FlatStyle")));
         this.okButton.Font = ((System.Drawing.Font)(resources.GetObject("okButton.Font")));
         this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
         this.okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.ImageAlign")));
         this.okButton.ImageIndex = ((int)(resources.GetObject("okButton.ImageIndex")));
         this.okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("okButton.ImeMode")));
         this.okButton.Location = ((System.Drawing.Point)(resources.GetObject("okButton.Location")));
         this.okButton.Name = "okButton";
         this.okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("okButton.RightToLeft")));
         this.okButton.Size = ((System.Drawing.Size)(resources.GetObject("okButton.Size")));
         this.okButton.TabIndex = ((int)(resources.GetObject("okButton.TabIndex")));
         this.okButton.Text = resources.GetString("okButton.Text");
         this.okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("okButton.TextAlign")));
         this.okButton.Visible = ((bool)(resources.GetObject("okButton.Visible")));
         this.okButton.Click += new System.EventHandler(okButton_Click);
         // 
         // cancelButton
         // 
         this.cancelButton.AccessibleDescription = resources.GetString("cancelButton.AccessibleDescription");
         this.cancelButton.AccessibleName = resources.GetString("cancelButton.AccessibleName");
         this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cancelButton.Anchor")));
         this.cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cancelButton.BackgroundImage")));
         this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cancelButton.Dock")));
         this.cancelButton.Enabled = ((bool)(resources.GetObject("cancelButton.Enabled")));
         this.cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cancelButton.FlatStyle")));
         this.cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("cancelButton.Font")));
         this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
         this.cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.ImageAlign")));
         this.cancelButton.ImageIndex = ((int)(resources.GetObject("cancelButton.ImageIndex")));
         this.cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cancelButton.ImeMode")));
         this.cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("cancelButton.Location")));
         this.cancelButton.Name = "cancelButton";
         this.cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cancelButton.RightToLeft")));
         this.cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("cancelButton.Size")));
         this.cancelButton.TabIndex = ((int)(resources.GetObject("cancelButton.TabIndex")));
         this.cancelButton.Text = resources.GetString("cancelButton.Text");
         this.cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cancelButton.TextAlign")));
         this.cancelButton.Visible = ((bool)(resources.GetObject("cancelButton.Visible")));
         // 
         // deleteRoleWarningLabel
         // 
         this.deleteRoleWarningLabel.AccessibleDescription = resources.GetString("deleteRoleWarningLabel.AccessibleDescription");
         this.deleteRoleWarningLabel.AccessibleName = resources.GetString("deleteRoleWarningLabel.AccessibleName");
         this.deleteRoleWarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("deleteRoleWarningLabel.Anchor")));
         this.deleteRoleWarningLabel.AutoSize = ((bool)(resources.GetObject("deleteRoleWarningLabel.AutoSize")));
         this.deleteRoleWarningLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("deleteRoleWarningLabel.Dock")));
         this.deleteRoleWarningLabel.Enabled = ((bool)(resources.GetObject("deleteRoleWarningLabel.Enabled")));
         this.deleteRoleWarningLabel.Font = ((System.Drawing.Font)(resources.GetObject("deleteRoleWarningLabel.Font")));
         this.deleteRoleWarningLabel.Image = ((System.Drawing.Image)(resources.GetObject("deleteRoleWarningLabel.Image")));
         this.deleteRoleWarningLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteRoleWarningLabel.ImageAlign")));
         this.deleteRoleWarningLabel.ImageIndex = ((int)(resources.GetObject("deleteRoleWarningLabel.ImageIndex")));
         this.deleteRoleWarningLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("deleteRoleWarningLabel.ImeMode")));
         this.deleteRoleWarningLabel.Location = ((System.Drawing.Point)(resources.GetObject("deleteRoleWarningLabel.Location")));
         this.deleteRoleWarningLabel.Name = "deleteRoleWarningLabel";
         this.deleteRoleWarningLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("deleteRoleWarningLabel.RightToLeft")));
         this.deleteRoleWarningLabel.Size = ((System.Drawing.Size)(resources.GetObject("deleteRoleWarningLabel.Size")));
         this.deleteRoleWarningLabel.TabIndex = ((int)(resources.GetObject("deleteRoleWarningLabel.TabIndex")));
       this.deleteRoleWarningLabel.Text = resources.GetString("deleteRoleWarningLabel.Text");
         this.deleteRoleWarningLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("deleteRoleWarningLabel.TextAlign")));
         this.deleteRoleWarningLabel.Visible = ((bool)(resources.GetObject("deleteRoleWarningLabel.Visible")));
         // 
         // removeRoleAssignmentsRadioButton
         // 
         this.removeRoleAssignmentsRadioButton.AccessibleDescription = resources.GetString("removeRoleAssignmentsRadioButton.AccessibleDescription");
         this.removeRoleAssignmentsRadioButton.AccessibleName = resources.GetString("removeRoleAssignmentsRadioButton.AccessibleName");
         this.removeRoleAssignmentsRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeRoleAssignmentsRadioButton.Anchor")));
         this.removeRoleAssignmentsRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("removeRoleAssignmentsRadioButton.Appearance")));
         this.removeRoleAssignmentsRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeRoleAssignmentsRadioButton.BackgroundImage")));
         this.removeRoleAssignmentsRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeRoleAssignmentsRadioButton.CheckAlign")));
         this.removeRoleAssignmentsRadioButton.Checked = true;
         this.removeRoleAssignmentsRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeRoleAssignmentsRadioButton.Dock")));
         this.removeRoleAssignmentsRadioButton.Enabled = ((bool)(resources.GetObject("removeRoleAssignmentsRadioButton.Enabled")));
         this.removeRoleAssignmentsRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("removeRoleAssignmentsRadioButton.FlatStyle")));
         this.removeRoleAssignmentsRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("removeRoleAssignmentsRadioButton.Font")));
         this.removeRoleAssignmentsRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("removeRoleAssignmentsRadioButton.Image")));
         this.removeRoleAssignmentsRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeRoleAssignmentsRadioButton.ImageAlign")));
         this.removeRoleAssignmentsRadioButton.ImageIndex = ((int)(resources.GetObject("removeRoleAssignmentsRadioButton.ImageIndex")));
         this.removeRoleAssignmentsRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeRoleAssignmentsRadioButton.ImeMode")));
         this.removeRoleAssignmentsRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("removeRoleAssignmentsRadioButton.Location")));
         this.removeRoleAssignmentsRadioButton.Name = "removeRoleAssignmentsRadioButton";
         this.removeRoleAssignmentsRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeRoleAssignmentsRadioButton.RightToLeft")));
         this.removeRoleAssignmentsRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("removeRoleAssignmentsRadioButton.Size")));
         this.removeRoleAssignmentsRadioButton.TabIndex = ((int)(resources.GetObject("removeRoleAssignmentsRadioButton.TabIndex")));
         this.removeRoleAssignmentsRadioButton.TabStop = true;
         this.removeRoleAssignmentsRadioButton.Text = resources.GetString("removeRoleAssignmentsRadioButton.Text");
         this.removeRoleAssignmentsRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeRoleAssignmentsRadioButton.TextAlign")));
         this.removeRoleAssignmentsRadioButton.Visible = ((bool)(resources.GetObject("removeRoleAssignmentsRadioButton.Visible")));
         this.removeRoleAssignmentsRadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
         // 
         // reassignAffectedUsersRadioButton
         // 
         this.reassignAffectedUsersRadioButton.AccessibleDescription = resources.GetString("reassignAffectedUsersRadioButton.AccessibleDescription");
         this.reassignAffectedUsersRadioButton.AccessibleName = resources.GetString("reassignAffectedUsersRadioButton.AccessibleName");
         this.reassignAffectedUsersRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reassignAffectedUsersRadioButton.Anchor")));
         this.reassignAffectedUsersRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("reassignAffectedUsersRadioButton.Appearance")));
         this.reassignAffectedUsersRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reassignAffectedUsersRadioButton.BackgroundImage")));
         this.reassignAffectedUsersRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reassignAffectedUsersRadioButton.CheckAlign")));
         this.reassignAffectedUsersRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reassignAffectedUsersRadioButton.Dock")));
         this.reassignAffectedUsersRadioButton.Enabled = ((bool)(resources.GetObject("reassignAffectedUsersRadioButton.Enabled")));
         this.reassignAffectedUsersRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("reassignAffectedUsersRadioButton.FlatStyle")));
         this.reassignAffectedUsersRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("reassignAffectedUsersRadioButton.Font")));
         this.reassignAffectedUsersRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("reassignAffectedUsersRadioButton.Image")));
         this.reassignAffectedUsersRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reassignAffectedUsersRadioButton.ImageAlign")));
         this.reassignAffectedUsersRadioButton.ImageIndex = ((int)(resources.GetObject("reassignAffectedUsersRadioButton.ImageIndex")));
         this.reassignAffectedUsersRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reassignAffectedUsersRadioButton.ImeMode")));
         this.reassignAffectedUsersRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("reassignAffectedUsersRadioButton.Location")));
         this.reassignAffectedUsersRadioButton.Name = "reassignAffectedUsersRadioButton";
         this.reassignAffectedUsersRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reassignAffectedUsersRadioButton.RightToLeft")));
         this.reassignAffectedUsersRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("reassignAffectedUsersRadioButton.Size")));
         this.reassignAffectedUsersRadioButton.TabIndex = ((int)(resources.GetObject("reassignAffectedUsersRadioButton.TabIndex")));
         this.reassignAffectedUsersRadioButton.Text = resources.GetString("reassignAffectedUsersRadioButton.Text");
         this.reassignAffectedUsersRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reassignAffectedUsersRadioButton.TextAlign")));
         this.reassignAffectedUsersRadioButton.Visible = ((bool)(resources.GetObject("reassignAffectedUsersRadioButton.Visible")));
         // 
         // remainingRolesComboBox
         // 
         this.remainingRolesComboBox.AccessibleDescription = resources.GetString("remainingRolesComboBox.AccessibleDescription");
         this.remainingRolesComboBox.AccessibleName = resources.GetString("remainingRolesComboBox.AccessibleName");
         this.remainingRolesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("remainingRolesComboBox.Anchor")));
         this.remainingRolesComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("remainingRolesComboBox.BackgroundImage")));
         this.remainingRolesComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("remainingRolesComboBox.Dock")));
         this.remainingRolesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.remainingRolesComboBox.Enabled = ((bool)(resources.GetObject("remainingRolesComboBox.Enabled")));
         this.remainingRolesComboBox.Font = ((System.Drawing.Font)(resources.GetObject("remainingRolesComboBox.Font")));
         this.remainingRolesComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("remainingRolesComboBox.ImeMode")));
         this.remainingRolesComboBox.IntegralHeight = ((bool)(resources.GetObject("remainingRolesComboBox.IntegralHeight")));
         this.remainingRolesComboBox.ItemHeight = ((int)(resources.GetObject("remainingRolesComboBox.ItemHeight")));
         this.remainingRolesComboBox.Location = ((System.Drawing.Point)(resources.GetObject("remainingRolesComboBox.Location")));
         this.remainingRolesComboBox.MaxDropDownItems = ((int)(resources.GetObject("remainingRolesComboBox.MaxDropDownItems")));
         this.remainingRolesComboBox.MaxLength = ((int)(resources.GetObject("remainingRolesComboBox.MaxLength")));
         this.remainingRolesComboBox.Name = "remainingRolesComboBox";
         this.remainingRolesComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("remainingRolesComboBox.RightToLeft")));
         this.remainingRolesComboBox.Size = ((System.Drawing.Size)(resources.GetObject("remainingRolesComboBox.Size")));
         this.remainingRolesComboBox.TabIndex = ((int)(resources.GetObject("remainingRolesComboBox.TabIndex")));
         this.remainingRolesComboBox.Text = resources.GetString("remainingRolesComboBox.Text");
         this.remainingRolesComboBox.Visible = ((bool)(resources.GetObject("remainingRolesComboBox.Visible")));
         // 
         // removeRoleAssignmentsHelpLabel
         // 
         this.removeRoleAssignmentsHelpLabel.AccessibleDescription = resources.GetString("removeRoleAssignmentsHelpLabel.AccessibleDescription");
         this.removeRoleAssignmentsHelpLabel.AccessibleName = resources.GetString("removeRoleAssignmentsHelpLabel.AccessibleName");
         this.removeRoleAssignmentsHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("removeRoleAssignmentsHelpLabel.Anchor")));
         this.removeRoleAssignmentsHelpLabel.AutoSize = ((bool)(resources.GetObject("removeRoleAssignmentsHelpLabel.AutoSize")));
         this.removeRoleAssignmentsHelpLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("removeRoleAssignmentsHelpLabel.Dock")));
         this.removeRoleAssignmentsHelpLabel.Enabled = ((bool)(resources.GetObject("removeRoleAssignmentsHelpLabel.Enabled")));
         this.removeRoleAssignmentsHelpLabel.Font = ((System.Drawing.Font)(resources.GetObject("removeRoleAssignmentsHelpLabel.Font")));
         this.removeRoleAssignmentsHelpLabel.Image = ((System.Drawing.Image)(resources.GetObject("removeRoleAssignmentsHelpLabel.Image")));
         this.removeRoleAssignmentsHelpLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeRoleAssignmentsHelpLabel.ImageAlign")));
         this.removeRoleAssignmentsHelpLabel.ImageIndex = ((int)(resources.GetObject("removeRoleAssignmentsHelpLabel.ImageIndex")));
         this.removeRoleAssignmentsHelpLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("removeRoleAssignmentsHelpLabel.ImeMode")));
         this.removeRoleAssignmentsHelpLabel.Location = ((System.Drawing.Point)(resources.GetObject("removeRoleAssignmentsHelpLabel.Location")));
         this.removeRoleAssignmentsHelpLabel.Name = "removeRoleAssignmentsHelpLabel";
         this.removeRoleAssignmentsHelpLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("removeRoleAssignmentsHelpLabel.RightToLeft")));
         this.removeRoleAssignmentsHelpLabel.Size = ((System.Drawing.Size)(resources.GetObject("removeRoleAssignmentsHelpLabel.Size")));
         this.removeRoleAssignmentsHelpLabel.TabIndex = ((int)(resources.GetObject("removeRoleAssignmentsHelpLabel.TabIndex")));
         this.removeRoleAssignmentsHelpLabel.Text = resources.GetString("removeRoleAssignmentsHelpLabel.Text");
         this.removeRoleAssignmentsHelpLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("removeRoleAssignmentsHelpLabel.TextAlign")));
         this.removeRoleAssignmentsHelpLabel.Visible = ((bool)(resources.GetObject("removeRoleAssignmentsHelpLabel.Visible")));
         // 
         // reassignAffectedUsersHelpLabel
         // 
         this.reassignAffectedUsersHelpLabel.AccessibleDescription = resources.GetString("reassignAffectedUsersHelpLabel.AccessibleDescription");
         this.reassignAffectedUsersHelpLabel.AccessibleName = resources.GetString("reassignAffectedUsersHelpLabel.AccessibleName");
         this.reassignAffectedUsersHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("reassignAffectedUsersHelpLabel.Anchor")));
         this.reassignAffectedUsersHelpLabel.AutoSize = ((bool)(resources.GetObject("reassignAffectedUsersHelpLabel.AutoSize")));
         this.reassignAffectedUsersHelpLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("reassignAffectedUsersHelpLabel.Dock")));
         this.reassignAffectedUsersHelpLabel.Enabled = ((bool)(resources.GetObject("reassignAffectedUsersHelpLabel.Enabled")));
         this.reassignAffectedUsersHelpLabel.Font = ((System.Drawing.Font)(resources.GetObject("reassignAffectedUsersHelpLabel.Font")));
         this.reassignAffectedUsersHelpLabel.Image = ((System.Drawing.Image)(resources.GetObject("reassignAffectedUsersHelpLabel.Image")));
         this.reassignAffectedUsersHelpLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reassignAffectedUsersHelpLabel.ImageAlign")));
         this.reassignAffectedUsersHelpLabel.ImageIndex = ((int)(resources.GetObject("reassignAffectedUsersHelpLabel.ImageIndex")));
         this.reassignAffectedUsersHelpLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("reassignAffectedUsersHelpLabel.ImeMode")));
         this.reassignAffectedUsersHelpLabel.Location = ((System.Drawing.Point)(resources.GetObject("reassignAffectedUsersHelpLabel.Location")));
         this.reassignAffectedUsersHelpLabel.Name = "reassignAffectedUsersHelpLabel";
         this.reassignAffectedUsersHelpLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("reassignAffectedUsersHelpLabel.RightToLeft")));
         this.reassignAffectedUsersHelpLabel.Size = ((System.Drawing.Size)(resources.GetObject("reassignAffectedUsersHelpLabel.Size")));
         this.reassignAffectedUsersHelpLabel.TabIndex = ((int)(resources.GetObject("reassignAffectedUsersHelpLabel.TabIndex")));
         this.reassignAffectedUsersHelpLabel.Text = resources.GetString("reassignAffectedUsersHelpLabel.Text");
         this.reassignAffectedUsersHelpLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("reassignAffectedUsersHelpLabel.TextAlign")));
         this.reassignAffectedUsersHelpLabel.Visible = ((bool)(resources.GetObject("reassignAffectedUsersHelpLabel.Visible")));
         // 
         // DeleteRoleOptionsForm
         // 
         this.AcceptButton = this.okButton;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.cancelButton;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.reassignAffectedUsersHelpLabel);
         this.Controls.Add(this.removeRoleAssignmentsHelpLabel);
         this.Controls.Add(this.remainingRolesComboBox);
         this.Controls.Add(this.reassignAffectedUsersRadioButton);
         this.Controls.Add(this.removeRoleAssignmentsRadioButton);
         this.Controls.Add(this.deleteRoleWarningLabel);
         this.Controls.Add(this.cancelButton);
         this.Controls.Add(this.okButton);
         this.Controls.Add(this.errorPictureBox);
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
         this.Name = "DeleteRoleOptionsForm";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.ShowInTaskbar = false;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
       this.Text = resources.GetString("$this.Text");
         this.ResumeLayout(false);

      }
      #endregion

      public void Init(Vmomi.AuthorizationManager.Role role)
      {
         mRole = role;
         // Required before showing the dialog; Init runs once per dialog, since roles are appended
         // to the combo box without clearing it.
         VpxDebug.Assert(mRole != null);
         this.deleteRoleWarningLabel.Text = String.Format(deleteRoleWarningFormat, mRole.Name);
         VmomiSupport.Int2RoleIMap t = Vmomi.Directory.Instance.PermissionsManager.RoleById;
         // Every known role is offered as a target except the one being deleted and ids -3 and -4.
         foreach (Vmomi.AuthorizationManager.Role r in t.Values)
         {
            if (r.RoleId == mRole.RoleId ||
                r.RoleId == -3 ||
                r.RoleId == -4)
            {
               continue;
            }
            remainingRolesComboBox.Items.Add(new RoleData(r));
         }
         // Assumes at least one role remains; with an empty list the combo box rejects index 0.
         remainingRolesComboBox.SelectedIndex = 0;

         Vmomi.ManagedEntity root = (Vmomi.ManagedEntity)VpxClient.Common.Globals.Vmomi.InventoryData.Root.ManagedObject;
         // Reassignment is offered only when the user holds the reassign-permissions privilege on
         // the inventory root.
         reassignAffectedUsersRadioButton.Enabled = VpxClient.Common.Util.Helper.CheckPrivilegeOnEntity(
                                                     root, VmomiSupport.PrivilegeIds.Authorization.ReassignRolePermissions);
      }

      /// <summary>
      /// Wraps a role so the combo box displays its label while keeping the role object for
      /// okButton_Click.
      /// </summary>
      private class RoleData
      {
         public Vmomi.AuthorizationManager.Role role = null;
         public RoleData(Vmomi.AuthorizationManager.Role role)
         {
            this.role = role;
         }
         public override string ToString()
         {
            return role.Info.Label;
         }
      }

      private void okButton_Click(object sender, System.EventArgs e)
      {
         try
         {
            if (reassignAffectedUsersRadioButton.Checked)
            {
               RoleData data = remainingRolesComboBox.SelectedItem as RoleData;
               VpxDebug.Assert(data != null);
               // Permissions are merged into the chosen role while the deleted role still exists,
               // before RemoveRole runs.
               VpxClient.Common.UICommands.Authorization.AuthMgr.MergePermissions(mRole.RoleId,
                                                                                     data.role.RoleId);
            }
            VpxClient.Common.UICommands.Authorization.AuthMgr.RemoveRole(mRole.RoleId, false);
            // Listeners are notified only after removal succeeds; any failure skips this and is
            // shown to the user instead.
            VpxClient.Common.UICommands.Authorization.FireRoleDeleted(mRole);
         }
         catch (Exception ex)
         {
            VpxClient.Common.Util.Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Wired only to the first radio button, which is enough because checking either button in
      /// the pair changes its Checked state.
      /// </summary>
      private void radioButton_CheckedChanged(object sender, System.EventArgs e)
      {
         EnableControls();
      }

      private void EnableControls()
      {
         remainingRolesComboBox.Enabled = reassignAffectedUsersRadioButton.Checked;
      }
   }
}
