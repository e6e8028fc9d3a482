/*
 * Builds paths for general host error events. It adds no fields beyond GeneralEvent and differs
 * only in the MirroredType its PropertyPath root starts from.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralHostErrorEvent : GeneralEvent {
      internal GeneralHostErrorEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralHostErrorEvent);
      static public new GeneralHostErrorEvent PropertyPath { get {return new GeneralHostErrorEvent(MirroredType, "");} }
   }
         
   public class GeneralHostErrorEventArray : VmomiSupport.PropertyContainer {
      internal GeneralHostErrorEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Selects an element by appending QK(key.Key) to the array's path, and a null key throws.
      /// </summary>
      public GeneralHostErrorEvent this[global::Vmomi.Event.GeneralHostErrorEvent key] { get { return new GeneralHostErrorEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
