using System;
using System.IO;
using System.Collections;
using VpxClient.Common.Localization;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using System.Windows.Forms;

namespace VpxClient.Common.Util
{
   /// <summary>
   /// Collection of classes that encapsulate client wizards.
   /// </summary>
   public class Wizards
   {
      #region Authorization

      /// <summary>
      /// Miscellaneous authorization editing helper methods.
      /// </summary>
      public class Authorization
      {
         /// <summary>
         /// Initiate the process of editing access control for all permissions for
         /// the given managed object.
         /// </summary>
         public static void AddAcl(Control owner, Vmomi.ManagedEntity entity)
         {
            ArrayList entities = new ArrayList();
            entities.Add(entity);
            AddAclMulti(owner, entities);
         }

         /// <summary>
         /// Initiate the process of editing access control for all permissions for
         /// the given managed object.
         /// </summary>
         public static void AddAclMulti(Control owner, ArrayList entities)
         {
            try
            {
               using (FrmAclAdd addDlg = new FrmAclAdd())
               {
                  DialogResult res = addDlg.ShowDialog();

                  // The wait cursor is set even on Cancel and is put back at the end of the using
                  // block.
                  Cursor.Current = Cursors.WaitCursor;

                  //User selected to go through Permission dialog
                  if (res == DialogResult.OK)
                  {
                     Vmomi.AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                     foreach (Object i in entities)
                     {
                        Vmomi.ManagedEntity mdEntity = i as Vmomi.ManagedEntity;
                        if (mdEntity != null)
                        {
                           Vmomi.AuthorizationManager.PermissionArray perms = new Vmomi.AuthorizationManager.PermissionArray();
                           foreach (UserRolePair pair in addDlg.GetUsers())
                           {
                              Vmomi.AuthorizationManager.Permission perm
                                 = new Vmomi.AuthorizationManager.Permission();

                              perm.Principal = pair.User;
                              perm.Group = pair.Group;
                              perm.RoleId = pair.Role.RoleId;
                              perm.Propagate = pair.Propagate;

                              perms.Append(perm);
                           }
                           // A failing entity is reported and the loop moves on to the rest.
                           try
                           {
                              authMgr.SetEntityPermissions(mdEntity, perms, new MethodInvocationReturnHandler(AsyncError.Handler));
                              // On a single host the same permissions are also set on the root
                              // folder, which it needs to function.
                              if (Globals.Vmomi.IsSingleHost)
                              {
                                 // if singleHost, then put the perms onto rootFolder as well, it needs the permission to function.
                                 authMgr.SetEntityPermissions(Globals.Vmomi.ServiceContent.RootFolder, perms, new MethodInvocationReturnHandler(AsyncError.Handler));
                              }
                           }
                           catch (Exception e)
                           {
                              Dialogs.ShowException(e);
                           }
                        }
                     }
                  }
                  Cursor.Current = Cursors.Arrow;
               }
            }
            catch (Exception e)
            {
               Dialogs.ShowException(e);
            }
         }

         /// <summary>
         /// Show warning about user trying to remove access.
         /// </summary>
         /// <returns></returns>
         private static bool ShowRemoveWarning()
         {
            string question = Resource.GetString("Common.Util.RemovingAccessRule");
            return Dialogs.ShowWarning(question,
                                   Resource.GetString("Common.Util.ConfirmRemoval"),
                                   MessageBoxButtons.YesNo,
                                   MessageBoxDefaultButton.Button2) == DialogResult.Yes;
         }

         /// <summary>
         /// Can given managed object delete given permissions?
         /// </summary>
         /// <param name="managedObject"></param>
         /// <param name="permissions"></param>
         /// <returns></returns>
         public static bool CanRemoveAcl(Vmomi.ManagedEntity managedObject,
                                        ArrayList permissions)
         {
            if (permissions == null)
               return false;

            foreach (Vmomi.AuthorizationManager.Permission i in permissions)
               if (managedObject != i.Entity)
                  return false;

            return true;
         }

         /// <summary>
         /// Remove multiple permissions.
         /// </summary>
         /// <param name="mo"></param>
         /// <param name="permissions"></param>
         public static bool DeleteAclMulti(Vmomi.ManagedEntity mo,
                                          ArrayList permissions)
         {
            if (CanRemoveAcl(mo, permissions))
            {
               try
               {
                  // Nothing is removed unless the user says Yes; with popups off ShowWarning
                  // returns Yes, so removal goes ahead without asking.
                  if (ShowRemoveWarning())
                  {
                     Vmomi.AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;

                     foreach (Vmomi.AuthorizationManager.Permission i in permissions)
                     {
                        // Each removal is sent asynchronously and errors go to AsyncError.Handler,
                        // so true only means the requests were sent.
                        authMgr.RemoveEntityPermission(mo,
                                                       i.Principal,
                                                       i.Group,
                                                       new MethodInvocationReturnHandler(AsyncError.Handler));
                        if (Globals.Vmomi.IsSingleHost)
                        {
                           // if singleHost, remove the perms from root folder too
                           authMgr.RemoveEntityPermission(Globals.Vmomi.ServiceContent.RootFolder,
                                                               i.Principal,
                                                               i.Group,
                                                               new MethodInvocationReturnHandler(AsyncError.Handler));
                        }
                     }

                     return true;
                  }
               }
               catch (Exception e)
               {
                  Dialogs.ShowException(e);
               }
            }

            return false;
         }

