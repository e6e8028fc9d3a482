/*
 * Builds paths for general host info events. It adds no fields of its own, so all steps come from
 * GeneralEvent and Event, and the root uses this type's MirroredType.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralHostInfoEvent : GeneralEvent {
      internal GeneralHostInfoEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralHostInfoEvent);
      static public new GeneralHostInfoEvent PropertyPath { get {return new GeneralHostInfoEvent(MirroredType, "");} }
   }
         
   public class GeneralHostInfoEventArray : VmomiSupport.PropertyContainer {
      internal GeneralHostInfoEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// The element path is the array path plus QK(key.Key), with no _Resolver step.
      /// </summary>
      public GeneralHostInfoEvent this[global::Vmomi.Event.GeneralHostInfoEvent key] { get { return new GeneralHostInfoEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
