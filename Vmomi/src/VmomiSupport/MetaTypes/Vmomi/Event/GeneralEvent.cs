/*
 * Builds paths into general events by adding a "message" step to the inherited Event steps. It is
 * the base for the host, user and VM general event classes, and GeneralEventArray selects one
 * event by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralEvent : Event {
      internal GeneralEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralEvent);
      /// <summary>
      /// Hides Event.PropertyPath so the root starts from this type's MirroredType.
      /// </summary>
      static public new GeneralEvent PropertyPath { get {return new GeneralEvent(MirroredType, "");} }
      public VirtualInfrastructure.PropertyPath Message { get {return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "message");} }
   }
         
   public class GeneralEventArray : VmomiSupport.PropertyContainer {
      internal GeneralEventArray(Type pt, string pp) : base(pt, pp) { }
      public GeneralEvent this[global::Vmomi.Event.GeneralEvent key] { get { return new GeneralEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