         /// <summary>
         /// Edit single permissions.
         /// </summary>
         /// <returns></returns>
         public static bool EditAcl(Vmomi.ManagedEntity managedObject,
                                    ArrayList permissions)
         {
            using (FrmAclEdit editDlg = new FrmAclEdit())
            {
               int roleTemp = ((Vmomi.AuthorizationManager.Permission)permissions[0]).RoleId;
               bool propagateTemp = ((Vmomi.AuthorizationManager.Permission)permissions[0]).Propagate;
               bool roleResult = false;
               // The role is preset only if all permissions share one role; Propagate is kept on
               // only if every permission has it on.
               foreach (Vmomi.AuthorizationManager.Permission i in permissions)
               {
                  if (i.RoleId != roleTemp)
                     roleResult = true;
                  propagateTemp = propagateTemp && i.Propagate;
               }

               if (roleResult == false)
               {
                  // PRs 245579 - If the permission is set for multiple users with different roles assigned,
                  // there is no obvious way to update the role.  Unlike with the propagate checkbox,
                  // leaving the role as an unchecked partial selection will prompt the user with an
                  // OK Cancel message asking them if they really want to change the role to 'None' for
                  // everyone.
                  editDlg.SetRoleId(roleTemp);
               }
               else
               {
                  editDlg.ClearRoleSelection();
               }

               editDlg.Propagate = propagateTemp;
               Vmomi.ManagedEntity mo = managedObject;
               if (editDlg.ShowDialog() == DialogResult.OK)
               {
                  Vmomi.AuthorizationManager authMgr = Globals.Vmomi.ServiceContent.AuthorizationManager;
                  // GetRole is null when no role was chosen, and each permission then keeps its
                  // own role.
                  Vmomi.AuthorizationManager.Role newRole =  editDlg.GetRole() as Vmomi.AuthorizationManager.Role;

                  Vmomi.AuthorizationManager.PermissionArray perms = new Vmomi.AuthorizationManager.PermissionArray();
                  foreach (Vmomi.AuthorizationManager.Permission i in permissions)
                  {
                     string warningString;
                     // A permission inherited from another entity becomes a new one on this
                     // entity; the user is warned first, and Cancel drops the whole edit.
                     if(mo != i.Entity)
                     {
                        //Warning String for creating New Object:
                        try
                        {
                           warningString = Vmomi.Directory.Instance.PermissionsManager.RoleById[i.RoleId].Name;
                        }
                        catch
                        {
                           // If the role cannot be resolved for the warning, this permission is
                           // left out of the new set.
                           continue;
                        }
                        string tempStr = Globals.Vmomi.InventoryData.GetObjectName(i.Entity);
                        string warningMsg = string.Format(Resource.GetString("AclView.Warning.NewPermission"),
                                                                                 warningString,
                                                                                 tempStr);
                        string warningCaption = Resource.GetString("AclView.Warning.Caption");
                        if (Dialogs.ShowWarning(warningMsg,
                                                warningCaption,
                                                MessageBoxButtons.OKCancel,
                                                MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                           return false;
                        //Create new association to removed permission
                        Vmomi.AuthorizationManager.Permission newPerm = new Vmomi.AuthorizationManager.Permission();
                        newPerm.Principal = i.Principal;
                        newPerm.Group = i.Group;
                        //Now that we know the perms, mirror the existing perm with the same user we're modifying
                        if(null != newRole)
                        {
                           newPerm.RoleId = newRole.RoleId;
                        }
                        else
                        {
                           newPerm.RoleId = i.RoleId;
                        }
                        newPerm.Propagate = editDlg.Propagate;

                        perms.Append(newPerm);
                     }
                     else //Common case, creating new perm from selected perm
                     {
                        Vmomi.AuthorizationManager.Permission newPerm = new Vmomi.AuthorizationManager.Permission();
                        newPerm.Principal = i.Principal;
                        newPerm.Group = i.Group;
                        //Now that we know the perms, mirror the existing perm with the same user we're modifying
                        if (null != newRole)
                        {
                           newPerm.RoleId = newRole.RoleId;
                        }
                        else
                        {
                           newPerm.RoleId = i.RoleId;
                        }
                        newPerm.Propagate = editDlg.Propagate;
                     
                        perms.Append(newPerm);
                     }
                  }
                  try
                  {
                     authMgr.SetEntityPermissions(mo, perms, new MethodInvocationReturnHandler(AsyncError.Handler));
                     if (Globals.Vmomi.IsSingleHost)
                     {
                        // if singleHost, then put the perms onto rootFolder as well, it needs the permission to function.
                        authMgr.SetEntityPermissions(Globals.Vmomi.ServiceContent.RootFolder, perms, new MethodInvocationReturnHandler(AsyncError.Handler));
                     }
                     return true;
                  }
                  catch (Exception e)
                  {
                     Dialogs.ShowException(e);
                     return false;
                  }
               }
            }
            // Also returned when the dialog is cancelled, so true does not mean anything was
            // changed.
            return true;
         }
      }

      #endregion
   }
}
