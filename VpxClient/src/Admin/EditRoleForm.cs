using System;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Admin
{
   /// <summary>
   /// Changes the name and the privileges of an existing role on OK. The dialog stays open while
   /// the name is empty or taken by another role.
   /// </summary>
   public class EditRoleForm : AddRoleForm
   {
      private Vmomi.AuthorizationManager.Role mRole = null;

      public EditRoleForm()
      {
         this.Name = "EditRoleForm";
         this.Text = "Edit Role";
      }

      /// <summary>
      /// The role being edited; setting it shows its name and checks its privileges.
      /// </summary>
      public Vmomi.AuthorizationManager.Role CurrentRole
      {
         get
         {
            return mRole;
         }
         set
         {
            mRole = value;
            mTextRoleName.Text = (value != null) ? value.Name : "";
            mPrivilegeControl.SetRole(value);
         }
      }

      protected override bool Apply()
      {
         string name = mTextRoleName.Text;
         if (name.Trim() == string.Empty)
         {
            Dialogs.ShowError(Resource.GetString("Authorization.RoleNameEmpty"),
                              Resource.GetString("ErrorDialogTitle"));
            return false;
         }
         // Keeping the role's own name is not a clash.
         if (name.Trim() != mRole.Name.Trim() &&
             Common.UICommands.Authorization.RoleExists(name))
         {
            Dialogs.ShowError(Resource.GetString("Authorization.DuplicateRoleNameError"),
                              Resource.GetString("Common.Util.Error"));
            return false;
         }

         try
         {
            Common.UICommands.Authorization.AuthMgr.UpdateRole(mRole.RoleId, name,
                                                               mPrivilegeControl.PrivIds);
            Common.UICommands.Authorization.FireRoleEdited(
               Common.UICommands.Authorization.FindRole(mRole.RoleId));
            return true;
         }
         catch (Exception ex)
         {
            Dialogs.ShowException(ex);
            return false;
         }
      }
   }
}
