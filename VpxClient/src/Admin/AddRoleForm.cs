/*
 * A role-creation dialog: the caller runs Init to fill the privilege tree and then shows the form
 * modally. OK goes through Apply, which passes the typed name and the privilege control's PrivIds
 * to AddRoleUnique. A derived dialog can override Apply and reach the protected name box and
 * privilege control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Util;

namespace VpxClient.Admin
{
   /// <summary>
   /// Asks for the name and the privileges of a new role and adds it on OK. The dialog stays open
   /// while the name is empty or already taken.
   /// </summary>
   public class AddRoleForm : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Label mLabelRoleName;
      protected System.Windows.Forms.TextBox mTextRoleName;
      private System.Windows.Forms.GroupBox mGroupPrivileges;
      protected RolePrivilegeControl mPrivilegeControl;
      private System.Windows.Forms.Button mBtnOK;
      private System.Windows.Forms.Button mBtnCancel;

      public AddRoleForm()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
      }

      /// <summary>
      /// Fills the privilege tree; call once before showing the dialog.
      /// </summary>
      public void Init()
      {
         mPrivilegeControl.Init();
      }

      /// <summary>
      /// Cancel carries DialogResult.Cancel and closes the dialog by itself, while OK has none, so
      /// only mBtnOK_Click can close the dialog with OK.
      /// </summary>
      private void InitializeComponent()
      {
         this.mLabelRoleName = new System.Windows.Forms.Label();
         this.mTextRoleName = new System.Windows.Forms.TextBox();
         this.mGroupPrivileges = new System.Windows.Forms.GroupBox();
         this.mPrivilegeControl = new VpxClient.Admin.RolePrivilegeControl();
         this.mBtnOK = new System.Windows.Forms.Button();
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.mGroupPrivileges.SuspendLayout();
         this.SuspendLayout();
         //
         // mLabelRoleName
         //
         this.mLabelRoleName.Location = new System.Drawing.Point(12, 15);
         this.mLabelRoleName.Name = "mLabelRoleName";
         this.mLabelRoleName.Size = new System.Drawing.Size(48, 16);
         this.mLabelRoleName.TabIndex = 0;
         this.mLabelRoleName.Text = "&Name:";
         //
         // mTextRoleName
         //
         this.mTextRoleName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mTextRoleName.Location = new System.Drawing.Point(64, 12);
         this.mTextRoleName.Name = "mTextRoleName";
         this.mTextRoleName.Size = new System.Drawing.Size(316, 20);
         this.mTextRoleName.TabIndex = 1;
         //
         // mGroupPrivileges
         //
         this.mGroupPrivileges.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
         this.mGroupPrivileges.Controls.Add(this.mPrivilegeControl);
         this.mGroupPrivileges.Location = new System.Drawing.Point(12, 44);
         this.mGroupPrivileges.Name = "mGroupPrivileges";
         this.mGroupPrivileges.Size = new System.Drawing.Size(368, 340);
         this.mGroupPrivileges.TabIndex = 2;
         this.mGroupPrivileges.TabStop = false;
         this.mGroupPrivileges.Text = "Privileges";
         //
         // mPrivilegeControl
         //
         this.mPrivilegeControl.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPrivilegeControl.Name = "mPrivilegeControl";
         this.mPrivilegeControl.TabIndex = 0;
         //
         // mBtnOK
         //
         this.mBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mBtnOK.Location = new System.Drawing.Point(224, 396);
         this.mBtnOK.Name = "mBtnOK";
         this.mBtnOK.Size = new System.Drawing.Size(75, 23);
         this.mBtnOK.TabIndex = 3;
         this.mBtnOK.Text = "OK";
         this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
         //
         // mBtnCancel
         //
         this.mBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mBtnCancel.Location = new System.Drawing.Point(305, 396);
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
         this.mBtnCancel.TabIndex = 4;
         this.mBtnCancel.Text = "Cancel";
         //
         // AddRoleForm
         //
         this.AcceptButton = this.mBtnOK;
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = new System.Drawing.Size(392, 431);
         this.Controls.Add(this.mLabelRoleName);
         this.Controls.Add(this.mTextRoleName);
         this.Controls.Add(this.mGroupPrivileges);
         this.Controls.Add(this.mBtnOK);
         this.Controls.Add(this.mBtnCancel);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(320, 300);
         this.Name = "AddRoleForm";
         this.ShowInTaskbar = false;
         this.Text = "Add New Role";
         this.mGroupPrivileges.ResumeLayout(true);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private void mBtnOK_Click(object sender, EventArgs e)
      {
         if (Apply())
         {
            this.DialogResult = DialogResult.OK;
         }
         else
         {
            // Focus goes back to the name box so the rejected name can be corrected at once.
            mTextRoleName.Focus();
         }
      }

      /// <summary>
      /// Adds the role. AddRoleUnique reports an empty or taken name itself and then returns false.
      /// </summary>
      protected virtual bool Apply()
      {
         return Common.UICommands.Authorization.AddRoleUnique(mTextRoleName.Text,
                                                             mPrivilegeControl.PrivIds);
      }
   }
}
