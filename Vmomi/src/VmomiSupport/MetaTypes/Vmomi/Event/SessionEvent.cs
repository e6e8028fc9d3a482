/*
 * Builds paths for session events. It adds no fields to Event but is the base of the login,
 * termination, no-access, message and server-start session classes.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class SessionEvent : Event {
      internal SessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.SessionEvent);
      /// <summary>
      /// Hides Event.PropertyPath so the root starts from SessionEvent's MirroredType.
      /// </summary>
      static public new SessionEvent PropertyPath { get {return new SessionEvent(MirroredType, "");} }
   }
         
   public class SessionEventArray : VmomiSupport.PropertyContainer {
      internal SessionEventArray(Type pt, string pp) : base(pt, pp) { }
      public SessionEvent this[global::Vmomi.Event.SessionEvent key] { get { return new SessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
