/*
 * Builds paths for general VM error events. It adds no fields beyond GeneralEvent, and its
 * PropertyPath root starts from this type's MirroredType.
 */
using System;
using VmomiSupport;
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   public class GeneralVmErrorEvent : GeneralEvent {
      internal GeneralVmErrorEvent(Type pt, string pp) : base(pt, pp) { }
      static private Type MirroredType = typeof(global::Vmomi.Event.GeneralVmErrorEvent);
      static public new GeneralVmErrorEvent PropertyPath { get {return new GeneralVmErrorEvent(MirroredType, "");} }
   }
         
   public class GeneralVmErrorEventArray : VmomiSupport.PropertyContainer {
      internal GeneralVmErrorEventArray(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// A null key throws NullReferenceException when key.Key is read.
      /// </summary>
      public GeneralVmErrorEvent this[global::Vmomi.Event.GeneralVmErrorEvent key] { get { return new GeneralVmErrorEvent(_Provider, _Path + PropertyContainer.QK(key.Key)); } }
   }
}
