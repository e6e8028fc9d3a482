/*
 * Builds paths for user login session events. It adds IpAddress, Locale and SessionId leaves to
 * the steps inherited through SessionEvent and Event, and each getter returns a new PropertyPath
 * whose path is the current path, then _Resolver, then the field name.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class UserLoginSessionEvent : SessionEvent {
      internal UserLoginSessionEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.UserLoginSessionEvent);
      static public new UserLoginSessionEvent PropertyPath { get {return new UserLoginSessionEvent(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath IpAddress { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ipAddress");} }
      public VirtualInfrastructure.PropertyPath Locale { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "locale");} }
      /// <summary>
      /// On a root from PropertyPath, this path is "" + _Resolver + "sessionId", the same final
      /// step that SessionTerminatedEvent uses.
      /// </summary>
      public VirtualInfrastructure.PropertyPath SessionId { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "sessionId");} }
   }
         
   public class UserLoginSessionEventArray : VmomiSupport.PropertyContainer {
      internal UserLoginSessionEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Reading key.Key on a null key throws before PropertyContainer.QK is called.
      /// </summary>
      public UserLoginSessionEvent this[global::Vmomi.Event.UserLoginSessionEvent key] { get { return new UserLoginSessionEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
