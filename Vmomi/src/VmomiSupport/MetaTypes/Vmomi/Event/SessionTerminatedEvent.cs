/*
 * Builds paths for session termination events. It adds "sessionId" and "terminatedUsername" leaves
 * to the steps inherited through SessionEvent, and SessionTerminatedEventArray selects one event
 * by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class SessionTerminatedEvent : SessionEvent {
      internal SessionTerminatedEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.SessionTerminatedEvent);
      static public new SessionTerminatedEvent PropertyPath { get {return new SessionTerminatedEvent(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath SessionId { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sessionId");} }
      /// <summary>
      /// This step is separate from the inherited UserName, which adds the "userName" step instead.
      /// </summary>
      public VirtualInfrastructure.PropertyPath TerminatedUsername { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "terminatedUsername");} }
   }
         
   public class SessionTerminatedEventArray : VmomiSupport.PropertyContainer {
      internal SessionTerminatedEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// The element path is the array path plus QK(key.Key), with no _Resolver.
      /// </summary>
      public SessionTerminatedEvent this[global::Vmomi.Event.SessionTerminatedEvent key] { get { return new SessionTerminatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
