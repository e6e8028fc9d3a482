/*
 * Builds paths for global message change events. It derives from SessionEvent rather than
 * GeneralEvent and adds its own "message" step.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GlobalMessageChangedEvent : SessionEvent {
      internal GlobalMessageChangedEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GlobalMessageChangedEvent);
      static public new GlobalMessageChangedEvent PropertyPath { get {return new GlobalMessageChangedEvent(MirroredType, "");} }
      /// <summary>
      /// This defines its own Message getter because SessionEvent, unlike GeneralEvent, does not
      /// supply one.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Message { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "message");} }
   }
         
   public class GlobalMessageChangedEventArray : VmomiSupport.PropertyContainer {
      internal GlobalMessageChangedEventArray(Type pt, string pp) : base(pt, pp) { }
      public GlobalMessageChangedEvent this[global::Vmomi.Event.GlobalMessageChangedEvent key] { get { return new GlobalMessageChangedEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
