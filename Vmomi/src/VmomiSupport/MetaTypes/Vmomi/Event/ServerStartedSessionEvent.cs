/*
 * Builds paths for server-started session events. It adds no fields beyond SessionEvent, and its
 * PropertyPath root starts from this type's MirroredType.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class ServerStartedSessionEvent : SessionEvent {
      internal ServerStartedSessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.ServerStartedSessionEvent);
      static public new ServerStartedSessionEvent PropertyPath { get {return new ServerStartedSessionEvent(MirroredType, "");} }
   }
         
   public class ServerStartedSessionEventArray : VmomiSupport.PropertyContainer {
      internal ServerStartedSessionEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Selects an element by appending QK(key.Key) to _Path, and a null key throws.
      /// </summary>
      public ServerStartedSessionEvent this[global::Vmomi.Event.ServerStartedSessionEvent key] { get { return new ServerStartedSessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
