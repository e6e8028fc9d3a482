namespace VpxClient
{
   using System.Windows.Forms;

   /// <summary>
   /// The roles a permission may be given, as shown in the role boxes of FrmAclAdd and
   /// FrmAclEdit: every role except View (-3) and Anonymous (-4), which are never assigned.
   /// </summary>
   internal class FrmAclRoles
   {
      private FrmAclRoles()
      {
      }

      public static void Fill(ComboBox roleCombo)
      {
         foreach (Vmomi.AuthorizationManager.Role role in
                  Vmomi.Directory.Instance.PermissionsManager.RoleById.Values)
         {
            if (role.RoleId == -3 || role.RoleId == -4)
            {
               continue;
            }
            roleCombo.Items.Add(new RoleItem(role));
         }
      }

      /// <summary>
      /// Selects the role with this id; returns false and leaves the box as it is when the role
      /// is not in the box.
      /// </summary>
      public static bool Select(ComboBox roleCombo, int roleId)
      {
         for (int i = 0; i < roleCombo.Items.Count; i++)
         {
            if (((RoleItem)roleCombo.Items[i]).Role.RoleId == roleId)
            {
               roleCombo.SelectedIndex = i;
               return true;
            }
         }
         return false;
      }

      public static Vmomi.AuthorizationManager.Role Selected(ComboBox roleCombo)
      {
         RoleItem item = roleCombo.SelectedItem as RoleItem;
         return (item != null) ? item.Role : null;
      }

      private class RoleItem
      {
         public readonly Vmomi.AuthorizationManager.Role Role;

         public RoleItem(Vmomi.AuthorizationManager.Role role)
         {
            Role = role;
         }

         /// <summary>
         /// Supplies the text shown in the combo box.
         /// </summary>
         public override string ToString()
         {
            return Role.Info.Label;
         }
      }
   }
}
