/*
 * Builds paths for no-access user events. It adds an "ipAddress" leaf to the steps inherited
 * through SessionEvent and Event, and the array selects one event by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class NoAccessUserEvent : SessionEvent {
      internal NoAccessUserEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.NoAccessUserEvent);
      static public new NoAccessUserEvent PropertyPath { get {return new NoAccessUserEvent(MirroredType, "");} }
      /// <summary>
      /// The leaf path is the current path, then _Resolver, then "ipAddress".
      /// </summary>
      public VirtualInfrastructure.PropertyPath IpAddress { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ipAddress");} }
   }
         
   public class NoAccessUserEventArray : VmomiSupport.PropertyContainer {
      internal NoAccessUserEventArray(Type pt, string pp) : base(pt, pp) { }
      public NoAccessUserEvent this[global::Vmomi.Event.NoAccessUserEvent key] { get { return new NoAccessUserEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
