/*
 * Builds paths for general host warning events. It adds no fields beyond GeneralEvent, and its own
 * PropertyPath root starts from this type's MirroredType.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralHostWarningEvent : GeneralEvent {
      internal GeneralHostWarningEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralHostWarningEvent);
      static public new GeneralHostWarningEvent PropertyPath { get {return new GeneralHostWarningEvent(MirroredType, "");} }
   }
         
   public class GeneralHostWarningEventArray : VmomiSupport.PropertyContainer {
      internal GeneralHostWarningEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Uses only key.Key to build the element path, so any instance with the same Key selects the
      /// same element.
      /// </summary>
      public GeneralHostWarningEvent this[global::Vmomi.Event.GeneralHostWarningEvent key] { get { return new GeneralHostWarningEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
