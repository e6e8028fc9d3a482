/*
 * A modal dialog that asks what to do with the assignments of a role being deleted: either remove
 * them or move them to another existing role. The caller sets RoleToDelete, which fills the combo
 * with the names of every other role known to the permissions manager and puts the role's name
 * into the warning label. The "remove" radio starts checked and disables the combo. Pressing OK
 * while the reassign radio is checked looks the chosen name up again and exposes the matching role
 * through RoleToReassign. OK and Cancel carry DialogResult values, so either button closes the
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi;
using VmomiSupport;

namespace VpxClient.Admin
{
   public class RoleDeleteAssigned : Form
   {
      private Button mBtnOK;
      private Button mBtnCancel;
      private Label mLabelRemoveAssignments;
      private Label mLabelWarning;
      private RadioButton mRadioRemoveAssignments;
      private Label mLabelReassign;
      private RadioButton mRadioReassignUsers;
      private System.Windows.Forms.ComboBox mComboAvailableRoles;
      private System.Windows.Forms.PictureBox mIconError;
      private AuthorizationManager.Role mRoleToDelete = null;
      /// <summary>
      /// Stays null unless OK is pressed with the reassign radio checked and the chosen name
      /// matches a role.
      /// </summary>
      private AuthorizationManager.Role mRoleReassignment = null;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public RoleDeleteAssigned()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         mIconError.Image = SystemIcons.Error.ToBitmap();

         mRadioRemoveAssignments.CheckedChanged += new EventHandler( radioRemoveAssignments_CheckedChanged );
         mBtnOK.Click += new EventHandler( mBtnOK_Click );
         // The handler is attached first so that this change fires it and the combo starts
         // disabled.
         mRadioRemoveAssignments.Checked = true;
      }

      public AuthorizationManager.Role RoleToDelete
      {
         get { return mRoleToDelete; }
         // Expects one non-null assignment: the combo is only appended to, and the label's own
         // text is used as the format string.
         set {
            mRoleToDelete = value;
            this.SetAlternateRoleList();
            mLabelWarning.Text = String.Format( mLabelWarning.Text, mRoleToDelete.Name );
         }
      }

      public AuthorizationManager.Role RoleToReassign
      {
         get { return mRoleReassignment; }
      }

      public void SetAlternateRoleList()
      {
         // add all roles except for the one to delete
         Int2RoleIMap roles = Directory.Instance.PermissionsManager.RoleById;
         foreach( AuthorizationManager.Role role in roles.Values ) {
            // Roles are compared by name, so any role sharing the deleted role's name is also left
            // out.
            if( role.Name != mRoleToDelete.Name )
               mComboAvailableRoles.Items.Add( role.Name );
         }

         // Select the first role in the list
         if( 0 < mComboAvailableRoles.Items.Count )
            mComboAvailableRoles.SelectedIndex = 0;
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
            components.Dispose();
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( RoleDeleteAssigned ) );
         this.mBtnOK = new System.Windows.Forms.Button();
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.mLabelWarning = new System.Windows.Forms.Label();
         this.mRadioRemoveAssignments = new System.Windows.Forms.RadioButton();
         this.mRadioReassignUsers = new System.Windows.Forms.RadioButton();
         this.mComboAvailableRoles = new System.Windows.Forms.ComboBox();
         this.mLabelRemoveAssignments = new System.Windows.Forms.Label();
         this.mLabelReassign = new System.Windows.Forms.Label();
         this.mIconError = new System.Windows.Forms.PictureBox();
         this.SuspendLayout();
         // 
         // mBtnOK
         // 
         this.mBtnOK.AccessibleDescription = ((string)(resources.GetObject( "mBtnOK.AccessibleDescription" )));
         this.mBtnOK.AccessibleName = ((string)(resources.GetObject( "mBtnOK.AccessibleName" )));
         this.mBtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mBtnOK.Anchor" )));
         this.mBtnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mBtnOK.BackgroundImage" )));
         this.mBtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mBtnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mBtnOK.Dock" )));
         this.mBtnOK.Enabled = ((bool)(resources.GetObject( "mBtnOK.Enabled" )));
         this.mBtnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject( "mBtnOK.FlatStyle" )));
         this.mBtnOK.Font = ((System.Drawing.Font)(resources.GetObject( "mBtnOK.Font" )));
         this.mBtnOK.Image = ((System.Drawing.Image)(resources.GetObject( "mBtnOK.Image" )));
         this.mBtnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mBtnOK.ImageAlign" )));
         this.mBtnOK.ImageIndex = ((int)(resources.GetObject( "mBtnOK.ImageIndex" )));
         this.mBtnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mBtnOK.ImeMode" )));
         this.mBtnOK.Location = ((System.Drawing.Point)(resources.GetObject( "mBtnOK.Location" )));
         this.mBtnOK.Name = "mBtnOK";
         this.mBtnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mBtnOK.RightToLeft" )));
         this.mBtnOK.Size = ((System.Drawing.Size)(resources.GetObject( "mBtnOK.Size" )));
         this.mBtnOK.TabIndex = ((int)(resources.GetObject( "mBtnOK.TabIndex" )));
         this.mBtnOK.Text = resources.GetString( "mBtnOK.Text" );
         this.mBtnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mBtnOK.TextAlign" )));
         this.mBtnOK.Visible = ((bool)(resources.GetObject( "mBtnOK.Visible" )));
         // 
         // mBtnCancel
         // 
         this.mBtnCancel.AccessibleDescription = ((string)(resources.GetObject( "mBtnCancel.AccessibleDescription" )));
         this.mBtnCancel.AccessibleName = ((string)(resources.GetObject( "mBtnCancel.AccessibleName" )));
         this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mBtnCancel.Anchor" )));
         this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mBtnCancel.BackgroundImage" )));
         this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mBtnCancel.Dock" )));
         this.mBtnCancel.Enabled = ((bool)(resources.GetObject( "mBtnCancel.Enabled" )));
         this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject( "mBtnCancel.FlatStyle" )));
         this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject( "mBtnCancel.Font" )));
         this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject( "mBtnCancel.Image" )));
         this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mBtnCancel.ImageAlign" )));
         this.mBtnCancel.ImageIndex = ((int)(resources.GetObject( "mBtnCancel.ImageIndex" )));
         this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mBtnCancel.ImeMode" )));
         this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject( "mBtnCancel.Location" )));
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mBtnCancel.RightToLeft" )));
         this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject( "mBtnCancel.Size" )));
         this.mBtnCancel.TabIndex = ((int)(resources.GetObject( "mBtnCancel.TabIndex" )));
         this.mBtnCancel.Text = resources.GetString( "mBtnCancel.Text" );
         this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mBtnCancel.TextAlign" )));
         this.mBtnCancel.Visible = ((bool)(resources.GetObject( "mBtnCancel.Visible" )));
         // 
         // mLabelWarning
         // 
         this.mLabelWarning.AccessibleDescription = ((string)(resources.GetObject( "mLabelWarning.AccessibleDescription" )));
         this.mLabelWarning.AccessibleName = ((string)(resources.GetObject( "mLabelWarning.AccessibleName" )));
         this.mLabelWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mLabelWarning.Anchor" )));
         this.mLabelWarning.AutoSize = ((bool)(resources.GetObject( "mLabelWarning.AutoSize" )));
         this.mLabelWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mLabelWarning.Dock" )));
         this.mLabelWarning.Enabled = ((bool)(resources.GetObject( "mLabelWarning.Enabled" )));
         this.mLabelWarning.Font = ((System.Drawing.Font)(resources.GetObject( "mLabelWarning.Font" )));
         this.mLabelWarning.Image = ((System.Drawing.Image)(resources.GetObject( "mLabelWarning.Image" )));
         this.mLabelWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelWarning.ImageAlign" )));
         this.mLabelWarning.ImageIndex = ((int)(resources.GetObject( "mLabelWarning.ImageIndex" )));
         this.mLabelWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mLabelWarning.ImeMode" )));
         this.mLabelWarning.Location = ((System.Drawing.Point)(resources.GetObject( "mLabelWarning.Location" )));
         this.mLabelWarning.Name = "mLabelWarning";
         this.mLabelWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mLabelWarning.RightToLeft" )));
         this.mLabelWarning.Size = ((System.Drawing.Size)(resources.GetObject( "mLabelWarning.Size" )));
         this.mLabelWarning.TabIndex = ((int)(resources.GetObject( "mLabelWarning.TabIndex" )));
         this.mLabelWarning.Text = resources.GetString( "mLabelWarning.Text" );
         this.mLabelWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelWarning.TextAlign" )));
         this.mLabelWarning.Visible = ((bool)(resources.GetObject( "mLabelWarning.Visible" )));
         // 
         // mRadioRemoveAssignments
         // 
         this.mRadioRemoveAssignments.AccessibleDescription = ((string)(resources.GetObject( "mRadioRemoveAssignments.AccessibleDescription" )));
         this.mRadioRemoveAssignments.AccessibleName = ((string)(resources.GetObject( "mRadioRemoveAssignments.AccessibleName" )));
         this.mRadioRemoveAssignments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mRadioRemoveAssignments.Anchor" )));
         this.mRadioRemoveAssignments.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject( "mRadioRemoveAssignments.Appearance" )));
         this.mRadioRemoveAssignments.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mRadioRemoveAssignments.BackgroundImage" )));
         this.mRadioRemoveAssignments.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioRemoveAssignments.CheckAlign" )));
         this.mRadioRemoveAssignments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mRadioRemoveAssignments.Dock" )));
         this.mRadioRemoveAssignments.Enabled = ((bool)(resources.GetObject( "mRadioRemoveAssignments.Enabled" )));
         this.mRadioRemoveAssignments.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject( "mRadioRemoveAssignments.FlatStyle" )));
         this.mRadioRemoveAssignments.Font = ((System.Drawing.Font)(resources.GetObject( "mRadioRemoveAssignments.Font" )));
         this.mRadioRemoveAssignments.Image = ((System.Drawing.Image)(resources.GetObject( "mRadioRemoveAssignments.Image" )));
         this.mRadioRemoveAssignments.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioRemoveAssignments.ImageAlign" )));
         this.mRadioRemoveAssignments.ImageIndex = ((int)(resources.GetObject( "mRadioRemoveAssignments.ImageIndex" )));
         this.mRadioRemoveAssignments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mRadioRemoveAssignments.ImeMode" )));
         this.mRadioRemoveAssignments.Location = ((System.Drawing.Point)(resources.GetObject( "mRadioRemoveAssignments.Location" )));
         this.mRadioRemoveAssignments.Name = "mRadioRemoveAssignments";
         this.mRadioRemoveAssignments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mRadioRemoveAssignments.RightToLeft" )));
         this.mRadioRemoveAssignments.Size = ((System.Drawing.Size)(resources.GetObject( "mRadioRemoveAssignments.Size" )));
         this.mRadioRemoveAssignments.TabIndex = ((int)(resources.GetObject( "mRadioRemoveAssignments.TabIndex" )));
         this.mRadioRemoveAssignments.Text = resources.GetString( "mRadioRemoveAssignments.Text" );
         this.mRadioRemoveAssignments.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioRemoveAssignments.TextAlign" )));
         this.mRadioRemoveAssignments.Visible = ((bool)(resources.GetObject( "mRadioRemoveAssignments.Visible" )));
         // 
         // mRadioReassignUsers
         // 
         this.mRadioReassignUsers.AccessibleDescription = ((string)(resources.GetObject( "mRadioReassignUsers.AccessibleDescription" )));
         this.mRadioReassignUsers.AccessibleName = ((string)(resources.GetObject( "mRadioReassignUsers.AccessibleName" )));
         this.mRadioReassignUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mRadioReassignUsers.Anchor" )));
         this.mRadioReassignUsers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject( "mRadioReassignUsers.Appearance" )));
         this.mRadioReassignUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mRadioReassignUsers.BackgroundImage" )));
         this.mRadioReassignUsers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioReassignUsers.CheckAlign" )));
         this.mRadioReassignUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mRadioReassignUsers.Dock" )));
         this.mRadioReassignUsers.Enabled = ((bool)(resources.GetObject( "mRadioReassignUsers.Enabled" )));
         this.mRadioReassignUsers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject( "mRadioReassignUsers.FlatStyle" )));
         this.mRadioReassignUsers.Font = ((System.Drawing.Font)(resources.GetObject( "mRadioReassignUsers.Font" )));
         this.mRadioReassignUsers.Image = ((System.Drawing.Image)(resources.GetObject( "mRadioReassignUsers.Image" )));
         this.mRadioReassignUsers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioReassignUsers.ImageAlign" )));
         this.mRadioReassignUsers.ImageIndex = ((int)(resources.GetObject( "mRadioReassignUsers.ImageIndex" )));
         this.mRadioReassignUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mRadioReassignUsers.ImeMode" )));
         this.mRadioReassignUsers.Location = ((System.Drawing.Point)(resources.GetObject( "mRadioReassignUsers.Location" )));
         this.mRadioReassignUsers.Name = "mRadioReassignUsers";
         this.mRadioReassignUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mRadioReassignUsers.RightToLeft" )));
         this.mRadioReassignUsers.Size = ((System.Drawing.Size)(resources.GetObject( "mRadioReassignUsers.Size" )));
         this.mRadioReassignUsers.TabIndex = ((int)(resources.GetObject( "mRadioReassignUsers.TabIndex" )));
         this.mRadioReassignUsers.Text = resources.GetString( "mRadioReassignUsers.Text" );
         this.mRadioReassignUsers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mRadioReassignUsers.TextAlign" )));
         this.mRadioReassignUsers.Visible = ((bool)(resources.GetObject( "mRadioReassignUsers.Visible" )));
         // 
         // mComboAvailableRoles
         // 
         this.mComboAvailableRoles.AccessibleDescription = ((string)(resources.GetObject( "mComboAvailableRoles.AccessibleDescription" )));
         this.mComboAvailableRoles.AccessibleName = ((string)(resources.GetObject( "mComboAvailableRoles.AccessibleName" )));
         this.mComboAvailableRoles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mComboAvailableRoles.Anchor" )));
         this.mComboAvailableRoles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mComboAvailableRoles.BackgroundImage" )));
         this.mComboAvailableRoles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mComboAvailableRoles.Dock" )));
         this.mComboAvailableRoles.Enabled = ((bool)(resources.GetObject( "mComboAvailableRoles.Enabled" )));
         this.mComboAvailableRoles.Font = ((System.Drawing.Font)(resources.GetObject( "mComboAvailableRoles.Font" )));
         this.mComboAvailableRoles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mComboAvailableRoles.ImeMode" )));
         this.mComboAvailableRoles.IntegralHeight = ((bool)(resources.GetObject( "mComboAvailableRoles.IntegralHeight" )));
         this.mComboAvailableRoles.ItemHeight = ((int)(resources.GetObject( "mComboAvailableRoles.ItemHeight" )));
         this.mComboAvailableRoles.Location = ((System.Drawing.Point)(resources.GetObject( "mComboAvailableRoles.Location" )));
         this.mComboAvailableRoles.MaxDropDownItems = ((int)(resources.GetObject( "mComboAvailableRoles.MaxDropDownItems" )));
         this.mComboAvailableRoles.MaxLength = ((int)(resources.GetObject( "mComboAvailableRoles.MaxLength" )));
         this.mComboAvailableRoles.Name = "mComboAvailableRoles";
         this.mComboAvailableRoles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mComboAvailableRoles.RightToLeft" )));
         this.mComboAvailableRoles.Size = ((System.Drawing.Size)(resources.GetObject( "mComboAvailableRoles.Size" )));
         this.mComboAvailableRoles.TabIndex = ((int)(resources.GetObject( "mComboAvailableRoles.TabIndex" )));
         this.mComboAvailableRoles.Text = resources.GetString( "mComboAvailableRoles.Text" );
         this.mComboAvailableRoles.Visible = ((bool)(resources.GetObject( "mComboAvailableRoles.Visible" )));
         // 
         // mLabelRemoveAssignments
         // 
         this.mLabelRemoveAssignments.AccessibleDescription = ((string)(resources.GetObject( "mLabelRemoveAssignments.AccessibleDescription" )));
         this.mLabelRemoveAssignments.AccessibleName = ((string)(resources.GetObject( "mLabelRemoveAssignments.AccessibleName" )));
         this.mLabelRemoveAssignments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mLabelRemoveAssignments.Anchor" )));
         this.mLabelRemoveAssignments.AutoSize = ((bool)(resources.GetObject( "mLabelRemoveAssignments.AutoSize" )));
         this.mLabelRemoveAssignments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mLabelRemoveAssignments.Dock" )));
         this.mLabelRemoveAssignments.Enabled = ((bool)(resources.GetObject( "mLabelRemoveAssignments.Enabled" )));
         this.mLabelRemoveAssignments.Font = ((System.Drawing.Font)(resources.GetObject( "mLabelRemoveAssignments.Font" )));
         this.mLabelRemoveAssignments.Image = ((System.Drawing.Image)(resources.GetObject( "mLabelRemoveAssignments.Image" )));
         this.mLabelRemoveAssignments.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelRemoveAssignments.ImageAlign" )));
         this.mLabelRemoveAssignments.ImageIndex = ((int)(resources.GetObject( "mLabelRemoveAssignments.ImageIndex" )));
         this.mLabelRemoveAssignments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mLabelRemoveAssignments.ImeMode" )));
         this.mLabelRemoveAssignments.Location = ((System.Drawing.Point)(resources.GetObject( "mLabelRemoveAssignments.Location" )));
         this.mLabelRemoveAssignments.Name = "mLabelRemoveAssignments";
         this.mLabelRemoveAssignments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mLabelRemoveAssignments.RightToLeft" )));
         this.mLabelRemoveAssignments.Size = ((System.Drawing.Size)(resources.GetObject( "mLabelRemoveAssignments.Size" )));
         this.mLabelRemoveAssignments.TabIndex = ((int)(resources.GetObject( "mLabelRemoveAssignments.TabIndex" )));
         this.mLabelRemoveAssignments.Text = resources.GetString( "mLabelRemoveAssignments.Text" );
         this.mLabelRemoveAssignments.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelRemoveAssignments.TextAlign" )));
         this.mLabelRemoveAssignments.Visible = ((bool)(resources.GetObject( "mLabelRemoveAssignments.Visible" )));
         // 
         // mLabelReassign
         // 
         this.mLabelReassign.AccessibleDescription = ((string)(resources.GetObject( "mLabelReassign.AccessibleDescription" )));
         this.mLabelReassign.AccessibleName = ((string)(resources.GetObject( "mLabelReassign.AccessibleName" )));
         this.mLabelReassign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mLabelReassign.Anchor" )));
         this.mLabelReassign.AutoSize = ((bool)(resources.GetObject( "mLabelReassign.AutoSize" )));
         this.mLabelReassign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mLabelReassign.Dock" )));
         this.mLabelReassign.Enabled = ((bool)(resources.GetObject( "mLabelReassign.Enabled" )));
         this.mLabelReassign.Font = ((System.Drawing.Font)(resources.GetObject( "mLabelReassign.Font" )));
         this.mLabelReassign.Image = ((System.Drawing.Image)(resources.GetObject( "mLabelReassign.Image" )));
         this.mLabelReassign.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelReassign.ImageAlign" )));
         this.mLabelReassign.ImageIndex = ((int)(resources.GetObject( "mLabelReassign.ImageIndex" )));
         this.mLabelReassign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mLabelReassign.ImeMode" )));
         this.mLabelReassign.Location = ((System.Drawing.Point)(resources.GetObject( "mLabelReassign.Location" )));
         this.mLabelReassign.Name = "mLabelReassign";
         this.mLabelReassign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mLabelReassign.RightToLeft" )));
         this.mLabelReassign.Size = ((System.Drawing.Size)(resources.GetObject( "mLabelReassign.Size" )));
         this.mLabelReassign.TabIndex = ((int)(resources.GetObject( "mLabelReassign.TabIndex" )));
         this.mLabelReassign.Text = resources.GetString( "mLabelReassign.Text" );
         this.mLabelReassign.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject( "mLabelReassign.TextAlign" )));
         this.mLabelReassign.Visible = ((bool)(resources.GetObject( "mLabelReassign.Visible" )));
         // 
         // mIconError
         // 
         this.mIconError.AccessibleDescription = ((string)(resources.GetObject( "mIconError.AccessibleDescription" )));
         this.mIconError.AccessibleName = ((string)(resources.GetObject( "mIconError.AccessibleName" )));
         this.mIconError.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject( "mIconError.Anchor" )));
         this.mIconError.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "mIconError.BackgroundImage" )));
         this.mIconError.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject( "mIconError.Dock" )));
         this.mIconError.Enabled = ((bool)(resources.GetObject( "mIconError.Enabled" )));
         this.mIconError.Font = ((System.Drawing.Font)(resources.GetObject( "mIconError.Font" )));
         this.mIconError.Image = ((System.Drawing.Image)(resources.GetObject( "mIconError.Image" )));
         this.mIconError.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "mIconError.ImeMode" )));
         this.mIconError.Location = ((System.Drawing.Point)(resources.GetObject( "mIconError.Location" )));
         this.mIconError.Name = "mIconError";
         this.mIconError.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "mIconError.RightToLeft" )));
         this.mIconError.Size = ((System.Drawing.Size)(resources.GetObject( "mIconError.Size" )));
         this.mIconError.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject( "mIconError.SizeMode" )));
         this.mIconError.TabIndex = ((int)(resources.GetObject( "mIconError.TabIndex" )));
         this.mIconError.TabStop = false;
         this.mIconError.Text = resources.GetString( "mIconError.Text" );
         this.mIconError.Visible = ((bool)(resources.GetObject( "mIconError.Visible" )));
         // 
         // RoleDeleteAssigned
         // 
         this.AccessibleDescription = ((string)(resources.GetObject( "$this.AccessibleDescription" )));
         this.AccessibleName = ((string)(resources.GetObject( "$this.AccessibleName" )));
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScaleBaseSize" )));
         this.AutoScroll = ((bool)(resources.GetObject( "$this.AutoScroll" )));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScrollMargin" )));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject( "$this.AutoScrollMinSize" )));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject( "$this.BackgroundImage" )));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject( "$this.ClientSize" )));
         this.ControlBox = false;
         this.Controls.Add( this.mIconError );
         this.Controls.Add( this.mLabelReassign );
         this.Controls.Add( this.mLabelRemoveAssignments );
         this.Controls.Add( this.mComboAvailableRoles );
         this.Controls.Add( this.mRadioReassignUsers );
         this.Controls.Add( this.mRadioRemoveAssignments );
         this.Controls.Add( this.mLabelWarning );
         this.Controls.Add( this.mBtnCancel );
         this.Controls.Add( this.mBtnOK );
         this.Enabled = ((bool)(resources.GetObject( "$this.Enabled" )));
         this.Font = ((System.Drawing.Font)(resources.GetObject( "$this.Font" )));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject( "$this.ImeMode" )));
         this.Location = ((System.Drawing.Point)(resources.GetObject( "$this.Location" )));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject( "$this.MaximumSize" )));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject( "$this.MinimumSize" )));
         this.Name = "RoleDeleteAssigned";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject( "$this.RightToLeft" )));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject( "$this.StartPosition" )));
         this.Text = resources.GetString( "$this.Text" );
         this.ResumeLayout( false );

      }
      #endregion

      private void radioRemoveAssignments_CheckedChanged( object sender, EventArgs e )
      {
         // Checking "remove" disables the combo, and checking "reassign" enables it.
         mComboAvailableRoles.Enabled = !mRadioRemoveAssignments.Checked;
      }

      private void mBtnOK_Click( object sender, EventArgs e )
      {
         if( mRadioReassignUsers.Checked ) {
            // The first role whose name equals the combo text wins; with no match, RoleToReassign
            // stays null.
            string name = mComboAvailableRoles.Text;
            Int2RoleIMap roles = Directory.Instance.PermissionsManager.RoleById;
            foreach( AuthorizationManager.Role role in roles.Values ) {
               if( name == role.Name ) {
                  mRoleReassignment = role;
                  break;
               }
            }
         }
      }

   }
}
