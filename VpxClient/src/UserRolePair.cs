namespace VpxClient
{
   /// <summary>
   /// One user or group with the role and propagation it is to get on an entity, as FrmAclAdd
   /// hands them out.
   /// </summary>
   public class UserRolePair
   {
      public string User;
      public bool Group;
      public Vmomi.AuthorizationManager.Role Role;
      public bool Propagate;

      public UserRolePair(string user, bool group, Vmomi.AuthorizationManager.Role role, bool propagate)
      {
         User = user;
         Group = group;
         Role = role;
         Propagate = propagate;
      }
   }
}
