/*
 * Builds paths for general user events. It adds an Entity step, which returns a
 * ManagedEntityEventArgument node, to the steps inherited from GeneralEvent and Event, and the
 * array selects one event by its Key.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralUserEvent : GeneralEvent {
      internal GeneralUserEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralUserEvent);
      static public new GeneralUserEvent PropertyPath { get {return new GeneralUserEvent(MirroredType, "");} }
      /// <summary>
      /// Entity is a typed argument node, so walking can continue into that argument's own members.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Event.ManagedEntityEventArgument Entity { get {return new VmomiSupport.MetaTypes.Vmomi.Event.ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity");} }
   }
         
   public class GeneralUserEventArray : VmomiSupport.PropertyContainer {
      internal GeneralUserEventArray(Type pt, string pp) : base(pt, pp) { }
      public GeneralUserEvent this[global::Vmomi.Event.GeneralUserEvent key] { get { return new GeneralUserEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
