/*
 * Static helpers that manage roles on the server's AuthorizationManager: add and edit dialogs,
 * deletion after confirmation, renaming, and cloning under a unique name. Role lookups read the
 * client-side map PermissionsManager.RoleById rather than querying the server. NewRoleName and
 * EditRoleName record a name just passed to AddRole and are reset to null when that call throws.
 * System roles are refused for edit, delete and rename. DeleteRole raises RoleDeleted after a
 * successful removal, while RoleEdited is raised only by callers of FireRoleEdited.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using VirtualInfrastructure;
using VmomiSupport;
using VpxClient.Common.Localization;

namespace VpxClient.Common.UICommands
{
   public class Authorization
   {
      public class RoleEventArgs : EventArgs
      {
         /// <summary>
         /// The role affected by the edit or delete. The Fire methods below always pass null as the
         /// sender.
         /// </summary>
         public readonly Vmomi.AuthorizationManager.Role role = null;
         public RoleEventArgs(Vmomi.AuthorizationManager.Role role)
         {
            this.role = role;
         }
      }

      public delegate void RoleEventHandler(object sender, RoleEventArgs e);


      public static event RoleEventHandler RoleEdited;
      public static event RoleEventHandler RoleDeleted;

      /// <summary>
      /// Filled on the first AuthMgr read and never reassigned afterwards, so every later call uses
      /// that same manager object.
      /// </summary>
      static Vmomi.AuthorizationManager _authMgr = null;

      public static Vmomi.AuthorizationManager AuthMgr
      {
         get
         {
            if (_authMgr == null)
            {
               _authMgr = Globals.Vmomi.ServiceContent.
                  AuthorizationManager;
            }
            return _authMgr;
         }
      }

      /// <summary>
      /// Public static state written by AddRoleUnique and CloneRole. It holds the name passed to
      /// AddRole and is cleared in their catch blocks if the call fails.
      /// </summary>
      public static string NewRoleName = null;
      public static string EditRoleName = null;

      // Ctor
      private Authorization()
      {
      }

      /// <summary>
      /// Shows the add role dialog.
      /// </summary>
      /// <returns>true if successful, false otherwise</returns>
      public static bool AddRoleFromUI()
      {
         // The form performs the add itself, so true means only that the dialog closed with OK.
         bool ok = false;
         using (VpxClient.Admin.AddRoleForm form = new VpxClient.Admin.
            AddRoleForm())
         {
            form.Init();
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
               ok = true;
            }
         }
         return ok;
      }

      /// <summary>
      /// Adds the specified role, with specified name if it's unique
      /// </summary>
      /// <returns>true if a new role was successfully added, false otherwise
      /// </returns>
      public static bool AddRoleUnique(string roleName,
         VirtualInfrastructure.StringArray privIds)
      {
         // A null or whitespace-only name shows the empty-name error. The duplicate check trims
         // both sides, so " Ops " collides with an existing "Ops". The untrimmed roleName is what
         // AddRole receives. NewRoleName is set before the server call and reset if that call
         // throws.
         string name = (roleName != null) ? roleName.Trim() : string.Empty;
         if (name == string.Empty)
         {
            ShowEmptyRoleNameError();
         }
         else if (RoleExists(roleName))
         {
            ShowDuplicateRoleError();
         }
         else
         {
            try
            {
               NewRoleName = roleName;
               AuthMgr.AddRole(roleName, privIds);
               return true;
            }
            catch (Exception ex)
            {
               NewRoleName = null;
               Util.Dialogs.ShowException(ex);
            }
         }
         return false; // failure
      }

      // Get the edit role dialog from UI.
      /// <returns>true if successful, false otherwise</returns>
      public static bool EditRoleFromUI(Vmomi.AuthorizationManager.Role role)
      {
         bool ok = false;
         // System roles and a null role return false without showing the dialog. Otherwise the
         // form receives the role after Init and does the edit.
         if (CanEditRole(role))
         {
            using (VpxClient.Admin.EditRoleForm form = new VpxClient.Admin.
               EditRoleForm())
            {
               form.Init();
               form.CurrentRole = role;
               if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
               {
                  ok = true;
               }
            }
         }
         return ok;
      }

      public static void DeleteRoleMulti(ICollection roles)
      {
         // A null or empty collection shows nothing. One confirmation covers every role in the
         // collection, and each role then goes through DeleteRole, which may still skip it or open
         // its own dialog.
         if (roles != null && roles.Count > 0)
         {
            DialogResult result = DialogResult.Cancel;
            string msg = Resource.GetString("Authorization.DeleteRoleWarning");
            string title = Resource.GetString(
               "Authorization.DeleteRoleWarningTitle");
            result = Util.Dialogs.ShowWarning(msg, title,
               MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {
               foreach (Vmomi.AuthorizationManager.Role role in roles)
               {
                  DeleteRole(role);
               }
            }
         }
      }

      //Delete Role handler
      public static void DeleteRole(Vmomi.AuthorizationManager.Role role)
      {
         if (CanDeleteRole(role))
         {
            // A role with no permissions is removed directly. A role still in use is handed to
            // DeleteRoleOptionsForm instead, and that form decides what to do.
            Vmomi.AuthorizationManager.PermissionArray permissions =
               AuthMgr.RetrieveRolePermissions(role.RoleId);

            if (permissions.Count == 0)
            {
               try
               {
                  // The cursor is reset on both the success path and the exception path, so a
                  // failed removal does not leave the wait cursor showing.
                  Cursor.Current = Cursors.WaitCursor;
                  AuthMgr.RemoveRole(role.RoleId, true);

                  // Notify listners
                  FireRoleDeleted(role);
                  Cursor.Current = Cursors.Arrow;
               }
               catch (Exception ex)
               {
                  Cursor.Current = Cursors.Arrow;
                  Util.Dialogs.ShowException(ex);
               }
            }
            else
            {
               using (VpxClient.Admin.DeleteRoleOptionsForm deleteRoleForm =
                  new VpxClient.Admin.DeleteRoleOptionsForm())
               {
                  deleteRoleForm.Init(role);
                  deleteRoleForm.ShowDialog();
               }
            }
         }
      }

      /// <summary>
      /// Renames the role.
      /// </summary>
      /// <param name="roleId">role id</param>
      /// <param name="newName">new role name</param>
      /// <returns>the role with the new name if successful, null otherwise
      /// </returns>
      public static Vmomi.AuthorizationManager.Role RenameRole(int roleId,
         string newName)
      {
         // UpdateRole takes a privilege list, so the role's current privileges are read from the
         // cached role and passed back unchanged, and only the name changes. The returned role is
         // looked up again from RoleById. Any exception, including one from the lookup, is shown
         // to the user, and null is returned.
         Vmomi.AuthorizationManager.Role role = null;
         try
         {
            // Get the list of privileges for the role to be renamed
            StringArray privIds = GetPrivIds(roleId);
            // Rename the role
            AuthMgr.UpdateRole(roleId, newName, privIds);
            role = FindRole(roleId);
         }
         catch (Exception ex)
         {
            Util.Dialogs.ShowException(ex);
         }
         return role;
      }

      ///////////////////////////////////////////////////////////////////////
      // UI helper functions
      private static void ShowDuplicateRoleError()
      {
         string msg = Resource.GetString("Authorization.DuplicateRoleNameError");
         string title = Resource.GetString("Common.Util.Error");
         Util.Dialogs.ShowError(msg, title);
      }

      private static void ShowEmptyRoleNameError()
      {
         string msg = Resource.GetString("Authorization.RoleNameEmpty");
         string msgTitle = Resource.GetString("ErrorDialogTitle");
         Util.Dialogs.ShowError(msg, msgTitle);
      }
      ///////////////////////////////////////////////////////////////////////
      // Helper functions

      public static bool RoleExists(string roleName)
      {
         // Trim is called directly on roleName, so a null name throws. AddRoleUnique reaches this
         // method only with a non-empty name. Roles with a null Name are skipped, and only Name is
         // compared here, not Info.Label.
         string name = roleName.Trim();

         // get all roles
         Int2RoleIMap roles = Vmomi.Directory.Instance.PermissionsManager.RoleById;
         foreach (Vmomi.AuthorizationManager.Role role in roles.Values)
         {
            if (role.Name != null && role.Name.Trim() == name)
               return true;
         }
         return false;
      }

      public static void CloneRole(int roleId)
      {
         // Restores the cursor that was showing before the clone rather than forcing the arrow. An
         // unknown roleId does nothing beyond that. The clone takes its name from the source
         // role's Info.Label and copies its Privilege list. Both name fields are set before
         // AddRole and cleared if it throws.
         Cursor oldCur = Cursor.Current;
         Cursor.Current = Cursors.WaitCursor;
         try
         {
            Vmomi.AuthorizationManager.Role role = FindRole(roleId);
            if (role != null)
            {
               string newRoleName = GetUniqueClonedRoleName(role.Info.Label);
               NewRoleName = newRoleName;   // make this unique from editted role
               EditRoleName = newRoleName;
               AuthMgr.AddRole(newRoleName, role.Privilege);
            }
            Cursor.Current = oldCur;
         }
         catch (Exception ex)
         {
            NewRoleName = null;
            EditRoleName = null;
            Cursor.Current = oldCur;
            Util.Dialogs.ShowException(ex);
         }
      }

      public static string GetUniqueClonedRoleName(string name)
      {
         // The localized format is applied to the source name. If that result F is taken, the loop
         // tries "F 1", then "F 2", and so on, returning the first that matches no role's Name or
         // Label. For example, with F and "F 1" taken, the result is "F 2".
         string copyofFormat = VpxClient.Common.Localization.Resource.GetString(
             "Authorization.CopyOfFormat");
         string newName = string.Format(copyofFormat, name);
         if (IsRoleNameUnique(newName))
         {
            return newName;
         }
         else
         {
            // default to use 1
            int count = 1;
            do
            {
               newName = string.Format(copyofFormat, name) + " " +
                  count.ToString();
               count++;
            } while (!IsRoleNameUnique(newName));
            return newName;
         }
      }

      private static bool IsRoleNameUnique(string name)
      {
         // An exact, case-sensitive comparison against both Name and Info.Label, with no trimming.
         // This is stricter than RoleExists, which checks only the trimmed Name.
         Int2RoleIMap roles = Vmomi.Directory.Instance.PermissionsManager.RoleById;
         ICollection roleSet = roles.Values;
         foreach (Vmomi.AuthorizationManager.Role role in roleSet)
         {
            if (role.Name == name || role.Info.Label == name)
            {
               return false;
            }
         }
         return true;
      }

      private static StringArray GetPrivIds(int roleId)
      {
         Vmomi.AuthorizationManager.Role role = FindRole(roleId);
         return role.Privilege;
      }

      public static Vmomi.AuthorizationManager.Role FindRole(int roleId)
      {
         return Vmomi.Directory.Instance.PermissionsManager.RoleById[roleId];
      }

      public static Vmomi.AuthorizationManager.Role FindRoleByName(string roleName)
      {
         Int2RoleIMap roles = Vmomi.Directory.Instance.PermissionsManager.
            RoleById;
         foreach (Vmomi.AuthorizationManager.Role role in roles.Values)
         {
            // Matches on Info.Label only, not Name, and returns the first match in map order, or
            // null if none matches.
            if (role.Info.Label == roleName)
            {
               return role;
            }
         }
         return null;
      }

      public static bool CanEditRole(Vmomi.AuthorizationManager.Role role)
      {
         // The same rule as CanDeleteRole and CanRenameRole: any non-null role that is not a
         // system role.
         return role != null && !role.System;
      }

      public static bool CanDeleteRole(Vmomi.AuthorizationManager.Role role)
      {
         return role != null && !role.System;
      }

      public static bool CanRenameRole(Vmomi.AuthorizationManager.Role role)
      {
         return role != null && !role.System;
      }

      public static void FireRoleEdited(Vmomi.AuthorizationManager.Role role)
      {
         // The null check skips the call when no handler is attached.
         if (RoleEdited != null)
         {
            RoleEdited(null, new RoleEventArgs(role));
         }
      }

      public static void FireRoleDeleted(Vmomi.AuthorizationManager.Role role)
      {
         if (RoleDeleted != null)
         {
            RoleDeleted(null, new RoleEventArgs(role));
         }
      }
   }
}
