/*
 * Runs a modal dialog that collects a new role name and the privileges chosen in an embedded
 * privilege control. A caller can pass existing role names for the duplicate check, prefill from a
 * role with RoleBasis, or hide the name row with SetPrivilegeOnlyView before showing the form.
 * Clicking OK checks the name, copies the selected privilege IDs into PrivIDs, and only then sets
 * DialogResult. The caller reads RoleName and PrivIDs after the dialog returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Admin
{
	public class RoleAddNew : System.Windows.Forms.Form
	{
      private System.Windows.Forms.Button mBtnCancel;
      private System.Windows.Forms.Button mBtnOK;
      private System.Windows.Forms.Label mLabelHeader;
      private System.Windows.Forms.GroupBox mGroupPermissions;
      private System.Windows.Forms.Label mLabelRoleName;
      private System.Windows.Forms.TextBox mTextNewRoleName;
      private RolePrivilegeControl mPrivilegeControl;
      /// <summary>
      /// Filled by the OK handler and read through PrivIDs.
      /// </summary>
      private VirtualInfrastructure.StringArray mPrivIDs;
      /// <summary>
      /// Stays null unless SetRolesList is called, which turns off the duplicate-name check.
      /// </summary>
      private VirtualInfrastructure.StringArray mExistingRoles = null;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

		public RoleAddNew()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Init has to follow InitializeComponent, because the privilege control object is only
			// created there.
			this.mPrivilegeControl.Init();
         this.mBtnOK.Click += new EventHandler(this.mBtnOK_Click);
		}

      public void
      SetRolesList(VirtualInfrastructure.StringArray ExistingRoles)
      {
         // The list is only read when OK is clicked, so it must be set before the dialog is shown.
         this.mExistingRoles = ExistingRoles;
      }

      public void
      SetPrivilegeOnlyView()
      {
         // The gap between the name box and OK is how far the buttons move up and the form
         // shrinks. For example, with the box at Y=40 and OK at Y=300, both buttons move up 260
         // and Height drops by 260. Call this only once, because a second call measures against
         // the hidden box again.
         int nDelta = this.mBtnOK.Location.Y - this.mTextNewRoleName.Location.Y;
         this.mLabelRoleName.Visible = false;
         this.mTextNewRoleName.Visible = false;
         this.mBtnOK.Location = new System.Drawing.Point(this.mBtnOK.Location.X,  this.mBtnOK.Location.Y - nDelta);
         this.mBtnCancel.Location = new System.Drawing.Point(this.mBtnCancel.Location.X,  this.mBtnCancel.Location.Y - nDelta);
         this.Height -=  nDelta;
      }

      /// <summary>
      /// Whichever of this setter and RoleBasis runs last decides the text in the name box.
      /// </summary>
      public string
      RoleName
      {
         set
         {
            this.mTextNewRoleName.Text = value;
         }

         get
         {
            return this.mTextNewRoleName.Text;
         }
      }

      /// <summary>
      /// This holds the privileges selected at the last accepted OK click, and later changes in the
      /// control do not appear here.
      /// </summary>
      public VirtualInfrastructure.StringArray
      PrivIDs
      {
         get {return this.mPrivIDs;}
      }

      /// <summary>
      /// This only has a setter, so it works one way, from the caller into the form.
      /// </summary>
      public Vmomi.AuthorizationManager.Role
      RoleBasis
      {
         set
         {
            // A null role still goes to the privilege control, but it leaves the name box as it
            // is.
            this.mPrivilegeControl.SetRole(value);

            if (value != null) {
               // This replaces any name already typed.
               this.mTextNewRoleName.Text = string.Format(Resource.GetString("Admin.RoleAddNew.CloneOf"), new String[] {value.Name} );
            }
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( components != null )
               components.Dispose();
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RoleAddNew));
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.mBtnOK = new System.Windows.Forms.Button();
         this.mLabelHeader = new System.Windows.Forms.Label();
         this.mGroupPermissions = new System.Windows.Forms.GroupBox();
         this.mPrivilegeControl = new VpxClient.Admin.RolePrivilegeControl();
         this.mLabelRoleName = new System.Windows.Forms.Label();
         this.mTextNewRoleName = new System.Windows.Forms.TextBox();
         this.mGroupPermissions.SuspendLayout();
         this.SuspendLayout();
         // 
         // mBtnCancel
         // 
         this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
         this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
         this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
         this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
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
         // mBtnOK
         // 
         this.mBtnOK.AccessibleDescription = resources.GetString("mBtnOK.AccessibleDescription");
         this.mBtnOK.AccessibleName = resources.GetString("mBtnOK.AccessibleName");
         this.mBtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOK.Anchor")));
         this.mBtnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOK.BackgroundImage")));
         this.mBtnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOK.Dock")));
         this.mBtnOK.Enabled = ((bool)(resources.GetObject("mBtnOK.Enabled")));
         this.mBtnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOK.FlatStyle")));
         this.mBtnOK.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOK.Font")));
         this.mBtnOK.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOK.Image")));
         this.mBtnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOK.ImageAlign")));
         this.mBtnOK.ImageIndex = ((int)(resources.GetObject("mBtnOK.ImageIndex")));
         this.mBtnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOK.ImeMode")));
         this.mBtnOK.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOK.Location")));
         this.mBtnOK.Name = "mBtnOK";
         this.mBtnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOK.RightToLeft")));
         this.mBtnOK.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOK.Size")));
         this.mBtnOK.TabIndex = ((int)(resources.GetObject("mBtnOK.TabIndex")));
         this.mBtnOK.Text = resources.GetString("mBtnOK.Text");
         this.mBtnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOK.TextAlign")));
         this.mBtnOK.Visible = ((bool)(resources.GetObject("mBtnOK.Visible")));
         // 
         // mLabelHeader
         // 
         this.mLabelHeader.AccessibleDescription = resources.GetString("mLabelHeader.AccessibleDescription");
         this.mLabelHeader.AccessibleName = resources.GetString("mLabelHeader.AccessibleName");
         this.mLabelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelHeader.Anchor")));
         this.mLabelHeader.AutoSize = ((bool)(resources.GetObject("mLabelHeader.AutoSize")));
         this.mLabelHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelHeader.Dock")));
         this.mLabelHeader.Enabled = ((bool)(resources.GetObject("mLabelHeader.Enabled")));
         this.mLabelHeader.Font = ((System.Drawing.Font)(resources.GetObject("mLabelHeader.Font")));
         this.mLabelHeader.Image = ((System.Drawing.Image)(resources.GetObject("mLabelHeader.Image")));
         this.mLabelHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHeader.ImageAlign")));
         this.mLabelHeader.ImageIndex = ((int)(resources.GetObject("mLabelHeader.ImageIndex")));
         this.mLabelHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelHeader.ImeMode")));
         this.mLabelHeader.Location = ((System.Drawing.Point)(resources.GetObject("mLabelHeader.Location")));
         this.mLabelHeader.Name = "mLabelHeader";
         this.mLabelHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelHeader.RightToLeft")));
         this.mLabelHeader.Size = ((System.Drawing.Size)(resources.GetObject("mLabelHeader.Size")));
         this.mLabelHeader.TabIndex = ((int)(resources.GetObject("mLabelHeader.TabIndex")));
         this.mLabelHeader.Text = resources.GetString("mLabelHeader.Text");
         this.mLabelHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelHeader.TextAlign")));
         this.mLabelHeader.Visible = ((bool)(resources.GetObject("mLabelHeader.Visible")));
         // 
         // mGroupPermissions
         // 
         this.mGroupPermissions.AccessibleDescription = resources.GetString("mGroupPermissions.AccessibleDescription");
         this.mGroupPermissions.AccessibleName = resources.GetString("mGroupPermissions.AccessibleName");
         this.mGroupPermissions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupPermissions.Anchor")));
         this.mGroupPermissions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupPermissions.BackgroundImage")));
         this.mGroupPermissions.Controls.Add(this.mPrivilegeControl);
         this.mGroupPermissions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupPermissions.Dock")));
         this.mGroupPermissions.Enabled = ((bool)(resources.GetObject("mGroupPermissions.Enabled")));
         this.mGroupPermissions.Font = ((System.Drawing.Font)(resources.GetObject("mGroupPermissions.Font")));
         this.mGroupPermissions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupPermissions.ImeMode")));
         this.mGroupPermissions.Location = ((System.Drawing.Point)(resources.GetObject("mGroupPermissions.Location")));
         this.mGroupPermissions.Name = "mGroupPermissions";
         this.mGroupPermissions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupPermissions.RightToLeft")));
         this.mGroupPermissions.Size = ((System.Drawing.Size)(resources.GetObject("mGroupPermissions.Size")));
         this.mGroupPermissions.TabIndex = ((int)(resources.GetObject("mGroupPermissions.TabIndex")));
         this.mGroupPermissions.TabStop = false;
         this.mGroupPermissions.Text = resources.GetString("mGroupPermissions.Text");
         this.mGroupPermissions.Visible = ((bool)(resources.GetObject("mGroupPermissions.Visible")));
         // 
         // mPrivilegeControl
         // 
         this.mPrivilegeControl.AccessibleDescription = resources.GetString("mPrivilegeControl.AccessibleDescription");
         this.mPrivilegeControl.AccessibleName = resources.GetString("mPrivilegeControl.AccessibleName");
         this.mPrivilegeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPrivilegeControl.Anchor")));
         this.mPrivilegeControl.AutoScroll = ((bool)(resources.GetObject("mPrivilegeControl.AutoScroll")));
         this.mPrivilegeControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPrivilegeControl.AutoScrollMargin")));
         this.mPrivilegeControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPrivilegeControl.AutoScrollMinSize")));
         this.mPrivilegeControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPrivilegeControl.BackgroundImage")));
         this.mPrivilegeControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPrivilegeControl.Dock")));
         this.mPrivilegeControl.Enabled = ((bool)(resources.GetObject("mPrivilegeControl.Enabled")));
         this.mPrivilegeControl.Font = ((System.Drawing.Font)(resources.GetObject("mPrivilegeControl.Font")));
         this.mPrivilegeControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPrivilegeControl.ImeMode")));
         this.mPrivilegeControl.Location = ((System.Drawing.Point)(resources.GetObject("mPrivilegeControl.Location")));
         this.mPrivilegeControl.Name = "mPrivilegeControl";
         this.mPrivilegeControl.ReadOnly = false;
         this.mPrivilegeControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPrivilegeControl.RightToLeft")));
         this.mPrivilegeControl.Size = ((System.Drawing.Size)(resources.GetObject("mPrivilegeControl.Size")));
         this.mPrivilegeControl.TabIndex = ((int)(resources.GetObject("mPrivilegeControl.TabIndex")));
         this.mPrivilegeControl.Visible = ((bool)(resources.GetObject("mPrivilegeControl.Visible")));
         // 
         // mLabelRoleName
         // 
         this.mLabelRoleName.AccessibleDescription = resources.GetString("mLabelRoleName.AccessibleDescription");
         this.mLabelRoleName.AccessibleName = resources.GetString("mLabelRoleName.AccessibleName");
         this.mLabelRoleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelRoleName.Anchor")));
         this.mLabelRoleName.AutoSize = ((bool)(resources.GetObject("mLabelRoleName.AutoSize")));
         this.mLabelRoleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelRoleName.Dock")));
         this.mLabelRoleName.Enabled = ((bool)(resources.GetObject("mLabelRoleName.Enabled")));
         this.mLabelRoleName.Font = ((System.Drawing.Font)(resources.GetObject("mLabelRoleName.Font")));
         this.mLabelRoleName.Image = ((System.Drawing.Image)(resources.GetObject("mLabelRoleName.Image")));
         this.mLabelRoleName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelRoleName.ImageAlign")));
         this.mLabelRoleName.ImageIndex = ((int)(resources.GetObject("mLabelRoleName.ImageIndex")));
         this.mLabelRoleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelRoleName.ImeMode")));
         this.mLabelRoleName.Location = ((System.Drawing.Point)(resources.GetObject("mLabelRoleName.Location")));
         this.mLabelRoleName.Name = "mLabelRoleName";
         this.mLabelRoleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelRoleName.RightToLeft")));
         this.mLabelRoleName.Size = ((System.Drawing.Size)(resources.GetObject("mLabelRoleName.Size")));
         this.mLabelRoleName.TabIndex = ((int)(resources.GetObject("mLabelRoleName.TabIndex")));
         this.mLabelRoleName.Text = resources.GetString("mLabelRoleName.Text");
         this.mLabelRoleName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelRoleName.TextAlign")));
         this.mLabelRoleName.Visible = ((bool)(resources.GetObject("mLabelRoleName.Visible")));
         // 
         // mTextNewRoleName
         // 
         this.mTextNewRoleName.AccessibleDescription = resources.GetString("mTextNewRoleName.AccessibleDescription");
         this.mTextNewRoleName.AccessibleName = resources.GetString("mTextNewRoleName.AccessibleName");
         this.mTextNewRoleName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextNewRoleName.Anchor")));
         this.mTextNewRoleName.AutoSize = ((bool)(resources.GetObject("mTextNewRoleName.AutoSize")));
         this.mTextNewRoleName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextNewRoleName.BackgroundImage")));
         this.mTextNewRoleName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextNewRoleName.Dock")));
         this.mTextNewRoleName.Enabled = ((bool)(resources.GetObject("mTextNewRoleName.Enabled")));
         this.mTextNewRoleName.Font = ((System.Drawing.Font)(resources.GetObject("mTextNewRoleName.Font")));
         this.mTextNewRoleName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextNewRoleName.ImeMode")));
         this.mTextNewRoleName.Location = ((System.Drawing.Point)(resources.GetObject("mTextNewRoleName.Location")));
         this.mTextNewRoleName.MaxLength = ((int)(resources.GetObject("mTextNewRoleName.MaxLength")));
         this.mTextNewRoleName.Multiline = ((bool)(resources.GetObject("mTextNewRoleName.Multiline")));
         this.mTextNewRoleName.Name = "mTextNewRoleName";
         this.mTextNewRoleName.PasswordChar = ((char)(resources.GetObject("mTextNewRoleName.PasswordChar")));
         this.mTextNewRoleName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextNewRoleName.RightToLeft")));
         this.mTextNewRoleName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextNewRoleName.ScrollBars")));
         this.mTextNewRoleName.Size = ((System.Drawing.Size)(resources.GetObject("mTextNewRoleName.Size")));
         this.mTextNewRoleName.TabIndex = ((int)(resources.GetObject("mTextNewRoleName.TabIndex")));
         this.mTextNewRoleName.Text = resources.GetString("mTextNewRoleName.Text");
         this.mTextNewRoleName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextNewRoleName.TextAlign")));
         this.mTextNewRoleName.Visible = ((bool)(resources.GetObject("mTextNewRoleName.Visible")));
         this.mTextNewRoleName.WordWrap = ((bool)(resources.GetObject("mTextNewRoleName.WordWrap")));
         // 
         // RoleAddNew
         // 
         this.AcceptButton = this.mBtnOK;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mTextNewRoleName);
         this.Controls.Add(this.mLabelRoleName);
         this.Controls.Add(this.mGroupPermissions);
         this.Controls.Add(this.mLabelHeader);
         this.Controls.Add(this.mBtnOK);
         this.Controls.Add(this.mBtnCancel);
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
         this.Name = "RoleAddNew";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.mGroupPermissions.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// The two name checks run before the copy, so a rejected name leaves PrivIDs as it was.
      /// </summary>
      private void
      mBtnOK_Click(object sender, EventArgs e)
      {
         // Make sure the role name has been entered
         if (this.mTextNewRoleName.Text.Length == 0)
         {
            // Focus goes back to the empty box so the user can type a name and press OK again.
            Dialogs.ShowError(Resource.GetString("Admin.RoleAddNew.NameNewRole"), Resource.GetString("Common.Util.Error"));
            this.mTextNewRoleName.Focus();
            return;
         }

         // With no list set, only the empty-name check applies.
         if (this.mExistingRoles != null) {
            foreach (String role in this.mExistingRoles) {
               // Names match only exactly, with case counting, so "Admin" does not block "admin".
               if (role == this.mTextNewRoleName.Text) {
                  Dialogs.ShowError(Resource.GetString("Admin.RoleAddNew.AlreadyInUseRole"), Resource.GetString("Common.Util.Error"));
                  this.mTextNewRoleName.Focus();
                  this.mTextNewRoleName.Select();
                  return;
               }
            }
         }

         // Next free slot, so three selected privileges are written to indexes 0, 1 and 2 in the
         // control's order.
         int n = 0;
         // PrivIDs stays null until a name passes both checks, and each accepted click rebuilds
         // it.
         this.mPrivIDs = new VirtualInfrastructure.StringArray();

         foreach (String s in  this.mPrivilegeControl.PrivIds) {
            this.mPrivIDs[n++] = s;
         }

			// Only this line closes the modal dialog, since OK has no DialogResult of its own. The
			// early returns above keep it open so the user can fix the name.
			this.DialogResult = DialogResult.OK;
      }
   }
}
