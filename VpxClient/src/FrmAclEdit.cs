/*
 * A dialog for editing access rules: the caller seeds it with SetRoleId and Propagate, shows it,
 * and after OK reads GetRole and Propagate. The role list is loaded by FrmAclRoles.Fill in the
 * constructor, before any selection call can reach the combo box.
 */
namespace VpxClient
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;

   using VpxClient.Common.Util;

   /// <summary>
   /// Changes the role and the propagation of the selected permissions. With no role selected,
   /// GetRole is null and each permission keeps its own role.
   /// </summary>
   public class FrmAclEdit : System.Windows.Forms.Form
   {
      private System.Windows.Forms.Label mLabelRole;
      private System.Windows.Forms.ComboBox mComboRole;
      private System.Windows.Forms.CheckBox mCheckPropagate;
      private System.Windows.Forms.Button mButtonOk;
      private System.Windows.Forms.Button mButtonCancel;

      public FrmAclEdit()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
         FrmAclRoles.Fill(mComboRole);
      }

      public void SetRoleId(int roleId)
      {
         // When FrmAclRoles.Select finds no match for roleId, the selection is cleared, so no
         // earlier role stays selected.
         if (!FrmAclRoles.Select(mComboRole, roleId))
         {
            ClearRoleSelection();
         }
      }

      public void ClearRoleSelection()
      {
         // An index of -1 leaves the combo box with no item selected.
         mComboRole.SelectedIndex = -1;
      }

      /// <summary>
      /// The selected role, or null when none is selected.
      /// </summary>
      public object GetRole()
      {
         return FrmAclRoles.Selected(mComboRole);
      }

      public bool Propagate
      {
         get
         {
            return mCheckPropagate.Checked;
         }
         set
         {
            mCheckPropagate.Checked = value;
         }
      }

      private void InitializeComponent()
      {
         this.mLabelRole = new System.Windows.Forms.Label();
         this.mComboRole = new System.Windows.Forms.ComboBox();
         this.mCheckPropagate = new System.Windows.Forms.CheckBox();
         this.mButtonOk = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // mLabelRole
         //
         this.mLabelRole.Location = new System.Drawing.Point(12, 15);
         this.mLabelRole.Name = "mLabelRole";
         this.mLabelRole.Size = new System.Drawing.Size(90, 16);
         this.mLabelRole.TabIndex = 0;
         this.mLabelRole.Text = "Assigned r&ole:";
         //
         // mComboRole
         //
         this.mComboRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboRole.Location = new System.Drawing.Point(108, 12);
         this.mComboRole.Name = "mComboRole";
         this.mComboRole.Size = new System.Drawing.Size(220, 21);
         this.mComboRole.TabIndex = 1;
         //
         // mCheckPropagate
         //
         this.mCheckPropagate.Location = new System.Drawing.Point(108, 40);
         this.mCheckPropagate.Name = "mCheckPropagate";
         this.mCheckPropagate.Size = new System.Drawing.Size(220, 20);
         this.mCheckPropagate.TabIndex = 2;
         this.mCheckPropagate.Text = "&Propagate to child objects";
         //
         // mButtonOk
         //
         this.mButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mButtonOk.Location = new System.Drawing.Point(172, 72);
         this.mButtonOk.Name = "mButtonOk";
         this.mButtonOk.Size = new System.Drawing.Size(75, 23);
         this.mButtonOk.TabIndex = 3;
         this.mButtonOk.Text = "OK";
         //
         // mButtonCancel
         //
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(253, 72);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 4;
         this.mButtonCancel.Text = "Cancel";
         //
         // FrmAclEdit
         //
         this.AcceptButton = this.mButtonOk;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(340, 107);
         this.Controls.Add(this.mLabelRole);
         this.Controls.Add(this.mComboRole);
         this.Controls.Add(this.mCheckPropagate);
         this.Controls.Add(this.mButtonOk);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FrmAclEdit";
         this.ShowInTaskbar = false;
         this.Text = "Change Access Rule";
         this.ResumeLayout(false);
      }
   }
}
