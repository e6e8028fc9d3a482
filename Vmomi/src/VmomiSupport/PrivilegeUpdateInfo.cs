using VmomiSupport.MetaTypes.Vmomi;

namespace VmomiSupport
{
   // Used to notify Wrappers when any of their privilege authorization state has changed
   // Uses the observer pattern (http://en.wikipedia.org/wiki/Observer_pattern) where this
   // is the subject and the Wrapper is the observer.
   internal class PrivilegeUpdateInfo
   {
      // Notification info
      public global::Vmomi.ManagedEntity Entity;
      public PrivilegeId PrivId;
      // The character representation of the privilege id
      // This is used because the PrivilegeId object passed via
      // Vmomi and the client side are equal logically but not via
      // object reference (they are actually separate object
      // instances) so cache based don't work. So we use a string
      // with 2 dots (1 no group) to represent the privilege id
      public string PrivIdText;
      // When a the privilege has some roles, those need to be checked
      // when the privilege is updated. So keep track of how many roles
      // are associated with this privilege
      public int RoleCount = 0;

      /// <summary>
      /// Add and remove take a lock on this instance, while NotifyListeners locks Entity, so they
      /// are not serialised against each other.
      /// </summary>
      private PrivilegeUpdateHandler m_Listeners;
      public event PrivilegeUpdateHandler Listeners
      {
         add {
            lock(this) {
               m_Listeners += value;
            }
         }
         remove {
            lock(this) {
               m_Listeners -= value;
            }
         }
      }

      /// <summary>
      /// PrivId is left unset here; listeners receive whatever was assigned to it afterwards.
      /// </summary>
      public PrivilegeUpdateInfo(global::Vmomi.ManagedEntity entity, string privId) {
         Entity = entity;
         PrivIdText = privId;
      }

      /// <summary>
      /// Reports whether roles are attached (RoleCount not zero) so a listener knows whether it has
      /// to refetch.
      /// </summary>
      public void NotifyListeners() {
         lock(Entity) {
            PrivilegeUpdateHandler listeners = m_Listeners;
            if (listeners != null) {
               // Wrappers that have authorization data for X must refetch if
               // roleCount is non zero, and can ignore this otherwise
               listeners(Entity, PrivId, !(RoleCount == 0));
            }
         }
      }
   }
}
