/*
 * Builds typed property paths for the bad-username session event. Besides the inherited segments
 * it adds one for the client address, and its array wrapper selects single events by key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Failed-username event; it carries the client address only.
   /// </summary>
   public class BadUsernameSessionEvent : SessionEvent {
      internal BadUsernameSessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.BadUsernameSessionEvent);
      /// <summary>
      /// Hides the SessionEvent root.
      /// </summary>
      static public new BadUsernameSessionEvent PropertyPath { get {return new BadUsernameSessionEvent(MirroredType, "");} }
      /// <summary>
      /// Appends the resolver and then ipAddress to the current path, so from the static root the
      /// result is the resolver followed by ipAddress.
      /// </summary>
      public VirtualInfrastructure.PropertyPath IpAddress { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ipAddress");} }
   }
         
   public class BadUsernameSessionEventArray : VmomiSupport.PropertyContainer {
      internal BadUsernameSessionEventArray(Type pt, string pp) : base(pt, pp) { }
      public BadUsernameSessionEvent this[global::Vmomi.Event.BadUsernameSessionEvent key] { get { return new BadUsernameSessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
