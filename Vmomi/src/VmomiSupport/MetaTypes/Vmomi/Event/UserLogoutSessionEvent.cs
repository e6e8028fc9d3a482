/*
 * Builds typed property paths for the logout session event, whose segments all come from
 * SessionEvent and its bases, along with an array wrapper indexed by event key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Logout event; it adds no segments.
   /// </summary>
   public class UserLogoutSessionEvent : SessionEvent {
      internal UserLogoutSessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.UserLogoutSessionEvent);
      /// <summary>
      /// Root typed to this subclass.
      /// </summary>
      static public new UserLogoutSessionEvent PropertyPath { get {return new UserLogoutSessionEvent(MirroredType, "");} }
   }
         
   public class UserLogoutSessionEventArray : VmomiSupport.PropertyContainer {
      internal UserLogoutSessionEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Reads only key.Key, so two events sharing a Key map to the same element path.
      /// </summary>
      public UserLogoutSessionEvent this[global::Vmomi.Event.UserLogoutSessionEvent key] { get { return new UserLogoutSessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
